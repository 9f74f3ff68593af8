using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// The connection configs over many config names: one grid per connection table (Tag COM, IP,
    /// IPT), one row per config, its parameters as columns. Reload/Save go through HelperDGV and
    /// Check through ZDUE's COM/IP/IPT checks; Edit opens a COM or IP config in its own view.
    /// </summary>
    public partial class UCMultiConfigs : UIview
    {
        // Keys of the parameter string of each table, as the connection views tag their controls,
        // the drivers read them and MultiSequencer names them.
        static readonly string[] keysCOM = { "deviceid", "password", "comport", "startbaudrate", "maxbaudrate", "databits", "parity", "stopbits", "timeoutread", "timeout" };
        static readonly string[] keysIP = { "deviceid", "password", "iplpass", "ipaddr", "ipport", "timeoutread", "timeout" };
        static readonly string[] keysIPT = { "deviceid", "password", "iptlpass", "iptnumber", "primipaddr", "primipport", "primurl", "primuser", "primpass",
                                             "secipaddr", "secport", "securl", "secuser", "secpass", "timeoutread", "timeout" };

        public UCMultiConfigs()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            // Parameter columns follow Edit; the key is the tooltip.
            foreach (string k in keysCOM) DGVCOM.CreateStandardColumn(k, k);
            foreach (string k in keysIP) DGVIP.CreateStandardColumn(k, k);
            foreach (string k in keysIPT) DGVIPT.CreateStandardColumn(k, k);
            Init(typeof(UITableCom));
            ReloadAll();
        }

        public override ToolTip UpdateLabels()
        {
            MultiSequencer.SetColumnHeaders(DGVCOM);
            MultiSequencer.SetColumnHeaders(DGVIP);
            MultiSequencer.SetColumnHeaders(DGVIPT);
            return toolTip1;
        }

        /// <summary>
        /// Only the COM and IP grids are wired: IPT configs have no view of their own.
        /// </summary>
        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var d = (DataGridView)sender;
            UICallback = d == DGVIP ? typeof(UITableIP) : typeof(UITableCom);
            EditInUITable(d, e, HelperDGV.ColIdxEdit(d));
        }
    }
}
