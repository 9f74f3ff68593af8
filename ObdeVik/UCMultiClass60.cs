using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Class 60/61 (network provider 1/2) over many configs of Table6061: one grid per class, on its
    /// own tab, one row per config. Execute reads (R3) or writes (W1) the ticked rows of the shown
    /// grid through the Sequencer; Edit opens the row's config in UITable6061.
    /// </summary>
    public partial class UCMultiClass60 : UIview
    {
        public UCMultiClass60()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            // C60 and C61 share the layout of Class60. One column per parameter after Runtime, the
            // offset as tooltip: the key of the R3 reply, of the stored parameter string and of the
            // checks and the write block. Length fields are left out; a write derives them.
            foreach (int pos in ZDUE.OffsetDic(ZDUE.ClassID.C60).Keys)
            {
                if (ZDUE.IsLength(ZDUE.ClassID.C60, pos)) continue;
                DGV60.CreateStandardColumn(pos.ToString(), pos.ToString());
                DGV61.CreateStandardColumn(pos.ToString(), pos.ToString());
            }
            Init(typeof(UITable6061));
            ReloadAll();
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGV60);
            MultiSequencer.SetColumnHeaders(DGV61);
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
