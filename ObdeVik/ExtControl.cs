/*
 * Extensions that walk a Windows Forms control tree. They apply fonts, colours and double
 * buffering to a control and all its children, and they find controls by tag, name, type or focus.
 * They also move values between tagged controls and a string dictionary or CSV text. Most searches
 * go depth first, test a control before its children and return the first hit. The Tag string is
 * the dictionary key in both directions, and check boxes travel as "1" and "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{
    public static class ExtControl
    {
        public static void LeaveAndUpdate(this NumericUpDown nud)
        {
            // The value read first is written back after UpButton steps it, so the number ends
            // unchanged while the control still runs its up-button handling.
            decimal tmp = nud.Value; nud.UpButton(); nud.Value = tmp;
        }

        public static void DragEnterHelper(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy; else e.Effect = DragDropEffects.None;
        }

        public static void DoubleBufferedControl(this Control con, bool setting)
        {
            if (con == null) return;
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with non-public binding flags.
            con.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(con, setting, null);
        }

        public static void DoubleBufferRecursive(this Control con, bool setting)
        {
            if (con == null) return;
            DoubleBufferedControl(con, setting);
            foreach (Control c in con.Controls) DoubleBufferRecursive(c, setting);
        }

        public static void SetFontControl(this Control con, Font f)
        {
            if (con == null) return;
            // The control is hidden and pending messages are processed before the font change, so
            // the subtree is not repainted at each step.
            con.Visible = false;
            Application.DoEvents();
            SetFontInControl(con, f);
            con.Visible = true;
        }

        private static void SetFontInControl(this Control con, Font f)
        {
            con.Font = f;
            foreach (Control c in con.Controls)
            {
                SetFontInControl(c, f);
            }
            // Exact DataGridView instances also get the font in their cell styles and a row
            // template height of 2.4 times the font size, truncated: size 10 gives 24 and size 9
            // gives 21. Only rows created after this use the template.
            if (con.GetType() == typeof(DataGridView))
            {
                DataGridView dgv = (DataGridView)con;
                dgv.DefaultCellStyle.Font = f;
                dgv.RowsDefaultCellStyle.Font = f;
                dgv.RowTemplate.Height = (int)(f.Size * 2.4);
                dgv.RowTemplate.MinimumHeight = (int)(f.Size * 2.4);
                dgv.Update();
                Application.DoEvents();
            }
        }

        public static void SetFont(this Control con, Font f)
        {
            if (con == null) return;
            con.Font = f;
            // Unlike SetFontControl, this changes fonts without hiding anything and leaves
            // DataGridView cell styles alone.
            foreach (Control c in con.Controls) SetFont(c, f);
        }

        public static void SetForeColor(this Control con, Color col)
        {
            if (con == null) return;
            con.ForeColor = col;
            foreach (Control c in con.Controls) SetForeColor(c, col);
        }

        public static Control GetControlByTag(this Control con, string tag)
        {
            Control control = null;
            if (con == null) return control;
            // Only direct children are searched, and the first whose Tag text equals tag is
            // returned; the result is null when none matches.
            foreach (Control c in con.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag)
                {
                    control = c;
                    break;
                }
            }
            return control;
        }

        public static List<T> GetControlList<T>(this Control con) where T : Control
        {
            List<T> l = new List<T>();
            con.GetControlByType(typeof(T), ref l);
            return l;
        }

        public static void GetControlByType<T>(this Control con, Type type, ref List<T> l) where T : Control
        {
            if (con == null) return;
            // A control of exactly this type is added and its own children are not searched, so a
            // match nested inside another match is never listed.
            if (con.GetType() == type && !l.Contains((T)con))
            {
                l.Add((T)con);
                return;
            }
            foreach (Control c in con.Controls)
                c.GetControlByType(type, ref l);
        }

        public static Control GetControlByName(this Control con, string name)
        {
            if (con == null) return null;
            if (con.Name == name) return con;
            foreach (Control c in con.Controls)
            {
                var contr = c.GetControlByName(name);
                if (contr != null) return contr;
            }
            return null;
        }

        public static Control GetControlByTagRecursive(this Control con, string tag, Type type = null)
        {
            // The root is tested before its children, so con itself can be the result.
            if (con.Tag?.ToString() == tag && (type == null || type == con.GetType()))
                return con;
            foreach (Control c in con.Controls)
            {
                var contr = c.GetControlByTagRecursive(tag);
                if (contr != null) return contr;
            }
            return null;
        }

        public static Control GetControlByType(this Control con, Type type, bool byBaseType = false)
        {
            if (con == null) return null;
            Control finalCon = null;
            foreach (Control c in con.Controls)
            {
                {
                    // With byBaseType only the direct base type is compared, not the whole chain,
                    // so a control two levels below type does not match.
                    Type control = byBaseType ? c.GetType().BaseType : c.GetType();
                    if (control == type)
                    {
                        finalCon = c;
                        break;
                    }
                }
                // Each child is tested before its descendants, and the root itself is never
                // tested; the result is the first match in that order, or null.
                if (c.Controls.Count > 0)
                {
                    finalCon = c.GetControlByType(type, byBaseType);
                    if (finalCon != null)
                    {
                        //check child control
                        Type control = byBaseType ? finalCon.GetType().BaseType : finalCon.GetType();
                        if (control == type)
                        {
                            break;
                        }
                    }
                }
            }
            return finalCon;
        }

        public static string ToStringCSV(this Control con)
        {
            if (con == null) return null;
            StringBuilder sb = new StringBuilder();
            // Exact DataGridView and WebBrowser types export through their own CSV helpers. Other
            // tagged controls except panels write one "tag;value;" line: tag Port with text COM3
            // gives "Port;COM3;" plus a line break, and check boxes write true or false. Children
            // are exported after their parent in every case.
            if (con.GetType() == typeof(DataGridView))
            {
                sb.Append(ExtDataGridView.ToCSVString((DataGridView)con, false, true));
            }
            else if (con.GetType() == typeof(WebBrowser))
            {
                sb.Append(";\r\n");
                sb.Append(ExtWebBrowser.ToCSVString((WebBrowser)con));
            }
            else if (con.Tag != null && con.GetType() != typeof(Panel))
            {
                sb.Append(con.Tag.ToString());
                sb.Append(";");
                if (con.GetType() == typeof(CheckBox))
                    sb.Append(((CheckBox)con).Checked.ToString().ToLower());
                else
                    sb.Append(con.Text);
                sb.Append(";\r\n");
            }
            foreach (Control c in con.Controls)
            {
                sb.Append(c.ToStringCSV());
            }
            return sb.ToString();
        }

        public static void ClearChildControls(this Control con)
        {
            if (con == null) return;
            // Only direct children are cleared; grandchildren keep their text.
            foreach (Control c in con.Controls)
                c.Text = "";
        }

        public static void ToggleVisibility(this Control con)
        {
            if (con == null) return;
            con.Visible = !con.Visible;
        }

        public static void AddFillControl(this Control con, Control toadd)
        {
            if (con == null) return;
            con.Dock = DockStyle.Fill;
            con.Controls.Add(toadd);
        }

        public static Control GetFocused(this Control con)
        {
            if (con == null) return null;
            if (con.Focused) return con;
            foreach (Control c in con.Controls)
            {
                var tmp = c.GetFocused();
                if (tmp != null) return tmp;
            }
            return null;
        }

        public static void DictionaryToView(this Control con, Dictionary<string, string> dic)
        {
            if (dic.IsNullOrEmpty()) return;
            string tag = con.Tag != null ? con.Tag.ToString() : null;
            // The control's own tag is matched first; the walk then goes into the children whether
            // or not this control matched.
            if (!tag.IsNullOrEmpty())
            {
                foreach (string s in dic.Keys)
                {
                    if (tag == s)
                    {
                        if (con.GetType() == typeof(NumericUpDown))
                        {
                            // The number is clamped to the control's range: with Minimum 0 and
                            // Maximum 100, a value that AsInt turns into 250 sets 100.
                            decimal val = dic.GetValue(tag).AsInt();
                            decimal Max = ((NumericUpDown)con).Maximum;
                            decimal Min = ((NumericUpDown)con).Minimum;
                            val = val > Max ? Max : val;
                            val = val < Min ? Min : val;
                            ((NumericUpDown)con).Value = val;
                        }
                        else if (con.GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)con).Checked = dic.GetValue(tag) == "1";
                        }
                        else
                        {
                            // Any other type, labels included, takes the value as its Text; a
                            // check box is ticked only for "1".
                            con.Text = dic.GetValue(tag);
                        }
                        break;
                    }
                }
            }
            foreach (Control c in con.Controls)
                c.DictionaryToView(dic);
        }

        public static Dictionary<string, string> ViewToDictionary(this Control con)
        {
            var dic = new Dictionary<string, string>();
            if (con != null)
            {
                // A DataGridView root is read through its own two-column conversion instead of by
                // tags.
                if (con.GetType() == typeof(DataGridView))
                    dic = ((DataGridView)con).ToTwoColumnsDictionary();
                else
                    con.ViewToDictionary(ref dic);
            }
            return dic;
        }

        private static void ViewToDictionary(this Control con, ref Dictionary<string, string> dic)
        {
            string tag = con.Tag != null ? con.Tag.ToString() : null;
            // The first control met with a tag wins; later controls with the same tag are skipped,
            // and labels are never stored.
            if (!tag.IsNullOrEmpty() && !dic.ContainsKey(tag))
            {
                if (con.GetType() == typeof(NumericUpDown))
                {
                    dic.Add(tag, ((NumericUpDown)con).Value.ToString());
                }
                else if (con.GetType() == typeof(CheckBox))
                {
                    dic.Add(tag, ((CheckBox)con).Checked ? "1" : "0");
                }
                else if (con.GetType() != typeof(Label))
                {
                    dic.Add(tag, con.Text);
                }
            }
            foreach (Control c in con.Controls)
                c.ViewToDictionary(ref dic);
        }

        public static void SetValueFromString(this Control con, string value)
        {
            // Only exact NumericUpDown and CheckBox types, direct subclasses of TextBoxBase such
            // as TextBox, and exact ComboBox take the value; other controls ignore it.
            if (con.GetType() == typeof(NumericUpDown))
            {
                // A null string leaves the number as it was; any other value is clamped to Minimum
                // and Maximum.
                if (value != null)
                {
                    var val = value.AsInt32();
                    if (val < ((NumericUpDown)con).Minimum)
                        ((NumericUpDown)con).Value = ((NumericUpDown)con).Minimum;
                    else if (val > ((NumericUpDown)con).Maximum)
                        ((NumericUpDown)con).Value = ((NumericUpDown)con).Maximum;
                    else
                        ((NumericUpDown)con).Value = val;
                }
            }
            else if (con.GetType() == typeof(CheckBox))
                ((CheckBox)con).Checked = value == "1" ? true : false;
            else if (con.GetType().BaseType == typeof(TextBoxBase) || con.GetType() == typeof(ComboBox))
                con.Text = value;
        }

        //find control by name and attach a click handler to it
        //return the found control for further changes
        public static Control FindAndCreateEvent(this Control con, string find, EventHandler action)
        {
            // The search covers con itself and every descendant and stops at the first name match;
            // a null result means no handler was attached.
            Control co = con.GetControlByName(find);
            if (co != null)
                co.Click += action;
            return co;
        }

        //get first visible control in whole control tree
        public static T GetFirstVisible<T>(this Control con) where T : Control
        {
            // The list holds only controls of exactly type T, and controls nested inside a match
            // are not in it. Visible reports false when a parent is hidden, so only shown controls
            // qualify; the result is null when none does.
            var l = con.GetControlList<T>();

            foreach (var item in l)
            {
                if (item.Visible)
                    return item;
            }
            return default;
        }
    }
}
