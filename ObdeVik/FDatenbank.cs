/*
 * Dialog for picking, creating or deleting a named database through one combo box, passing each
 * choice to the static Setting class. The constructor lists the known databases and then shows the
 * current name. Add and OK both pass the typed text to Setting.OnDatabaseSelected, and OK also
 * stores it as DatabaseName.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class FDatenbank : Form {
        public FDatenbank() {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            Text = Main.lang.IsDE ? "Datenbank wählen / Neu erstellen" : "Select Database / Create New";
            Main.lang.UpdateControlText(this);

            // Setting.databases is read only after InitDatabases has run.
            Setting.InitDatabases();
            CBDatabase.AddItemsFromList(Setting.databases.Keys.ToList());
            CBDatabase.Text = Setting.DatabaseName;
        }

        private void B_AddDatabase_Click(object sender, EventArgs e) {
            Setting.CreateDatabase(CBDatabase.Text);
            Setting.OnDatabaseSelected(CBDatabase.Text);
            CBDatabase.AddItem(CBDatabase.Text);
        }

        private void B_RemoveDatabase_Click(object sender, EventArgs e) {
            // The list entry goes only when RemoveDatabase reports success.
            if (Setting.RemoveDatabase(CBDatabase.Text))
                CBDatabase.DeleteSelectedItemAndSelectNext();
        }

        private void B_Ok_Click(object sender, EventArgs e) {
            Setting.DatabaseName = CBDatabase.Text;
            Setting.OnDatabaseSelected(CBDatabase.Text);
        }

        private void CBDatabase_TextChanged(object sender, EventArgs e) {
            Validator.CheckValue(CBDatabase, Validator.ABC09_SPACEMINUSUNDERSCORE);
        }
    }
}
