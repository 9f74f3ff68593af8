/*
 * Rebuild a context menu as a copy of another item collection. The target is cleared first, then
 * enabled plain menu items and separators are recreated in order, each with "1" added to its name.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtContextMenuStrip
    {
        public static void ImportFrom(this ContextMenuStrip cms, ToolStripItemCollection import)
        {
            if (cms == null || import == null) return;
            cms.Items.Clear();
            int numOfItems = import.Count;
            for (int i = 0; i < numOfItems; i++)
            {
                // Only exact ToolStripMenuItem instances are copied, and disabled ones are
                // skipped; separators are copied and all other items are skipped.
                if (import[i].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem tsmiOld = (ToolStripMenuItem)import[i];
                    if (tsmiOld.Enabled)
                    {
                        ToolStripMenuItem tsmiNew = new ToolStripMenuItem
                        {
                            Name = tsmiOld.Name + "1",
                            Size = tsmiOld.Size,
                            Text = tsmiOld.Text,
                            Enabled = tsmiOld.Enabled,
                            ToolTipText = tsmiOld.ToolTipText
                        };
                        // Component's private events field holds the handler list. Assigning the
                        // same list object to the copy makes its Click and other handlers run the
                        // old item's code. Only the properties set above and this list carry over,
                        // so drop-down children and images are not copied.
                        FieldInfo info = typeof(Component).GetField("events", BindingFlags.Instance | BindingFlags.NonPublic);
                        info.SetValue(tsmiNew, info.GetValue(tsmiOld));
                        cms.Items.Add(tsmiNew);
                    }
                }
                else if (import[i] is ToolStripSeparator)
                {
                    ToolStripSeparator tssOld = (ToolStripSeparator)import[i];
                    ToolStripSeparator tssNew = new ToolStripSeparator
                    {
                        Name = tssOld.Name + "1",
                        Size = tssOld.Size,
                        BackColor = tssOld.BackColor
                    };
                    cms.Items.Add(tssNew);
                }
            }
        }
    }
}
