/*
 * A user-control view for a COM connection: it fills and refreshes the port list, checks typed
 * device ID and password characters, and enables connecting only once a port is chosen. Clicking
 * connect first calls AddConfig, then passes the config name, device ID and password to
 * Main.connection. B_Toggle switches the group box between two fixed heights.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class UITableCom : UIview
    {
        private readonly List<byte> listEXCEPT1 = new List<byte>() { (byte)',' };
        /// <summary>
        /// GB_Config heights in pixels; H_SMALL matches the designer height of 178, so the group
        /// starts collapsed.
        /// </summary>
        private const int H_BIG = 432, H_SMALL = 178;

        // =======================================================================
        // ========================= FORM METHODEN ===============================
        // =======================================================================
        public UITableCom()
        {
            InitializeComponent();

            ExtControl.DoubleBufferRecursive(this, true);

            // Maps the setting column name of TableCom.parameter to the panel holding all COM
            // fields, for base.Init.
            Dictionary<string, Control> propToControlMap = new Dictionary<string, Control>()
                {
                    { Setting.ColumnName(TableCom.parameter), PComValues }
                };

            base.Init(typeof(UCMultiConfigs), propToControlMap);
            Transmission.UpdateAvailablePorts(CB_Comport);
        }

        public override ToolTip UpdateLabels() { return toolTip1; }

        // ========================= COMPORT ===============================
        public void B_Connect_Click(object sender, System.EventArgs e)
        { 
            // AddConfig runs before Connect, so the current entries are handled first.
            AddConfig();
            Main.connection.Connect(ConnectionType.COM, CB_ConfigID.Text, TB_DeviceID.Text, TB_Password.Text, "", B_Connect);
        }

        public override bool IsConfigValid()
        {
            // Only a non-empty port text counts as valid; SelectedIndexChanged uses this to set
            // B_Connect.Enabled.
            return !ExtCollection.IsNullOrEmpty(CB_Comport.Text);
        }
        private void CB_Comport_DropDown(object sender, System.EventArgs e)
        {
            Transmission.UpdateAvailablePorts(CB_Comport);
        }

        private void CB_Comport_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            B_Connect.Enabled = IsConfigValid();
        }

        private void TB_DeviceID_TextChanged(object sender, System.EventArgs e)
        {
            Validator.CheckValue(TB_DeviceID, Validator.ABC09);
        }

        private void TB_Password_TextChanged(object sender, System.EventArgs e)
        {
            // Printable ASCII ' ' to '~' is passed as the range, with the comma listed as an
            // exception.
            Validator.CheckValue(TB_Password, (byte)' ', (byte)'~', listEXCEPT1);
        }

        private void B_Toggle_Click(object sender, System.EventArgs e)
        {
            // Only a height of exactly 432 collapses; any other height, such as the initial 178,
            // expands to 432.
            bool flag = GB_Config.Size.Height == H_BIG;
            this.GB_Config.Size = new System.Drawing.Size(this.GB_Config.Size.Width, flag ? H_SMALL : H_BIG);
            this.B_Toggle.Text = this.B_Toggle.Text == "▼" ? "▲" : "▼";
        }

        private void NU_TimeoutRead_Leave(object sender, System.EventArgs e) { ExtControl.LeaveAndUpdate(NU_TimeoutRead); }
        private void NU_Timeout_Leave(object sender, System.EventArgs e) { ExtControl.LeaveAndUpdate(NU_Timeout); }
    }
}
