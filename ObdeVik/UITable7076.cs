/*
 * A WinForms view that edits two parameter classes, 70 and 76, each shown as a table of labelled
 * fields inside its own group box. Read and Write pass the checked class IDs to Main.parser1107 as
 * a sequence; Write also passes each checked class's field values as one string. When the reply
 * arrives, RequestEnd parses it, shows it through Visualize and saves. Checkboxes gate both the
 * field panels and which classes are sent. The two host boxes, tbp00 and tbs00, are checked
 * character by character as they change, then handed to Validator.FormatIPAdress when the timer
 * check fires.
 */
#region 70/76(Enhanched Output Table) ---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Windows.Forms;
// Parser1107
using Sequences = ObdeVik.Parser1107.Sequences;

namespace ObdeVik
{
    public class UITable7076 : UIview
    {
        #region Fields

        /// <summary>
        /// Heights the two class group boxes switch between; the designer starts both at H_SMALL.
        /// </summary>
        private const int H_BIG = 579;
        private const int H_SMALL = 168;

        #endregion

        #region Init

        /// <summary>
        /// The dictionary pairs a column name with each class's value panel for Init. The
        /// B_Toggle_Click call runs once: P_Left starts visible, so it ends hidden, and the arrow
        /// flips from "◄" to "►".
        /// </summary>
        public UITable7076()
        {
            InitializeComponent();
            // Prevent flickering
            this.DoubleBufferRecursive(true);
            // Configuration
            Dictionary<string, Control> controlsToBeCollected = new Dictionary<string, Control>
            { { Setting.ColumnName(Table7076.C70), P_Class70Values      },
              { Setting.ColumnName(Table7076.C76), P_Class76Values      }};
            // Init and Complete Dictionary
            Init(typeof(UCMultiClass70), controlsToBeCollected);
            // Start position of DGV Switch
            B_Toggle_Click(null, null);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only tbp00 and tbs00 call StartTimerCheck, so only these two boxes are formatted here.
        /// </summary>
        public override void OnTimerCheck()
        {
            Validator.FormatIPAdress(tbp00, true);
            Validator.FormatIPAdress(tbs00, true);
        }

        /// <summary>
        /// Refreshes the label captions of both class panels. It returns toolTip1 so the caller can
        /// reach this view's tooltips.
        /// </summary>
        public override ToolTip UpdateLabels()
        {
            ZDUE.UpdateLabelNames(P_Class70Values, ZDUE.ClassID.C70);
            ZDUE.UpdateLabelNames(P_Class76Values, ZDUE.ClassID.C76);
            return toolTip1;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// If neither box is checked, the READCLASS sequence still starts, but with an empty ID
        /// list.
        /// </summary>
        private void B_Read_Click(object sender, EventArgs e)
        {
            var classIDs = new List<string>();
            if (CHB_UseClass70.Checked) classIDs.Add(ZDUE.C70);
            if (CHB_UseClass76.Checked) classIDs.Add(ZDUE.C76);
            Main.parser1107.StartSequence(Sequences.READCLASS, classIDs);
        }

        /// <summary>
        /// Both data strings are built even for an unchecked class. Only the checked ones are
        /// appended, using the same checks in the same order as the IDs, so classdata[i] always
        /// belongs to classIDs[i]. For example, with only 76 checked the lists are [C76] and
        /// [data76].
        /// </summary>
        private void B_Write_Click(object sender, EventArgs e)
        {
            // Collect ALL thats checked
            var classIDs   = new List<string> { };
            if (CHB_UseClass70.Checked) classIDs.Add(ZDUE.C70);
            if (CHB_UseClass76.Checked) classIDs.Add(ZDUE.C76);
            // REMARK Editcheck ensures fixed length if C70 or C76 is checked
            //        Not necessary to check again
            var data70    = P_Class70Values.TextboxesToDataDictionary(ZDUE.ClassID.C70).ValuesToString();
            var data76    = P_Class76Values.TextboxesToDataDictionary(ZDUE.ClassID.C76).ValuesToString();
            var classdata = new List<string> { };
            if (CHB_UseClass70.Checked) classdata.Add(data70);
            if (CHB_UseClass76.Checked) classdata.Add(data76);
            Main.parser1107.StartSequence(Sequences.WRITECLASS, classIDs, classdata, "P01");
        }

        /// <summary>
        /// RefreshScroll runs after the visibility change so the grid's scroll state matches its
        /// new width.
        /// </summary>
        private void B_Toggle_Click(object sender, EventArgs e)
        {
            P_Left.Visible = !P_Left.Visible;
            B_Toggle.Text = B_Toggle.Text == "►" ? "◄" : "►";
            DGV.RefreshScroll();
        }

        /// <summary>
        /// The direction is read from GB_Class70 alone. Both boxes are resized together, so they
        /// stay in step. At 579 both shrink to 168 and HideReserved receives false. Any other
        /// height, including the designer's start value of 168, expands both to 579 and passes
        /// true.
        /// </summary>
        private void B_ToggleReserved_Click(object sender, EventArgs e)
        {
            var collapse = GB_Class70.Size.Height == H_BIG;

            TLPClass70.HideReserved(!collapse);
            TLPClass76.HideReserved(!collapse);

            GB_Class70.Size = new System.Drawing.Size(GB_Class70.Size.Width, collapse ? H_SMALL : H_BIG);
            GB_Class76.Size = new System.Drawing.Size(GB_Class76.Size.Width, collapse ? H_SMALL : H_BIG);
        }

        #endregion

        #region Checked  Changed

        /// <summary>
        /// A disabled panel blocks editing; the same checkbox also decides whether class 70 is read
        /// or written.
        /// </summary>
        private void CHB_UseClass70_CheckedChanged(object sender, EventArgs e)
        {
            P_Class70Values.Enabled = CHB_UseClass70.Checked;
        }

        private void CHB_UseClass76_CheckedChanged(object sender, EventArgs e)
        {
            P_Class76Values.Enabled = CHB_UseClass76.Checked;
        }

        #endregion

        #region RequestEnd

        /// <summary>
        /// The reply is parsed against the given header. Visualize always runs, even on an empty
        /// result, but Main.DoSave(false) runs only when at least one entry was parsed.
        /// </summary>
        public override void RequestEnd(string input = "")
        {
            // Get class data
            var dic = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");
            // Output
            Visualize(dic);
            if (!dic.IsNullOrEmpty())
                Main.DoSave(false);
        }

        #endregion

        #region ColorizeIfPlaceholder

        /// <summary>
        /// Allows only characters from space to tilde, the printable ASCII range. StartTimerCheck
        /// defers formatting to OnTimerCheck, so typing is not reformatted on every keystroke.
        /// </summary>
        private void Tbp00_TextChanged(object sender, EventArgs e)
        {
            tbp00.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbp00, (byte)' ', (byte)'~');
            StartTimerCheck();
        }

        private void Tbp01_TextChanged(object sender, EventArgs e)
        {
            tbp01.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbp01, (byte)' ', (byte)'~');
        }

        private void Tbp02_TextChanged(object sender, EventArgs e)
        {
            tbp02.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbp02, (byte)' ', (byte)'~');
        }

