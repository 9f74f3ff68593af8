using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
namespace ObdeVik
{
    public class UCTableTime : UIview
    {
        /// <summary>
        /// Baudrate Identifier der aktuellen Schnittstelle [ Kommunikation].
        /// </summary>
        private char BaudrateIdentifier
        {
            get { return Main.parser1107.Get1107BaudrateIdentifier(Main.connection.Driver.Baudrate); }
        }
        /// <summary>
        /// Höchste Baudrate-Identifier der aktuellen Schnittstelle [Kommunikation].
        /// </summary>
        private char BaudrateIdentifierMax
        {
            get { return Main.parser1107.Get1107BaudrateIdentifier(Main.connection.Driver.Maxbaudrate); }
        }
        /// <summary>
        /// dynamische Values-Anzeige.
        /// </summary>
        private Timer timerDTValue = null;
        /// <summary>
        /// zeitversetztes progressiven Abarbeiten des Schritt-Sequencen-Array.
        /// </summary>
        private Timer timerDelay = null;
        /// <summary>
        /// TotalDelay [in ms].
        /// </summary>
        private int delayMs;
        /// <summary>
        /// steuert die Funktionsaufrufe des ausgewählten Menüpunkte ab.
        /// </summary>
        private int iCurrentStep;
        public long DTNTicks;
        private string sMeterID = "";
        private string sPassword = "";
        private string sTrace1, sTrace2, sTrace3;
        private string sIDDate, sIDTime;
        private string sReadDate, sReadTime;
        private string sWriteDate, sWriteTime;
        private char cBaudrateIdentifier = '0';
        private List<byte[]> lcommandos;
        private IContainer components = null;
        private Panel P_Head;
        private Panel P_Buttons;
        private ToolTip toolTip1;
        private Label L_Title;
        private Panel P_Body;
        public Button B_Execute;
        private Label L_MeterID;
        internal Panel PppsFeed;
        private Panel P_FileSelctor;
        private Panel panel10;
        private Button B_LoadFile;
        internal TextBox TB_FilePath;
        private DataGridView DGV;
        private RichTextBox RTB;
        private Panel P_FileView;
        private Panel panel4;
        private Panel panel6;
        public DateTimePicker DTP_Manual;
        public Button B_DeleteTable;
        private TextBox TB_Time;
        private TextBox TB_Date;
        private Button B_Reload;
        public CheckBox CHB_WriteTime;
        public CheckBox CHB_ReadTime;
        private Label label1;
        private NumericUpDown NUDOffset;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colMeterID;
        private DataGridViewTextBoxColumn colIDDate;
        private DataGridViewTextBoxColumn colIDTime;
        private DataGridViewTextBoxColumn colWDate;
        private DataGridViewTextBoxColumn colWTime;
        private DataGridViewTextBoxColumn colRDate;
        private DataGridViewTextBoxColumn colRTime;
        private DataGridViewTextBoxColumn colTimespan;
        private DataGridViewTextBoxColumn colPassed;
        private DataGridViewTextBoxColumn colReadEqWrite;
        private DataGridViewTextBoxColumn colTraceIDENT;
        private DataGridViewTextBoxColumn colTraceWRITE;
        private DataGridViewTextBoxColumn colTraceREAD;
        public Button B_ShowPPS;
        private Panel panel1;
        private Label label6;
        private TextBox TB_DefaultPass;
        private string DefaultPasswort { get; set; }
        private Panel P_Manual;
        private Panel panel2;
        private RadioButton RB_Manuell;
        private RadioButton RB_Automatic;
        public UCTableTime() : base()
        {
            this.InitializeComponent();
            this.DoubleBufferRecursive(true);
            base.Init(null);
            timerDTValue = new Timer();
            timerDTValue.Tick += new EventHandler(this.TimerDTValue_Tick);
            timerDTValue.Interval = 500;

            timerDelay = new Timer();
            timerDelay.Tick += new EventHandler(this.TimerDelay_Tick);
            timerDelay.Interval = 100;
            lcommandos = new List<byte[]>();

            // An empty default password field is replaced by "00000000".
            // TB_DefaultPass_TextChanged keeps this in sync.
            DefaultPasswort = TB_DefaultPass.Text.IsNullOrEmpty() ? "00000000" : TB_DefaultPass.Text;

            timerDTValue.Start();
        }
        public override void LoadFromFile()
        {
        }
        #region Events
        /// <summary>
        /// dynamische Anzeige von Values.
        /// </summary>
        private void TimerDTValue_Tick(object sender, EventArgs e)
        {
            // The loop only restarts while this control is the current UI. Once another UI is
            // shown it stays stopped until Enter or the Automatic radio button starts it again.
            timerDTValue.Stop();
            if (Main.CurrentUI.GetType() == typeof(UCTableTime))
            {
                UpdateDTBoxes(DateTime.Now);
                timerDTValue.Start();
            }
        }
        /// <summary>
        /// Der EventHandler zur zeitversetzten Serielle-Kommunikation.
        /// </summary>
        private void TimerDelay_Tick(object sender, EventArgs e)
        {
            timerDelay.Stop();
            // Counts down in 100 ms steps and fires once the rest drops below zero. A delay of
            // 2000 therefore fires on the 21st tick, after about 2.1 s. The timer is stopped
            // during the handler, so ticks never overlap.
            delayMs -= timerDelay.Interval;
            Main.ui.Status = delayMs.ToString();
            if (delayMs < 0)
            {
                if(Main.ui.MU_TO_UsePPS.Checked)
                    ProcessNextWithPPS();
                else
                    ProcessNext();
            }
            else
                timerDelay.Start();
        }
        #endregion

