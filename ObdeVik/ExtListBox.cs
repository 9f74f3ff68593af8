/*
 * Extension methods for WinForms ListBox: adding items from a list without duplicates, joining
 * items into one string, reading the last line with a step back past a trailing empty item,
 * appending text to that line, and testing an item's text by index.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtListBox
    {
        public static void AddItemsFromList(this ListBox lb, List<string> l, bool fileNamesOnly = false)
        {
            if (lb != null && l != null)
            {
                foreach (string s in l)
                {
                    // With fileNamesOnly the duplicate check compares the extracted names, so
                    // different paths sharing a file name add only one item.
                    string item = fileNamesOnly ? FileIO.ExtractFileName(s) : s;
                    if (!lb.Items.Contains(item))
                        lb.Items.Add(item);
                }
            }
        }
        public static string ItemsToString(this ListBox lb, bool newLinePerItem = false)
        {
            StringBuilder sb = new StringBuilder();
            if (lb != null)
            {
                // Every item must be a string, because the foreach cast throws for items of any
                // other type.
                foreach (string item in lb.Items)
                    sb.Append(newLinePerItem ? item + "\n" : item);
            }
            return sb.ToString();
        }
        public static string GetLastLine(this ListBox lb, bool notEmpty)
        {
            if (lb != null && lb.Items.Count > 0)
            {
                string s = lb.Items[lb.Items.Count - 1].ToString();
                // Steps back one item only when the last item is empty and there are at least two
                // items; the earlier item is returned even if it is empty too.
                if (notEmpty) { if (string.IsNullOrEmpty(s) && lb.Items.Count > 1) s = lb.Items[lb.Items.Count - 2].ToString(); }
                return s;
            }
            else return "";
        }
        public static string GetLastLine(this ListBox lb, int minIndex = -1)
        {
            if (lb != null && lb.Items.Count > 0)
            {
                string s = lb.Items[lb.Items.Count - 1].ToString();
                // The step back needs minIndex above zero and a second-to-last index of at least
                // minIndex: with five items and minIndex 3, index 3 qualifies. The default of -1
                // turns it off.
                if (minIndex > 0) { if (string.IsNullOrEmpty(s) && lb.Items.Count > 1 && (lb.Items.Count - 2 >= minIndex)) s = lb.Items[lb.Items.Count - 2].ToString(); }
                return s;
            }
            else return "";
        }
        public static void AppendToLastLine(this ListBox lb, string value)
        {
            if (lb != null)
            {
                // A null last item counts as empty text, and an empty list gets value as its first
                // item.
                if (lb.Items.Count > 0) lb.Items[lb.Items.Count - 1] = lb.Items[lb.Items.Count - 1]?.ToString() + value;
                else lb.Items.Add(value);
            }
        }
        public static bool ItemEndsWith(this ListBox lb, int itemIndex, string ends)
        {
            // An index at or beyond the item count returns false instead of throwing.
            if (lb != null && lb.Items.Count > itemIndex)
            {
                return lb.Items[itemIndex].ToString().EndsWith(ends);
            }
            else return false;
        }
        public static bool ItemContains(this ListBox lb, int itemIndex, string contains)
        {
            if (lb != null && lb.Items.Count > itemIndex)
            {
                return lb.Items[itemIndex].ToString().Contains(contains);
            }
            else return false;
        }
    }

}
