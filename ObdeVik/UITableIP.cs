/*
 * Runs the IP connection page. The constructor hands the base view the PIPValues panel, keyed by
 * the TableIP parameter column, and the input handlers check each field as it is typed. An edit to
 * the IP address validates it and starts the base timer check, and the OnTimerCheck override
 * reformats the address. The Connect button stores the configuration through the base and opens an
 * IP connection from the combo box name and the three text fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik {
    public partial class UITableIP : UIview {
        //===================================================================================================================================
        // Variablen
        //===================================================================================================================================
        /// <summary> Für Eingabevalidierung. </summary>
        List<byte> listEXCEPT1;

        //===================================================================================================================================
        // Konstruktoren/Destruktoren
        //===================================================================================================================================
        public UITableIP() {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            // The single value 44 is passed, together with the bounds 32 and 126, to the password
            // check in TB_Passwort_TextChanged.
            this.listEXCEPT1 = new List<byte> { 44 };

            Dictionary<string, Control> dicTable = new Dictionary<string, Control>();
            // Only the PIPValues panel is registered, under the column name of TableIP.parameter,
            // so the base view gets this one table entry.
            dicTable.Add(Setting.ColumnName(TableIP.parameter), this.PIPValues);
            base.Init(typeof(UCMultiConfigs), dicTable);
        }

        //===================================================================================================================================
        // Methoden
        //===================================================================================================================================
        public override void OnTimerCheck() {
            base.OnTimerCheck();
            Validator.FormatIPAdress(this.TB_IPAddr, false);
        }

        //===================================================================================================================================
        // Events
        //===================================================================================================================================
        public void B_Connect_Click(object sender, System.EventArgs e) {
            // AddConfig runs before Connect, which receives the combo box text as the
            // configuration name and B_Connect itself.
            base.AddConfig();
            Main.connection.Connect(ConnectionType.IP, this.CB_ConfigID.Text, this.TB_DeviceId.Text, this.TB_Passwort.Text, this.TB_Leitstellenpasswort.Text, this.B_Connect);
        }

        public override bool IsConfigValid() {
            // A configuration counts as valid only when the IP address box is not empty; the port,
            // device address and passwords are not checked here.
            return !ExtCollection.IsNullOrEmpty(TB_IPAddr.Text);
        }

        public override ToolTip UpdateLabels() {
            return toolTip1;
        }

        // IP Parameters
        private void NUD_IPPort_KeyUp(object sender, KeyEventArgs e) {
            // Reuses the clamp on each key release, passing a null sender and null arguments,
            // which the clamp does not read.
            this.NUD_IPPort_ValueChanged(null, null);
        }

        private void NUD_IPPort_ValueChanged(object sender, System.EventArgs e) {
            // Caps the port at the designer Maximum of 65535.
            if (NUD_IPPort.Value > NUD_IPPort.Maximum) NUD_IPPort.Value = NUD_IPPort.Maximum;
        }
        private void TB_IPAddr_TextChanged(object sender, System.EventArgs e) {
            Validator.CheckValue(this.TB_IPAddr, Validator.IPV4);
            this.StartTimerCheck();
        }

        private void TB_DeviceId_TextChanged(object sender, System.EventArgs e) {
            Validator.CheckValue(this.TB_DeviceId, Validator.ABC09);
        }

        private void TB_Passwort_TextChanged(object sender, System.EventArgs e) {
            Validator.CheckValue(this.TB_Passwort, 32, 126, listEXCEPT1);
        }

        // Comm Parameters
        private void NU_TimeoutRead_Leave(object sender, System.EventArgs e) {
            // Each of the three numeric fields forwards its Leave event to the shared
            // LeaveAndUpdate extension.
            this.NU_TimeoutRead.LeaveAndUpdate();
        }

        private void NU_Timeout_Leave(object sender, System.EventArgs e) {
            this.NU_Timeout.LeaveAndUpdate();
        }

        private void NUD_IPPort_Leave(object sender, System.EventArgs e) {
            this.NUD_IPPort.LeaveAndUpdate();
        }
    }
}
