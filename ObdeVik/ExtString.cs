using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtString
    {
        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }
        public static bool NotNullOrEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }
        /// <summary>
        /// Null or text that is no integer gives 0.
        /// </summary>
        public static int AsInt(this string s)
        {
            int res;
            return int.TryParse(s, out res) ? res : 0;
        }
        public static int AsInt32(this string s)
        {
            return s.AsInt();
        }
        public static bool IsValidInt32(this string s)
        {
            int res;
            return int.TryParse(s, out res);
        }
        /// <summary>
        /// "true" in any case gives true; anything else, null included, gives false.
        /// </summary>
        public static bool AsBool(this string s)
        {
            bool res;
            return bool.TryParse(s?.Trim(), out res) && res;
        }
        /// <summary>
        /// Text after the first marker; the marker itself is kept when excludeMarker is false.
        /// Without the marker the result is "".
        /// </summary>
        public static string SubstringFrom(this string s, string marker, bool excludeMarker = true)
        {
            if (s == null || marker == null) return "";
            int idx = s.IndexOf(marker, StringComparison.Ordinal);
            if (idx < 0) return "";
            return s.Substring(excludeMarker ? idx + marker.Length : idx);
        }
        /// <summary>
        /// Text before the first marker; the marker is appended when excludeMarker is false.
        /// Without the marker the whole string is returned.
        /// </summary>
        public static string SubstringTo(this string s, string marker, bool excludeMarker = true)
        {
            if (s == null) return "";
            if (marker == null) return s;
            int idx = s.IndexOf(marker, StringComparison.Ordinal);
            if (idx < 0) return s;
            return s.Substring(0, excludeMarker ? idx : idx + marker.Length);
        }
        /// <summary>
        /// Text up to and including the n-th occurrence of the marker, e.g. "a\"b\"c" with "\""
        /// and 2 gives "a\"b\"". Fewer occurrences return the whole string.
        /// </summary>
        public static string SubstringTo(this string s, string marker, int occurrence)
        {
            if (s == null) return "";
            int idx = -marker.Length;
            for (int k = 0; k < occurrence; k++)
            {
                idx = s.IndexOf(marker, idx + marker.Length, StringComparison.Ordinal);
                if (idx < 0) return s;
            }
            return s.Substring(0, idx + marker.Length);
        }
        /// <summary>
        /// Text after the last marker; the marker is kept when excludeMarker is false. Without the
        /// marker the whole string is returned, like a file name without folder.
        /// </summary>
        public static string SubstringBackwardFrom(this string s, string marker, bool excludeMarker = true)
        {
            if (s == null) return "";
            int idx = s.LastIndexOf(marker, StringComparison.Ordinal);
            if (idx < 0) return s;
            return s.Substring(excludeMarker ? idx + marker.Length : idx);
        }
        /// <summary>
        /// Splits at the separator and drops empty parts.
        /// </summary>
        public static string[] SplitNo(this string s, string separator)
        {
            if (s == null) return new string[0];
            return s.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// Splits at the separator and passes every part through convert.
        /// </summary>
        public static List<string> AsList(this string s, string separator, Func<string, string> convert, StringSplitOptions options)
        {
            if (s == null) return new List<string>();
            return s.Split(new string[] { separator }, options).Select(convert).ToList();
        }
        /// <summary>
        /// Puts the separator between the characters, e.g. "abc" with "-" gives "a-b-c".
        /// </summary>
        public static string Separate(this string s, string separator)
        {
            if (s == null) return "";
            return string.Join(separator, s.ToCharArray());
        }
        public static string RemoveCRLFTAB(this string s)
        {
            if (s == null) return "";
            return s.Replace("\r", "").Replace("\n", "").Replace("\t", "");
        }
        /// <summary>
        /// Keeps only the characters from 'from' to 'to' and removes the listed ones among them.
        /// </summary>
        public static string RemoveCharsFromTo(this string s, char from, char to, List<char> remove)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
                if (c >= from && c <= to && (remove == null || !remove.Contains(c))) sb.Append(c);
            return sb.ToString();
        }
        public static byte[] AsBytes(this string s, Encoding enc)
        {
            return s == null ? new byte[0] : enc.GetBytes(s);
        }
        public static byte[] AsBytes1252(this string s)
        {
            return s.AsBytes(Encoding.GetEncoding(1252));
        }
        public static string AsBase64(this string s, Encoding enc)
        {
            return Convert.ToBase64String(s.AsBytes(enc));
        }
        public static string Base64ToString(this string s, Encoding enc)
        {
            if (s == null) return "";
            return enc.GetString(Convert.FromBase64String(s));
        }
        /// <summary>
        /// Four bits per hex digit, e.g. "A1" gives "10100001". A non-hex digit throws.
        /// </summary>
        public static string HexStringToBinary(this string hex)
        {
            if (hex == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in hex)
                sb.Append(Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0'));
            return sb.ToString();
        }
        /// <summary>
        /// Reads a parameter string as written by ExtDictionary.ToParameterString.
        /// </summary>
        public static Dictionary<string, string> AsParameterDic(this string s)
        {
            return new Dictionary<string, string>().FromParameterString(s);
        }
        /// <summary>
        /// Name of an enum value, e.g. DBTables.Profile gives "Profile".
        /// </summary>
        public static string Enumname(this object o)
        {
            if (o == null) return "";
            return o.GetType().IsEnum ? Enum.GetName(o.GetType(), o) : o.ToString();
        }
        /// <summary>
        /// Shows the text in a window and returns it as edited when the window closes with OK;
        /// otherwise the text comes back unchanged.
        /// </summary>
        public static string ShowDialog(this string text, string title)
        {
            using (Form frm = CreateTextForm(text, title, false))
            {
                TextBox tb = (TextBox)frm.Controls[0];
                return frm.ShowDialog() == DialogResult.OK ? tb.Text : text;
            }
        }
        /// <summary>
        /// Text viewer that does not block the caller.
        /// </summary>
        public static void Show(this string text, string title, bool readOnly)
        {
            Form frm = CreateTextForm(text, title, readOnly);
            frm.Show();
        }
        static Form CreateTextForm(string text, string title, bool readOnly)
        {
            Form frm = new Form();
            frm.Text = title;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Size = new Size(640, 500);
            TextBox tb = new TextBox();
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Both;
            tb.WordWrap = false;
            tb.ReadOnly = readOnly;
            tb.Dock = DockStyle.Fill;
            tb.Text = text ?? "";
            frm.Controls.Add(tb);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            frm.Controls.Add(ok);
            // The OK button closes a modal window by its DialogResult; a modeless one needs the click.
            ok.Click += (s, e) => { if (!frm.Modal) frm.Close(); };
            return frm;
        }
    }
}
