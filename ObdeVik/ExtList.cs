/*
 * Extension methods for lists: a containment test, joining items into a string, turning string
 * lists into int lists or key-value dictionaries, a three-stage line formatting pipeline, and
 * finding the item after a selected one.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObdeVik
{
    public static class ExtList
    {
        /// <summary>
        /// Two null lists count as matching and one null as not. Otherwise every item of lpart must
        /// occur in l, so an empty lpart always matches and a repeated item needs only one
        /// occurrence.
        /// </summary>
        public static bool IsPartOf(this List<string> lpart, List<string> l)
        {
            if (lpart == null && l == null) return true;
            else if (lpart == null || l == null) return false;
            else
            {
                bool b = true;
                foreach (string s in lpart) if (!l.Contains(s)) b = false;
                return b;
            }
        }
        public static string AsString<T>(this List<T> l, string separator="")
        {
            StringBuilder res = new StringBuilder();
            if (l != null && l.Count > 0)
            {
                // k counts the items still to write, so the separator appears only between items:
                // 1, 2, 3 with "," gives "1,2,3".
                int k = l.Count;
                foreach (T i in l)
                {
                    k--;
                    res.Append(i.ToString());
                    if (k > 0) res.Append(separator);
                }
            }
            return res.ToString();
        }
        public static List<int> AsIList(this List<string> l)
        {
            List<int> res = new List<int>();
            foreach (string s in l) res.Add(s.AsInt());
            return res;
        }
        public static Dictionary<string,string> AsDictionary(this List<string> l, string separator = "=")
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            foreach(string s in l)
            {
                string k = s.SubstringTo(separator, true);
                string v = s.SubstringFrom(separator, true);
                // When keys repeat, the first line wins and later ones are dropped.
                if (!res.ContainsKey(k)) res.Add(k, v);
            }
            return res;
        }
        /// <summary>
        /// Runs removal, then separation, then formatting. A stage whose argument fails its
        /// IsNullOrEmpty check returns its input list itself, so the result can be l rather than a
        /// copy.
        /// </summary>
        public static List<string> Format(this List<string> l, string[] lremove, string separator = null, string format= null)
        {
            List<string> res = l.FormatRemove(lremove);
            res = res.FormatSeparate(separator);
            res = res.FormatString(format);
            return res;
        }
        public static List<string> FormatRemove(this List<string> l, string[] lremove)
        {
            List<string> res = new List<string>();
            if (!lremove.IsNullOrEmpty())
            {
                string s;
                foreach (string line in l)
                {
                    s = line;
                    foreach (string rem in lremove) s = s.Replace(rem, "");
                    res.Add(s);
                }
            }
            else res = l;
            return res;
        }
        public static List<string> FormatSeparate(this List<string> l, string separator)
        {
            List<string> res = new List<string>();
            if (!separator.IsNullOrEmpty())
            {
                foreach (string line in l) res.Add(line.Separate(separator));
            }
            else res = l;
            return res;
        }
        public static List<string> FormatString(this List<string> l, string format)
        {
            List<string> res = new List<string>();
            if (!format.IsNullOrEmpty())
            {
                // Each line fills the {0} placeholder, so "[{0}]" turns "abc" into "[abc]"; a
                // format with a higher placeholder index throws FormatException.
                foreach (string line in l) res.Add(string.Format(format, line));
            }
            else res = l;
            return res;
        }
        public static string NextOrNull(this List<string> l, string selected)
        {
            if (l.IsNullOrEmpty()) return null;
            string s = selected;
            int k = l.Count - 1;
            int idx = 0;
            // Searches from the end, so the last occurrence counts: in a, b, a, c the item after
            // "a" is "c". If selected is absent, idx stays 0 and the second item is returned, or
            // null for a one-item list.
            for (int j = k; j >= 0; j--)
            {
                s = l[j];
                if (s == selected)
                {
                    idx = j;
                    break;
                }
            }
            idx++;
            if (idx > k) return null;
            else return l[idx];
        }
    }
}
