/*
 * Extension methods that move data between DataTable rows and string dictionaries, fill tables
 * from dictionaries or arrays, adjust columns and load semicolon-separated text files. Dictionary
 * input is matched to columns by name through GetValue from ExtDictionary, while array input is
 * matched by position. The bulk methods wrap their additions in BeginLoadData and EndLoadData.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ObdeVik
{
    public static class ExtDataTable
    {
        /// <summary>
        /// Keys come from each DataColumn's ToString and values from each cell's ToString, so a
        /// DBNull cell becomes an empty string; a null row yields an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(this DataRow dr)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            if (dr == null) return res;

            for (int k = 0; k < dr.ItemArray.Length; k++)
            {
                string key = dr.Table.Columns[k].ToString();
                string value = dr[k].ToString();
                res.Add(key, value);
            }
            return res;
        }
        public static void AddFromDictionary(this DataTable dt, Dictionary<string, string> dic)
        {
            if (dt == null || dic == null || dic.Count == 0) return;
            dt.BeginLoadData();
            string[] values = new string[dt.Columns.Count];
            values.Initialize();
            // Each column takes the value stored under its exact name; a key with no matching
            // column is ignored, and a column with no key gets null.
            foreach (DataColumn c in dt.Columns) values[c.Ordinal] = dic.GetValue(c.ColumnName);
            dt.Rows.Add(values);
            dt.EndLoadData();
        }
        public static void AddFromListDictionary(this DataTable dt, List<Dictionary<string, string>> l)
        {
            if (dt == null || l == null || l.Count == 0) return;
            dt.BeginLoadData();
            foreach (Dictionary<string, string> dic in l) dt.AddFromDictionary(dic);
            dt.EndLoadData();
        }
        public static void AddFromDictionary(this DataTable dt, Dictionary<int, Dictionary<string, string>> dic)
        {
            if (dt == null || dic == null || dic.Count == 0) return;
            dt.BeginLoadData();
            foreach (int id in dic.Keys)
                dt.AddFromDictionary(dic[id]);
            dt.EndLoadData();
        }
        public static void AddRowsFromDictionary(this DataTable dt, Dictionary<long, string[]> dic)
        {
            if (dt == null || dic == null || dic.Count == 0) return;
            dt.BeginLoadData();
            // Each array is added by position, so its length and order must fit the table's
            // columns; the long keys only drive the iteration.
            foreach (long key in dic.Keys) dt.Rows.Add(dic[key]);
            dt.EndLoadData();
        }
        public static void AddColumnsFromList(this DataTable dt, List<string> l)
        {
            if (dt == null || l == null) return;
            foreach (string s in l) dt.Columns.Add(s);
        }
        public static void SetAllColumnsReadOnly(this DataTable dt, bool readOnly)
        {
            if (dt == null) return;
            foreach (DataColumn c in dt.Columns) c.ReadOnly = readOnly;
        }
        /// <summary>
        /// Clears existing rows, then splits each line on ';'. With createColumns the first line
        /// also replaces the columns, and withoutHeader must be set as well to keep that header
        /// line out of the rows.
        /// </summary>
        public static void FromCSV(this DataTable dt, string filePath, bool withoutHeader = false, bool createColumns = false)
        {
            if (dt != null && !string.IsNullOrEmpty(filePath))
            {
                List<string> lines = FileIO.ReadLinesUTF(filePath);
                dt.Rows.Clear();
                if (createColumns && lines.Count > 0)
                {
                    dt.Columns.Clear();
                    // Empty header cells get default column names, so "a;;b" creates three columns
                    // that line up with the data fields.
                    var cols = lines[0].Split(new string[]{ $";" }, StringSplitOptions.None);
                    foreach (var col in cols) dt.Columns.Add(col);
                }
                int len = dt.Columns.Count;
                foreach (string line in lines)
                {
                    // withoutHeader works as a one-shot flag here: it skips the first line and is
                    // then cleared.
                    if (withoutHeader) { withoutHeader = false; continue; }
                    var parts = line.Split(new string[] { $";" }, StringSplitOptions.None);
                    if (parts.Length == len) dt.Rows.Add(parts);
                    else
                    {
                        List<string> parts2 = new List<string>();
                        // A line with the wrong field count is padded with "" or cut to the column
                        // count: with three columns, "a;b" becomes a,b,"" and "a;b;c;d" becomes
                        // a,b,c.
                        for (int k = 0; k < len; k++)
                        {
                            if (parts.Length > k) parts2.Add(parts[k]); else parts2.Add("");
                        }
                        // Add errors are swallowed only for these adjusted rows; a line of exact
                        // length that fails to add throws out of the method.
                        try { dt.Rows.Add(parts2.ToArray()); } catch { }
                    }
                }
            }
        }
    }
}
