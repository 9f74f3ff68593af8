using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Class 70/76 (IPT primary/secondary) over many configs of Table7076: one grid per class, on its
    /// own tab, one row per config. Execute reads (R3) or writes (W1) the ticked rows of the shown
    /// grid through the Sequencer; Edit opens the row's config in UITable7076.
    /// </summary>
    public partial class UCMultiClass70 : UIview
    {
        public UCMultiClass70()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            // One column per parameter after Runtime, the offset as tooltip: the key of the R3
            // reply, of the stored parameter string and of the checks and the write block. Length
            // fields are left out; a write derives them.
            foreach (int pos in ZDUE.OffsetDic(ZDUE.ClassID.C70).Keys)
                if (!ZDUE.IsLength(ZDUE.ClassID.C70, pos)) DGV70.CreateStandardColumn(pos.ToString(), pos.ToString());
            foreach (int pos in ZDUE.OffsetDic(ZDUE.ClassID.C76).Keys)
                if (!ZDUE.IsLength(ZDUE.ClassID.C76, pos)) DGV76.CreateStandardColumn(pos.ToString(), pos.ToString());
            Init(typeof(UITable7076));
            ReloadAll();
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGV70);
            MultiSequencer.SetColumnHeaders(DGV76);
            return toolTip1;
        }

        public override void RequestEnd(string input = "")
        {
            // Any input counts as completion of the running multi-sequence command.
            MultiSequencer.CommandDone = true;
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var d = (DataGridView)sender;
            MultiSequencer.ShowIfTrace(d, e);
            EditInUITable(d, e, HelperDGV.ColIdxEdit(d));
        }

        // The options act on the grid of the tab shown.
        private void CHB_DoWrite_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleWrite(this.GetFirstVisible<DataGridView>(), CHB_DoWrite.Checked);
        }

        private void CHB_DoRead_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleRead(this.GetFirstVisible<DataGridView>(), CHB_DoRead.Checked);
        }

        private void CB_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            HelperDGV.SetConnection(this.GetFirstVisible<DataGridView>(), CB_ConnectionType.Text);
        }
    }
}
