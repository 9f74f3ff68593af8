using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Firmware update over many configs: each ticked row is connected as its configname and
    /// connection type say, and the Sequencer sends <see cref="data"/> with S97 (FWUPDATE). The
    /// rows are not kept in the database; Import/Export and the autosave file hold them.
    /// </summary>
    public partial class UCMultiUpdate : UIview
    {
        /// <summary>
        /// The bytes of the firmware file, sent to every ticked row.
        /// </summary>
        public byte[] data;

        public UCMultiUpdate()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            Init(null);
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGV);
            return toolTip1;
        }

        public override void RequestEnd(string input = "")
        {
            // The Sequencer shows the bar again for the next row.
            PBar.Visible = false;
            MultiSequencer.CommandDone = true;
        }

        private void B_LoadFile_Click(object sender, EventArgs e)
        {
            string filepath = FileIO.ChooseFileOrFolder(false, TB_FilePath.Text.IsNullOrEmpty() ? FileIO.PATH_DESKTOP : TB_FilePath.Text, "*.*", Main.lang.IsDE);
            if (filepath.IsNullOrEmpty()) return;
            data = FileIO.Read(filepath);
            TB_FilePath.Text = filepath;
            // Nothing is executed without firmware.
            B_Execute.Enabled = !ExtCollection.IsNullOrEmpty(data);
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            MultiSequencer.ShowIfTrace(DGV, e);
        }

        private void CHB_DoWrite_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleWrite(DGV, CHB_DoWrite.Checked);
        }

        private void CB_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            HelperDGV.SetConnection(DGV, CB_ConnectionType.Text);
        }
    }
}
