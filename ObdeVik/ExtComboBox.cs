/*
 * ComboBox item helpers that add strings without duplicates, remove them by text and change the
 * selection; every method except SelectIndex returns at once for a null box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtComboBox
    {
        public static void AddItemsFromDictionary<T>(this ComboBox cb, Dictionary<string, T> dic)
        {
            if (cb == null || dic == null) return;
            // Only the dictionary keys become items; the values of type T are ignored.
            AddItemsFromList(cb, dic.Keys.ToList());
        }

        public static void AddItemsFromList(this ComboBox cb, List<string> l)
        {
            if (cb == null || l == null)
                return;
            foreach (var item in l)
            {
                if (!cb.Items.Contains(item))
                    cb.Items.Add(item);
            }
        }

        public static void AddItem(this ComboBox cb, string itemText)
        {
            if (cb == null) return;
            // Contains compares by equality, so a string item matches an equal string.
            if (!cb.Items.Contains(itemText))
                cb.Items.Add(itemText);
        }

        public static void DeleteItem(this ComboBox cb, string itemText)
        {
            if (cb == null) return;
            if (cb.Items.Contains(itemText))
                cb.Items.Remove(itemText);
        }

        public static void DeleteSelectedItemAndSelectNext(this ComboBox cb)
        {
            if (cb == null) return;
            // The item removed is the one equal to the current Text. Then the first remaining item
            // is selected, not the one after the removed item; an empty list clears the text
            // instead.
            if (cb.Items.Contains(cb.Text))
                cb.Items.Remove(cb.Text);
            if (cb.Items.Count > 0)
                cb.SelectedItem = cb.Items[0];
            else
                cb.Text = "";
        }

        public static void AddItemsFromDGV(this ComboBox cb, DataGridView dgv)
        {
            if (cb == null || dgv == null) return;
            // Each column header text becomes an item, and texts already present are skipped.
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (!cb.Items.Contains(c.HeaderText))
                    cb.Items.Add(c.HeaderText);
            }
        }

        public static void SelectFirst(this ComboBox cb)
        {
            if (cb == null) return;
            if (cb.Items.Count > 0)
                cb.SelectedItem = cb.Items[0];
            else
                cb.Text = "";
        }

        /// <summary>
        /// A number that names no item leaves the selection as it is.
        /// </summary>
        public static void SelectIndex(this ComboBox cb, int idx)
        {
            // -1 is allowed and clears the selection.
            if (idx >= -1 && idx < cb.Items.Count) cb.SelectedIndex = idx;
        }
    }
}
