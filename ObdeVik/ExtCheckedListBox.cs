/*
 * Fill a CheckedListBox with item texts taken from dictionary keys or a list, optionally carrying
 * the tick marks over. When keepChecked is set, GetCheckedList reads the texts of the ticked items
 * before the items change, and each new item whose text is in that list is ticked again.
 * Dictionary values are never used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtCheckedListBox
    {
        public static void AppendFromDictionary(this CheckedListBox clb, Dictionary<string, string> dic, bool keepChecked)
        {
            if (clb == null) return;
            // The ticked texts are captured before the empty check, but an empty dic leaves the
            // list as it was.
            var listChecked = keepChecked ? GetCheckedList(clb) : new List<string>();
            if (dic == null || dic.Count == 0)
                return;
            foreach (var item in dic.Keys)
            {
                // Existing items are kept, so keys that are already present are not added twice.
                if (!clb.Items.Contains(item))
                    clb.Items.Add(item);
                if (listChecked.Contains(item))
                    clb.SetItemChecked(clb.Items.IndexOf(item), true);
            }
        }

        public static void FromDictionary(this CheckedListBox clb, Dictionary<string, string> dic, bool keepChecked)
        {
            if (clb == null) return;
            var listChecked = keepChecked ? GetCheckedList(clb) : new List<string>();
            clb.Items.Clear();
            if (dic == null || dic.Count == 0)
                return;
            foreach (var item in dic.Keys)
            {
                clb.Items.Add(item);
                if (listChecked.Contains(item))
                    clb.SetItemChecked(clb.Items.IndexOf(item), true);
            }
        }

        public static List<string> GetCheckedList(this CheckedListBox clb, List<string> lexcept = null)
        {
            if (clb == null) return null;
            List<string> list = new List<string>();
            // Checked items are compared by their ToString text; any text found in lexcept is left
            // out, and a null lexcept keeps them all.
            foreach (var cbl in clb.CheckedItems)
            {
                if (lexcept == null)
                    list.Add(cbl.ToString());
                else if (!lexcept.Contains(cbl.ToString()))
                    list.Add(cbl.ToString());
            }
            return list;
        }

        public static void FromDictionary(this CheckedListBox clb, Dictionary<int, Dictionary<string, string>> dic, bool keepChecked)
        {
            if (clb == null) return;
            var listChecked = keepChecked ? GetCheckedList(clb) : new List<string>();
            clb.Items.Clear();
            if (dic == null || dic.Count == 0)
                return;
            // Only the keys of the first inner dictionary, as the outer one enumerates them, fill
            // the list; the int keys and the other inner dictionaries are ignored.
            var dicValue = dic.Values.FirstOrDefault();
            foreach (var item in dicValue.Keys)
            {
                clb.Items.Add(item);
                if (listChecked.Contains(item))
                    clb.SetItemChecked(clb.Items.IndexOf(item), true);
            }
        }

        public static void FromList(this CheckedListBox clb, List<string> l, bool keepChecked)
        {
            if (clb == null) return;
            var listChecked = keepChecked ? GetCheckedList(clb) : new List<string>();
            clb.Items.Clear();
            if (l == null || l.Count == 0)
                return;
            foreach (var item in l)
            {
                clb.Items.Add(item);
                if (listChecked.Contains(item))
                    clb.SetItemChecked(clb.Items.IndexOf(item), true);
            }
        }

        public static void SetAllItemsChecked(this CheckedListBox clb, bool checkState)
        {
            if (clb == null) return;
            // Ticks or unticks each item by index; an empty list does nothing.
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, checkState);
            }
        }
    }
}