        /// <summary>
        /// Same checks as tbp00, applied to the class 76 host box.
        /// </summary>
        private void Tbs00_TextChanged(object sender, EventArgs e)
        {
            tbs00.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbs00, (byte)' ', (byte)'~');
            StartTimerCheck();
        }

        private void Tbs01_TextChanged(object sender, EventArgs e)
        {
            tbs01.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbs01, (byte)' ', (byte)'~');
        }

        private void Tbs02_TextChanged(object sender, EventArgs e)
        {
            tbs02.ColorizeIfPlaceholder();
            // check
            Validator.CheckValue(tbs02, (byte)' ', (byte)'~');
        }
        #endregion

        #region Manual KeyUp Check for Numeric Updowns

        /// <summary>
        /// A cleared up-down box shows empty text. Refilling it with Minimum keeps a number there:
        /// 0 for nudp00 and nuds00, and 1 for nudp03.
        /// </summary>
        private void Nudp00_KeyUp(object sender, KeyEventArgs e)
        {
            if (nudp00.Text.IsNullOrEmpty()) nudp00.Text = nudp00.Minimum.ToString();
        }

        private void Nuds00_KeyUp(object sender, KeyEventArgs e)
        {
            if (nuds00.Text.IsNullOrEmpty()) nuds00.Text = nuds00.Minimum.ToString();
        }

        private void Nudp03_KeyUp(object sender, KeyEventArgs e)
        {
            if (nudp03.Text.IsNullOrEmpty()) nudp03.Text = nudp03.Minimum.ToString();
        }

        #endregion   

        #region DESIGNER
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components such as toolTip1 before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In each class table, a label and its input share a Tag value, for example lp01 and tbp01
        /// both carry "82". The class 76 table leaves row 3 empty. Reserved inputs are read-only,
        /// and both group boxes start at H_SMALL.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITable7076));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Right = new System.Windows.Forms.Panel();
            this.P_Classes = new System.Windows.Forms.Panel();
            this.B_ToggleReserved = new System.Windows.Forms.Button();
            this.GB_Class76 = new System.Windows.Forms.GroupBox();
            this.P_Class76Values = new System.Windows.Forms.Panel();
            this.TLPClass76 = new System.Windows.Forms.TableLayoutPanel();
            this.ls00 = new System.Windows.Forms.Label();
            this.ls01 = new System.Windows.Forms.Label();
            this.ls02 = new System.Windows.Forms.Label();
            this.ls04 = new System.Windows.Forms.Label();
            this.ls05 = new System.Windows.Forms.Label();
            this.ls06 = new System.Windows.Forms.Label();
            this.ls07 = new System.Windows.Forms.Label();
            this.ls08 = new System.Windows.Forms.Label();
            this.ps00 = new System.Windows.Forms.Panel();
            this.nuds00 = new System.Windows.Forms.NumericUpDown();
            this.tbs00 = new System.Windows.Forms.TextBox();
            this.tbs01 = new System.Windows.Forms.TextBox();
            this.tbs02 = new System.Windows.Forms.TextBox();
            this.tbs04 = new System.Windows.Forms.TextBox();
            this.tbs05 = new System.Windows.Forms.TextBox();
            this.tbs06 = new System.Windows.Forms.TextBox();
            this.tbs07 = new System.Windows.Forms.TextBox();
            this.tbs08 = new System.Windows.Forms.TextBox();
            this.CHB_UseClass76 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GB_Class70 = new System.Windows.Forms.GroupBox();
            this.P_Class70Values = new System.Windows.Forms.Panel();
            this.TLPClass70 = new System.Windows.Forms.TableLayoutPanel();
            this.lp00 = new System.Windows.Forms.Label();
            this.lp01 = new System.Windows.Forms.Label();
            this.lp02 = new System.Windows.Forms.Label();
            this.lp03 = new System.Windows.Forms.Label();
            this.lp04 = new System.Windows.Forms.Label();
            this.lp05 = new System.Windows.Forms.Label();
            this.lp06 = new System.Windows.Forms.Label();
            this.lp07 = new System.Windows.Forms.Label();
            this.lp08 = new System.Windows.Forms.Label();
            this.lp09 = new System.Windows.Forms.Label();
            this.lp10 = new System.Windows.Forms.Label();
            this.lp11 = new System.Windows.Forms.Label();
            this.lp12 = new System.Windows.Forms.Label();
            this.lp13 = new System.Windows.Forms.Label();
            this.lp14 = new System.Windows.Forms.Label();
            this.lp15 = new System.Windows.Forms.Label();
            this.lp16 = new System.Windows.Forms.Label();
            this.lp17 = new System.Windows.Forms.Label();
            this.lp18 = new System.Windows.Forms.Label();
            this.pp00 = new System.Windows.Forms.Panel();
            this.nudp00 = new System.Windows.Forms.NumericUpDown();
            this.tbp00 = new System.Windows.Forms.TextBox();
            this.tbp01 = new System.Windows.Forms.TextBox();
            this.tbp02 = new System.Windows.Forms.TextBox();
            this.nudp03 = new System.Windows.Forms.NumericUpDown();
            this.tbp04 = new System.Windows.Forms.TextBox();
            this.tbp05 = new System.Windows.Forms.TextBox();
            this.tbp06 = new System.Windows.Forms.TextBox();
            this.tbp07 = new System.Windows.Forms.TextBox();
            this.tbp08 = new System.Windows.Forms.TextBox();
            this.tbp09 = new System.Windows.Forms.TextBox();
            this.tbp10 = new System.Windows.Forms.TextBox();
            this.tbp11 = new System.Windows.Forms.TextBox();
            this.tbp12 = new System.Windows.Forms.TextBox();
            this.tbp13 = new System.Windows.Forms.TextBox();
            this.tbp14 = new System.Windows.Forms.TextBox();
            this.tbp15 = new System.Windows.Forms.TextBox();
            this.tbp16 = new System.Windows.Forms.TextBox();
            this.tbp17 = new System.Windows.Forms.TextBox();
            this.tbp18 = new System.Windows.Forms.TextBox();
            this.CHB_UseClass70 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.P_Config = new System.Windows.Forms.Panel();
            this.B_RemovConfig = new System.Windows.Forms.Button();
            this.CB_ConfigID = new System.Windows.Forms.ComboBox();
            this.L_60Title = new System.Windows.Forms.Label();
            this.B_AddConfig = new System.Windows.Forms.Button();
            this.B_Toggle = new System.Windows.Forms.Button();
            this.P_Left = new System.Windows.Forms.Panel();
            this.GB_Parameter = new System.Windows.Forms.GroupBox();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_Refresh = new System.Windows.Forms.Button();
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.B_Back = new System.Windows.Forms.Button();
            this.B_Read = new System.Windows.Forms.Button();
            this.B_Write = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.P_Body.SuspendLayout();
            this.P_Right.SuspendLayout();
            this.P_Classes.SuspendLayout();
            this.GB_Class76.SuspendLayout();
            this.P_Class76Values.SuspendLayout();
            this.TLPClass76.SuspendLayout();
            this.ps00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuds00)).BeginInit();
            this.GB_Class70.SuspendLayout();
            this.P_Class70Values.SuspendLayout();
            this.TLPClass70.SuspendLayout();
            this.pp00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudp00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudp03)).BeginInit();
            this.P_Config.SuspendLayout();
            this.P_Left.SuspendLayout();
            this.GB_Parameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.P_Head.SuspendLayout();
            this.P_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.P_Right);
            this.P_Body.Controls.Add(this.B_Toggle);
            this.P_Body.Controls.Add(this.P_Left);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 42);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1080, 642);
            this.P_Body.TabIndex = 5;
            // 
            // P_Right
            // 
            this.P_Right.BackColor = System.Drawing.Color.Transparent;
            this.P_Right.Controls.Add(this.P_Classes);
            this.P_Right.Controls.Add(this.P_Config);
            this.P_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Right.Location = new System.Drawing.Point(342, 0);
            this.P_Right.Name = "P_Right";
            this.P_Right.Size = new System.Drawing.Size(738, 642);
            this.P_Right.TabIndex = 10;
            this.P_Right.Tag = "configValuesPanel";
            // 
            // P_Classes
            // 
            this.P_Classes.Controls.Add(this.B_ToggleReserved);
            this.P_Classes.Controls.Add(this.GB_Class76);
            this.P_Classes.Controls.Add(this.GB_Class70);
            this.P_Classes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Classes.Location = new System.Drawing.Point(0, 36);
            this.P_Classes.Margin = new System.Windows.Forms.Padding(0);
            this.P_Classes.Name = "P_Classes";
            this.P_Classes.Size = new System.Drawing.Size(738, 606);
            this.P_Classes.TabIndex = 12;
            // 
            // B_ToggleReserved
            // 
            this.B_ToggleReserved.AccessibleDescription = "211";
            this.B_ToggleReserved.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_ToggleReserved.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ToggleReserved.Location = new System.Drawing.Point(686, 0);
            this.B_ToggleReserved.Margin = new System.Windows.Forms.Padding(0);
            this.B_ToggleReserved.Name = "B_ToggleReserved";
            this.B_ToggleReserved.Size = new System.Drawing.Size(21, 21);
            this.B_ToggleReserved.TabIndex = 87;
            this.B_ToggleReserved.Text = "R";
            this.toolTip1.SetToolTip(this.B_ToggleReserved, "Toggle Reserved");
            this.B_ToggleReserved.UseCompatibleTextRendering = true;
            this.B_ToggleReserved.UseVisualStyleBackColor = true;
            this.B_ToggleReserved.Click += new System.EventHandler(this.B_ToggleReserved_Click);
            // 
            // GB_Class76
            // 
            this.GB_Class76.AccessibleName = "";
            this.GB_Class76.Controls.Add(this.P_Class76Values);
            this.GB_Class76.Controls.Add(this.CHB_UseClass76);
            this.GB_Class76.Controls.Add(this.panel1);
            this.GB_Class76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB_Class76.Location = new System.Drawing.Point(363, 6);
            this.GB_Class76.Margin = new System.Windows.Forms.Padding(0);
            this.GB_Class76.Name = "GB_Class76";
            this.GB_Class76.Size = new System.Drawing.Size(348, H_SMALL);
            this.GB_Class76.TabIndex = 64;
            this.GB_Class76.TabStop = false;
            this.GB_Class76.Text = "    IPT Secondary (76)";
            // 
            // P_Class76Values
            // 
            this.P_Class76Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P_Class76Values.Controls.Add(this.TLPClass76);
            this.P_Class76Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Class76Values.Location = new System.Drawing.Point(3, 18);
            this.P_Class76Values.Margin = new System.Windows.Forms.Padding(0);
            this.P_Class76Values.Name = "P_Class76Values";
            this.P_Class76Values.Size = new System.Drawing.Size(342, 147);
            this.P_Class76Values.TabIndex = 67;
            this.P_Class76Values.Tag = "";
            // 
            // TLPClass76
            // 
            this.TLPClass76.BackColor = System.Drawing.Color.Transparent;
            this.TLPClass76.ColumnCount = 2;
            this.TLPClass76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLPClass76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLPClass76.Controls.Add(this.ls00, 0, 0);
            this.TLPClass76.Controls.Add(this.ls01, 0, 1);
            this.TLPClass76.Controls.Add(this.ls02, 0, 2);
            this.TLPClass76.Controls.Add(this.ls04, 0, 4);
            this.TLPClass76.Controls.Add(this.ls05, 0, 5);
            this.TLPClass76.Controls.Add(this.ls06, 0, 6);
            this.TLPClass76.Controls.Add(this.ls07, 0, 7);
            this.TLPClass76.Controls.Add(this.ls08, 0, 8);
            this.TLPClass76.Controls.Add(this.ps00, 1, 0);
            this.TLPClass76.Controls.Add(this.tbs01, 1, 1);
            this.TLPClass76.Controls.Add(this.tbs02, 1, 2);
            this.TLPClass76.Controls.Add(this.tbs04, 1, 4);
            this.TLPClass76.Controls.Add(this.tbs05, 1, 5);
            this.TLPClass76.Controls.Add(this.tbs06, 1, 6);
            this.TLPClass76.Controls.Add(this.tbs07, 1, 7);
            this.TLPClass76.Controls.Add(this.tbs08, 1, 8);
            this.TLPClass76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPClass76.Location = new System.Drawing.Point(0, 0);
            this.TLPClass76.Margin = new System.Windows.Forms.Padding(0);
            this.TLPClass76.Name = "TLPClass76";
            this.TLPClass76.RowCount = 9;
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass76.Size = new System.Drawing.Size(342, 147);
            this.TLPClass76.TabIndex = 68;
            // 
            // ls00
            // 
            this.ls00.AccessibleName = "IP-Adresse / Port|IP-Address / Port";
            this.ls00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls00.ForeColor = System.Drawing.Color.Black;
            this.ls00.Location = new System.Drawing.Point(0, 0);
            this.ls00.Margin = new System.Windows.Forms.Padding(0);
            this.ls00.Name = "ls00";
            this.ls00.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls00.Size = new System.Drawing.Size(162, 36);
            this.ls00.TabIndex = 69;
            this.ls00.Tag = "";
            this.ls00.Text = "IP-Adresse / Port";
            // 
            // ls01
            // 
            this.ls01.AccessibleName = "";
            this.ls01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls01.ForeColor = System.Drawing.Color.Black;
            this.ls01.Location = new System.Drawing.Point(0, 36);
            this.ls01.Margin = new System.Windows.Forms.Padding(0);
            this.ls01.Name = "ls01";
            this.ls01.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls01.Size = new System.Drawing.Size(162, 36);
            this.ls01.TabIndex = 70;
            this.ls01.Tag = "79";
            this.ls01.Text = "IPT Login Name";
            // 
            // ls02
            // 
            this.ls02.AccessibleName = "";
            this.ls02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls02.ForeColor = System.Drawing.Color.Black;
            this.ls02.Location = new System.Drawing.Point(0, 72);
            this.ls02.Margin = new System.Windows.Forms.Padding(0);
            this.ls02.Name = "ls02";
            this.ls02.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls02.Size = new System.Drawing.Size(162, 36);
            this.ls02.TabIndex = 71;
            this.ls02.Tag = "113";
            this.ls02.Text = "IPT Passwort";
            // 
            // ls04
            // 
            this.ls04.AccessibleName = "Reserviert|reserved";
            this.ls04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls04.ForeColor = System.Drawing.Color.Black;
            this.ls04.Location = new System.Drawing.Point(0, 144);
            this.ls04.Margin = new System.Windows.Forms.Padding(0);
            this.ls04.Name = "ls04";
            this.ls04.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls04.Size = new System.Drawing.Size(162, 27);
            this.ls04.TabIndex = 72;
            this.ls04.Tag = "71";
            this.ls04.Text = "Reserved";
            // 
            // ls05
            // 
            this.ls05.AccessibleName = "Reserviert1|reserved1";
            this.ls05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls05.ForeColor = System.Drawing.Color.Black;
            this.ls05.Location = new System.Drawing.Point(0, 171);
            this.ls05.Margin = new System.Windows.Forms.Padding(0);
            this.ls05.Name = "ls05";
            this.ls05.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls05.Size = new System.Drawing.Size(162, 27);
            this.ls05.TabIndex = 73;
            this.ls05.Tag = "76";
            this.ls05.Text = "Reserved 1";
            // 
            // ls06
            // 
            this.ls06.AccessibleName = "Reserviert2|reserved2";
            this.ls06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls06.ForeColor = System.Drawing.Color.Black;
            this.ls06.Location = new System.Drawing.Point(0, 198);
            this.ls06.Margin = new System.Windows.Forms.Padding(0);
            this.ls06.Name = "ls06";
            this.ls06.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls06.Size = new System.Drawing.Size(162, 27);
            this.ls06.TabIndex = 74;
            this.ls06.Tag = "145";
            this.ls06.Text = "Reserved 2";
            // 
            // ls07
            // 
            this.ls07.AccessibleName = "Reserviert3|reserved3";
            this.ls07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls07.ForeColor = System.Drawing.Color.Black;
            this.ls07.Location = new System.Drawing.Point(0, 225);
            this.ls07.Margin = new System.Windows.Forms.Padding(0);
            this.ls07.Name = "ls07";
            this.ls07.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls07.Size = new System.Drawing.Size(162, 27);
            this.ls07.TabIndex = 75;
            this.ls07.Tag = "147";
            this.ls07.Text = "Reserved 3";
            // 
            // ls08
            // 
            this.ls08.AccessibleName = "Reserviert4|reserved4";
            this.ls08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ls08.ForeColor = System.Drawing.Color.Black;
            this.ls08.Location = new System.Drawing.Point(0, 252);
            this.ls08.Margin = new System.Windows.Forms.Padding(0);
            this.ls08.Name = "ls08";
            this.ls08.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.ls08.Size = new System.Drawing.Size(162, 27);
            this.ls08.TabIndex = 76;
            this.ls08.Tag = "148";
            this.ls08.Text = "Reserved 4";
            // 
            // ps00
            // 
            this.ps00.Controls.Add(this.nuds00);
            this.ps00.Controls.Add(this.tbs00);
            this.ps00.Location = new System.Drawing.Point(162, 0);
            this.ps00.Margin = new System.Windows.Forms.Padding(0);
            this.ps00.Name = "ps00";
            this.ps00.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.ps00.Size = new System.Drawing.Size(180, 36);
            this.ps00.TabIndex = 77;
            // 
            // nuds00
            // 
            this.nuds00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nuds00.Dock = System.Windows.Forms.DockStyle.Left;
            this.nuds00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nuds00.Location = new System.Drawing.Point(108, 6);
            this.nuds00.Margin = new System.Windows.Forms.Padding(0);
            this.nuds00.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nuds00.Name = "nuds00";
            this.nuds00.Size = new System.Drawing.Size(63, 21);
            this.nuds00.TabIndex = 79;
            this.nuds00.Tag = "66";
            this.nuds00.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nuds00_KeyUp);
            // 
            // tbs00
            // 
            this.tbs00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs00.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbs00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs00.Location = new System.Drawing.Point(0, 6);
            this.tbs00.Margin = new System.Windows.Forms.Padding(0);
            this.tbs00.MaxLength = 64;
            this.tbs00.Name = "tbs00";
            this.tbs00.Size = new System.Drawing.Size(108, 21);
            this.tbs00.TabIndex = 78;
            this.tbs00.Tag = "2";
            this.toolTip1.SetToolTip(this.tbs00, "IPV4 / Hostname");
            this.tbs00.TextChanged += new System.EventHandler(this.Tbs00_TextChanged);
            // 
            // tbs01
            // 
            this.tbs01.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs01.Location = new System.Drawing.Point(162, 42);
            this.tbs01.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs01.MaxLength = 32;
            this.tbs01.Name = "tbs01";
            this.tbs01.Size = new System.Drawing.Size(171, 21);
            this.tbs01.TabIndex = 80;
            this.tbs01.Tag = "79";
            this.tbs01.TextChanged += new System.EventHandler(this.Tbs01_TextChanged);
            // 
            // tbs02
            // 
            this.tbs02.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs02.Location = new System.Drawing.Point(162, 78);
            this.tbs02.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs02.MaxLength = 32;
            this.tbs02.Name = "tbs02";
            this.tbs02.Size = new System.Drawing.Size(171, 21);
            this.tbs02.TabIndex = 81;
            this.tbs02.Tag = "113";
            this.tbs02.TextChanged += new System.EventHandler(this.Tbs02_TextChanged);
            // 
            // tbs04
            // 
            this.tbs04.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs04.Location = new System.Drawing.Point(162, 150);
            this.tbs04.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs04.MaxLength = 5;
            this.tbs04.Name = "tbs04";
            this.tbs04.ReadOnly = true;
            this.tbs04.Size = new System.Drawing.Size(171, 21);
            this.tbs04.TabIndex = 82;
            this.tbs04.Tag = "71";
            // 
            // tbs05
            // 
            this.tbs05.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs05.Location = new System.Drawing.Point(162, 177);
            this.tbs05.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs05.MaxLength = 1;
            this.tbs05.Name = "tbs05";
            this.tbs05.ReadOnly = true;
            this.tbs05.Size = new System.Drawing.Size(171, 21);
            this.tbs05.TabIndex = 83;
            this.tbs05.Tag = "76";
            // 
            // tbs06
            // 
            this.tbs06.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs06.Location = new System.Drawing.Point(162, 204);
            this.tbs06.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs06.MaxLength = 2;
            this.tbs06.Name = "tbs06";
            this.tbs06.ReadOnly = true;
            this.tbs06.Size = new System.Drawing.Size(171, 21);
            this.tbs06.TabIndex = 84;
            this.tbs06.Tag = "145";
            // 
            // tbs07
            // 
            this.tbs07.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs07.Location = new System.Drawing.Point(162, 231);
            this.tbs07.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs07.MaxLength = 1;
            this.tbs07.Name = "tbs07";
            this.tbs07.ReadOnly = true;
            this.tbs07.Size = new System.Drawing.Size(171, 21);
            this.tbs07.TabIndex = 85;
            this.tbs07.Tag = "147";
            // 
            // tbs08
            // 
            this.tbs08.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbs08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbs08.Location = new System.Drawing.Point(162, 258);
            this.tbs08.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbs08.MaxLength = 30;
            this.tbs08.Name = "tbs08";
            this.tbs08.ReadOnly = true;
            this.tbs08.Size = new System.Drawing.Size(171, 21);
            this.tbs08.TabIndex = 86;
            this.tbs08.Tag = "148";
            // 
            // CHB_UseClass76
            // 
            this.CHB_UseClass76.Checked = true;
            this.CHB_UseClass76.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_UseClass76.Location = new System.Drawing.Point(3, 0);
            this.CHB_UseClass76.Name = "CHB_UseClass76";
            this.CHB_UseClass76.Size = new System.Drawing.Size(15, 15);
            this.CHB_UseClass76.TabIndex = 66;
            this.CHB_UseClass76.UseVisualStyleBackColor = true;
            this.CHB_UseClass76.CheckedChanged += new System.EventHandler(this.CHB_UseClass76_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 1);
            this.panel1.TabIndex = 65;
            // 
            // GB_Class70
            // 
            this.GB_Class70.AccessibleName = "";
            this.GB_Class70.Controls.Add(this.P_Class70Values);
            this.GB_Class70.Controls.Add(this.CHB_UseClass70);
            this.GB_Class70.Controls.Add(this.panel2);
            this.GB_Class70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Class70.Location = new System.Drawing.Point(9, 6);
            this.GB_Class70.Margin = new System.Windows.Forms.Padding(0);
            this.GB_Class70.Name = "GB_Class70";
            this.GB_Class70.Size = new System.Drawing.Size(348, H_SMALL);
            this.GB_Class70.TabIndex = 18;
            this.GB_Class70.TabStop = false;
            this.GB_Class70.Text = "    IPT Primary (70)";
            // 
            // P_Class70Values
            // 
            this.P_Class70Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P_Class70Values.Controls.Add(this.TLPClass70);
            this.P_Class70Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Class70Values.Location = new System.Drawing.Point(3, 18);
            this.P_Class70Values.Margin = new System.Windows.Forms.Padding(0);
            this.P_Class70Values.Name = "P_Class70Values";
            this.P_Class70Values.Size = new System.Drawing.Size(342, 147);
            this.P_Class70Values.TabIndex = 21;
            this.P_Class70Values.Tag = "";
            // 
            // TLPClass70
            // 
            this.TLPClass70.BackColor = System.Drawing.Color.Transparent;
            this.TLPClass70.ColumnCount = 2;
            this.TLPClass70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLPClass70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLPClass70.Controls.Add(this.lp00, 0, 0);
            this.TLPClass70.Controls.Add(this.lp01, 0, 1);
            this.TLPClass70.Controls.Add(this.lp02, 0, 2);
            this.TLPClass70.Controls.Add(this.lp03, 0, 3);
            this.TLPClass70.Controls.Add(this.lp04, 0, 4);
            this.TLPClass70.Controls.Add(this.lp05, 0, 5);
            this.TLPClass70.Controls.Add(this.lp06, 0, 6);
            this.TLPClass70.Controls.Add(this.lp07, 0, 7);
            this.TLPClass70.Controls.Add(this.lp08, 0, 8);
            this.TLPClass70.Controls.Add(this.lp09, 0, 9);
            this.TLPClass70.Controls.Add(this.lp10, 0, 10);
            this.TLPClass70.Controls.Add(this.lp11, 0, 11);
            this.TLPClass70.Controls.Add(this.lp12, 0, 12);
            this.TLPClass70.Controls.Add(this.lp13, 0, 13);
            this.TLPClass70.Controls.Add(this.lp14, 0, 14);
            this.TLPClass70.Controls.Add(this.lp15, 0, 15);
            this.TLPClass70.Controls.Add(this.lp16, 0, 16);
            this.TLPClass70.Controls.Add(this.lp17, 0, 17);
            this.TLPClass70.Controls.Add(this.lp18, 0, 18);
            this.TLPClass70.Controls.Add(this.pp00, 1, 0);
            this.TLPClass70.Controls.Add(this.tbp01, 1, 1);
            this.TLPClass70.Controls.Add(this.tbp02, 1, 2);
            this.TLPClass70.Controls.Add(this.nudp03, 1, 3);
            this.TLPClass70.Controls.Add(this.tbp04, 1, 4);
            this.TLPClass70.Controls.Add(this.tbp05, 1, 5);
            this.TLPClass70.Controls.Add(this.tbp06, 1, 6);
            this.TLPClass70.Controls.Add(this.tbp07, 1, 7);
            this.TLPClass70.Controls.Add(this.tbp08, 1, 8);
            this.TLPClass70.Controls.Add(this.tbp09, 1, 9);
            this.TLPClass70.Controls.Add(this.tbp10, 1, 10);
            this.TLPClass70.Controls.Add(this.tbp11, 1, 11);
            this.TLPClass70.Controls.Add(this.tbp12, 1, 12);
            this.TLPClass70.Controls.Add(this.tbp13, 1, 13);
            this.TLPClass70.Controls.Add(this.tbp14, 1, 14);
            this.TLPClass70.Controls.Add(this.tbp15, 1, 15);
            this.TLPClass70.Controls.Add(this.tbp16, 1, 16);
            this.TLPClass70.Controls.Add(this.tbp17, 1, 17);
            this.TLPClass70.Controls.Add(this.tbp18, 1, 18);
            this.TLPClass70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPClass70.Location = new System.Drawing.Point(0, 0);
            this.TLPClass70.Margin = new System.Windows.Forms.Padding(0);
            this.TLPClass70.Name = "TLPClass70";
            this.TLPClass70.RowCount = 19;
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLPClass70.Size = new System.Drawing.Size(342, 147);
            this.TLPClass70.TabIndex = 22;
            // 
            // lp00
            // 
            this.lp00.AccessibleName = "IP-Adresse / Port|IP-Address / Port";
            this.lp00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp00.ForeColor = System.Drawing.Color.Black;
            this.lp00.Location = new System.Drawing.Point(0, 0);
            this.lp00.Margin = new System.Windows.Forms.Padding(0);
            this.lp00.Name = "lp00";
            this.lp00.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp00.Size = new System.Drawing.Size(162, 36);
            this.lp00.TabIndex = 23;
            this.lp00.Tag = "";
            this.lp00.Text = "IP-Adresse / Port";
            // 
            // lp01
            // 
            this.lp01.AccessibleName = "";
            this.lp01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp01.ForeColor = System.Drawing.Color.Black;
            this.lp01.Location = new System.Drawing.Point(0, 36);
            this.lp01.Margin = new System.Windows.Forms.Padding(0);
            this.lp01.Name = "lp01";
            this.lp01.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp01.Size = new System.Drawing.Size(162, 36);
            this.lp01.TabIndex = 24;
            this.lp01.Tag = "82";
            this.lp01.Text = "IPT Login Name";
            // 
            // lp02
            // 
            this.lp02.AccessibleName = "";
            this.lp02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp02.ForeColor = System.Drawing.Color.Black;
            this.lp02.Location = new System.Drawing.Point(0, 72);
            this.lp02.Margin = new System.Windows.Forms.Padding(0);
            this.lp02.Name = "lp02";
            this.lp02.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp02.Size = new System.Drawing.Size(162, 36);
            this.lp02.TabIndex = 25;
            this.lp02.Tag = "116";
            this.lp02.Text = "IPT Passwort";
            // 
            // lp03
            // 
            this.lp03.AccessibleName = "";
            this.lp03.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp03.ForeColor = System.Drawing.Color.Black;
            this.lp03.Location = new System.Drawing.Point(0, 108);
            this.lp03.Margin = new System.Windows.Forms.Padding(0);
            this.lp03.Name = "lp03";
            this.lp03.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp03.Size = new System.Drawing.Size(162, 36);
            this.lp03.TabIndex = 26;
            this.lp03.Tag = "76";
            this.lp03.Text = "Anzahl Loginversuche";
            // 
            // lp04
            // 
            this.lp04.AccessibleName = "";
            this.lp04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp04.ForeColor = System.Drawing.Color.Black;
            this.lp04.Location = new System.Drawing.Point(0, 144);
            this.lp04.Margin = new System.Windows.Forms.Padding(0);
            this.lp04.Name = "lp04";
            this.lp04.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp04.Size = new System.Drawing.Size(162, 27);
            this.lp04.TabIndex = 27;
            this.lp04.Tag = "71";
            this.lp04.Text = "Reserved";
            // 
            // lp05
            // 
            this.lp05.AccessibleName = "";
            this.lp05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp05.ForeColor = System.Drawing.Color.Black;
            this.lp05.Location = new System.Drawing.Point(0, 171);
            this.lp05.Margin = new System.Windows.Forms.Padding(0);
            this.lp05.Name = "lp05";
            this.lp05.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp05.Size = new System.Drawing.Size(162, 27);
            this.lp05.TabIndex = 28;
            this.lp05.Tag = "78";
            this.lp05.Text = "Reserved 1";
            // 
            // lp06
            // 
            this.lp06.AccessibleName = "";
            this.lp06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp06.ForeColor = System.Drawing.Color.Black;
            this.lp06.Location = new System.Drawing.Point(0, 198);
            this.lp06.Margin = new System.Windows.Forms.Padding(0);
            this.lp06.Name = "lp06";
            this.lp06.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp06.Size = new System.Drawing.Size(162, 27);
            this.lp06.TabIndex = 29;
            this.lp06.Tag = "148";
            this.lp06.Text = "Reserved 2";
            // 
            // lp07
            // 
            this.lp07.AccessibleName = "";
            this.lp07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp07.ForeColor = System.Drawing.Color.Black;
            this.lp07.Location = new System.Drawing.Point(0, 225);
            this.lp07.Margin = new System.Windows.Forms.Padding(0);
            this.lp07.Name = "lp07";
            this.lp07.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp07.Size = new System.Drawing.Size(162, 27);
            this.lp07.TabIndex = 30;
            this.lp07.Tag = "150";
            this.lp07.Text = "Reserved 3";
            // 
            // lp08
            // 
            this.lp08.AccessibleName = "";
            this.lp08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp08.ForeColor = System.Drawing.Color.Black;
            this.lp08.Location = new System.Drawing.Point(0, 252);
            this.lp08.Margin = new System.Windows.Forms.Padding(0);
            this.lp08.Name = "lp08";
            this.lp08.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp08.Size = new System.Drawing.Size(162, 27);
            this.lp08.TabIndex = 31;
            this.lp08.Tag = "151";
            this.lp08.Text = "Reserved 4";
            // 
            // lp09
            // 
            this.lp09.AccessibleName = "";
            this.lp09.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp09.ForeColor = System.Drawing.Color.Black;
            this.lp09.Location = new System.Drawing.Point(0, 279);
            this.lp09.Margin = new System.Windows.Forms.Padding(0);
            this.lp09.Name = "lp09";
            this.lp09.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp09.Size = new System.Drawing.Size(162, 27);
            this.lp09.TabIndex = 32;
            this.lp09.Tag = "152";
            this.lp09.Text = "Reserved 5";
            // 
            // lp10
            // 
            this.lp10.AccessibleName = "";
            this.lp10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp10.ForeColor = System.Drawing.Color.Black;
            this.lp10.Location = new System.Drawing.Point(0, 306);
            this.lp10.Margin = new System.Windows.Forms.Padding(0);
            this.lp10.Name = "lp10";
            this.lp10.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp10.Size = new System.Drawing.Size(162, 27);
            this.lp10.TabIndex = 33;
            this.lp10.Tag = "155";
            this.lp10.Text = "Reserved 6";
            // 
            // lp11
            // 
            this.lp11.AccessibleName = "";
            this.lp11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp11.ForeColor = System.Drawing.Color.Black;
            this.lp11.Location = new System.Drawing.Point(0, 333);
            this.lp11.Margin = new System.Windows.Forms.Padding(0);
            this.lp11.Name = "lp11";
            this.lp11.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp11.Size = new System.Drawing.Size(162, 27);
            this.lp11.TabIndex = 34;
            this.lp11.Tag = "157";
            this.lp11.Text = "Reserved 7";
            // 
            // lp12
            // 
            this.lp12.AccessibleName = "";
            this.lp12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp12.ForeColor = System.Drawing.Color.Black;
            this.lp12.Location = new System.Drawing.Point(0, 360);
            this.lp12.Margin = new System.Windows.Forms.Padding(0);
            this.lp12.Name = "lp12";
            this.lp12.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp12.Size = new System.Drawing.Size(162, 27);
            this.lp12.TabIndex = 35;
            this.lp12.Tag = "158";
            this.lp12.Text = "Reserved 8";
            // 
            // lp13
            // 
            this.lp13.AccessibleName = "";
            this.lp13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp13.ForeColor = System.Drawing.Color.Black;
            this.lp13.Location = new System.Drawing.Point(0, 387);
            this.lp13.Margin = new System.Windows.Forms.Padding(0);
            this.lp13.Name = "lp13";
            this.lp13.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp13.Size = new System.Drawing.Size(162, 27);
            this.lp13.TabIndex = 36;
            this.lp13.Tag = "159";
            this.lp13.Text = "Reserved 9";
            // 
            // lp14
            // 
            this.lp14.AccessibleName = "";
            this.lp14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp14.ForeColor = System.Drawing.Color.Black;
            this.lp14.Location = new System.Drawing.Point(0, 414);
            this.lp14.Margin = new System.Windows.Forms.Padding(0);
            this.lp14.Name = "lp14";
            this.lp14.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp14.Size = new System.Drawing.Size(162, 27);
            this.lp14.TabIndex = 37;
            this.lp14.Tag = "162";
            this.lp14.Text = "Reserved 10";
            // 
            // lp15
            // 
            this.lp15.AccessibleName = "";
            this.lp15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp15.ForeColor = System.Drawing.Color.Black;
            this.lp15.Location = new System.Drawing.Point(0, 441);
            this.lp15.Margin = new System.Windows.Forms.Padding(0);
            this.lp15.Name = "lp15";
            this.lp15.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp15.Size = new System.Drawing.Size(162, 27);
            this.lp15.TabIndex = 38;
            this.lp15.Tag = "174";
            this.lp15.Text = "Reserved 11";
            // 
            // lp16
            // 
            this.lp16.AccessibleName = "";
            this.lp16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp16.ForeColor = System.Drawing.Color.Black;
            this.lp16.Location = new System.Drawing.Point(0, 468);
            this.lp16.Margin = new System.Windows.Forms.Padding(0);
            this.lp16.Name = "lp16";
            this.lp16.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp16.Size = new System.Drawing.Size(162, 27);
            this.lp16.TabIndex = 39;
            this.lp16.Tag = "177";
            this.lp16.Text = "Reserved 12";
            // 
            // lp17
            // 
            this.lp17.AccessibleName = "";
            this.lp17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp17.ForeColor = System.Drawing.Color.Black;
            this.lp17.Location = new System.Drawing.Point(0, 495);
            this.lp17.Margin = new System.Windows.Forms.Padding(0);
            this.lp17.Name = "lp17";
            this.lp17.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp17.Size = new System.Drawing.Size(162, 27);
            this.lp17.TabIndex = 40;
            this.lp17.Tag = "180";
            this.lp17.Text = "Reserved 13";
            // 
            // lp18
            // 
            this.lp18.AccessibleName = "";
            this.lp18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lp18.ForeColor = System.Drawing.Color.Black;
            this.lp18.Location = new System.Drawing.Point(0, 522);
            this.lp18.Margin = new System.Windows.Forms.Padding(0);
            this.lp18.Name = "lp18";
            this.lp18.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.lp18.Size = new System.Drawing.Size(162, 27);
            this.lp18.TabIndex = 41;
            this.lp18.Tag = "181";
            this.lp18.Text = "Reserved 14";
            // 
            // pp00
            // 
            this.pp00.Controls.Add(this.nudp00);
            this.pp00.Controls.Add(this.tbp00);
            this.pp00.Location = new System.Drawing.Point(162, 0);
            this.pp00.Margin = new System.Windows.Forms.Padding(0);
            this.pp00.Name = "pp00";
            this.pp00.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.pp00.Size = new System.Drawing.Size(180, 36);
            this.pp00.TabIndex = 42;
            // 
            // nudp00
            // 
            this.nudp00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nudp00.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudp00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nudp00.Location = new System.Drawing.Point(108, 6);
            this.nudp00.Margin = new System.Windows.Forms.Padding(0);
            this.nudp00.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudp00.Name = "nudp00";
            this.nudp00.Size = new System.Drawing.Size(63, 21);
            this.nudp00.TabIndex = 44;
            this.nudp00.Tag = "66";
            this.nudp00.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nudp00_KeyUp);
            // 
            // tbp00
            // 
            this.tbp00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp00.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbp00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp00.Location = new System.Drawing.Point(0, 6);
            this.tbp00.Margin = new System.Windows.Forms.Padding(0);
            this.tbp00.MaxLength = 64;
            this.tbp00.Name = "tbp00";
            this.tbp00.Size = new System.Drawing.Size(108, 21);
            this.tbp00.TabIndex = 43;
            this.tbp00.Tag = "2";
            this.toolTip1.SetToolTip(this.tbp00, "IPV4 / Hostname");
            this.tbp00.TextChanged += new System.EventHandler(this.Tbp00_TextChanged);
            // 
            // tbp01
            // 
            this.tbp01.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbp01.Location = new System.Drawing.Point(162, 42);
            this.tbp01.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp01.MaxLength = 32;
            this.tbp01.Name = "tbp01";
            this.tbp01.Size = new System.Drawing.Size(171, 21);
            this.tbp01.TabIndex = 45;
            this.tbp01.Tag = "82";
            this.tbp01.TextChanged += new System.EventHandler(this.Tbp01_TextChanged);
            // 
            // tbp02
            // 
            this.tbp02.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbp02.Location = new System.Drawing.Point(162, 78);
            this.tbp02.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp02.MaxLength = 32;
            this.tbp02.Name = "tbp02";
            this.tbp02.Size = new System.Drawing.Size(171, 21);
            this.tbp02.TabIndex = 46;
            this.tbp02.Tag = "116";
            this.tbp02.TextChanged += new System.EventHandler(this.Tbp02_TextChanged);
            // 
            // nudp03
            // 
            this.nudp03.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nudp03.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nudp03.Location = new System.Drawing.Point(162, 114);
            this.nudp03.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nudp03.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudp03.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudp03.Name = "nudp03";
            this.nudp03.Size = new System.Drawing.Size(63, 21);
            this.nudp03.TabIndex = 47;
            this.nudp03.Tag = "76";
            this.nudp03.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudp03.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nudp03_KeyUp);
            // 
            // tbp04
            // 
            this.tbp04.AccessibleName = "";
            this.tbp04.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp04.Location = new System.Drawing.Point(162, 150);
            this.tbp04.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp04.MaxLength = 5;
            this.tbp04.Name = "tbp04";
            this.tbp04.ReadOnly = true;
            this.tbp04.Size = new System.Drawing.Size(171, 21);
            this.tbp04.TabIndex = 48;
            this.tbp04.Tag = "71";
            // 
            // tbp05
            // 
            this.tbp05.AccessibleName = "";
            this.tbp05.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp05.Location = new System.Drawing.Point(162, 177);
            this.tbp05.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp05.MaxLength = 2;
            this.tbp05.Name = "tbp05";
            this.tbp05.ReadOnly = true;
            this.tbp05.Size = new System.Drawing.Size(171, 21);
            this.tbp05.TabIndex = 49;
            this.tbp05.Tag = "78";
            // 
            // tbp06
            // 
            this.tbp06.AccessibleName = "";
            this.tbp06.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp06.Location = new System.Drawing.Point(162, 204);
            this.tbp06.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp06.MaxLength = 2;
            this.tbp06.Name = "tbp06";
            this.tbp06.ReadOnly = true;
            this.tbp06.Size = new System.Drawing.Size(171, 21);
            this.tbp06.TabIndex = 50;
            this.tbp06.Tag = "148";
            // 
            // tbp07
            // 
            this.tbp07.AccessibleName = "";
            this.tbp07.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp07.Location = new System.Drawing.Point(162, 231);
            this.tbp07.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp07.MaxLength = 1;
            this.tbp07.Name = "tbp07";
            this.tbp07.ReadOnly = true;
            this.tbp07.Size = new System.Drawing.Size(171, 21);
            this.tbp07.TabIndex = 51;
            this.tbp07.Tag = "150";
            // 
            // tbp08
            // 
            this.tbp08.AccessibleName = "";
            this.tbp08.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp08.Location = new System.Drawing.Point(162, 258);
            this.tbp08.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp08.MaxLength = 1;
            this.tbp08.Name = "tbp08";
            this.tbp08.ReadOnly = true;
            this.tbp08.Size = new System.Drawing.Size(171, 21);
            this.tbp08.TabIndex = 52;
            this.tbp08.Tag = "151";
            // 
            // tbp09
            // 
            this.tbp09.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp09.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp09.Location = new System.Drawing.Point(162, 285);
            this.tbp09.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp09.MaxLength = 3;
            this.tbp09.Name = "tbp09";
            this.tbp09.ReadOnly = true;
            this.tbp09.Size = new System.Drawing.Size(171, 21);
            this.tbp09.TabIndex = 53;
            this.tbp09.Tag = "152";
            // 
            // tbp10
            // 
            this.tbp10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp10.Location = new System.Drawing.Point(162, 312);
            this.tbp10.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp10.MaxLength = 2;
            this.tbp10.Name = "tbp10";
            this.tbp10.ReadOnly = true;
            this.tbp10.Size = new System.Drawing.Size(171, 21);
            this.tbp10.TabIndex = 54;
            this.tbp10.Tag = "155";
            // 
            // tbp11
            // 
            this.tbp11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp11.Location = new System.Drawing.Point(162, 339);
            this.tbp11.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp11.MaxLength = 1;
            this.tbp11.Name = "tbp11";
            this.tbp11.ReadOnly = true;
            this.tbp11.Size = new System.Drawing.Size(171, 21);
            this.tbp11.TabIndex = 55;
            this.tbp11.Tag = "157";
            // 
            // tbp12
            // 
            this.tbp12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp12.Location = new System.Drawing.Point(162, 366);
            this.tbp12.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp12.MaxLength = 1;
            this.tbp12.Name = "tbp12";
            this.tbp12.ReadOnly = true;
            this.tbp12.Size = new System.Drawing.Size(171, 21);
            this.tbp12.TabIndex = 56;
            this.tbp12.Tag = "158";
            // 
            // tbp13
            // 
            this.tbp13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp13.Location = new System.Drawing.Point(162, 393);
            this.tbp13.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp13.MaxLength = 3;
            this.tbp13.Name = "tbp13";
            this.tbp13.ReadOnly = true;
            this.tbp13.Size = new System.Drawing.Size(171, 21);
            this.tbp13.TabIndex = 57;
            this.tbp13.Tag = "159";
            // 
            // tbp14
            // 
            this.tbp14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp14.Location = new System.Drawing.Point(162, 420);
            this.tbp14.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp14.MaxLength = 12;
            this.tbp14.Name = "tbp14";
            this.tbp14.ReadOnly = true;
            this.tbp14.Size = new System.Drawing.Size(171, 21);
            this.tbp14.TabIndex = 58;
            this.tbp14.Tag = "162";
            // 
            // tbp15
            // 
            this.tbp15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp15.Location = new System.Drawing.Point(162, 447);
            this.tbp15.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp15.MaxLength = 3;
            this.tbp15.Name = "tbp15";
            this.tbp15.ReadOnly = true;
            this.tbp15.Size = new System.Drawing.Size(171, 21);
            this.tbp15.TabIndex = 59;
            this.tbp15.Tag = "174";
            // 
            // tbp16
            // 
            this.tbp16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp16.Location = new System.Drawing.Point(162, 474);
            this.tbp16.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp16.MaxLength = 3;
            this.tbp16.Name = "tbp16";
            this.tbp16.ReadOnly = true;
            this.tbp16.Size = new System.Drawing.Size(171, 21);
            this.tbp16.TabIndex = 60;
            this.tbp16.Tag = "177";
            // 
            // tbp17
            // 
            this.tbp17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp17.Location = new System.Drawing.Point(162, 501);
            this.tbp17.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp17.MaxLength = 1;
            this.tbp17.Name = "tbp17";
            this.tbp17.ReadOnly = true;
            this.tbp17.Size = new System.Drawing.Size(171, 21);
            this.tbp17.TabIndex = 61;
            this.tbp17.Tag = "180";
            // 
            // tbp18
            // 
            this.tbp18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbp18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tbp18.Location = new System.Drawing.Point(162, 528);
            this.tbp18.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tbp18.MaxLength = 0;
            this.tbp18.Name = "tbp18";
            this.tbp18.ReadOnly = true;
            this.tbp18.Size = new System.Drawing.Size(171, 21);
            this.tbp18.TabIndex = 62;
            this.tbp18.Tag = "181";
            // 
            // CHB_UseClass70
            // 
            this.CHB_UseClass70.Checked = true;
            this.CHB_UseClass70.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_UseClass70.Location = new System.Drawing.Point(3, 0);
            this.CHB_UseClass70.Name = "CHB_UseClass70";
            this.CHB_UseClass70.Size = new System.Drawing.Size(15, 15);
            this.CHB_UseClass70.TabIndex = 20;
            this.CHB_UseClass70.UseVisualStyleBackColor = true;
            this.CHB_UseClass70.CheckedChanged += new System.EventHandler(this.CHB_UseClass70_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(342, 1);
            this.panel2.TabIndex = 19;
            // 
            // P_Config
            // 
            this.P_Config.Controls.Add(this.B_RemovConfig);
            this.P_Config.Controls.Add(this.CB_ConfigID);
            this.P_Config.Controls.Add(this.L_60Title);
            this.P_Config.Controls.Add(this.B_AddConfig);
            this.P_Config.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Config.Location = new System.Drawing.Point(0, 0);
            this.P_Config.Margin = new System.Windows.Forms.Padding(0);
            this.P_Config.Name = "P_Config";
            this.P_Config.Size = new System.Drawing.Size(738, 36);
            this.P_Config.TabIndex = 12;
            // 
            // B_RemovConfig
            // 
            this.B_RemovConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_RemovConfig.Font = new System.Drawing.Font("Webdings", 11F);
            this.B_RemovConfig.Location = new System.Drawing.Point(315, 6);
            this.B_RemovConfig.Margin = new System.Windows.Forms.Padding(0);
            this.B_RemovConfig.Name = "B_RemovConfig";
            this.B_RemovConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.B_RemovConfig.Size = new System.Drawing.Size(27, 27);
            this.B_RemovConfig.TabIndex = 16;
            this.B_RemovConfig.Text = "r";
            this.B_RemovConfig.UseCompatibleTextRendering = true;
            this.B_RemovConfig.UseVisualStyleBackColor = true;
            // 
            // CB_ConfigID
            // 
            this.CB_ConfigID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_ConfigID.ForeColor = System.Drawing.Color.Black;
            this.CB_ConfigID.FormattingEnabled = true;
            this.CB_ConfigID.Location = new System.Drawing.Point(162, 6);
            this.CB_ConfigID.Name = "CB_ConfigID";
            this.CB_ConfigID.Size = new System.Drawing.Size(126, 27);
            this.CB_ConfigID.TabIndex = 14;
            this.CB_ConfigID.Tag = "configname";
            // 
            // L_60Title
            // 
            this.L_60Title.AccessibleName = "KONFIGURATION|CONFIGURATION";
            this.L_60Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_60Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_60Title.Location = new System.Drawing.Point(0, 0);
            this.L_60Title.Name = "L_60Title";
            this.L_60Title.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.L_60Title.Size = new System.Drawing.Size(162, 36);
            this.L_60Title.TabIndex = 13;
            this.L_60Title.Text = "KONFIGURATION";
            this.L_60Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_60Title.UseCompatibleTextRendering = true;
            // 
            // B_AddConfig
            // 
            this.B_AddConfig.AccessibleDescription = "210";
            this.B_AddConfig.AccessibleName = "";
            this.B_AddConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_AddConfig.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_AddConfig.Location = new System.Drawing.Point(288, 6);
            this.B_AddConfig.Margin = new System.Windows.Forms.Padding(0);
            this.B_AddConfig.Name = "B_AddConfig";
            this.B_AddConfig.Size = new System.Drawing.Size(27, 27);
            this.B_AddConfig.TabIndex = 15;
            this.B_AddConfig.Text = "<";
            this.B_AddConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.B_AddConfig, "Aktualisiert/Speichert die derzeit angezeigte Konfiguration unter angegebenen Nam" +
        "en");
            this.B_AddConfig.UseCompatibleTextRendering = true;
            this.B_AddConfig.UseVisualStyleBackColor = true;
            // 
            // B_Toggle
            // 
            this.B_Toggle.AccessibleName = "";
            this.B_Toggle.BackColor = System.Drawing.Color.White;
            this.B_Toggle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Toggle.BackgroundImage")));
            this.B_Toggle.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Toggle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Toggle.ForeColor = System.Drawing.Color.Black;
            this.B_Toggle.Location = new System.Drawing.Point(306, 0);
            this.B_Toggle.Name = "B_Toggle";
            this.B_Toggle.Size = new System.Drawing.Size(36, 642);
            this.B_Toggle.TabIndex = 9;
            this.B_Toggle.Text = "◄";
            this.B_Toggle.UseCompatibleTextRendering = true;
            this.B_Toggle.UseVisualStyleBackColor = false;
            this.B_Toggle.Visible = false;
            this.B_Toggle.Click += new System.EventHandler(this.B_Toggle_Click);
            // 
            // P_Left
            // 
            this.P_Left.Controls.Add(this.GB_Parameter);
            this.P_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Left.Location = new System.Drawing.Point(0, 0);
            this.P_Left.Name = "P_Left";
            this.P_Left.Size = new System.Drawing.Size(306, 642);
            this.P_Left.TabIndex = 6;
            // 
            // GB_Parameter
            // 
            this.GB_Parameter.AccessibleName = "PARAMETER-LISTE|PARAMETER-LIST";
            this.GB_Parameter.BackColor = System.Drawing.Color.Transparent;
            this.GB_Parameter.Controls.Add(this.DGV);
            this.GB_Parameter.Controls.Add(this.B_Refresh);
            this.GB_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Parameter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB_Parameter.Location = new System.Drawing.Point(0, 0);
            this.GB_Parameter.Name = "GB_Parameter";
            this.GB_Parameter.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.GB_Parameter.Size = new System.Drawing.Size(306, 642);
            this.GB_Parameter.TabIndex = 7;
            this.GB_Parameter.TabStop = false;
            this.GB_Parameter.Text = "PARAMETER-LISTE";
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeight = 30;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.ColumnHeadersVisible = false;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.EnableHeadersVisualStyles = false;
            this.DGV.GridColor = System.Drawing.Color.White;
            this.DGV.Location = new System.Drawing.Point(3, 15);
            this.DGV.Margin = new System.Windows.Forms.Padding(0);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidth = 20;
            this.DGV.RowTemplate.Height = 24;
            this.DGV.ShowEditingIcon = false;
            this.DGV.Size = new System.Drawing.Size(300, 582);
            this.DGV.TabIndex = 8;
            this.DGV.Tag = "";
            this.DGV.Visible = false;
            // 
            // colParameter
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.colParameter.DefaultCellStyle = dataGridViewCellStyle3;
            this.colParameter.FillWeight = 15F;
            this.colParameter.HeaderText = "Parameter";
            this.colParameter.Name = "colParameter";
            this.colParameter.ReadOnly = true;
            this.colParameter.Width = 150;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.FillWeight = 30F;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            // 
            // B_Refresh
            // 
            this.B_Refresh.AccessibleName = "A K T U A L I S I E R E N|R E F R E S H";
            this.B_Refresh.BackColor = System.Drawing.Color.White;
            this.B_Refresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Refresh.BackgroundImage")));
            this.B_Refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_Refresh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.B_Refresh.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Refresh.ForeColor = System.Drawing.Color.Black;
            this.B_Refresh.Location = new System.Drawing.Point(3, 597);
            this.B_Refresh.Name = "B_Refresh";
            this.B_Refresh.Size = new System.Drawing.Size(300, 42);
            this.B_Refresh.TabIndex = 10;
            this.B_Refresh.Text = "A K T U A L I S I E R E N";
            this.B_Refresh.UseVisualStyleBackColor = false;
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Transparent;
            this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.P_Buttons);
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(1080, 42);
            this.P_Head.TabIndex = 0;
            // 
            // P_Buttons
            // 
            this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
            this.P_Buttons.Controls.Add(this.B_Back);
            this.P_Buttons.Controls.Add(this.B_Read);
            this.P_Buttons.Controls.Add(this.B_Write);
            this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Buttons.Location = new System.Drawing.Point(780, 0);
            this.P_Buttons.Name = "P_Buttons";
            this.P_Buttons.Size = new System.Drawing.Size(300, 42);
            this.P_Buttons.TabIndex = 2;
            // 
            // B_Back
            // 
            this.B_Back.AccessibleName = "";
            this.B_Back.BackColor = System.Drawing.Color.White;
            this.B_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Back.BackgroundImage")));
            this.B_Back.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Back.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Back.ForeColor = System.Drawing.Color.Black;
            this.B_Back.Location = new System.Drawing.Point(18, 0);
            this.B_Back.Name = "B_Back";
            this.B_Back.Size = new System.Drawing.Size(42, 42);
            this.B_Back.TabIndex = 6;
            this.B_Back.Text = "ï";
            this.B_Back.UseVisualStyleBackColor = false;
            this.B_Back.Visible = false;
            // 
            // B_Read
            // 
            this.B_Read.AccessibleName = "L E S E N|R E A D";
            this.B_Read.BackColor = System.Drawing.Color.White;
            this.B_Read.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Read.BackgroundImage")));
            this.B_Read.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Read.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Read.ForeColor = System.Drawing.Color.Black;
            this.B_Read.Location = new System.Drawing.Point(60, 0);
            this.B_Read.Name = "B_Read";
            this.B_Read.Size = new System.Drawing.Size(120, 42);
            this.B_Read.TabIndex = 3;
            this.B_Read.Text = "L E S E N";
            this.B_Read.UseVisualStyleBackColor = false;
            this.B_Read.Click += new System.EventHandler(this.B_Read_Click);
            // 
            // B_Write
            // 
            this.B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
            this.B_Write.BackColor = System.Drawing.Color.White;
            this.B_Write.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Write.BackgroundImage")));
            this.B_Write.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Write.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Write.ForeColor = System.Drawing.Color.Black;
            this.B_Write.Location = new System.Drawing.Point(180, 0);
            this.B_Write.Name = "B_Write";
            this.B_Write.Size = new System.Drawing.Size(120, 42);
            this.B_Write.TabIndex = 4;
            this.B_Write.Text = "S C H R E I B E N";
            this.B_Write.UseVisualStyleBackColor = false;
            this.B_Write.Click += new System.EventHandler(this.B_Write_Click);
            // 
            // L_Title
            // 
            this.L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE 70/76 (IPT)|ZDUE-PARAMETER CLASS 70/76 (IPT)";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1080, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE 70/76 (IPT)";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // UITable7076
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2023-02-02T16:15:06";
            this.Name = "UITable7076";
            this.Size = new System.Drawing.Size(1080, 684);
            this.P_Body.ResumeLayout(false);
            this.P_Right.ResumeLayout(false);
            this.P_Classes.ResumeLayout(false);
            this.GB_Class76.ResumeLayout(false);
            this.P_Class76Values.ResumeLayout(false);
            this.TLPClass76.ResumeLayout(false);
            this.TLPClass76.PerformLayout();
            this.ps00.ResumeLayout(false);
            this.ps00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuds00)).EndInit();
            this.GB_Class70.ResumeLayout(false);
            this.P_Class70Values.ResumeLayout(false);
            this.TLPClass70.ResumeLayout(false);
            this.TLPClass70.PerformLayout();
            this.pp00.ResumeLayout(false);
            this.pp00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudp00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudp03)).EndInit();
            this.P_Config.ResumeLayout(false);
            this.P_Left.ResumeLayout(false);
            this.GB_Parameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel P_Head;
        private Panel P_Buttons;
        private Button B_Read;
        private Button B_Write;
        private Label L_Title;
        private Panel P_Body;
        private Panel P_Right;
        private GroupBox GB_Parameter;
        /// <summary>
        /// Public so other views can reach the parameter grid; it starts hidden and read-only.
        /// </summary>
        public DataGridView DGV;
        private Button B_Toggle;
        private Panel P_Left;
        private ToolTip toolTip1;
        private GroupBox GB_Class76;
        private CheckBox CHB_UseClass76;
        private Panel P_Class76Values;
        private TableLayoutPanel TLPClass76;
        private TextBox tbs07;
        private TextBox tbs06;
        private TextBox tbs05;
        private TextBox tbs04;
        private TextBox tbs02;
        private Label ls00;
        private Label ls01;
        private Label ls08;
        private Label ls07;
        private Label ls06;
        private Label ls05;
        private Label ls04;
        private Label ls02;
        private TextBox tbs08;
        private GroupBox GB_Class70;
        private Panel P_Class70Values;
        private TableLayoutPanel TLPClass70;
        private TextBox tbp07;
        private TextBox tbp06;
        private TextBox tbp05;
        private TextBox tbp04;
        private TextBox tbp02;
        private Label lp00;
        private Label lp01;
        private Label lp08;
        private Label lp07;
        private Label lp06;
        private Label lp05;
        private Label lp04;
        private Label lp03;
        private Label lp02;
        private TextBox tbp08;
        private CheckBox CHB_UseClass70;
        private Panel P_Config;
        private Button B_RemovConfig;
        /// <summary>
        /// Public; its Tag marks it as the configuration-name box.
        /// </summary>
        public ComboBox CB_ConfigID;
        private Label L_60Title;
        private Button B_AddConfig;
        private Label lp09;
        private Label lp10;
        private Label lp11;
        private Label lp12;
        private Label lp13;
        private Label lp14;
        private Label lp16;
        private Label lp15;
        private Label lp17;
        private Label lp18;
        private TextBox tbp09;
        private TextBox tbp10;
        private TextBox tbp11;
        private TextBox tbp13;
        private TextBox tbp12;
        private TextBox tbp14;
        private TextBox tbp15;
        private TextBox tbp16;
        private TextBox tbp17;
        private TextBox tbp18;
        private Panel pp00;
        private NumericUpDown nudp00;
        private TextBox tbp00;
        private TextBox tbp01;
        private Panel ps00;
        private NumericUpDown nuds00;
        private TextBox tbs00;
        private TextBox tbs01;
        private NumericUpDown nudp03;
        private Panel panel1;
        private Panel panel2;
        private Button B_Refresh;
        private DataGridViewTextBoxColumn colParameter;
        private DataGridViewTextBoxColumn colValue;
        private Panel P_Classes;
        private Button B_ToggleReserved;
        public Button B_Back;

        #endregion
    }
}
#endregion
