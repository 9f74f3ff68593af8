/*
 * Null-tolerant helpers for Dictionary and SortedDictionary: get, set, increment and
 * add-without-duplicate operations, lookups by value, enum name, ignored case or partial key, key
 * renaming, merging and copying, typed reads of string values, and conversions to and from
 * delimited strings and CSV lines. The SortedDictionary methods repeat the Dictionary versions
 * with the same rules. Methods that scan entries go in enumeration order, so the first match wins.
 * Many methods return early on a null dictionary instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtDictionary
    {
        public static void AddRange<T1,T2>(this Dictionary<T1,T2> dic, T1[] keys, T2[] values)
        {
            // Arrays of different lengths add nothing. A duplicate key, whether repeated in the
            // arrays or already present, makes Add throw partway through, and the pairs added
            // before it stay.
            if (dic == null || keys.Length!=values.Length) return;
            for (int k = 0; k < keys.Length; k++) dic.Add(keys[k],values[k]);
        }
        public static Dictionary<string,T1> Sort<T1>(this Dictionary<string,T1> dic)
        {
            if (dic == null) return null;
            else
            {
                // Entries pass through a SortedDictionary ordered by the default string comparer,
                // then the same instance is cleared and refilled in that order; the returned
                // object is the argument itself.
                SortedDictionary<string, T1> sdic = new SortedDictionary<string, T1>();
                foreach (string k in dic.Keys) sdic.Add(k, dic[k]);
                dic.Clear();
                foreach (string k in sdic.Keys) dic.Add(k, sdic[k]);
                return dic;
            }
        }
        public static void IncValue<T1>(this Dictionary<T1, int> dic, T1 key, int increment)
        {
            if (dic == null) return;
            // A missing key starts at increment, so IncValue(k, 1) on an empty dictionary stores 1
            // and a second call stores 2.
            if (!dic.ContainsKey(key)) dic.Add(key, increment); else dic[key] += increment;
        }
        public static void SetValue<T1,T2>(this Dictionary<T1, T2> dic, T1 key, T2 value)
        {
            if (dic == null) return;
            if (!dic.ContainsKey(key)) dic.Add(key, value); else dic[key] = value;
        }
        public static T2 GetValue<T1,T2>(this Dictionary<T1, T2> dic, T1 key)
        {
            // The null check on key avoids the ArgumentNullException ContainsKey would raise; a
            // missing key or null dictionary gives default(T2), which is null for strings.
            if (dic != null && key != null && dic.ContainsKey(key)) return dic[key]; else return default(T2);
        }
        public static string GetByEnumValue(this Dictionary<string, string> dic, object o)
        {
            // The lookup key is the enum member's name. A value with no named member gives a null
            // name and so the default result, and a non-enum object makes Enum.GetName throw.
            if (dic != null && o != null) return dic.GetValue(Enum.GetName(o.GetType(), o)); else return "";
        }
        public static T1 KeyByValue<T1,T2>(this Dictionary<T1,T2> dic, T2 value)
        {
            // Values are compared through ToString, so 1 and "1" match; the key of the first
            // matching entry is returned.
            if (!dic.IsNullOrEmpty())
                foreach(KeyValuePair<T1,T2> kv in dic)
                    if (kv.Value.ToString() == value.ToString()) return kv.Key;
            return default(T1);
        }
        public static T GetValueIgnoreCase<T>(this Dictionary<string, T> dic, string key)
        {
            if (dic == null) return default(T);
            else
            {
                // Linear scan with no preference for an exact match: with keys "Ab" and "AB",
                // whichever enumerates first is returned.
                foreach (string k in dic.Keys)
                    if (k.Equals(key, StringComparison.InvariantCultureIgnoreCase)) return dic[k];
            }
            return default(T);
        }
        public static Dictionary<string, T> ReplaceKey<T>(this Dictionary<string, T> dic, string keyOld, string keyNew)
        {
            if (dic == null) return null;
            else if (keyNew.IsNullOrEmpty() || keyOld.IsNullOrEmpty()) return dic;
            else
            {
                // Builds a new dictionary and leaves the input unchanged. Matching is ordinal and
                // case-sensitive, key order is kept, and Add throws if keyNew already exists as
                // another key.
                Dictionary<string, T> res = new Dictionary<string, T>();
                foreach(string k in dic.Keys)
                {
                    if (k.Equals(keyOld)) res.Add(keyNew, dic[k]);
                    else res.Add(k, dic[k]);
                }
                return res;
            }
        }
        /// <summary>
        /// Unlike ReplaceKey, only null keys return the input unchanged, so empty strings can be
        /// renamed; the renamed entry also takes the given value.
        /// </summary>
        public static Dictionary<string, T> ReplaceKeyValue<T>(this Dictionary<string, T> dic, string keyOld, string keyNew, T value)
        {
            if (dic == null) return null;
            else if (keyNew == null || keyOld == null) return dic;
            else
            {
                Dictionary<string, T> res = new Dictionary<string, T>();
                foreach (string k in dic.Keys)
                {
                    if (k.Equals(keyOld)) res.Add(keyNew, value);
                    else res.Add(k, dic[k]);
                }
                return res;
            }
        }
        public static void AddSkipDuplicate<T1, T2>(this Dictionary<T1,T2> dic, T1 key, T2 value)
        {
            if (dic == null) return;
            // An existing key keeps its value and the new value is silently dropped.
            if (!dic.ContainsKey(key)) dic.Add(key, value);
        }
        public static void AddLabeled<T>(this Dictionary<string, T> dic, string key, T value)
        {
            if (dic == null) return;
            // A duplicate key gets the current count appended: with keys a and b, adding a again
            // stores "a2"; if that label is also taken, Add throws.
            if (!dic.ContainsKey(key)) dic.Add(key, value);
            else dic.Add(key + dic.Count.ToString(), value);
        }
        public static void AddLabeledPrepend<T>(this Dictionary<string, T> dic, string key, T value, string optionalOffsetString="")
        {
            if (dic == null) return;
            string s = key;
            int k = 1;
            // Tries the bare key, then prefixes a counter from 2 upward with the offset string
            // between: x, 2x, 3x, or with "_" x, 2_x, 3_x.
            while (dic.ContainsKey(s))
            {
                k++;
                s = k.ToString() + optionalOffsetString + key;
            }
            dic.Add(s, value);
        }
        public static string AsString<T1,T2>(this Dictionary<T1,T2> dic, string pairator="", string separator="")
        {
            StringBuilder res = new StringBuilder();
            if (dic != null && dic.Count>0)
            {
                int k = dic.Count;
                foreach (KeyValuePair<T1, T2> kv in dic)
                {
                    // k counts the pairs still to write, so the separator goes only between pairs:
                    // a=1 and b=2 with "=" and "," give "a=1,b=2".
                    k--;
                    res.Append(kv.Key.ToString());
                    res.Append(pairator);
                    res.Append(kv.Value.ToString());
                    if (k > 0) res.Append(separator);
                }
            }
            return res.ToString();
        }
        public static void FromDictionary<T1,T2> (this Dictionary<T1,T2> dic, Dictionary<T1,T2> dicFrom)
        {
            if (dic == null) return;
            // Replaces the contents with dicFrom's keys and values as they are; a null source just
            // empties the target.
            dic.Clear();
            if (dicFrom != null)
                foreach (T1 t in dicFrom.Keys) dic.Add(t, dicFrom[t]);
        }
        public static void CopyFromDictionary<T1,T2> (this Dictionary<T1,T2> dic, Dictionary<T1,T2> dicFrom)
        {
            if (dic == null) return;
            dic.Clear();
            if (dicFrom != null)
                foreach(T1 t in dicFrom.Keys)
                {
                    // Unlike FromDictionary, each key and value goes through DeepCopy before it is
                    // added.
                    T1 t1 = t.DeepCopy();
                    T2 t2 = dicFrom[t].DeepCopy();
                    dic.Add(t1, t2);
                }
        }
        public static void Merge<T1, T2>(this Dictionary<T1, T2> dic, Dictionary<T1, T2> dic2)
        {
            if (dic != null && dic2!=null)
            {
                // Existing keys keep their values; only keys absent from dic are taken from dic2.
                foreach (T1 t in dic2.Keys)
                    if (!dic.ContainsKey(t)) dic.Add(t, dic2[t]);
            }
        }
        public static string ValuesToString<T1,T2>(this Dictionary<T1,T2> dic)
        {
            StringBuilder res = new StringBuilder();
            if (!dic.IsNullOrEmpty())
            {
                foreach(KeyValuePair<T1, T2> kv in dic)
                {
                    // Values are joined with no separator, so "a" and "b" give "ab".
                    res.Append(kv.Value.ToString());
                }
            }
            return res.ToString();
        }
        public static Dictionary<string,string> ToFlatDictionary<T1>(this Dictionary<T1, Dictionary<string,string>> dic)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            foreach(Dictionary<string,string> dicsub in dic.Values)
            {
                foreach(string k in dicsub.Keys)
                {
                    // A key repeated across sub-dictionaries is relabeled by AddLabeledPrepend, so
                    // k found in three sub-dictionaries becomes k, 2k and 3k in enumeration order.
                    AddLabeledPrepend(res, k, dicsub[k]);
                }
            }
            return res;
        }
        /// <summary>
        /// For the SortedDictionary versions below, enumeration follows key order, so a first match
        /// is the one with the lowest key.
        /// </summary>
        public static void AddRange<T1, T2>(this SortedDictionary<T1, T2> dic, T1[] keys, T2[] values)
        {
            if (dic == null || keys.Length != values.Length) return;
            for (int k = 0; k < keys.Length; k++) dic.Add(keys[k], values[k]);
        }
        public static void IncValue<T1>(this SortedDictionary<T1, int> dic, T1 key, int increment)
        {
            if (dic == null) return;
            if (!dic.ContainsKey(key)) dic.Add(key, increment); else dic[key] += increment;
        }
        public static void SetValue<T1, T2>(this SortedDictionary<T1, T2> dic, T1 key, T2 value)
        {
            if (dic == null) return;
            if (!dic.ContainsKey(key)) dic.Add(key, value); else dic[key] = value;
        }
        public static T2 GetValue<T1, T2>(this SortedDictionary<T1, T2> dic, T1 key)
        {
            if (dic != null && key != null && dic.ContainsKey(key)) return dic[key]; else return default(T2);
        }
        public static string GetByEnumValue(this SortedDictionary<string, string> dic, object o)
        {
            if (dic != null && o != null) return dic.GetValue(Enum.GetName(o.GetType(), o)); else return "";
        }
        public static T1 KeyByValue<T1, T2>(this SortedDictionary<T1, T2> dic, T2 value)
        {
            if (!dic.IsNullOrEmpty())
                foreach (KeyValuePair<T1, T2> kv in dic)
                    if (kv.Value.ToString() == value.ToString()) return kv.Key;
            return default(T1);
        }
        public static T GetValueIgnoreCase<T>(this SortedDictionary<string, T> dic, string key)
        {
            if (dic == null) return default(T);
            else
            {
                foreach (string k in dic.Keys)
                    if (k.Equals(key, StringComparison.InvariantCultureIgnoreCase)) return dic[k];
            }
            return default(T);
        }
        public static void AddSkipDuplicate<T1, T2>(this SortedDictionary<T1, T2> dic, T1 key, T2 value)
        {
            if (dic == null) return;
            if (!dic.ContainsKey(key)) dic.Add(key, value);
        }
        public static void AddLabeled<T>(this SortedDictionary<string, T> dic, string key, T value)
        {
            if (dic == null) return;
            if (!dic.ContainsKey(key)) dic.Add(key, value);
            else dic.Add(key + dic.Count.ToString(), value);
        }
        public static void AddLabeledPrepend<T>(this SortedDictionary<string, T> dic, string key, T value, string optionalOffsetString = "")
        {
            if (dic == null) return;
            string s = key;
            int k = 1;
            while (dic.ContainsKey(s))
            {
                k++;
                s = k.ToString() + optionalOffsetString + key;
            }
            dic.Add(s, value);
        }
        public static string AsString<T1, T2>(this SortedDictionary<T1, T2> dic, string pairator = "", string separator = "")
        {
            StringBuilder res = new StringBuilder();
            if (dic != null && dic.Count > 0)
            {
                int k = dic.Count;
                foreach (KeyValuePair<T1, T2> kv in dic)
                {
                    k--;
                    res.Append(kv.Key.ToString());
                    res.Append(pairator);
                    res.Append(kv.Value.ToString());
                    if (k > 0) res.Append(separator);
                }
            }
            return res.ToString();
        }
        public static void FromDictionary<T1, T2>(this SortedDictionary<T1, T2> dic, Dictionary<T1, T2> dicFrom)
        {
            if (dic == null) return;
            dic.Clear();
            if (dicFrom != null)
                foreach (T1 t in dicFrom.Keys) dic.Add(t, dicFrom[t]);
        }
        public static void CopyFromDictionary<T1, T2>(this SortedDictionary<T1, T2> dic, SortedDictionary<T1, T2> dicFrom)
        {
            if (dic == null) return;
            dic.Clear();
            if (dicFrom != null)
                foreach (T1 t in dicFrom.Keys)
                {
                    T1 t1 = t.DeepCopy();
                    T2 t2 = dicFrom[t].DeepCopy();
                    dic.Add(t1, t2);
                }
        }
        public static void Merge<T1, T2>(this SortedDictionary<T1, T2> dic, Dictionary<T1, T2> dic2)
        {
            if (dic != null && dic2 != null)
            {
                foreach (T1 t in dic2.Keys)
                    if (!dic.ContainsKey(t)) dic.Add(t, dic2[t]);
            }
        }
        public static string ValuesToString<T1, T2>(this SortedDictionary<T1, T2> dic)
        {
            StringBuilder res = new StringBuilder();
            if (!dic.IsNullOrEmpty())
            {
                foreach (KeyValuePair<T1, T2> kv in dic)
                {
                    res.Append(kv.Value.ToString());
                }
            }
            return res.ToString();
        }
        public static string GetValueByPartialKey(this Dictionary<string,string> dic, string partialKey)
        {
            if (dic != null && dic.Count > 0)
            {
                // Ordinal substring test in enumeration order: with keys "PortA" and "PortB",
                // partial key "Port" returns whichever comes first; no match gives "".
                foreach (var key in dic.Keys)
                    if (key.Contains(partialKey)) return dic[key];
            }            
            return "";
        }
        public static int GetIntValue(this Dictionary<string,string> dic, string key)
        {
            int res = 0;
            if (dic != null && dic.ContainsKey(key))
            {
                var value = dic[key];
                var parts = value.Split(' ');
                foreach(var part in parts)
                {
                    // Takes the first space-separated token that parses as an int, so "about 42
                    // units" gives 42; TryParse resets res to 0 on each failure, so no match
                    // leaves 0.
                    if (int.TryParse(part, out res)) break;
                }
            }
            return res;
        }
        public static bool GetBoolValue(this Dictionary<string, string> dic, string key)
        {
            bool res = false;
            if (dic != null && dic.ContainsKey(key))
            {
                var value = dic[key];
                // bool.TryParse accepts "true" or "false" in any case; anything else, such as "1",
                // leaves false.
                bool.TryParse(value, out res);
            }
            return res;
        }
        public static DateTime GetDateTimeValue(this Dictionary<string, string> dic, string key)
        {
            DateTime res = DateTime.MinValue;
            if (dic != null && dic.ContainsKey(key))
            {
                var value = dic[key];
                long filetime = 0;                
                // The number is read as a Windows file time and converted to local time. Values
                // outside the file time range make FromFileTime throw, and a missing or
                // non-numeric value gives DateTime.MinValue.
                if (long.TryParse(value, out filetime)) res = DateTime.FromFileTime(filetime);
            }
            return res;
        }
        public static bool HasValues(this Dictionary<string, string> dic)
        {
            if (dic == null || dic.Count == 0) return false;
            else
            {
                bool b = false;
                foreach (var key in dic.Keys)
                {
                    // Returns true at the first value that is neither null nor empty, so a
                    // dictionary holding only empty values gives false.
                    if (!string.IsNullOrEmpty(dic[key])) { b = true; break; }
                }
                return b;
            }
        }
        public static bool FromSplitString(this Dictionary<string,string> dic, string input, char separatorKeyPair = ';', char separatorKeyValue = '|')
        {
            if (dic == null) dic = new Dictionary<string, string>(); else dic.Clear();
            if (!string.IsNullOrEmpty(input))
            {
                // Only segments with exactly one value separator are added, so "a|1;b;c|2|3" adds
                // just a, and a repeated key throws from Add. The result only reports more than
                // one segment, so "a|1" loads a pair but returns false.
                var parts = input.Split(separatorKeyPair);
                foreach (var part in parts)
                {
                    var kv = part.Split(separatorKeyValue);
                    if (kv.Length == 2) dic.Add(kv[0], kv[1]);
                }
                return parts.Length > 1;
            } else return false;
        }
        public static void AddToFileDictionary(this Dictionary<string, string> dic, string fileName)
        {
            // The key is the startup folder and fileName joined by a backslash; the value is
            // FileIO.PATH_STORE directly followed by fileName.
            if (dic != null) dic.Add(Application.StartupPath + "\\" + fileName, FileIO.PATH_STORE + fileName);
        }
        public static Dictionary<string,string> FromParameterString(this Dictionary<string,string> dic, string parString)
        {
            // A null or empty parString returns a new empty dictionary and leaves dic untouched.
            if (dic == null || parString.IsNullOrEmpty()) return new Dictionary<string, string>();
            else
            {
                dic.Clear();
                // Pairs are split on U+0002 and key from value on U+0003, matching
                // ToParameterString. Segments without exactly one U+0003 are skipped, such as the
                // empty one after a trailing U+0002, and the first of repeated keys is kept.
                string[] pars = parString.Split('\u0002');
                foreach(string par in pars)
                {
                    string[] kv = par.Split('\u0003');
                    if (kv.Length == 2)
                    {
                        string key = kv[0];
                        string value = kv[1];
                        if (!dic.ContainsKey(key)) dic.Add(key, value);
                    }
                }
                return dic;
            }            
        }
        public static string ToParameterString(this Dictionary<string,string> dic)
        {
            if (dic.IsNullOrEmpty()) return ""; 
            string res = "";
            foreach(string key in dic.Keys)
            {
                var value = dic[key];
                // Every pair, the last one too, is followed by U+0002; a key or value containing
                // either control character does not read back as it was.
                res += key + "\u0003" + value;
                res += "\u0002";
            }
            return res;
        }
        public static void PrefillFromEnum(this Dictionary<string, string> dic, Type enumType)
        {
            if (dic == null) return;
            dic.Clear();
            string[] names = Enum.GetNames(enumType);
            foreach (string name in names) dic.Add(name, "");
        }
        public static string ToCSV(this Dictionary<string, string> dic)
        {
            if (dic == null) return null;
            StringBuilder sb = new StringBuilder();
            // Writes one "key;value" line per entry, ended by "\n", using the same ';' separator
            // that FromCSV in ExtDataTable splits on.
            foreach (string key in dic.Keys) sb.Append(key + ";" + dic.GetValue(key) + "\n");
            return sb.ToString();
        }
        public static string ToCSV(this SortedDictionary<string, string> dic)
        {
            if (dic == null) return null;
            StringBuilder sb = new StringBuilder();
            foreach (string key in dic.Keys) sb.Append(key + ";" + dic.GetValue(key) + "\n");
            return sb.ToString();
        }
    }
}
