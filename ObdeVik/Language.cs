/*
 * Switches the visible text of the main window, its menu bar, its context menu and its tree nodes
 * between German and English. Each element stores both texts in its accessible name, its
 * accessible description or its node tag, in the form "german|english", and a literal "\n" becomes
 * a line break. ChangeLanguage sets the current language first and then walks the control tree
 * recursively, so every step reads the new value. The tooltip taken from a UIview is kept in a
 * field and reused for the controls visited after it.
 */
using System;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class Language
    {
        /// <summary>
        /// Set only when the walk reaches a control whose direct base type is UIview, and null
        /// until then, so controls visited earlier get no tooltip.
        /// </summary>
        private ToolTip toolTip = null;

        public Language()
        {
            // The stored setting is read as an int and cast to CountryCode, then applied at once,
            // so Main.config and Main.ui must already be set up.
            CurrentLanguage = (CountryCode)Main.config.Get(Setting.NUM_LANGUAGE).AsInt();
            ChangeLanguage(CurrentLanguage);
        }


        public bool IsDE => (CurrentLanguage == CountryCode.DE);

        public CountryCode CurrentLanguage { get; private set; }

        public string Get(Label label)
        {
            // Any language other than DE falls back to the English dictionary.
            return IsDE ? dicDE.GetValue(label) : dicEN.GetValue(label);
        }

        public void ChangeLanguage(CountryCode code)
        {
            // This must come before the updates below, because they all read CurrentLanguage or
            // IsDE.
            CurrentLanguage = code;

            UpdateControlText(Main.ui);

            UpdateMenu();

            UpdateCMS();

            Main.parser1107?.UpdateKeys();

            // Each table view gets its color coding applied again, using the checked state of the
            // menu item.
            foreach (UIview uiv in Main.ListOfUITables)
                uiv.SetColorCoding(Main.ui.MU_GSMFarbe.Checked);
        }

        public void UpdateControlText(Control c)
        {
            // Only the direct base type is compared, so a class derived from a subclass of UIview
            // does not match.
            if (c.GetType().BaseType == typeof(UIview)) toolTip = ((UIview)c).UpdateLabels();

            string acc_n = c.AccessibleName;
            bool bPartnerText = !acc_n.IsNullOrEmpty() && acc_n.Contains("|");
            if (bPartnerText)
            {
                //override text of buttons depending on connection status
                if (c.Name == "B_Connect" && Main.connection.Driver.IsConnected)
                    acc_n = c.AccessibleDescription;

                string textDE = acc_n.SubstringTo("|").Replace("\\n", "\n");
                string textEN = acc_n.SubstringFrom("|").Replace("\\n", "\n");
                c.Text = IsDE ? textDE : textEN;
            }

            string acc_d = c.AccessibleDescription;
            // A description without a bar is parsed as a label number and looked up through
            // Main.Get; any other text leaves the tooltip unchanged.
            if (toolTip != null && !acc_d.IsNullOrEmpty())
            {
                if (acc_d.Contains("|"))
                {
                    //text format is in the form of "german|english"
                    string textDE = acc_d.SubstringTo("|").Replace("\\n", "\n");
                    string textEN = acc_d.SubstringFrom("|").Replace("\\n", "\n");
                    toolTip.SetToolTip(c, IsDE ? textDE : textEN);
                }
                else
                {
                    //text is the number of a label
                    if (int.TryParse(acc_d, out int val))
                        toolTip.SetToolTip(c, Main.Get((Label)val));
                }
            }

            foreach (Control ctrl in c.Controls)
            {
                UpdateControlText(ctrl);
                // Tree nodes are not child controls, so the exact TreeView type gets its own walk
                // over its nodes.
                if (ctrl.GetType() == typeof(TreeView))
                    foreach (TreeNode tn in ((TreeView)ctrl).Nodes)
                        UpdateNodeText(tn);
            }
        }

        private void UpdateMenu()
        {
            foreach (ToolStripItem tsi in Main.ui.MenuLeiste.Items)
                UpdateMenuText(tsi, CurrentLanguage);
        }

        private void UpdateCMS()
        {
            foreach (ToolStripItem tsi in Main.ui.CMS.Items)
                UpdateMenuText(tsi, CurrentLanguage);
        }

        /// <summary>
        /// The code parameter decides the text, not IsDE, and it is passed unchanged to each
        /// drop-down item in the recursion.
        /// </summary>
        private void UpdateMenuText(ToolStripItem ti, CountryCode code)
        {
            string acc_n = ti.AccessibleName;
            if (!acc_n.IsNullOrEmpty() && acc_n.Contains("|"))
            {
                string textDE = acc_n.SubstringTo("|").Replace("\\n", "\n");
                string textEN = acc_n.SubstringFrom("|").Replace("\\n", "\n");
                ti.Text = (code == CountryCode.DE) ? textDE : textEN;
            }

            string acc_d = ti.AccessibleDescription;
            if (!acc_d.IsNullOrEmpty() && acc_d.Contains("|"))
            {
                string textDE = acc_d.SubstringTo("|").Replace("\\n", "\n");
                string textEN = acc_d.SubstringFrom("|").Replace("\\n", "\n");
                ti.ToolTipText = (code == CountryCode.DE) ? textDE : textEN;
            }

            //do this recursively for drop down items
            if (ti.GetType() == typeof(ToolStripMenuItem))
                foreach (ToolStripItem tsi in ((ToolStripMenuItem)ti).DropDownItems)
                    UpdateMenuText(tsi, code);
        }

        private void UpdateNodeText(TreeNode n)
        {
            // A null tag becomes an empty string, so the node keeps its text but its children are
            // still visited.
            string tag = n.Tag != null ? n.Tag.ToString() : "";
            if (!tag.IsNullOrEmpty() && tag.Contains("|"))
            {
                string textDE = tag.SubstringTo("|").Replace("\\n", "\n");
                string textEN = tag.SubstringFrom("|").Replace("\\n", "\n");
                n.Text = IsDE ? textDE : textEN;
            }
            foreach (TreeNode tN in n.Nodes)
                UpdateNodeText(tN);
        }

    }
}
