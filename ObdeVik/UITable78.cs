/*
 * Provides the edit page for class 78: ten spinners holding delays from 0 to 9999 and a
 * 40-character text field, tb10, that mirrors them as ten 4-digit groups. Read starts a read
 * sequence for class 78 on the shared parser. The reply arrives through RequestEnd, which parses
 * it, passes it to Visualize, rebuilds tb10 and saves when data came back. Write gathers the
 * values panel into class data and starts a write sequence with block P01. Spinner edits and tb10
 * edits update each other through UpdateDelay and Tb10_TextChanged, and the onChanging flag keeps
 * that exchange from looping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DordaRia;

namespace ObdeVik
{
    public class UITable78 : UIview
    {
        /// <summary>
        /// Group box heights with the reserved rows shown and hidden. The box frame takes 21 px
        /// (417 minus the 396 px panel), so 525 leaves 504 px, which is 14 rows of 36, and 417
        /// leaves 396 px, which is 11 rows; the small size cuts off rows 11 to 13, the Reserviert
        /// fields.
        /// </summary>
        private const int H_BIG = 525;
        private const int H_SMALL = 417;

        private Panel P_Head;
        private Panel P_Buttons;
        private Button B_Read;
        private Button B_Write;
        private Label L_Title;
        private Panel P_Body;
        private Panel P_Right;
        private GroupBox GB_Parameter;
        public DataGridView DGV;
        private Button B_Toggle;
        private Panel P_Left;
        private ToolTip toolTip1;
        private GroupBox GB_Class78;
        private Panel P_Class78Values;
        private TableLayoutPanel TLPClass78;
        private Label l00;
        private Label l01;
        private Label l08;
        private Label l07;
        private Label l06;
        private Label l05;
        private Label l04;
        private Label l03;
        private Label l02;
        private Panel panel18;
        private Panel P_Config;
        private Button B_RemovConfig;
        public ComboBox CB_ConfigID;
        private Label L_60Title;
        private Button B_AddConfig;
        private Label l09;
        private Label l13;
        private Label l10;
        private Label l11;
        private Label l12;
        private TextBox tb10;
        private TextBox tb11;
        private TextBox tb12;
        private TextBox tb13;
        private NumericUpDown nud09;
        private NumericUpDown nud08;
        private NumericUpDown nud07;
        private NumericUpDown nud06;
        private NumericUpDown nud05;
        private NumericUpDown nud04;
        private NumericUpDown nud03;
        private NumericUpDown nud02;
        private NumericUpDown nud01;
        private Button B_ToggleReserved;
        private NumericUpDown nud00;
        private Button B_Refresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private Panel P_Classes;
        public Button B_Back;
        /// <summary>
        /// Container that owns toolTip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UITable78()
        {
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            // Pairs the class 78 column name with P_Class78Values, the same panel UpdateLabels and
            // B_Write_Click work on.
            var hook = new Dictionary<string, Control> { { Setting.ColumnName(Table78.C78), P_Class78Values } };
            Init(typeof(UCMultiClass78), hook);
            // Runs the toggle once with no sender. P_Left starts visible and the button starts
            // with ◄, so the page opens with the parameter list hidden and the button showing ►.
            B_Toggle_Click(null, null);
        }

        /// <summary>
        /// Refreshes the label names in the class 78 panel and hands the page's tooltip back to the
        /// caller.
        /// </summary>
        public override ToolTip UpdateLabels() { ZDUE.UpdateLabelNames(P_Class78Values, ZDUE.ClassID.C78); return toolTip1; }

        private void B_Read_Click(object sender, EventArgs e)
        {
            var values = new List<string> { ZDUE.C78 };
            Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, values);
        }

        private void B_Write_Click(object sender, EventArgs e)
        {
            var classIDs = new List<string> { ZDUE.C78 };
            var data78 = ZDUE.TextboxesToDataDictionary(P_Class78Values, ZDUE.ClassID.C78).ValuesToString();
            var classdata = new List<string> { data78 };
            Main.parser1107.StartSequence(Parser1107.Sequences.WRITECLASS, classIDs, classdata, block_id: "P01");
        }

        private void B_Toggle_Click(object sender, EventArgs e)
        {
            this.P_Left.Visible = !this.P_Left.Visible;
            // The arrow flips together with the panel, so starting from the designer's pair it
            // reads ► while the list is hidden and ◄ while it is shown.
            this.B_Toggle.Text = this.B_Toggle.Text == "►" ? "◄" : "►";
            this.DGV.RefreshScroll();
        }

        private void B_ToggleReserved_Click(object sender, EventArgs e)
        {
            // The designer starts the box at H_SMALL, so the first click finds isFullHeight false,
            // passes true to HideReserved and grows the box to 525; the next click reverses both.
            var isFullHeight = this.GB_Class78.Size.Height == H_BIG;
            ZDUE.HideReserved(this.TLPClass78, !isFullHeight);
            this.GB_Class78.Size = new Size(this.GB_Class78.Size.Width, isFullHeight ? H_SMALL : H_BIG);
        }

        #region TextChanged

        /// <summary>
        /// Every spinner change rebuilds tb10; all ten handlers are identical.
        /// </summary>
        private void Nud00_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud01_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud02_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud03_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud04_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud05_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud06_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud07_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud08_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }
        private void Nud09_ValueChanged(object sender, EventArgs e) { UpdateDelay(); }

        private void Tb10_TextChanged(object sender, EventArgs e)
        {
            // The flag keeps each nud assignment below from rewriting tb10 through UpdateDelay
            // while it is being typed in.
            var text = this.tb10.Text;
            // Parsing waits until all 40 characters, the box's MaxLength, are present. Each
            // 4-character group then goes to one spinner: 00050120... puts 5 into nud00 and 120
            // into nud01.
            if (text.Length < 40) return;
            this.onChanging = true;
            this.nud00.Value = text.Substring(0, 4).AsInt();
            this.nud01.Value = text.Substring(4, 4).AsInt();
            this.nud02.Value = text.Substring(8, 4).AsInt();
            this.nud03.Value = text.Substring(12, 4).AsInt();
            this.nud04.Value = text.Substring(16, 4).AsInt();
            this.nud05.Value = text.Substring(20, 4).AsInt();
            this.nud06.Value = text.Substring(24, 4).AsInt();
            this.nud07.Value = text.Substring(28, 4).AsInt();
            this.nud08.Value = text.Substring(32, 4).AsInt();
            this.nud09.Value = text.Substring(36, 4).AsInt();
            this.onChanging = false;
        }

        /// <summary>
        /// Rebuilds tb10 from the spinners as zero-padded 4-digit groups. Because the spinners are
        /// limited to 0 to 9999, the result is always exactly 40 characters: spinners holding 5,
        /// 120 and then eight zeros give 00050120 followed by 32 zeros.
        /// </summary>
        private void UpdateDelay()
        {
            if (this.onChanging) return;
            var del = new System.Text.StringBuilder();
            del.Append(((int)this.nud00.Value).ToString("D4"));
            del.Append(((int)this.nud01.Value).ToString("D4"));
            del.Append(((int)this.nud02.Value).ToString("D4"));
            del.Append(((int)this.nud03.Value).ToString("D4"));
            del.Append(((int)this.nud04.Value).ToString("D4"));
            del.Append(((int)this.nud05.Value).ToString("D4"));
            del.Append(((int)this.nud06.Value).ToString("D4"));
            del.Append(((int)this.nud07.Value).ToString("D4"));
            del.Append(((int)this.nud08.Value).ToString("D4"));
            del.Append(((int)this.nud09.Value).ToString("D4"));
            // Setting tb10 fires Tb10_TextChanged, which reads the same 40 characters back into
            // the spinners; the flag stops their ValueChanged events from calling this method
            // again.
            this.onChanging = true;
            this.tb10.Text = del.ToString();
            this.onChanging = false;
        }

        #endregion TextChanged

        public override void RequestEnd(string input = "")
        {
            var class78 = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");
            Visualize(class78);
            // Runs after Visualize so that tb10 matches whatever the spinners hold once the
            // received data is shown.
            UpdateDelay();

            // The save runs only when parsing returned something; a null or empty result leaves
            // the page unsaved.
            if (!class78.IsNullOrEmpty()) Main.DoSave(false);
        }

        /// <summary>
        /// When the user deletes all text, the field is refilled with its Minimum so it never stays
        /// blank; the nine handlers below apply the same rule to nud01 through nud09.
        /// </summary>
        private void Nud00_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud00.Text.IsNullOrEmpty()) this.nud00.Text = this.nud00.Minimum.ToString();
        }

        private void Nud01_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud01.Text.IsNullOrEmpty()) this.nud01.Text = this.nud01.Minimum.ToString();
        }

        private void Nud02_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud02.Text.IsNullOrEmpty()) this.nud02.Text = this.nud02.Minimum.ToString();
        }

        private void Nud03_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud03.Text.IsNullOrEmpty()) this.nud03.Text = this.nud03.Minimum.ToString();
        }

        private void Nud04_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud04.Text.IsNullOrEmpty()) this.nud04.Text = this.nud04.Minimum.ToString();
        }

        private void Nud05_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud05.Text.IsNullOrEmpty()) this.nud05.Text = this.nud05.Minimum.ToString();
        }

        private void Nud06_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud06.Text.IsNullOrEmpty()) this.nud06.Text = this.nud06.Minimum.ToString();
        }

        private void Nud07_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud07.Text.IsNullOrEmpty()) this.nud07.Text = this.nud07.Minimum.ToString();
        }

        private void Nud08_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud08.Text.IsNullOrEmpty()) this.nud08.Text = this.nud08.Minimum.ToString();
        }

        private void Nud09_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.nud09.Text.IsNullOrEmpty()) this.nud09.Text = this.nud09.Minimum.ToString();
        }

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITable78));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Right = new System.Windows.Forms.Panel();
            this.P_Classes = new System.Windows.Forms.Panel();
            this.B_ToggleReserved = new System.Windows.Forms.Button();
            this.GB_Class78 = new System.Windows.Forms.GroupBox();
            this.P_Class78Values = new System.Windows.Forms.Panel();
            this.TLPClass78 = new System.Windows.Forms.TableLayoutPanel();
            this.l00 = new System.Windows.Forms.Label();
            this.l01 = new System.Windows.Forms.Label();
            this.l02 = new System.Windows.Forms.Label();
            this.l03 = new System.Windows.Forms.Label();
            this.l04 = new System.Windows.Forms.Label();
            this.l05 = new System.Windows.Forms.Label();
            this.l06 = new System.Windows.Forms.Label();
            this.l07 = new System.Windows.Forms.Label();
            this.l08 = new System.Windows.Forms.Label();
            this.l09 = new System.Windows.Forms.Label();
            this.l10 = new System.Windows.Forms.Label();
            this.l11 = new System.Windows.Forms.Label();
            this.l12 = new System.Windows.Forms.Label();
            this.l13 = new System.Windows.Forms.Label();
            this.nud00 = new System.Windows.Forms.NumericUpDown();
            this.nud01 = new System.Windows.Forms.NumericUpDown();
            this.nud02 = new System.Windows.Forms.NumericUpDown();
            this.nud03 = new System.Windows.Forms.NumericUpDown();
            this.nud04 = new System.Windows.Forms.NumericUpDown();
            this.nud05 = new System.Windows.Forms.NumericUpDown();
            this.nud06 = new System.Windows.Forms.NumericUpDown();
            this.nud07 = new System.Windows.Forms.NumericUpDown();
            this.nud08 = new System.Windows.Forms.NumericUpDown();
            this.nud09 = new System.Windows.Forms.NumericUpDown();
            this.tb10 = new System.Windows.Forms.TextBox();
            this.tb11 = new System.Windows.Forms.TextBox();
            this.tb12 = new System.Windows.Forms.TextBox();
            this.tb13 = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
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
            this.GB_Class78.SuspendLayout();
            this.P_Class78Values.SuspendLayout();
            this.TLPClass78.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud09)).BeginInit();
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
            this.P_Classes.Controls.Add(this.GB_Class78);
            this.P_Classes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Classes.Location = new System.Drawing.Point(0, 36);
            this.P_Classes.Name = "P_Classes";
            this.P_Classes.Size = new System.Drawing.Size(738, 606);
            this.P_Classes.TabIndex = 12;
            // 
            // B_ToggleReserved
            // 
            this.B_ToggleReserved.AccessibleDescription = "211";
            this.B_ToggleReserved.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_ToggleReserved.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ToggleReserved.Location = new System.Drawing.Point(333, 0);
            this.B_ToggleReserved.Margin = new System.Windows.Forms.Padding(0);
            this.B_ToggleReserved.Name = "B_ToggleReserved";
            this.B_ToggleReserved.Size = new System.Drawing.Size(21, 21);
            this.B_ToggleReserved.TabIndex = 50;
            this.B_ToggleReserved.Text = "R";
            this.toolTip1.SetToolTip(this.B_ToggleReserved, "Toggle Reserved");
            this.B_ToggleReserved.UseCompatibleTextRendering = true;
            this.B_ToggleReserved.UseVisualStyleBackColor = true;
            this.B_ToggleReserved.Click += new System.EventHandler(this.B_ToggleReserved_Click);
            // 
            // GB_Class78
            // 
            this.GB_Class78.AccessibleName = "Delay zwischen Verbindungsversuchen (78)|Delay between connection attempts (78)";
            this.GB_Class78.Controls.Add(this.P_Class78Values);
            this.GB_Class78.Controls.Add(this.panel18);
            this.GB_Class78.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Class78.Location = new System.Drawing.Point(9, 6);
            this.GB_Class78.Margin = new System.Windows.Forms.Padding(0);
            this.GB_Class78.Name = "GB_Class78";
            this.GB_Class78.Size = new System.Drawing.Size(348, 417);
            this.GB_Class78.TabIndex = 18;
            this.GB_Class78.TabStop = false;
            this.GB_Class78.Tag = "";
            this.GB_Class78.Text = "Delay zwischen Verbindungsversuchen (78)";
            // 
            // P_Class78Values
            // 
            this.P_Class78Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P_Class78Values.Controls.Add(this.TLPClass78);
            this.P_Class78Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Class78Values.Location = new System.Drawing.Point(3, 18);
            this.P_Class78Values.Margin = new System.Windows.Forms.Padding(0);
            this.P_Class78Values.Name = "P_Class78Values";
            this.P_Class78Values.Size = new System.Drawing.Size(342, 396);
            this.P_Class78Values.TabIndex = 20;
            this.P_Class78Values.Tag = "";
            // 
            // TLPClass78
            // 
            this.TLPClass78.BackColor = System.Drawing.Color.Transparent;
            this.TLPClass78.ColumnCount = 2;
            this.TLPClass78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLPClass78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLPClass78.Controls.Add(this.l00, 0, 0);
            this.TLPClass78.Controls.Add(this.l01, 0, 1);
            this.TLPClass78.Controls.Add(this.l02, 0, 2);
            this.TLPClass78.Controls.Add(this.l03, 0, 3);
            this.TLPClass78.Controls.Add(this.l04, 0, 4);
            this.TLPClass78.Controls.Add(this.l05, 0, 5);
            this.TLPClass78.Controls.Add(this.l06, 0, 6);
            this.TLPClass78.Controls.Add(this.l07, 0, 7);
            this.TLPClass78.Controls.Add(this.l08, 0, 8);
            this.TLPClass78.Controls.Add(this.l09, 0, 9);
            this.TLPClass78.Controls.Add(this.l10, 0, 10);
            this.TLPClass78.Controls.Add(this.l11, 0, 11);
            this.TLPClass78.Controls.Add(this.l12, 0, 12);
            this.TLPClass78.Controls.Add(this.l13, 0, 13);
            this.TLPClass78.Controls.Add(this.nud00, 1, 0);
            this.TLPClass78.Controls.Add(this.nud01, 1, 1);
            this.TLPClass78.Controls.Add(this.nud02, 1, 2);
            this.TLPClass78.Controls.Add(this.nud03, 1, 3);
            this.TLPClass78.Controls.Add(this.nud04, 1, 4);
            this.TLPClass78.Controls.Add(this.nud05, 1, 5);
            this.TLPClass78.Controls.Add(this.nud06, 1, 6);
            this.TLPClass78.Controls.Add(this.nud07, 1, 7);
            this.TLPClass78.Controls.Add(this.nud08, 1, 8);
            this.TLPClass78.Controls.Add(this.nud09, 1, 9);
            this.TLPClass78.Controls.Add(this.tb10, 1, 10);
            this.TLPClass78.Controls.Add(this.tb11, 1, 11);
            this.TLPClass78.Controls.Add(this.tb12, 1, 12);
            this.TLPClass78.Controls.Add(this.tb13, 1, 13);
            this.TLPClass78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPClass78.Location = new System.Drawing.Point(0, 0);
            this.TLPClass78.Margin = new System.Windows.Forms.Padding(0);
            this.TLPClass78.Name = "TLPClass78";
            this.TLPClass78.RowCount = 14;
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPClass78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLPClass78.Size = new System.Drawing.Size(342, 396);
            this.TLPClass78.TabIndex = 21;
            // 
            // l00
            // 
            this.l00.AccessibleName = "";
            this.l00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l00.ForeColor = System.Drawing.Color.Black;
            this.l00.Location = new System.Drawing.Point(0, 0);
            this.l00.Margin = new System.Windows.Forms.Padding(0);
            this.l00.Name = "l00";
            this.l00.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l00.Size = new System.Drawing.Size(162, 36);
            this.l00.TabIndex = 22;
            this.l00.Tag = "";
            this.l00.Text = "Delay1 [min]";
            // 
            // l01
            // 
            this.l01.AccessibleName = "";
            this.l01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l01.ForeColor = System.Drawing.Color.Black;
            this.l01.Location = new System.Drawing.Point(0, 36);
            this.l01.Margin = new System.Windows.Forms.Padding(0);
            this.l01.Name = "l01";
            this.l01.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l01.Size = new System.Drawing.Size(162, 36);
            this.l01.TabIndex = 23;
            this.l01.Tag = "";
            this.l01.Text = "Delay2 [min]";
            // 
            // l02
            // 
            this.l02.AccessibleName = "";
            this.l02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l02.ForeColor = System.Drawing.Color.Black;
            this.l02.Location = new System.Drawing.Point(0, 72);
            this.l02.Margin = new System.Windows.Forms.Padding(0);
            this.l02.Name = "l02";
            this.l02.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l02.Size = new System.Drawing.Size(162, 36);
            this.l02.TabIndex = 24;
            this.l02.Tag = "";
            this.l02.Text = "Delay3 [min]";
            // 
            // l03
            // 
            this.l03.AccessibleName = "";
            this.l03.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l03.ForeColor = System.Drawing.Color.Black;
            this.l03.Location = new System.Drawing.Point(0, 108);
            this.l03.Margin = new System.Windows.Forms.Padding(0);
            this.l03.Name = "l03";
            this.l03.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l03.Size = new System.Drawing.Size(162, 36);
            this.l03.TabIndex = 25;
            this.l03.Tag = "";
            this.l03.Text = "Delay4 [min]";
            // 
            // l04
            // 
            this.l04.AccessibleName = "";
            this.l04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l04.ForeColor = System.Drawing.Color.Black;
            this.l04.Location = new System.Drawing.Point(0, 144);
            this.l04.Margin = new System.Windows.Forms.Padding(0);
            this.l04.Name = "l04";
            this.l04.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l04.Size = new System.Drawing.Size(162, 36);
            this.l04.TabIndex = 26;
            this.l04.Tag = "";
            this.l04.Text = "Delay5 [min]";
            // 
            // l05
            // 
            this.l05.AccessibleName = "";
            this.l05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l05.ForeColor = System.Drawing.Color.Black;
            this.l05.Location = new System.Drawing.Point(0, 180);
            this.l05.Margin = new System.Windows.Forms.Padding(0);
            this.l05.Name = "l05";
            this.l05.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l05.Size = new System.Drawing.Size(162, 36);
            this.l05.TabIndex = 27;
            this.l05.Tag = "";
            this.l05.Text = "Delay6 [min]";
            // 
            // l06
            // 
            this.l06.AccessibleName = "";
            this.l06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l06.ForeColor = System.Drawing.Color.Black;
            this.l06.Location = new System.Drawing.Point(0, 216);
            this.l06.Margin = new System.Windows.Forms.Padding(0);
            this.l06.Name = "l06";
            this.l06.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l06.Size = new System.Drawing.Size(162, 36);
            this.l06.TabIndex = 28;
            this.l06.Tag = "";
            this.l06.Text = "Delay7 [min]";
            // 
            // l07
            // 
            this.l07.AccessibleName = "";
            this.l07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l07.ForeColor = System.Drawing.Color.Black;
            this.l07.Location = new System.Drawing.Point(0, 252);
            this.l07.Margin = new System.Windows.Forms.Padding(0);
            this.l07.Name = "l07";
            this.l07.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l07.Size = new System.Drawing.Size(162, 36);
            this.l07.TabIndex = 29;
            this.l07.Tag = "";
            this.l07.Text = "Delay8 [min]";
            // 
            // l08
            // 
            this.l08.AccessibleName = "";
            this.l08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l08.ForeColor = System.Drawing.Color.Black;
            this.l08.Location = new System.Drawing.Point(0, 288);
            this.l08.Margin = new System.Windows.Forms.Padding(0);
            this.l08.Name = "l08";
            this.l08.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l08.Size = new System.Drawing.Size(162, 36);
            this.l08.TabIndex = 30;
            this.l08.Tag = "";
            this.l08.Text = "Delay9 [min]";
            // 
            // l09
            // 
            this.l09.AccessibleName = "";
            this.l09.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l09.ForeColor = System.Drawing.Color.Black;
            this.l09.Location = new System.Drawing.Point(0, 324);
            this.l09.Margin = new System.Windows.Forms.Padding(0);
            this.l09.Name = "l09";
            this.l09.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l09.Size = new System.Drawing.Size(162, 36);
            this.l09.TabIndex = 31;
            this.l09.Tag = "";
            this.l09.Text = "Delay10 [min]";
            // 
            // l10
            // 
            this.l10.AccessibleName = "";
            this.l10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l10.ForeColor = System.Drawing.Color.Black;
            this.l10.Location = new System.Drawing.Point(0, 360);
            this.l10.Margin = new System.Windows.Forms.Padding(0);
            this.l10.Name = "l10";
            this.l10.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l10.Size = new System.Drawing.Size(162, 36);
            this.l10.TabIndex = 32;
            this.l10.Tag = "";
            this.l10.Text = "Delaystring";
            // 
            // l11
            // 
            this.l11.AccessibleName = "";
            this.l11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l11.ForeColor = System.Drawing.Color.Black;
            this.l11.Location = new System.Drawing.Point(0, 396);
            this.l11.Margin = new System.Windows.Forms.Padding(0);
            this.l11.Name = "l11";
            this.l11.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l11.Size = new System.Drawing.Size(162, 36);
            this.l11.TabIndex = 33;
            this.l11.Tag = "0";
            this.l11.Text = "Reserviert";
            // 
            // l12
            // 
            this.l12.AccessibleName = "";
            this.l12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l12.ForeColor = System.Drawing.Color.Black;
            this.l12.Location = new System.Drawing.Point(0, 432);
            this.l12.Margin = new System.Windows.Forms.Padding(0);
            this.l12.Name = "l12";
            this.l12.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l12.Size = new System.Drawing.Size(162, 36);
            this.l12.TabIndex = 34;
            this.l12.Tag = "80";
            this.l12.Text = "Reserviert1";
            // 
            // l13
            // 
            this.l13.AccessibleName = "";
            this.l13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l13.ForeColor = System.Drawing.Color.Black;
            this.l13.Location = new System.Drawing.Point(0, 468);
            this.l13.Margin = new System.Windows.Forms.Padding(0);
            this.l13.Name = "l13";
            this.l13.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l13.Size = new System.Drawing.Size(162, 36);
            this.l13.TabIndex = 35;
            this.l13.Tag = "120";
            this.l13.Text = "Reserviert2";
            // 
            // nud00
            // 
            this.nud00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud00.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud00.Location = new System.Drawing.Point(162, 6);
            this.nud00.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud00.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud00.Name = "nud00";
            this.nud00.Size = new System.Drawing.Size(63, 21);
            this.nud00.TabIndex = 36;
            this.nud00.ValueChanged += new System.EventHandler(this.Nud00_ValueChanged);
            this.nud00.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud00_KeyUp);
            // 
            // nud01
            // 
            this.nud01.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud01.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud01.Location = new System.Drawing.Point(162, 42);
            this.nud01.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud01.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud01.Name = "nud01";
            this.nud01.Size = new System.Drawing.Size(63, 21);
            this.nud01.TabIndex = 37;
            this.nud01.ValueChanged += new System.EventHandler(this.Nud01_ValueChanged);
            this.nud01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud01_KeyUp);
            // 
            // nud02
            // 
            this.nud02.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud02.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud02.Location = new System.Drawing.Point(162, 78);
            this.nud02.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud02.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud02.Name = "nud02";
            this.nud02.Size = new System.Drawing.Size(63, 21);
            this.nud02.TabIndex = 38;
            this.nud02.ValueChanged += new System.EventHandler(this.Nud02_ValueChanged);
            this.nud02.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud02_KeyUp);
            // 
            // nud03
            // 
            this.nud03.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud03.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud03.Location = new System.Drawing.Point(162, 114);
            this.nud03.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud03.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud03.Name = "nud03";
            this.nud03.Size = new System.Drawing.Size(63, 21);
            this.nud03.TabIndex = 39;
            this.nud03.ValueChanged += new System.EventHandler(this.Nud03_ValueChanged);
            this.nud03.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud03_KeyUp);
            // 
            // nud04
            // 
            this.nud04.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud04.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud04.Location = new System.Drawing.Point(162, 150);
            this.nud04.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud04.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud04.Name = "nud04";
            this.nud04.Size = new System.Drawing.Size(63, 21);
            this.nud04.TabIndex = 40;
            this.nud04.ValueChanged += new System.EventHandler(this.Nud04_ValueChanged);
            this.nud04.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud04_KeyUp);
            // 
            // nud05
            // 
            this.nud05.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud05.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud05.Location = new System.Drawing.Point(162, 186);
            this.nud05.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud05.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud05.Name = "nud05";
            this.nud05.Size = new System.Drawing.Size(63, 21);
            this.nud05.TabIndex = 41;
            this.nud05.ValueChanged += new System.EventHandler(this.Nud05_ValueChanged);
            this.nud05.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud05_KeyUp);
            // 
            // nud06
            // 
            this.nud06.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud06.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud06.Location = new System.Drawing.Point(162, 222);
            this.nud06.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud06.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud06.Name = "nud06";
            this.nud06.Size = new System.Drawing.Size(63, 21);
            this.nud06.TabIndex = 42;
            this.nud06.ValueChanged += new System.EventHandler(this.Nud06_ValueChanged);
            this.nud06.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud06_KeyUp);
            // 
            // nud07
            // 
            this.nud07.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud07.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud07.Location = new System.Drawing.Point(162, 258);
            this.nud07.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud07.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud07.Name = "nud07";
            this.nud07.Size = new System.Drawing.Size(63, 21);
            this.nud07.TabIndex = 43;
            this.nud07.ValueChanged += new System.EventHandler(this.Nud07_ValueChanged);
            this.nud07.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud07_KeyUp);
            // 
            // nud08
            // 
            this.nud08.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud08.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud08.Location = new System.Drawing.Point(162, 294);
            this.nud08.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud08.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud08.Name = "nud08";
            this.nud08.Size = new System.Drawing.Size(63, 21);
            this.nud08.TabIndex = 44;
            this.nud08.ValueChanged += new System.EventHandler(this.Nud08_ValueChanged);
            this.nud08.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud08_KeyUp);
            // 
            // nud09
            // 
            this.nud09.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud09.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud09.Location = new System.Drawing.Point(162, 330);
            this.nud09.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud09.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nud09.Name = "nud09";
            this.nud09.Size = new System.Drawing.Size(63, 21);
            this.nud09.TabIndex = 45;
            this.nud09.ValueChanged += new System.EventHandler(this.Nud09_ValueChanged);
            this.nud09.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud09_KeyUp);
            // 
            // tb10
            // 
            this.tb10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb10.Location = new System.Drawing.Point(162, 366);
            this.tb10.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb10.MaxLength = 40;
            this.tb10.Name = "tb10";
            this.tb10.Size = new System.Drawing.Size(171, 21);
            this.tb10.TabIndex = 46;
            this.tb10.Tag = "40";
            this.tb10.TextChanged += new System.EventHandler(this.Tb10_TextChanged);
            // 
            // tb11
            // 
            this.tb11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb11.Location = new System.Drawing.Point(162, 402);
            this.tb11.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb11.MaxLength = 20;
            this.tb11.Name = "tb11";
            this.tb11.ReadOnly = true;
            this.tb11.Size = new System.Drawing.Size(171, 21);
            this.tb11.TabIndex = 47;
            this.tb11.Tag = "0";
            // 
            // tb12
            // 
            this.tb12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb12.Location = new System.Drawing.Point(162, 438);
            this.tb12.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb12.MaxLength = 20;
            this.tb12.Name = "tb12";
            this.tb12.ReadOnly = true;
            this.tb12.Size = new System.Drawing.Size(171, 21);
            this.tb12.TabIndex = 48;
            this.tb12.Tag = "80";
            // 
            // tb13
            // 
            this.tb13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb13.Location = new System.Drawing.Point(162, 474);
            this.tb13.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb13.MaxLength = 20;
            this.tb13.Name = "tb13";
            this.tb13.ReadOnly = true;
            this.tb13.Size = new System.Drawing.Size(171, 21);
            this.tb13.TabIndex = 49;
            this.tb13.Tag = "120";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Black;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 17);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(342, 1);
            this.panel18.TabIndex = 19;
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
            this.L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE 78 (DELAY)|ZDUE-PARAMETER CLASS 78 (DELAY)";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1080, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE 78 (DELAY)";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // UITable78
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2023-02-01T19:09:21";
            this.Name = "UITable78";
            this.Size = new System.Drawing.Size(1080, 684);
            this.P_Body.ResumeLayout(false);
            this.P_Right.ResumeLayout(false);
            this.P_Classes.ResumeLayout(false);
            this.GB_Class78.ResumeLayout(false);
            this.P_Class78Values.ResumeLayout(false);
            this.TLPClass78.ResumeLayout(false);
            this.TLPClass78.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud09)).EndInit();
            this.P_Config.ResumeLayout(false);
            this.P_Left.ResumeLayout(false);
            this.GB_Parameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion

        #endregion Designer

    }
}
