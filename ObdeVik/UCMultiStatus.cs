/*
 * Shows a status table from the database in the grid DGV and lets the user edit, filter and copy
 * its rows. The constructor builds the designer controls, turns on double buffering, calls Init
 * with UITableStatus and then ReloadAll, which fills the grid through VisualizeDatabaseTableTo
 * together with map. UpdateLabels rebuilds map, which turns known header spellings into the label
 * text of the current language, and applies it to the column headers. The remaining handlers pass
 * the state of the checkbox, radio buttons and combo box on to HelperDGV or to the grid itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class UCMultiStatus : UIview
    {
        /// <summary>
        /// Keys are header texts as they may appear (German, English or fixed spellings); values
        /// are the matching label in the active language.
        /// </summary>
        Dictionary<string, string> map;

        public UCMultiStatus()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            Init(typeof(UITableStatus));
            ReloadAll();
        }

        public override ToolTip UpdateLabels()
        {
            // A new dictionary is built on each call, and Dictionary.Add throws on a duplicate
            // key, so two of the keys below being equal text (for example a dicDE entry equal to a
            // literal) would make this method throw.
            map = new Dictionary<string, string>();
            map.Add(Language.dicDE[Language.Label.GSM_FIELD_STRENGTH], Main.Get(Language.Label.GSM_FIELD_STRENGTH));
            map.Add(Language.dicEN[Language.Label.GSM_FIELD_STRENGTH], Main.Get(Language.Label.GSM_FIELD_STRENGTH));
            // These fixed spellings of the field strength header, including the one with "(-dBm)",
            // all map to the same label as the dicDE and dicEN entries above.
            map.Add("GSM Feldstärke", Main.Get(Language.Label.GSM_FIELD_STRENGTH));
            map.Add("GSM field strength (-dBm)", Main.Get(Language.Label.GSM_FIELD_STRENGTH));
            map.Add("GSM field strength", Main.Get(Language.Label.GSM_FIELD_STRENGTH));
            map.Add(Language.dicDE[Language.Label.GSM_NET_ID], Main.Get(Language.Label.GSM_NET_ID));
            map.Add(Language.dicDE[Language.Label.GSM_LOCATION], Main.Get(Language.Label.GSM_LOCATION));
            map.Add(Language.dicDE[Language.Label.GSM_CELL_ID], Main.Get(Language.Label.GSM_CELL_ID));
            map.Add(Language.dicDE[Language.Label.GSM_IMEI], Main.Get(Language.Label.GSM_IMEI));
            map.Add(Language.dicDE[Language.Label.GSM_IMSI], Main.Get(Language.Label.GSM_IMSI));
            map.Add(Language.dicDE[Language.Label.GSM_TECHBAND], Main.Get(Language.Label.GSM_TECHBAND));
            map.Add(Language.dicDE[Language.Label.FIRMWARE_VERSION_GSM], Main.Get(Language.Label.FIRMWARE_VERSION_GSM));
            map.Add(Language.dicDE[Language.Label.FIRMWARE_VERSION_ZDUE], Main.Get(Language.Label.FIRMWARE_VERSION_ZDUE));
            map.Add(Language.dicDE[Language.Label.CHECKSUM], Main.Get(Language.Label.CHECKSUM));
            map.Add(Language.dicDE[Language.Label.STATUSWORD_BITS], Main.Get(Language.Label.STATUSWORD_BITS));
            map.Add(Language.dicDE[Language.Label.S96IP], Main.Get(Language.Label.S96IP));
            map.Add(Language.dicDE[Language.Label.S96NETMASK], Main.Get(Language.Label.S96NETMASK));
            map.Add(Language.dicDE[Language.Label.BUILDDATE], Main.Get(Language.Label.BUILDDATE));
            map.Add(Language.dicDE[Language.Label.SERIALNUMBER], Main.Get(Language.Label.SERIALNUMBER));
            map.Add(Language.dicDE[Language.Label.LOTNUMBER], Main.Get(Language.Label.LOTNUMBER));

            map.Add(Language.dicEN[Language.Label.GSM_NET_ID], Main.Get(Language.Label.GSM_NET_ID));
            map.Add(Language.dicEN[Language.Label.GSM_LOCATION], Main.Get(Language.Label.GSM_LOCATION));
            map.Add(Language.dicEN[Language.Label.GSM_CELL_ID], Main.Get(Language.Label.GSM_CELL_ID));
            map.Add(Language.dicEN[Language.Label.GSM_IMEI], Main.Get(Language.Label.GSM_IMEI));
            map.Add(Language.dicEN[Language.Label.GSM_IMSI], Main.Get(Language.Label.GSM_IMSI));
            map.Add(Language.dicEN[Language.Label.GSM_TECHBAND], Main.Get(Language.Label.GSM_TECHBAND));
            map.Add(Language.dicEN[Language.Label.FIRMWARE_VERSION_GSM], Main.Get(Language.Label.FIRMWARE_VERSION_GSM));
            map.Add(Language.dicEN[Language.Label.FIRMWARE_VERSION_ZDUE], Main.Get(Language.Label.FIRMWARE_VERSION_ZDUE));
            map.Add(Language.dicEN[Language.Label.CHECKSUM], Main.Get(Language.Label.CHECKSUM));
            map.Add(Language.dicEN[Language.Label.STATUSWORD_BITS], Main.Get(Language.Label.STATUSWORD_BITS));
            map.Add(Language.dicEN[Language.Label.S96IP], Main.Get(Language.Label.S96IP));
            map.Add(Language.dicEN[Language.Label.S96NETMASK], Main.Get(Language.Label.S96NETMASK));
            map.Add(Language.dicEN[Language.Label.BUILDDATE], Main.Get(Language.Label.BUILDDATE));
            map.Add(Language.dicEN[Language.Label.SERIALNUMBER], Main.Get(Language.Label.SERIALNUMBER));
            map.Add(Language.dicEN[Language.Label.LOTNUMBER], Main.Get(Language.Label.LOTNUMBER));

            // For SINR, RSCP, ECIO, RSRP and RSRQ only the German text and a raw key such as
            // "GSM_SINR" are mapped; there is no dicEN entry for them.
            map.Add(Language.dicDE[Language.Label.GSM_SINR], Main.Get(Language.Label.GSM_SINR));
            map.Add("GSM_SINR", Main.Get(Language.Label.GSM_SINR));

            map.Add(Language.dicDE[Language.Label.GSM_RSCP], Main.Get(Language.Label.GSM_RSCP));
            map.Add("GSM_RSCP", Main.Get(Language.Label.GSM_RSCP));

            map.Add(Language.dicDE[Language.Label.GSM_ECIO], Main.Get(Language.Label.GSM_ECIO));
            map.Add("GSM_ECIO", Main.Get(Language.Label.GSM_ECIO));

            map.Add(Language.dicDE[Language.Label.GSM_RSRP], Main.Get(Language.Label.GSM_RSRP));
            map.Add("GSM_RSRP", Main.Get(Language.Label.GSM_RSRP));

            map.Add(Language.dicDE[Language.Label.GSM_RSRQ], Main.Get(Language.Label.GSM_RSRQ));
            map.Add("GSM_RSRQ", Main.Get(Language.Label.GSM_RSRQ));

            // The headers are set from map here; toolTip1 is returned to the caller of this
            // override.
            MultiSequencer.SetColumnHeaders(DGV, map);
            return toolTip1;
        }

        public override void RequestEnd(string input = "")
        {
            // The input argument is not used; the only effect is setting the CommandDone flag on
            // MultiSequencer.
            MultiSequencer.CommandDone = true;
        }

        public override void ReloadAll()
        {
            // RB_All and RB_Least share panel5, so checking RB_All unchecks RB_Least; if it was
            // checked, RB_Least_CheckedChanged runs and hides B_CopyAsNew before the grid is
            // refilled.
            RB_All.Checked = true;
            VisualizeDatabaseTableTo(DGV, true, map);
        }

        /// <summary>
        /// Reload adds columns for the status values found in the database, as the start does.
        /// </summary>
        public override void BReload_Click(object sender, EventArgs e)
        {
            ReloadAll();
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // On each content click ShowIfTrace runs first, then EditInUITable, which is given
            // ColEdit's index as the edit button column.
            MultiSequencer.ShowIfTrace(DGV, e);
            EditInUITable(DGV, e, ColEdit.Index);
        }

        private void CHB_DoRead_CheckedChanged(object sender, EventArgs e)
        {
            HelperDGV.ToggleRead(DGV, CHB_DoRead.Checked);
        }

        private void RB_Least_CheckedChanged(object sender, EventArgs e)
        {
            // The copy button is visible only while "last requested" rows are shown.
            B_CopyAsNew.Visible = RB_Least.Checked;
            if (RB_Least.Checked) HelperDGV.SelectShowDistinctConfignames(DGV);
            else HelperDGV.SelectShowAllConfignames(DGV);
        }

        private void B_CopyAsNew_Click(object sender, EventArgs e)
        {
            // Unchecking CHB_DoRead runs CHB_DoRead_CheckedChanged when it was checked, so
            // ToggleRead(DGV, false) happens before the copy.
            CHB_DoRead.Checked = false;
            // Visible rows are copied as new lines using the configname column, and the read
            // column of the copies is set to "True".
            DGV.CopyAllValuesFromColumnAsNewLines(sequencer.colIdxConfigname, sequencer.colIdxRead, "True");
        }

        private void CB_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected text is one of "", "COM", "IP" or "IPT" from the combo box items.
            HelperDGV.SetConnection(DGV, CB_ConnectionType.Text);
        }
    }
}
