using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Class 78 (delays between connection attempts) over many configs of Table78, one grid row
    /// per config. Execute reads (R3) or writes (W1) the ticked rows through the Sequencer; Edit
    /// opens the row's config in UITable78.
    /// </summary>
    public partial class UCMultiClass78 : UIview
    {
        public UCMultiClass78()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            // One column per parameter after Runtime, the offset as tooltip: the key of the R3
            // reply, of the stored parameter string and of the checks and the write block.
            foreach (int pos in ZDUE.OffsetDic(ZDUE.ClassID.C78).Keys)
                if (!ZDUE.IsLength(ZDUE.ClassID.C78, pos)) DGV.CreateStandardColumn(pos.ToString(), pos.ToString());
            Init(typeof(UITable78));
            ReloadAll();
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGV);
            return toolTip1;
        }

        public override void RequestEnd(string input = "")
        {
            // Any input counts as completion of the running multi-sequence command.
            MultiSequencer.CommandDone = true;
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            MultiSequencer.ShowIfTrace(DGV, e);
            EditInUITable(DGV, e, colEdit.Index);
        }

        private void CHB_DoWrite_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleWrite(DGV, CHB_DoWrite.Checked);
        }

        private void CHB_DoRead_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleRead(DGV, CHB_DoRead.Checked);
        }

        private void CB_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            HelperDGV.SetConnection(DGV, CB_ConnectionType.Text);
        }
    }
}