        void StartDelayTimer(int delay = 2000)
        {
            delayMs = delay;
            timerDelay.Start();
        }
        /// <summary>
        /// Is invoked from Parser1107 class.
        /// </summary>
        public override void RequestEnd(string input = "")
        {
            StartDelayTimer(2000);
        }
        /// <summary>
        /// Runs one step per call. Each step that starts a serial sequence is resumed through
        /// RequestEnd after the 2000 ms delay.
        /// </summary>
        private void ProcessNext()
        {
            string input = Main.parser1107.In;
            // iCurrentStep starts at -1, so the first call handles step 0. The blocks are plain
            // ifs, not else-ifs: when a step skips by incrementing iCurrentStep, the next block
            // runs in the same call. For example, with reading off, step 2 moves to 3 and the row
            // is written at once.
            iCurrentStep++;

            // ################ IDENTIFIKATION-Prozess ################

            if (iCurrentStep == 0)
            {
                StartIdentificationProcess();
            }
            if (iCurrentStep == 1)
            {
                EvaluateIdentificationProcess(input);
            }

            // ################ WRITE-Prozess ################

            if (iCurrentStep == 2)
            {
                if (!EvaluateWriteProcess(input)) return;
                if (CHB_ReadTime.Checked)
                    StartReadProcess();
                else iCurrentStep++;
            }

            // ################ READ-Prozess ################

            if (iCurrentStep == 3)
            {
                EvaluateReadProcess(input);
            }
        }
        private void ProcessNextWithPPS()
        {
            string input = Main.parser1107.In;
            // Steps 0, 3 and 4 switch the supply and wait 10000 ms instead of starting a sequence.
            // This shifts identification, write and read one to three steps later than in
            // ProcessNext.
            iCurrentStep++;

            if (iCurrentStep == 0)
            {
                Main.pps.SpannungAn();
                PppsFeed.BackColor = Color.GreenYellow;

                StartDelayTimer(10000);
            }

            // ################ IDENTIFIKATION-Prozess ################

            if (iCurrentStep == 1)
            {
                StartIdentificationProcess();
            }
            if (iCurrentStep == 2)
            {
                EvaluateIdentificationProcess(input);
            }

            // ################ WRITE-Prozess ################

            if (iCurrentStep == 3)
            {
                if (!EvaluateWriteProcess(input)) return;

                Main.pps.SpannungAus();
                PppsFeed.BackColor = Color.DimGray;

                StartDelayTimer(10000);
            }

            if (iCurrentStep == 4)
            {
                Main.pps.SpannungAn();
                PppsFeed.BackColor = Color.GreenYellow;

                StartDelayTimer(10000);
            }

            if (iCurrentStep == 5)
            {
                if (CHB_ReadTime.Checked)
                    StartReadProcess();
                else iCurrentStep++;
            }
            
            // ################ READ-Prozess ################

            if (iCurrentStep == 6)
            {
                EvaluateReadProcess(input);
            }
        }

        private void EvaluateIdentificationProcess(string input)
        {
            sTrace1 = input;
            if (input.Contains("0.0.0(") || input.Contains("0.0.0*255("))
            {
                sMeterID = GetInputValue(input, "0.0.0(", ")", "0.0.0*255(");
                // Keeps only the last 8 characters. For example, "1234567890" becomes "34567890",
                // which is also the key used for the password lookup.
                if (sMeterID.Length > 8)
                    sMeterID = sMeterID.Substring(sMeterID.Length - 8, 8);
                L_MeterID.Text = sMeterID;
                sPassword = GetPasswordForMeterID(sMeterID);
                // Takes the fourth character of the text after "<CR><LF>/" and reuses it in the
                // acknowledge of the write and read sequences. At least four characters must
                // follow the marker, or Substring throws.
                cBaudrateIdentifier = input.SubstringFrom("<CR><LF>/" ,true).Substring(0,4)[3];
                sIDDate = GetInputValue(input, "0.9.2(", ")", "0.9.2*255(");
                sIDTime = GetInputValue(input, "0.9.1(", ")", "0.9.1*255(");
                if (CHB_WriteTime.Checked)
                    StartWriteProcess();
                else iCurrentStep++;
            }
            else
            {
                // Without a meter ID in the reply the run ends here, and a row is still added.
                FinishExecution();
            }
        }
        /// <summary>False when the write failed and the run has ended here.</summary>
        private bool EvaluateWriteProcess(string input)
        {
            if (CHB_WriteTime.Checked)
            {
                sTrace2 = input;
                if (input.Contains("0.9.2") && input.Contains("0.9.1"))
                {
                    sWriteDate = GetInputValue(input, "0.9.2(", ")", "0.9.2*255(");
                    sWriteTime = GetInputValue(input, "0.9.1(", ")", "0.9.1*255(");
                }
                else
                {
                    FinishExecution();
                    return false;
                }
            }
            return true;
        }
        private void EvaluateReadProcess(string input)
        {
            if (CHB_ReadTime.Checked)
            {
                sTrace3 = input;
                // Accepts either both addressed read values or a bare "<STX>(" reply. The
                // alternative markers pick the values out of <ETX>…<STX>( framing.
                if (input.Contains(":0.9.2") && input.Contains(":0.9.1") || input.Contains("<STX>("))
                {
                    sReadDate = GetInputValue(input, ":0.9.2(", ")", "<ETX>\\<STX>(");
                    sReadTime = GetInputValue(input, ":0.9.1(", ")", "<ETX>_<STX>(");
                }
                else
                {
                    FinishExecution();
                    return;
                }
            }
            FinishExecution();
        }
        private void FinishExecution()
        {
            if (Main.ui.MU_TO_UsePPS.Checked)
            {
                Main.pps.SpannungAus();
                PppsFeed.BackColor = Color.DimGray;
            }

            // AllowUserToAddRows is false, so there is no placeholder row. The count taken before
            // Rows.Add is the index of the new row.
            int added = DGV.RowCount;

            DGV.Rows.Add();

            DGV[colMeterID.Index, added].Value = sMeterID;
            DGV[colIDDate.Index, added].Value = sIDDate;
            DGV[colIDTime.Index, added].Value = sIDTime;
            DGV[colRDate.Index, added].Value = sReadDate;
            DGV[colRTime.Index, added].Value = sReadTime;
            DGV[colWDate.Index, added].Value = sWriteDate;
            DGV[colWTime.Index, added].Value = sWriteTime;
            DGV[colTraceIDENT.Index, added].Value = sTrace1;
            DGV[colTraceWRITE.Index, added].Value = sTrace2;
            DGV[colTraceREAD.Index, added].Value = sTrace3;
            // Writing counts as OK only if the write trace holds "<ACK>" and neither "<NAK>" nor
            // "ERROR". With writing off, the column shows "OK" if reading is on, otherwise "N.A.".
            string passedState = (sTrace2.Contains("<ACK>") && !sTrace2.Contains("<NAK>") && !sTrace2.Contains("ERROR")) ? "OK" : "NOK";
            DGV[colPassed.Index, added].Value = CHB_WriteTime.Checked ? passedState : (CHB_ReadTime.Checked ? "OK" : "N.A.");

            if (sReadTime.Length == 6)
                sReadTime = (sWriteTime.StartsWith("0") ? "0" : "1") + sReadTime;
            if (sReadDate.Length == 6)
                sReadDate = (sWriteDate.StartsWith("0") ? "0" : "1") + sReadDate;

            Time1107 tRead = new Time1107(sReadTime, true);
            Time1107 tWrite = new Time1107(sWriteTime, true);

            // Both differences are whole seconds, truncated toward zero. dif is read minus
            // written; difnu is DTNTicks minus read. For example, a write at 12:00:05 read back as
            // 12:00:07 gives dif 2.
            long difference = (tRead.DTValue.Ticks - tWrite.DTValue.Ticks);
            int dif = (int)(difference / TimeSpan.TicksPerSecond);
            difference = (DTNTicks - tRead.DTValue.Ticks);
            int difnu = (int)(difference / TimeSpan.TicksPerSecond);

            DGV[colTimespan.Index, added].Value =
                (sWriteTime.IsNullOrEmpty() || sReadTime.IsNullOrEmpty()) ? "∞" :
                                                                            $"{difnu}s ({dif})";

            // Needs identical date strings and difnu below 12. A negative difnu also passes. With
            // either checkbox off the result is "N.A.", which is coloured green like "OK".
            string isTimeRead_Equal_Write = ((sReadDate == sWriteDate) && (difnu < 12)) ? "OK" : "NOK";
            isTimeRead_Equal_Write = (CHB_ReadTime.Checked && CHB_WriteTime.Checked) ? isTimeRead_Equal_Write : "N.A.";
            DGV[colReadEqWrite.Index, added].Value = isTimeRead_Equal_Write;
            DGV[colReadEqWrite.Index, added].Style.BackColor = (isTimeRead_Equal_Write == "OK" || isTimeRead_Equal_Write == "N.A.") ? Color.LightGreen : Color.LightPink;

            DGV.UpdateIndexColumn("Index");

            Main.ui.Status = "";
            // The job counts as failed whenever meter ID, read date or read time is empty.
            if (sMeterID.IsNullOrEmpty() || sReadDate.IsNullOrEmpty() || sReadTime.IsNullOrEmpty())
                Main.ui.Job = Main.Get(Language.Label.TIMESET_FAILED);
            else
                Main.ui.Job = Main.Get(Language.Label.TIMESET_SUCCESSFUL);

            // The whole table is written each time, replacing the previous file on the desktop. If
            // writing fails, only a message is shown and the row stays in the grid.
            string outString = DGV.ToCSVString(false, true);

            try
            {
                FileIO.Write(FileIO.PATH_DESKTOP + "\\metertimetable.csv", outString.AsBytes1252());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error - Write meter time table", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void StartIdentificationProcess()
        {
            lcommandos.Clear();
            lcommandos.Add(Commands1107.CreateIdRequest(""));
            lcommandos.Add(Commands1107.CreateAcknowledge('5', false));
            lcommandos.Add(Commands1107.CreateBreak());
            Main.parser1107.StartSequence(
                Parser1107.Sequences.CUSTOMSEQUENCE,
                lcommandos,
                false, // Start DT-Value-Loop
                true,  // do bring to front on event
                null,
                "Identification..."
                );
        }
        private void StartWriteProcess()
        {
            lcommandos.Clear();
            lcommandos.Add(Commands1107.CreateIdRequest(sMeterID));
            lcommandos.Add(Commands1107.CreateAcknowledge(cBaudrateIdentifier, true));
            lcommandos.Add(Commands1107.CreatePassword(sPassword));
            // The date is written before the time, both taken from the text boxes when the
            // sequence starts.
            lcommandos.Add(Commands1107.CreateWriteParameter("0.9.2", TB_Date.Text, sPassword, false, 53));
            lcommandos.Add(Commands1107.CreateWriteParameter("0.9.1", TB_Time.Text, sPassword, false, 53));
            lcommandos.Add(Commands1107.CreateBreak());
            Main.parser1107.StartSequence(
                Parser1107.Sequences.CUSTOMSEQUENCE,
                lcommandos,
                false, // Start DT-Value-Loop
                true, // do bring to front on event
                null,
                "Write DateTime..."
                );
        }
        private void StartReadProcess()
        {
            lcommandos.Clear();
            lcommandos.Add(Commands1107.CreateIdRequest(sMeterID));
            lcommandos.Add(Commands1107.CreateAcknowledge(cBaudrateIdentifier, true));
            lcommandos.Add(Commands1107.CreatePassword(sPassword));
            lcommandos.Add(Commands1107.CreateReadParameter("0.9.2", 53));
            lcommandos.Add(Commands1107.CreateReadParameter("0.9.1", 53));
            lcommandos.Add(Commands1107.CreateBreak());
            Main.parser1107.StartSequence(
                Parser1107.Sequences.CUSTOMSEQUENCE,
                lcommandos,
                false, // Start DT-Value-Loop
                true, // do bring to front on event
                null,
                "Read DateTime..."
                );
        }
        public void UpdateViewForMasterPass(bool useMasterPass)
        {
            // With a master password the file list is not needed, so its selector and view are
            // hidden.
            P_FileSelctor.Visible = !useMasterPass;
            P_FileView.Visible = !useMasterPass;        
        }
        string GetInputValue(string input, string findStart, string findEnd, string findStartAlt)
        {
            // The primary marker wins over the alternative one. If neither is found the result is
            // an empty string, never null.
            if (input.Contains(findStart))
            {
                return input.SubstringFrom(findStart, true).SubstringTo(findEnd, true);
            }
            else if (input.Contains(findStartAlt))
            {
                return input.SubstringFrom(findStartAlt, true).SubstringTo(findEnd, true);
            }
            else
                return "";
        }
        string GetPasswordForMeterID(string meterID)
        {
            // The table is rebuilt from the text box on every call, so edits to the list apply to
            // the next run.
            Dictionary<string, string> lPwd = new Dictionary<string, string>();
            foreach (string line in RTB.Lines)
            {
                // Lines with fewer than two ";" fields are skipped. A meter ID that appears twice
                // makes Dictionary.Add throw.
                string[] entry = line.SplitNo(";");
                if (entry.Length < 2) continue;
                lPwd.Add(entry[0], entry[1]);
            }
            string value = lPwd.GetValue(meterID);
            // An empty lookup result falls back to the default password.
            return value.IsNullOrEmpty() ? DefaultPasswort : value;
        }
        void LoadFile(string path)
        {
            TB_FilePath.Text = path;
            RTB.Text = FileIO.ReadAsString(path);
            RTB.BackColor = Color.White;
        }
        private void UpdateDTBoxes(DateTime dt)
        {
            // Applies the offset in whole seconds (the control's range is -100 to 100, default 5).
            // The date box is filled from the first Time1107 and the time box from the second;
            // DTNTicks keeps the shown time for the read-back check in FinishExecution.
            dt = dt.AddSeconds((int)NUDOffset.Value);
            Time1107 dateValue = new Time1107(dt, 7, false);
            Time1107 timeValue = new Time1107(dt, 7, true);

            TB_Date.Text = dateValue.Value;
            TB_Time.Text = timeValue.Value;
            DTNTicks = timeValue.DTValue.Ticks;

            Application.DoEvents();
        }
        #region Buttons & Link
        /// <summary>
		/// Initiert die Kommunikation.
		/// </summary>
		protected override void BExecute_Click(object sender, EventArgs e)
        {
            // If the list is empty but a path is set, the file is reloaded before the run.
            if (RTB.Text.IsNullOrEmpty() && !TB_FilePath.Text.IsNullOrEmpty())
                BReload_Click(null, null);

            // Clears every value of the previous run so an aborted run cannot carry old data into
            // the new row.
            iCurrentStep = -1;
            sMeterID = "";
            sPassword = "";
            sTrace1 = "";
            sTrace2 = "";
            sTrace3 = "";

            sReadDate = "";
            sReadTime = "";
            sWriteDate = "";
            sWriteTime = "";
            cBaudrateIdentifier = '0';

            StartDelayTimer(2000);
        }
        /// <summary>
		/// Löscht alle Einträge in der Tabelle.
		/// </summary>
        private void B_DeleteTable_Click(object sender, EventArgs e)
        {
            DGV.Rows.Clear();
        }
        private void B_ShowPPS_Click(object sender, EventArgs e)
        {
            // The supply window is created once and then reused.
            if (Main.pps == null) Main.pps = new FPPS();
            Main.pps.Show();
        }
        private void B_LoadFile_Click(object sender, EventArgs e)
        {
            string filepath = FileIO.ChooseFileOrFolder(false, TB_FilePath.Text.IsNullOrEmpty() ? FileIO.PATH_DESKTOP : TB_FilePath.Text, "*.csv", true);
            if (!filepath.IsNullOrEmpty())
                LoadFile(filepath);
        }
        public override void BReload_Click(object sender, EventArgs e)
        {
            LoadFile(TB_FilePath.Text);
        }
        private void RB_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            // In manual mode the live clock is stopped, so the boxes keep the value picked in
            // DTP_Manual.
            P_Manual.Visible = !RB_Automatic.Checked;
            if (RB_Automatic.Checked)
                timerDTValue.Start();
            else
                timerDTValue.Stop();
        }
        private void TB_DefaultPass_TextChanged(object sender, EventArgs e)
        {
            DefaultPasswort = TB_DefaultPass.Text.IsNullOrEmpty() ? "00000000" : TB_DefaultPass.Text;
        }
        private void TB_File_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LoadFile(TB_FilePath.Text);
        }
        private void DGV_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Traces are shown only while no sequence is running. A line break is added after each
            // "<CR><LF>" so the trace is readable.
            if (!Main.parser1107.IsSequenceRunning)
            {
                if (e.ColumnIndex == colTraceIDENT.Index)
                    Main.parser1107.SerialUI.RTBTraceText.Text = DGV.GetVal(colTraceIDENT.Index, e.RowIndex).Replace("<CR><LF>", "<CR><LF>\n");
                if (e.ColumnIndex == colTraceREAD.Index)
                    Main.parser1107.SerialUI.RTBTraceText.Text = DGV.GetVal(colTraceREAD.Index, e.RowIndex).Replace("<CR><LF>", "<CR><LF>\n");
                if (e.ColumnIndex == colTraceWRITE.Index)
                    Main.parser1107.SerialUI.RTBTraceText.Text = DGV.GetVal(colTraceWRITE.Index, e.RowIndex).Replace("<CR><LF>", "<CR><LF>\n");

            }
        }
        private void UCTableTime_Leave(object sender, EventArgs e)
        {
            timerDTValue.Stop();
        }
        private void UCTableTime_Enter(object sender, EventArgs e)
        {
            if (RB_Automatic.Checked)
                timerDTValue.Start();
            // Entering the control also opens the supply window, creating it on first use.
            B_ShowPPS_Click(null, null);
        }
        private void DTP_Manual_ValueChanged(object sender, EventArgs e)
        {
            UpdateDTBoxes(DTP_Manual.Value);
        }
        #endregion
        #region Clean Up
        /// <summary>
        /// Releases the designer-managed resources.
        /// </summary>
        /// <remarks>Required by the designer.</remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initializes the UserControl-Component.
        /// </summary>
        /// <remarks>Required by the designer.</remarks> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTableTime));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_MeterID = new System.Windows.Forms.Label();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.PppsFeed = new System.Windows.Forms.Panel();
            this.B_ShowPPS = new System.Windows.Forms.Button();
            this.B_DeleteTable = new System.Windows.Forms.Button();
            this.B_Execute = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimespan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPassed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadEqWrite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTraceIDENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTraceWRITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTraceREAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_FileView = new System.Windows.Forms.Panel();
            this.RTB = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NUDOffset = new System.Windows.Forms.NumericUpDown();
            this.CHB_WriteTime = new System.Windows.Forms.CheckBox();
            this.CHB_ReadTime = new System.Windows.Forms.CheckBox();
            this.TB_Time = new System.Windows.Forms.TextBox();
            this.TB_Date = new System.Windows.Forms.TextBox();
            this.P_Manual = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.DTP_Manual = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RB_Manuell = new System.Windows.Forms.RadioButton();
            this.RB_Automatic = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_DefaultPass = new System.Windows.Forms.TextBox();
            this.P_FileSelctor = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.TB_FilePath = new System.Windows.Forms.TextBox();
            this.B_Reload = new System.Windows.Forms.Button();
            this.B_LoadFile = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.P_Head.SuspendLayout();
            this.P_Buttons.SuspendLayout();
            this.P_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.P_FileView.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffset)).BeginInit();
            this.P_Manual.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.P_FileSelctor.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Transparent;
            this.P_Head.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Head.BackgroundImage")));
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.L_MeterID);
            this.P_Head.Controls.Add(this.P_Buttons);
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(1080, 42);
            this.P_Head.TabIndex = 0;
            // 
            // L_MeterID
            // 
            this.L_MeterID.AccessibleName = "";
            this.L_MeterID.BackColor = System.Drawing.Color.Transparent;
            this.L_MeterID.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_MeterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_MeterID.ForeColor = System.Drawing.Color.White;
            this.L_MeterID.Location = new System.Drawing.Point(270, 0);
            this.L_MeterID.Name = "L_MeterID";
            this.L_MeterID.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_MeterID.Size = new System.Drawing.Size(120, 42);
            this.L_MeterID.TabIndex = 3;
            this.L_MeterID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_MeterID.UseCompatibleTextRendering = true;
            // 
            // P_Buttons
            // 
            this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
            this.P_Buttons.Controls.Add(this.PppsFeed);
            this.P_Buttons.Controls.Add(this.B_ShowPPS);
            this.P_Buttons.Controls.Add(this.B_DeleteTable);
            this.P_Buttons.Controls.Add(this.B_Execute);
            this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Buttons.Location = new System.Drawing.Point(630, 0);
            this.P_Buttons.Name = "P_Buttons";
            this.P_Buttons.Size = new System.Drawing.Size(450, 42);
            this.P_Buttons.TabIndex = 2;
            // 
            // PppsFeed
            // 
            this.PppsFeed.BackColor = System.Drawing.Color.DimGray;
            this.PppsFeed.Location = new System.Drawing.Point(46, 3);
            this.PppsFeed.Name = "PppsFeed";
            this.PppsFeed.Size = new System.Drawing.Size(41, 36);
            this.PppsFeed.TabIndex = 3;
            // 
            // B_ShowPPS
            // 
            this.B_ShowPPS.AccessibleDescription = "";
            this.B_ShowPPS.AccessibleName = "";
            this.B_ShowPPS.BackColor = System.Drawing.Color.Black;
            this.B_ShowPPS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_ShowPPS.BackgroundImage")));
            this.B_ShowPPS.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_ShowPPS.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.B_ShowPPS.ForeColor = System.Drawing.Color.Black;
            this.B_ShowPPS.Location = new System.Drawing.Point(90, 0);
            this.B_ShowPPS.Name = "B_ShowPPS";
            this.B_ShowPPS.Size = new System.Drawing.Size(120, 42);
            this.B_ShowPPS.TabIndex = 5;
            this.B_ShowPPS.Tag = "";
            this.B_ShowPPS.Text = "PPS C O N T R O L";
            this.B_ShowPPS.UseVisualStyleBackColor = false;
            this.B_ShowPPS.Click += new System.EventHandler(this.B_ShowPPS_Click);
            // 
            // B_DeleteTable
            // 
            this.B_DeleteTable.AccessibleDescription = "";
            this.B_DeleteTable.AccessibleName = "L Ö S C H E N|C L E A R";
            this.B_DeleteTable.BackColor = System.Drawing.Color.White;
            this.B_DeleteTable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_DeleteTable.BackgroundImage")));
            this.B_DeleteTable.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_DeleteTable.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.B_DeleteTable.ForeColor = System.Drawing.Color.Black;
            this.B_DeleteTable.Location = new System.Drawing.Point(210, 0);
            this.B_DeleteTable.Name = "B_DeleteTable";
            this.B_DeleteTable.Size = new System.Drawing.Size(120, 42);
            this.B_DeleteTable.TabIndex = 53;
            this.B_DeleteTable.Tag = "";
            this.B_DeleteTable.Text = "L Ö S C H E N";
            this.toolTip1.SetToolTip(this.B_DeleteTable, "Alle Tabellenzeilen löschen");
            this.B_DeleteTable.UseVisualStyleBackColor = false;
            this.B_DeleteTable.Click += new System.EventHandler(this.B_DeleteTable_Click);
            // 
            // B_Execute
            // 
            this.B_Execute.AccessibleDescription = "";
            this.B_Execute.AccessibleName = "A U S F Ü H R E N|E X E C U T E";
            this.B_Execute.BackColor = System.Drawing.Color.White;
            this.B_Execute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Execute.BackgroundImage")));
            this.B_Execute.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Execute.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.B_Execute.ForeColor = System.Drawing.Color.Black;
            this.B_Execute.Location = new System.Drawing.Point(330, 0);
            this.B_Execute.Name = "B_Execute";
            this.B_Execute.Size = new System.Drawing.Size(120, 42);
            this.B_Execute.TabIndex = 4;
            this.B_Execute.Tag = "";
            this.B_Execute.Text = "A U S F Ü H R E N";
            this.B_Execute.UseVisualStyleBackColor = false;
            // 
            // L_Title
            // 
            this.L_Title.AccessibleName = "ZÄHLER ZEIT-SETZEN|SET METER-TIME";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(270, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "ZÄHLER ZEIT-SETZEN";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.DGV);
            this.P_Body.Controls.Add(this.P_FileView);
            this.P_Body.Controls.Add(this.panel4);
            this.P_Body.Controls.Add(this.P_FileSelctor);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 42);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1080, 642);
            this.P_Body.TabIndex = 5;
            // 
            // DGV
            // 
            this.DGV.AccessibleDescription = "";
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToOrderColumns = true;
            this.DGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DGV.ColumnHeadersHeight = 30;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colMeterID,
            this.colIDDate,
            this.colIDTime,
            this.colWDate,
            this.colWTime,
            this.colRDate,
            this.colRTime,
            this.colTimespan,
            this.colPassed,
            this.colReadEqWrite,
            this.colTraceIDENT,
            this.colTraceWRITE,
            this.colTraceREAD});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.EnableHeadersVisualStyles = false;
            this.DGV.GridColor = System.Drawing.Color.White;
            this.DGV.Location = new System.Drawing.Point(160, 84);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidth = 30;
            this.DGV.ShowEditingIcon = false;
            this.DGV.Size = new System.Drawing.Size(920, 558);
            this.DGV.TabIndex = 11;
            this.DGV.Tag = "";
            this.DGV.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEnter);
            // 
            // colId
            // 
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.colId.DefaultCellStyle = dataGridViewCellStyle3;
            this.colId.HeaderText = "Index";
            this.colId.MaxInputLength = 4;
            this.colId.Name = "colId";
            this.colId.Width = 45;
            // 
            // colMeterID
            // 
            this.colMeterID.HeaderText = "MeterID";
            this.colMeterID.Name = "colMeterID";
            this.colMeterID.ReadOnly = true;
            this.colMeterID.ToolTipText = "1107 MeterID";
            this.colMeterID.Width = 70;
            // 
            // colIDDate
            // 
            this.colIDDate.HeaderText = "Date [IDENT]";
            this.colIDDate.Name = "colIDDate";
            this.colIDDate.Width = 65;
            // 
            // colIDTime
            // 
            this.colIDTime.HeaderText = "Time [IDENT]";
            this.colIDTime.Name = "colIDTime";
            this.colIDTime.Width = 65;
            // 
            // colWDate
            // 
            this.colWDate.HeaderText = "Date [WRITE]";
            this.colWDate.Name = "colWDate";
            this.colWDate.Width = 65;
            // 
            // colWTime
            // 
            this.colWTime.HeaderText = "Time [WRITE]";
            this.colWTime.Name = "colWTime";
            this.colWTime.Width = 65;
            // 
            // colRDate
            // 
            this.colRDate.HeaderText = "Date [READ]";
            this.colRDate.Name = "colRDate";
            this.colRDate.Width = 65;
            // 
            // colRTime
            // 
            this.colRTime.HeaderText = "Time [READ]";
            this.colRTime.Name = "colRTime";
            this.colRTime.Width = 65;
            // 
            // colTimespan
            // 
            this.colTimespan.HeaderText = "Diff";
            this.colTimespan.Name = "colTimespan";
            this.colTimespan.ToolTipText = "Differenz in Sekunden zwischen Read und DateTimeNow, sowie in Klammern zwischen W" +
    "rite und Read";
            this.colTimespan.Width = 60;
            // 
            // colPassed
            // 
            this.colPassed.HeaderText = "Passed";
            this.colPassed.Name = "colPassed";
            this.colPassed.ToolTipText = "OK, wenn das Zeit-Setzen erfolgreich war";
            this.colPassed.Width = 60;
            // 
            // colReadEqWrite
            // 
            this.colReadEqWrite.HeaderText = "Read=Write";
            this.colReadEqWrite.Name = "colReadEqWrite";
            this.colReadEqWrite.ToolTipText = "OK, wenn die Abweichung von Read zu Write < 12 Sekunden ist";
            this.colReadEqWrite.Width = 70;
            // 
            // colTraceIDENT
            // 
            this.colTraceIDENT.HeaderText = "Trace [IDENT]";
            this.colTraceIDENT.Name = "colTraceIDENT";
            this.colTraceIDENT.Width = 65;
            // 
            // colTraceWRITE
            // 
            this.colTraceWRITE.HeaderText = "Trace [WRITE]";
            this.colTraceWRITE.Name = "colTraceWRITE";
            this.colTraceWRITE.Width = 65;
            // 
            // colTraceREAD
            // 
            this.colTraceREAD.HeaderText = "Trace [READ]";
            this.colTraceREAD.Name = "colTraceREAD";
            this.colTraceREAD.Width = 65;
            // 
            // P_FileView
            // 
            this.P_FileView.Controls.Add(this.RTB);
            this.P_FileView.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_FileView.Location = new System.Drawing.Point(0, 84);
            this.P_FileView.Name = "P_FileView";
            this.P_FileView.Size = new System.Drawing.Size(160, 558);
            this.P_FileView.TabIndex = 20;
            // 
            // RTB
            // 
            this.RTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTB.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.RTB.Location = new System.Drawing.Point(0, 0);
            this.RTB.Name = "RTB";
            this.RTB.Size = new System.Drawing.Size(160, 558);
            this.RTB.TabIndex = 12;
            this.RTB.Text = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.P_Manual);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1080, 42);
            this.panel4.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.NUDOffset);
            this.panel6.Controls.Add(this.CHB_WriteTime);
            this.panel6.Controls.Add(this.CHB_ReadTime);
            this.panel6.Controls.Add(this.TB_Time);
            this.panel6.Controls.Add(this.TB_Date);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(377, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(703, 42);
            this.panel6.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8F);
            this.label4.Location = new System.Drawing.Point(208, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 62;
            this.label4.Text = "OFFSET";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8F);
            this.label3.Location = new System.Drawing.Point(107, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 61;
            this.label3.Text = "1107 TIME";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8F);
            this.label2.Location = new System.Drawing.Point(4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 60;
            this.label2.Text = "1107 DATE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(253, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 59;
            this.label1.Text = "s";
            // 
            // NUDOffset
            // 
            this.NUDOffset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUDOffset.Location = new System.Drawing.Point(210, 14);
            this.NUDOffset.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NUDOffset.Name = "NUDOffset";
            this.NUDOffset.Size = new System.Drawing.Size(42, 21);
            this.NUDOffset.TabIndex = 58;
            this.toolTip1.SetToolTip(this.NUDOffset, "Time Offset");
            this.NUDOffset.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // CHB_WriteTime
            // 
            this.CHB_WriteTime.AccessibleName = "Zeit Schreiben|Write Time";
            this.CHB_WriteTime.AutoSize = true;
            this.CHB_WriteTime.Checked = true;
            this.CHB_WriteTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_WriteTime.Font = new System.Drawing.Font("Arial", 9F);
            this.CHB_WriteTime.Location = new System.Drawing.Point(273, 3);
            this.CHB_WriteTime.Name = "CHB_WriteTime";
            this.CHB_WriteTime.Size = new System.Drawing.Size(105, 19);
            this.CHB_WriteTime.TabIndex = 57;
            this.CHB_WriteTime.Text = "Zeit Schreiben";
            this.CHB_WriteTime.UseVisualStyleBackColor = true;
            // 
            // CHB_ReadTime
            // 
            this.CHB_ReadTime.AccessibleName = "Zeit Lesen|Read Time";
            this.CHB_ReadTime.AutoSize = true;
            this.CHB_ReadTime.Checked = true;
            this.CHB_ReadTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_ReadTime.Font = new System.Drawing.Font("Arial", 9F);
            this.CHB_ReadTime.Location = new System.Drawing.Point(273, 21);
            this.CHB_ReadTime.Name = "CHB_ReadTime";
            this.CHB_ReadTime.Size = new System.Drawing.Size(84, 19);
            this.CHB_ReadTime.TabIndex = 56;
            this.CHB_ReadTime.Text = "Zeit Lesen";
            this.CHB_ReadTime.UseVisualStyleBackColor = true;
            // 
            // TB_Time
            // 
            this.TB_Time.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Time.Location = new System.Drawing.Point(108, 14);
            this.TB_Time.Name = "TB_Time";
            this.TB_Time.ReadOnly = true;
            this.TB_Time.Size = new System.Drawing.Size(100, 21);
            this.TB_Time.TabIndex = 55;
            this.toolTip1.SetToolTip(this.TB_Time, "1107 Time");
            // 
            // TB_Date
            // 
            this.TB_Date.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Date.Location = new System.Drawing.Point(5, 14);
            this.TB_Date.Name = "TB_Date";
            this.TB_Date.ReadOnly = true;
            this.TB_Date.Size = new System.Drawing.Size(100, 21);
            this.TB_Date.TabIndex = 54;
            this.toolTip1.SetToolTip(this.TB_Date, "1107 Date");
            // 
            // P_Manual
            // 
            this.P_Manual.Controls.Add(this.label5);
            this.P_Manual.Controls.Add(this.DTP_Manual);
            this.P_Manual.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Manual.Location = new System.Drawing.Point(232, 0);
            this.P_Manual.Name = "P_Manual";
            this.P_Manual.Size = new System.Drawing.Size(145, 42);
            this.P_Manual.TabIndex = 64;
            this.P_Manual.Visible = false;
            // 
            // label5
            // 
            this.label5.AccessibleName = "MANUELLE ZEIT|CUSTOM TIME";
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8F);
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 14);
            this.label5.TabIndex = 63;
            this.label5.Text = "MANUELLE ZEIT";
            // 
            // DTP_Manual
            // 
            this.DTP_Manual.Checked = false;
            this.DTP_Manual.CustomFormat = "dd.MM.yyyy HH:mm";
            this.DTP_Manual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTP_Manual.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Manual.Location = new System.Drawing.Point(5, 14);
            this.DTP_Manual.Margin = new System.Windows.Forms.Padding(0);
            this.DTP_Manual.MaxDate = new System.DateTime(2150, 12, 31, 0, 0, 0, 0);
            this.DTP_Manual.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.DTP_Manual.Name = "DTP_Manual";
            this.DTP_Manual.Size = new System.Drawing.Size(133, 21);
            this.DTP_Manual.TabIndex = 50;
            this.DTP_Manual.Tag = "";
            this.DTP_Manual.ValueChanged += new System.EventHandler(this.DTP_Manual_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RB_Manuell);
            this.panel2.Controls.Add(this.RB_Automatic);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(135, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(97, 42);
            this.panel2.TabIndex = 66;
            // 
            // RB_Manuell
            // 
            this.RB_Manuell.AccessibleName = "Manuell|Manual";
            this.RB_Manuell.AutoSize = true;
            this.RB_Manuell.Location = new System.Drawing.Point(7, 3);
            this.RB_Manuell.Name = "RB_Manuell";
            this.RB_Manuell.Size = new System.Drawing.Size(62, 17);
            this.RB_Manuell.TabIndex = 64;
            this.RB_Manuell.Text = "Manuell";
            this.RB_Manuell.UseVisualStyleBackColor = true;
            // 
            // RB_Automatic
            // 
            this.RB_Automatic.AccessibleName = "Automatisch|Automatic";
            this.RB_Automatic.AutoSize = true;
            this.RB_Automatic.Checked = true;
            this.RB_Automatic.Location = new System.Drawing.Point(7, 22);
            this.RB_Automatic.Name = "RB_Automatic";
            this.RB_Automatic.Size = new System.Drawing.Size(83, 17);
            this.RB_Automatic.TabIndex = 65;
            this.RB_Automatic.TabStop = true;
            this.RB_Automatic.Text = "Automatisch";
            this.RB_Automatic.UseVisualStyleBackColor = true;
            this.RB_Automatic.CheckedChanged += new System.EventHandler(this.RB_Automatic_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.TB_DefaultPass);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 42);
            this.panel1.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AccessibleName = "DEFAULT PASSWORT|DEFAULT PASSWORD";
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8F);
            this.label6.Location = new System.Drawing.Point(6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 14);
            this.label6.TabIndex = 61;
            this.label6.Text = "DEFAULT PASSWORT";
            // 
            // TB_DefaultPass
            // 
            this.TB_DefaultPass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_DefaultPass.Location = new System.Drawing.Point(7, 14);
            this.TB_DefaultPass.Name = "TB_DefaultPass";
            this.TB_DefaultPass.Size = new System.Drawing.Size(120, 21);
            this.TB_DefaultPass.TabIndex = 55;
            this.TB_DefaultPass.Text = "00000000";
            this.toolTip1.SetToolTip(this.TB_DefaultPass, "1107 Date");
            this.TB_DefaultPass.TextChanged += new System.EventHandler(this.TB_DefaultPass_TextChanged);
            // 
            // P_FileSelctor
            // 
            this.P_FileSelctor.Controls.Add(this.panel10);
            this.P_FileSelctor.Controls.Add(this.B_LoadFile);
            this.P_FileSelctor.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_FileSelctor.Location = new System.Drawing.Point(0, 0);
            this.P_FileSelctor.Name = "P_FileSelctor";
            this.P_FileSelctor.Size = new System.Drawing.Size(1080, 42);
            this.P_FileSelctor.TabIndex = 9;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.TB_FilePath);
            this.panel10.Controls.Add(this.B_Reload);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel10.Size = new System.Drawing.Size(1038, 42);
            this.panel10.TabIndex = 19;
            // 
            // TB_FilePath
            // 
            this.TB_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_FilePath.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_FilePath.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TB_FilePath.Location = new System.Drawing.Point(42, 7);
            this.TB_FilePath.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.TB_FilePath.MaxLength = 1024;
            this.TB_FilePath.Name = "TB_FilePath";
            this.TB_FilePath.Size = new System.Drawing.Size(996, 29);
            this.TB_FilePath.TabIndex = 18;
            this.TB_FilePath.Tag = "";
            this.toolTip1.SetToolTip(this.TB_FilePath, "Tippe Enter um Datei zu laden");
            this.TB_FilePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_File_KeyDown);
            // 
            // B_Reload
            // 
            this.B_Reload.BackColor = System.Drawing.Color.White;
            this.B_Reload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Reload.BackgroundImage")));
            this.B_Reload.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Reload.Font = new System.Drawing.Font("Wingdings", 20F, System.Drawing.FontStyle.Bold);
            this.B_Reload.Location = new System.Drawing.Point(0, 2);
            this.B_Reload.Margin = new System.Windows.Forms.Padding(0);
            this.B_Reload.Name = "B_Reload";
            this.B_Reload.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.B_Reload.Size = new System.Drawing.Size(42, 40);
            this.B_Reload.TabIndex = 19;
            this.B_Reload.Text = "É";
            this.toolTip1.SetToolTip(this.B_Reload, "Datei aus angegebenen Pfad laden");
            this.B_Reload.UseVisualStyleBackColor = false;
            // 
            // B_LoadFile
            // 
            this.B_LoadFile.BackColor = System.Drawing.Color.White;
            this.B_LoadFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_LoadFile.BackgroundImage")));
            this.B_LoadFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_LoadFile.Font = new System.Drawing.Font("Wingdings", 18F, System.Drawing.FontStyle.Bold);
            this.B_LoadFile.Location = new System.Drawing.Point(1038, 0);
            this.B_LoadFile.Margin = new System.Windows.Forms.Padding(0);
            this.B_LoadFile.Name = "B_LoadFile";
            this.B_LoadFile.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.B_LoadFile.Size = new System.Drawing.Size(42, 42);
            this.B_LoadFile.TabIndex = 1;
            this.B_LoadFile.Text = "0";
            this.toolTip1.SetToolTip(this.B_LoadFile, "Öffnet ein Dialog zur Auswahl des Testverzeichnisses");
            this.B_LoadFile.UseVisualStyleBackColor = false;
            this.B_LoadFile.Click += new System.EventHandler(this.B_LoadFile_Click);
            // 
            // UCTableTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2021-01-04T13:31:50";
            this.Name = "UCTableTime";
            this.Size = new System.Drawing.Size(1080, 684);
            this.Enter += new System.EventHandler(this.UCTableTime_Enter);
            this.Leave += new System.EventHandler(this.UCTableTime_Leave);
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.P_FileView.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffset)).EndInit();
            this.P_Manual.ResumeLayout(false);
            this.P_Manual.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.P_FileSelctor.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
