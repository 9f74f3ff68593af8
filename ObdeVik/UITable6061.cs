/*
 * Provides a WinForms screen for editing two parallel sets of network parameters, class 60 and
 * class 61, each shown as a grid of labels and inputs. Read and Write build a list of the ticked
 * classes and pass it to Main.parser1107.StartSequence; a write also turns each panel's inputs
 * into a value string through ZDUE.TextboxesToDataDictionary. When a read reply arrives,
 * RequestEnd parses and shows it, then rebuilds the visible APN boxes from the hidden PDP-context
 * boxes. The two box pairs are kept in step both ways: typing an APN rewrites its hidden partner,
 * and loading data extracts the APN back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    public class UITable6061 : UIview
    {
        List<byte> listEXCEPT1;
        /// <summary>
        /// Passed as the extra list to Validator.CheckValue only by the two APN handlers; the other
        /// text checks pass null there.
        /// </summary>
        List<byte> listEXCEPT2;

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
        private Panel P_Class60Values;
        private TableLayoutPanel TLP1;
        private Label l104;
        private Label l101;
        private Label l100;
        private Label l103;
        private Panel P_Config;
        private Button B_RemovConfig;
        public ComboBox CB_ConfigID;
        private Label L_60Title;
        private Button B_AddConfig;
        private Label l108;
        private ComboBox CB_100;
        private ComboBox CB_101;
        private Label l105;
        private Label l106;
        private Label l107;
        private TextBox tb107;
        private TextBox tb106;
        private TextBox tb105;
        private TextBox tb104;
        private TextBox tb103;
        private TextBox tb102;
        private Label l102;
        private TextBox tb108;
        private Panel P_Class61Values;
        private TableLayoutPanel TLP2;
        private TextBox tb207;
        private TextBox tb206;
        private TextBox tb205;
        private TextBox tb204;
        private ComboBox CB_200;
        private TextBox tb203;
        private TextBox tb202;
        private Label l200;
        private ComboBox CB_201;
        private Label l201;
        private Label l208;
        private Label l207;
        private Label l206;
        private Label l205;
        private Label l204;
        private Label l203;
        private Label l202;
        private TextBox tb208;
        private CheckBox CHB_UseClass60;
        private GroupBox GB_Class61;
        private GroupBox GB_Class60;
        private CheckBox CHB_UseClass61;
        private Panel P_Left;
        private ToolTip toolTip1;
        private Panel panel3;
        private Panel panel2;
        private Button B_Refresh;
        private DataGridViewTextBoxColumn colParameter;
        private DataGridViewTextBoxColumn colValue;
        private Panel P_Classes;
        private Panel panel4;
        private TextBox tb202real;
        private Panel panel1;
        private TextBox tb102real;
        public Button B_Back;
        private IContainer components = null;

        public UITable6061()
        {
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            listEXCEPT1 = new List<byte>() { 0x2C };
            listEXCEPT2 = new List<byte>() { 0x2C, 0x22 };
            // Maps each class's column name to the panel holding its inputs, so Init knows which
            // panel belongs to which class.
            var dic = new Dictionary<string, Control>();
            dic.Add(Setting.ColumnName(Table6061.C60), P_Class60Values);
            dic.Add(Setting.ColumnName(Table6061.C61), P_Class61Values);

            Init(typeof(UCMultiClass60), dic);
            // P_Left starts visible and B_Toggle starts as "◄", so this one call hides the
            // parameter list and flips the glyph to "►".
            B_Toggle_Click(null, null);
        }

        /// <summary>
        /// Runs after StartTimerCheck is armed by one of the four IP-address handlers, so
        /// reformatting happens once typing pauses rather than on every keystroke.
        /// </summary>
        public override void OnTimerCheck()
        {
            Validator.FormatIPAdress(tb106, true);
            Validator.FormatIPAdress(tb107, true);
            Validator.FormatIPAdress(tb206, true);
            Validator.FormatIPAdress(tb207, true);
        }


        /* -------------------------- Update Label, TextBoxes - from Table60: ---------------------------------------- */

        public override ToolTip UpdateLabels()
        {
            ZDUE.UpdateLabelNames(P_Class60Values, ZDUE.ClassID.C60);
            ZDUE.UpdateLabelNames(P_Class61Values, ZDUE.ClassID.C61);
            // Returned so the caller can use the same tooltip instance that the combo boxes and
            // B_AddConfig use.
            return toolTip1;
        }

        private void B_Read_Click(object sender, EventArgs e)
        {
            var list = new List<string>();
            // Only ticked classes are requested; if neither box is ticked, an empty list is still
            // passed on.
            if (CHB_UseClass60.Checked)
                list.Add(ZDUE.C60);
            if (CHB_UseClass61.Checked)
                list.Add(ZDUE.C61);

            Main.parser1107.StartSequence(Parser1107.Sequences.READCLASS, list, null, null, null, null);
        }

        private void B_Write_Click(object sender, EventArgs e)
        {
            var list = new List<string>();
            if (CHB_UseClass60.Checked)
                list.Add(ZDUE.C60);
            if (CHB_UseClass61.Checked)
                list.Add(ZDUE.C61);

            // Both strings are built even for unticked classes; only the ticked ones are added
            // below.
            var str1 = ZDUE.TextboxesToDataDictionary(P_Class60Values, ZDUE.ClassID.C60).ValuesToString();
            var str2 = ZDUE.TextboxesToDataDictionary(P_Class61Values, ZDUE.ClassID.C61).ValuesToString();

            // datalist is filled in the same order as list, so entry i of datalist is the data for
            // class i of list.
            var datalist = new List<string>();
            if (CHB_UseClass60.Checked)
                datalist.Add(str1);
            if (CHB_UseClass61.Checked)
                datalist.Add(str2);

            Main.parser1107.StartSequence(Parser1107.Sequences.WRITECLASS, list, datalist, "P01", null, null);
        }

        private void B_Toggle_Click(object sender, EventArgs e)
        {
            P_Left.Visible = !P_Left.Visible;
            B_Toggle.Text = B_Toggle.Text == "►" ? "◄" : "►";
            DGV.RefreshScroll();
        }

        private void CB_101_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CB_201 below also looks up toolTipDic60, so both classes share one set of network-ID
            // tooltips.
            toolTip1.SetToolTip(CB_101, ZDUE.toolTipDic60.GetValue(CB_101.Text));
        }

        private void CB_201_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(CB_201, ZDUE.toolTipDic60.GetValue(CB_201.Text));
        }

        private void CHB_UseClass60_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel greys out every input of that class, matching its exclusion from
            // read and write.
            P_Class60Values.Enabled = CHB_UseClass60.Checked;
        }

        private void CHB_UseClass61_CheckedChanged(object sender, EventArgs e)
        {
            P_Class61Values.Enabled = CHB_UseClass61.Checked;
        }


        /* -------------------------- START-REQUEST END HANDLING: ---------------------------------------- */

        public override void RequestEnd(string input = "")
        {
            var results = Main.parser1107.ParseClassdata(input, "<SOH>R3<STX>");
            // Visualize has to run first: it fills the hidden PDP boxes, and LoadPDPContext then
            // derives the visible APN boxes from them.
            Visualize(results);
            LoadPDPContext();
            // An empty or null parse result skips saving, so a failed read leaves stored data
            // untouched.
            if (!results.IsNullOrEmpty())
                Main.DoSave(false);
        }

        public override void VisualizeFromDB(Dictionary<string, string> dataDic)
        {
            // The same APN rebuild is needed after a database load, because stored data also fills
            // only the hidden PDP boxes.
            base.VisualizeFromDB(dataDic);
            LoadPDPContext();
        }

        public void LoadPDPContext()
        {
            LoadPDPContext(tb102real, tb102);
            LoadPDPContext(tb202real, tb202);
        }


        /* -------------------------- TEXTBOXES CONTENT - PATTERNS: ---------------------------------------- */

        private void Tb102_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb102);
        }

        private void Tb103_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb103);
            // Limits input to character codes 32 through 126; tb104 and tb105 and their class-61
            // twins use the same range.
            Validator.CheckValue(tb103, 32, 126, null);
        }

        private void Tb104_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb104);
            Validator.CheckValue(tb104, 32, 126, null);
        }

        private void Tb105_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb105);
            Validator.CheckValue(tb105, 32, 126, null);
        }

        private void Tb106_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb106);
            // Checks the text against the IPv4 pattern immediately; StartTimerCheck then schedules
            // OnTimerCheck to reformat it.
            Validator.CheckValue(tb106, Validator.IPV4);
            StartTimerCheck();
        }
        
        private void Tb107_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb107);
            Validator.CheckValue(tb107, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb108_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb108);
        }

        /// <summary>
        /// The provider name is limited to the ABC09_SPACEMINUS pattern, while the network-ID combo
        /// below accepts only NUM09.
        /// </summary>
        private void CB_100_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB_100, Validator.ABC09_SPACEMINUS);
        }
        
        private void CB_101_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB_101, Validator.NUM09);
        }


        private void Tb202_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb202);
        }

        private void Tb203_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb203);
            Validator.CheckValue(tb203, 32, 126, null);
        }

        private void Tb204_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb204);
            Validator.CheckValue(tb204, 32, 126, null);
        }

        private void Tb205_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb205);
            Validator.CheckValue(tb205, 32, 126, null);
        }

        private void Tb206_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb206);
            Validator.CheckValue(tb206, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb207_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb207);
            Validator.CheckValue(tb207, Validator.IPV4);
            StartTimerCheck();
        }

        private void Tb208_TextChanged(object sender, EventArgs e)
        {
            ZDUE.ColorizeIfPlaceholder(tb208);
        }
        
        private void CB_200_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB_200, Validator.ABC09_SPACEMINUS);
        }
        
        private void CB_201_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(CB_201, Validator.NUM09);
        }
        
        /* -------------------------- TEXT REPLACE - PDP CONTENT: ---------------------------------------- */
        private void Tb102real_TextChanged(object sender, EventArgs e)
        {
            // The APN box is the only editable source of the PDP context; every change is copied
            // at once into the hidden tb102.
            Validator.CheckValue(tb102real, 32, 126, listEXCEPT2);
            ReplacePDPContext(tb102real, tb102);
        }

        private void Tb202real_TextChanged(object sender, EventArgs e)
        {
            Validator.CheckValue(tb202real, 32, 126, listEXCEPT2);
            ReplacePDPContext(tb202real, tb202);
        }

        private void ReplacePDPContext(TextBox tbAPN, TextBox tbPDP)
        {
            tbPDP.Text = "1,\"IP\",\"" + tbAPN.Text + "\",\"0.0.0.0\",0,0";
        }

        private void LoadPDPContext(TextBox tbAPN, TextBox tbPDP)
        {
            // Cuts the text after the prefix that ReplacePDPContext writes and before the next
            // quote. If the result differs from the APN box, assigning it fires that box's
            // TextChanged handler, which rewrites the hidden box in the fixed format.
            tbAPN.Text = tbPDP.Text.SubstringFrom("1,\"IP\",\"", true).SubstringTo("\"", true);
        }


        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also releases the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a header with the Read and Write buttons, a left parameter list
        /// hidden by the constructor, and two identical class panels. In each class panel, an
        /// input's Tag equals its label's Tag. The hidden, read-only tb102 and tb202 carry the tag
        /// "47", while the visible APN boxes carry none. AccessibleName holds two captions
        /// separated by "|", which UpdateLabels-style code can swap in.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(UITable6061));
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var parameterStyle = new DataGridViewCellStyle();
            P_Body = new Panel();
            P_Right = new Panel();
            P_Classes = new Panel();
            GB_Class61 = new GroupBox();
            P_Class61Values = new Panel();
            TLP2 = new TableLayoutPanel();
            panel4 = new Panel();
            tb202real = new TextBox();
            tb202 = new TextBox();
            l200 = new Label();
            l201 = new Label();
            l202 = new Label();
            l203 = new Label();
            l204 = new Label();
            l205 = new Label();
            l206 = new Label();
            l207 = new Label();
            l208 = new Label();
            CB_200 = new ComboBox();
            CB_201 = new ComboBox();
            tb203 = new TextBox();
            tb204 = new TextBox();
            tb205 = new TextBox();
            tb206 = new TextBox();
            tb207 = new TextBox();
            tb208 = new TextBox();
            CHB_UseClass61 = new CheckBox();
            panel3 = new Panel();
            GB_Class60 = new GroupBox();
            P_Class60Values = new Panel();
            TLP1 = new TableLayoutPanel();
            panel1 = new Panel();
            tb102real = new TextBox();
            tb102 = new TextBox();
            l100 = new Label();
            l101 = new Label();
            l102 = new Label();
            l103 = new Label();
            l104 = new Label();
            l105 = new Label();
            l106 = new Label();
            l107 = new Label();
            l108 = new Label();
            CB_100 = new ComboBox();
            CB_101 = new ComboBox();
            tb103 = new TextBox();
            tb104 = new TextBox();
            tb105 = new TextBox();
            tb106 = new TextBox();
            tb107 = new TextBox();
            tb108 = new TextBox();
            CHB_UseClass60 = new CheckBox();
            panel2 = new Panel();
            P_Config = new Panel();
            B_RemovConfig = new Button();
            CB_ConfigID = new ComboBox();
            L_60Title = new Label();
            B_AddConfig = new Button();
            B_Toggle = new Button();
            P_Left = new Panel();
            GB_Parameter = new GroupBox();
            DGV = new DataGridView();
            colParameter = new DataGridViewTextBoxColumn();
            colValue = new DataGridViewTextBoxColumn();
            B_Refresh = new Button();
            P_Head = new Panel();
            P_Buttons = new Panel();
            B_Back = new Button();
            B_Read = new Button();
            B_Write = new Button();
            L_Title = new Label();
            toolTip1 = new ToolTip(components);
            P_Body.SuspendLayout();
            P_Right.SuspendLayout();
            P_Classes.SuspendLayout();
            GB_Class61.SuspendLayout();
            P_Class61Values.SuspendLayout();
            TLP2.SuspendLayout();
            panel4.SuspendLayout();
            GB_Class60.SuspendLayout();
            P_Class60Values.SuspendLayout();
            TLP1.SuspendLayout();
            panel1.SuspendLayout();
            P_Config.SuspendLayout();
            P_Left.SuspendLayout();
            GB_Parameter.SuspendLayout();
            ((ISupportInitialize)DGV).BeginInit();
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            SuspendLayout();
            // 
            // P_Body
            // 
            P_Body.BackColor = Color.Transparent;
            P_Body.Controls.Add(P_Right);
            P_Body.Controls.Add(B_Toggle);
            P_Body.Controls.Add(P_Left);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Location = new Point(0, 42);
            P_Body.Name = "P_Body";
            P_Body.Size = new Size(1080, 642);
            P_Body.TabIndex = 5;
            // 
            // P_Right
            // 
            P_Right.BackColor = Color.Transparent;
            P_Right.Controls.Add(P_Classes);
            P_Right.Controls.Add(P_Config);
            P_Right.Dock = DockStyle.Fill;
            P_Right.Location = new Point(342, 0);
            P_Right.Name = "P_Right";
            P_Right.Size = new Size(738, 642);
            P_Right.TabIndex = 10;
            P_Right.Tag = "configValuesPanel";
            // 
            // P_Classes
            // 
            P_Classes.Controls.Add(GB_Class61);
            P_Classes.Controls.Add(GB_Class60);
            P_Classes.Dock = DockStyle.Fill;
            P_Classes.Location = new Point(0, 36);
            P_Classes.Margin = new Padding(0);
            P_Classes.Name = "P_Classes";
            P_Classes.Size = new Size(738, 606);
            P_Classes.TabIndex = 43;
            // 
            // GB_Class61
            // 
            GB_Class61.AccessibleName = "    Netzbetreiber 2 (61)|    Net Provider 2 (61)";
            GB_Class61.Controls.Add(P_Class61Values);
            GB_Class61.Controls.Add(CHB_UseClass61);
            GB_Class61.Controls.Add(panel3);
            GB_Class61.Font = new Font("Arial", 9F, FontStyle.Bold);
            GB_Class61.Location = new Point(363, 6);
            GB_Class61.Margin = new Padding(0);
            GB_Class61.Name = "GB_Class61";
            GB_Class61.Size = new Size(348, 345);
            GB_Class61.TabIndex = 42;
            GB_Class61.TabStop = false;
            GB_Class61.Text = "    Netzbetreiber 2 (61)";
            // 
            // P_Class61Values
            // 
            P_Class61Values.BackgroundImage = Properties.Resources.TLPVerlauf;
            P_Class61Values.Controls.Add(TLP2);
            P_Class61Values.Dock = DockStyle.Fill;
            P_Class61Values.Location = new Point(3, 18);
            P_Class61Values.Margin = new Padding(0);
            P_Class61Values.Name = "P_Class61Values";
            P_Class61Values.Size = new Size(342, 324);
            P_Class61Values.TabIndex = 45;
            P_Class61Values.Tag = "";
            // 
            // TLP2
            // 
            TLP2.BackColor = Color.Transparent;
            TLP2.ColumnCount = 2;
            TLP2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
            TLP2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            TLP2.Controls.Add(panel4, 1, 2);
            TLP2.Controls.Add(l200, 0, 0);
            TLP2.Controls.Add(l201, 0, 1);
            TLP2.Controls.Add(l202, 0, 2);
            TLP2.Controls.Add(l203, 0, 3);
            TLP2.Controls.Add(l204, 0, 4);
            TLP2.Controls.Add(l205, 0, 5);
            TLP2.Controls.Add(l206, 0, 6);
            TLP2.Controls.Add(l207, 0, 7);
            TLP2.Controls.Add(l208, 0, 8);
            TLP2.Controls.Add(CB_200, 1, 0);
            TLP2.Controls.Add(CB_201, 1, 1);
            TLP2.Controls.Add(tb203, 1, 3);
            TLP2.Controls.Add(tb204, 1, 4);
            TLP2.Controls.Add(tb205, 1, 5);
            TLP2.Controls.Add(tb206, 1, 6);
            TLP2.Controls.Add(tb207, 1, 7);
            TLP2.Controls.Add(tb208, 1, 8);
            TLP2.Dock = DockStyle.Fill;
            TLP2.Location = new Point(0, 0);
            TLP2.Margin = new Padding(0);
            TLP2.Name = "TLP2";
            TLP2.RowCount = 10;
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            TLP2.Size = new Size(342, 324);
            TLP2.TabIndex = 46;
            // 
            // panel4
            // 
            panel4.Controls.Add(tb202real);
            panel4.Controls.Add(tb202);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(162, 78);
            panel4.Margin = new Padding(0, 6, 0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(180, 30);
            panel4.TabIndex = 58;
            // 
            // tb202real
            // 
            tb202real.BackColor = SystemColors.ControlLightLight;
            tb202real.Dock = DockStyle.Left;
            tb202real.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tb202real.Location = new Point(0, 0);
            tb202real.Margin = new Padding(0);
            tb202real.MaxLength = 105;
            tb202real.Name = "tb202real";
            tb202real.Size = new Size(171, 21);
            tb202real.TabIndex = 58;
            tb202real.TextChanged += new EventHandler(Tb202real_TextChanged);
            // 
            // tb202
            // 
            tb202.BackColor = SystemColors.ControlLightLight;
            tb202.Dock = DockStyle.Right;
            tb202.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb202.Location = new Point(9, 0);
            tb202.Margin = new Padding(0, 6, 9, 0);
            tb202.MaxLength = 128;
            tb202.Name = "tb202";
            tb202.ReadOnly = true;
            tb202.Size = new Size(171, 21);
            tb202.TabIndex = 58;
            tb202.TabStop = false;
            tb202.Tag = "47";
            tb202.Visible = false;
            tb202.TextChanged += new EventHandler(Tb202_TextChanged);
            // 
            // l200
            // 
            l200.AccessibleName = "";
            l200.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l200.ForeColor = Color.Black;
            l200.Location = new Point(0, 0);
            l200.Margin = new Padding(0);
            l200.Name = "l200";
            l200.Padding = new Padding(3, 9, 0, 0);
            l200.Size = new Size(162, 36);
            l200.TabIndex = 47;
            l200.Tag = "2";
            l200.Text = "Provider-Name";
            // 
            // l201
            // 
            l201.AccessibleName = "";
            l201.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l201.ForeColor = Color.Black;
            l201.Location = new Point(0, 36);
            l201.Margin = new Padding(0);
            l201.Name = "l201";
            l201.Padding = new Padding(3, 9, 0, 0);
            l201.Size = new Size(162, 36);
            l201.TabIndex = 48;
            l201.Tag = "35";
            l201.Text = "GSM-Netz-ID";
            // 
            // l202
            // 
            l202.AccessibleName = "";
            l202.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l202.ForeColor = Color.Black;
            l202.Location = new Point(0, 72);
            l202.Margin = new Padding(0);
            l202.Name = "l202";
            l202.Padding = new Padding(3, 9, 0, 0);
            l202.Size = new Size(162, 36);
            l202.TabIndex = 49;
            l202.Tag = "";
            l202.Text = "APN";
            // 
            // l203
            // 
            l203.AccessibleName = "";
            l203.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l203.ForeColor = Color.Black;
            l203.Location = new Point(0, 108);
            l203.Margin = new Padding(0);
            l203.Name = "l203";
            l203.Padding = new Padding(3, 9, 0, 0);
            l203.Size = new Size(162, 36);
            l203.TabIndex = 50;
            l203.Tag = "177";
            l203.Text = "APN-Benutzer";
            // 
            // l204
            // 
            l204.AccessibleName = "";
            l204.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l204.ForeColor = Color.Black;
            l204.Location = new Point(0, 144);
            l204.Margin = new Padding(0);
            l204.Name = "l204";
            l204.Padding = new Padding(3, 9, 0, 0);
            l204.Size = new Size(162, 36);
            l204.TabIndex = 51;
            l204.Tag = "211";
            l204.Text = "APN-Passwort";
            // 
            // l205
            // 
            l205.AccessibleName = "";
            l205.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l205.ForeColor = Color.Black;
            l205.Location = new Point(0, 180);
            l205.Margin = new Padding(0);
            l205.Name = "l205";
            l205.Padding = new Padding(3, 9, 0, 0);
            l205.Size = new Size(162, 36);
            l205.TabIndex = 52;
            l205.Tag = "245";
            l205.Text = "Dial-In String";
            // 
            // l206
            // 
            l206.AccessibleName = "";
            l206.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l206.ForeColor = Color.Black;
            l206.Location = new Point(0, 216);
            l206.Margin = new Padding(0);
            l206.Name = "l206";
            l206.Padding = new Padding(3, 9, 0, 0);
            l206.Size = new Size(162, 36);
            l206.TabIndex = 53;
            l206.Tag = "277";
            l206.Text = "DNS1";
            // 
            // l207
            // 
            l207.AccessibleName = "";
            l207.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l207.ForeColor = Color.Black;
            l207.Location = new Point(0, 252);
            l207.Margin = new Padding(0);
            l207.Name = "l207";
            l207.Padding = new Padding(3, 9, 0, 0);
            l207.Size = new Size(162, 36);
            l207.TabIndex = 54;
            l207.Tag = "292";
            l207.Text = "DNS2";
            // 
            // l208
            // 
            l208.AccessibleName = "";
            l208.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l208.ForeColor = Color.Black;
            l208.Location = new Point(0, 288);
            l208.Margin = new Padding(0);
            l208.Name = "l208";
            l208.Padding = new Padding(3, 9, 0, 0);
            l208.Size = new Size(162, 36);
            l208.TabIndex = 55;
            l208.Tag = "307";
            l208.Text = "Reserved";
            // 
            // CB_200
            // 
            CB_200.BackColor = SystemColors.ControlLightLight;
            CB_200.Font = new Font("Arial", 9F, FontStyle.Bold);
            CB_200.FormattingEnabled = true;
            CB_200.Items.AddRange(new object[] { "T-Mobile", "Vodafone", "E-Plus", "O2", "Mobilcom", "Lycamobile", "DB Netz AG", "Group 3G UMTS", "Telogic/ViStream" });
            CB_200.Location = new Point(162, 6);
            CB_200.Margin = new Padding(0, 6, 9, 0);
            CB_200.MaxLength = 32;
            CB_200.Name = "CB_200";
            CB_200.Size = new Size(171, 23);
            CB_200.TabIndex = 56;
            CB_200.Tag = "2";
            CB_200.TextChanged += new EventHandler(CB_200_TextChanged);
            // 
            // CB_201
            // 
            CB_201.BackColor = SystemColors.ControlLightLight;
            CB_201.Font = new Font("Arial", 9F, FontStyle.Bold);
            CB_201.FormattingEnabled = true;
            CB_201.Items.AddRange(new object[] { "26201", "26202", "26203", "26204", "26205", "26206", "26207", "26208", "26209", "26210", "26211", "26212", "26213", "26214", "26216", "26217", "26220", "26242", "26243", "26277" });
            CB_201.Location = new Point(162, 42);
            CB_201.Margin = new Padding(0, 6, 9, 0);
            CB_201.MaxLength = 9;
            CB_201.Name = "CB_201";
            CB_201.Size = new Size(171, 23);
            CB_201.TabIndex = 57;
            CB_201.Tag = "35";
            CB_201.SelectedIndexChanged += new EventHandler(CB_201_SelectedIndexChanged);
            CB_201.TextChanged += new EventHandler(CB_201_TextChanged);
            // 
            // tb203
            // 
            tb203.BackColor = SystemColors.ControlLightLight;
            tb203.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb203.Location = new Point(162, 114);
            tb203.Margin = new Padding(0, 6, 9, 0);
            tb203.MaxLength = 32;
            tb203.Name = "tb203";
            tb203.Size = new Size(171, 21);
            tb203.TabIndex = 59;
            tb203.Tag = "177";
            tb203.TextChanged += new EventHandler(Tb203_TextChanged);
            // 
            // tb204
            // 
            tb204.BackColor = SystemColors.ControlLightLight;
            tb204.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb204.Location = new Point(162, 150);
            tb204.Margin = new Padding(0, 6, 9, 0);
            tb204.MaxLength = 32;
            tb204.Name = "tb204";
            tb204.Size = new Size(171, 21);
            tb204.TabIndex = 60;
            tb204.Tag = "211";
            tb204.TextChanged += new EventHandler(Tb204_TextChanged);
            // 
            // tb205
            // 
            tb205.BackColor = SystemColors.ControlLightLight;
            tb205.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb205.Location = new Point(162, 186);
            tb205.Margin = new Padding(0, 6, 9, 0);
            tb205.MaxLength = 32;
            tb205.Name = "tb205";
            tb205.Size = new Size(171, 21);
            tb205.TabIndex = 61;
            tb205.Tag = "245";
            tb205.TextChanged += new EventHandler(Tb205_TextChanged);
            // 
            // tb206
            // 
            tb206.BackColor = SystemColors.ControlLightLight;
            tb206.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb206.Location = new Point(162, 222);
            tb206.Margin = new Padding(0, 6, 9, 0);
            tb206.MaxLength = 15;
            tb206.Name = "tb206";
            tb206.Size = new Size(171, 21);
            tb206.TabIndex = 62;
            tb206.Tag = "277";
            tb206.TextChanged += new EventHandler(Tb206_TextChanged);
            // 
            // tb207
            // 
            tb207.BackColor = SystemColors.ControlLightLight;
            tb207.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb207.Location = new Point(162, 258);
            tb207.Margin = new Padding(0, 6, 9, 0);
            tb207.MaxLength = 15;
            tb207.Name = "tb207";
            tb207.Size = new Size(171, 21);
            tb207.TabIndex = 63;
            tb207.Tag = "292";
            tb207.TextChanged += new EventHandler(Tb207_TextChanged);
            // 
            // tb208
            // 
            tb208.BackColor = SystemColors.ControlLightLight;
            tb208.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb208.Location = new Point(162, 294);
            tb208.Margin = new Padding(0, 6, 9, 0);
            tb208.MaxLength = 20;
            tb208.Name = "tb208";
            tb208.ReadOnly = true;
            tb208.Size = new Size(171, 21);
            tb208.TabIndex = 64;
            tb208.Tag = "307";
            tb208.TextChanged += new EventHandler(Tb208_TextChanged);
            // 
            // CHB_UseClass61
            // 
            CHB_UseClass61.Checked = true;
            CHB_UseClass61.CheckState = CheckState.Checked;
            CHB_UseClass61.Location = new Point(3, 0);
            CHB_UseClass61.Name = "CHB_UseClass61";
            CHB_UseClass61.Size = new Size(15, 15);
            CHB_UseClass61.TabIndex = 44;
            CHB_UseClass61.UseVisualStyleBackColor = true;
            CHB_UseClass61.CheckedChanged += new EventHandler(CHB_UseClass61_CheckedChanged);
            // 
            // panel3
            // 
            panel3.BackColor = Color.Black;
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(3, 17);
            panel3.Name = "panel3";
            panel3.Size = new Size(342, 1);
            panel3.TabIndex = 43;
            // 
            // GB_Class60
            // 
            GB_Class60.AccessibleName = "    Netzbetreiber 1 (60)|    Net Provider 1 (60)";
            GB_Class60.Controls.Add(P_Class60Values);
            GB_Class60.Controls.Add(CHB_UseClass60);
            GB_Class60.Controls.Add(panel2);
            GB_Class60.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GB_Class60.Location = new Point(9, 6);
            GB_Class60.Margin = new Padding(0);
            GB_Class60.Name = "GB_Class60";
            GB_Class60.Size = new Size(348, 345);
            GB_Class60.TabIndex = 18;
            GB_Class60.TabStop = false;
            GB_Class60.Text = "    Netzbetreiber 1 (60)";
            // 
            // P_Class60Values
            // 
            P_Class60Values.BackgroundImage = Properties.Resources.TLPVerlauf;
            P_Class60Values.Controls.Add(TLP1);
            P_Class60Values.Dock = DockStyle.Fill;
            P_Class60Values.Location = new Point(3, 18);
            P_Class60Values.Margin = new Padding(0);
            P_Class60Values.Name = "P_Class60Values";
            P_Class60Values.Size = new Size(342, 324);
            P_Class60Values.TabIndex = 21;
            P_Class60Values.Tag = "";
            // 
            // TLP1
            // 
            TLP1.BackColor = Color.Transparent;
            TLP1.ColumnCount = 2;
            TLP1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
            TLP1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            TLP1.Controls.Add(panel1, 1, 2);
            TLP1.Controls.Add(l100, 0, 0);
            TLP1.Controls.Add(l101, 0, 1);
            TLP1.Controls.Add(l102, 0, 2);
            TLP1.Controls.Add(l103, 0, 3);
            TLP1.Controls.Add(l104, 0, 4);
            TLP1.Controls.Add(l105, 0, 5);
            TLP1.Controls.Add(l106, 0, 6);
            TLP1.Controls.Add(l107, 0, 7);
            TLP1.Controls.Add(l108, 0, 8);
            TLP1.Controls.Add(CB_100, 1, 0);
            TLP1.Controls.Add(CB_101, 1, 1);
            TLP1.Controls.Add(tb103, 1, 3);
            TLP1.Controls.Add(tb104, 1, 4);
            TLP1.Controls.Add(tb105, 1, 5);
            TLP1.Controls.Add(tb106, 1, 6);
            TLP1.Controls.Add(tb107, 1, 7);
            TLP1.Controls.Add(tb108, 1, 8);
            TLP1.Dock = DockStyle.Fill;
            TLP1.Location = new Point(0, 0);
            TLP1.Margin = new Padding(0);
            TLP1.Name = "TLP1";
            TLP1.RowCount = 10;
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            TLP1.Size = new Size(342, 324);
            TLP1.TabIndex = 22;
            // 
            // panel1
            // 
            panel1.Controls.Add(tb102real);
            panel1.Controls.Add(tb102);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(162, 78);
            panel1.Margin = new Padding(0, 6, 0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(180, 30);
            panel1.TabIndex = 34;
            // 
            // tb102real
            // 
            tb102real.BackColor = SystemColors.ControlLightLight;
            tb102real.Dock = DockStyle.Left;
            tb102real.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tb102real.Location = new Point(0, 0);
            tb102real.Margin = new Padding(0);
            tb102real.MaxLength = 105;
            tb102real.Name = "tb102real";
            tb102real.Size = new Size(171, 21);
            tb102real.TabIndex = 34;
            tb102real.TextChanged += new EventHandler(Tb102real_TextChanged);
            // 
            // tb102
            // 
            tb102.BackColor = SystemColors.ControlLightLight;
            tb102.Dock = DockStyle.Right;
            tb102.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tb102.Location = new Point(-11, 0);
            tb102.Margin = new Padding(0, 6, 0, 0);
            tb102.MaxLength = 128;
            tb102.Name = "tb102";
            tb102.ReadOnly = true;
            tb102.Size = new Size(191, 21);
            tb102.TabIndex = 34;
            tb102.TabStop = false;
            tb102.Tag = "47";
            tb102.Visible = false;
            tb102.TextChanged += new EventHandler(Tb102_TextChanged);
            // 
            // l100
            // 
            l100.AccessibleName = "";
            l100.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l100.ForeColor = Color.Black;
            l100.Location = new Point(0, 0);
            l100.Margin = new Padding(0);
            l100.Name = "l100";
            l100.Padding = new Padding(3, 9, 0, 0);
            l100.Size = new Size(162, 36);
            l100.TabIndex = 23;
            l100.Tag = "2";
            l100.Text = "Provider-Name";
            // 
            // l101
            // 
            l101.AccessibleName = "";
            l101.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l101.ForeColor = Color.Black;
            l101.Location = new Point(0, 36);
            l101.Margin = new Padding(0);
            l101.Name = "l101";
            l101.Padding = new Padding(3, 9, 0, 0);
            l101.Size = new Size(162, 36);
            l101.TabIndex = 24;
            l101.Tag = "35";
            l101.Text = "GSM-Netz-ID";
            // 
            // l102
            // 
            l102.AccessibleName = "";
            l102.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l102.ForeColor = Color.Black;
            l102.Location = new Point(0, 72);
            l102.Margin = new Padding(0);
            l102.Name = "l102";
            l102.Padding = new Padding(3, 9, 0, 0);
            l102.Size = new Size(162, 36);
            l102.TabIndex = 25;
            l102.Tag = "";
            l102.Text = "APN";
            // 
            // l103
            // 
            l103.AccessibleName = "";
            l103.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l103.ForeColor = Color.Black;
            l103.Location = new Point(0, 108);
            l103.Margin = new Padding(0);
            l103.Name = "l103";
            l103.Padding = new Padding(3, 9, 0, 0);
            l103.Size = new Size(162, 36);
            l103.TabIndex = 26;
            l103.Tag = "177";
            l103.Text = "APN-Benutzer";
            // 
            // l104
            // 
            l104.AccessibleName = "";
            l104.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l104.ForeColor = Color.Black;
            l104.Location = new Point(0, 144);
            l104.Margin = new Padding(0);
            l104.Name = "l104";
            l104.Padding = new Padding(3, 9, 0, 0);
            l104.Size = new Size(162, 36);
            l104.TabIndex = 27;
            l104.Tag = "211";
            l104.Text = "APN-Passwort";
            // 
            // l105
            // 
            l105.AccessibleName = "";
            l105.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l105.ForeColor = Color.Black;
            l105.Location = new Point(0, 180);
            l105.Margin = new Padding(0);
            l105.Name = "l105";
            l105.Padding = new Padding(3, 9, 0, 0);
            l105.Size = new Size(162, 36);
            l105.TabIndex = 28;
            l105.Tag = "245";
            l105.Text = "Dial-In String";
            // 
            // l106
            // 
            l106.AccessibleName = "";
            l106.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l106.ForeColor = Color.Black;
            l106.Location = new Point(0, 216);
            l106.Margin = new Padding(0);
            l106.Name = "l106";
            l106.Padding = new Padding(3, 9, 0, 0);
            l106.Size = new Size(162, 36);
            l106.TabIndex = 29;
            l106.Tag = "277";
            l106.Text = "DNS1";
            // 
            // l107
            // 
            l107.AccessibleName = "";
            l107.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l107.ForeColor = Color.Black;
            l107.Location = new Point(0, 252);
            l107.Margin = new Padding(0);
            l107.Name = "l107";
            l107.Padding = new Padding(3, 9, 0, 0);
            l107.Size = new Size(162, 36);
            l107.TabIndex = 30;
            l107.Tag = "292";
            l107.Text = "DNS2";
            // 
            // l108
            // 
            l108.AccessibleName = "";
            l108.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l108.ForeColor = Color.Black;
            l108.Location = new Point(0, 288);
            l108.Margin = new Padding(0);
            l108.Name = "l108";
            l108.Padding = new Padding(3, 9, 0, 0);
            l108.Size = new Size(162, 36);
            l108.TabIndex = 31;
            l108.Tag = "307";
            l108.Text = "Reserved";
            // 
            // CB_100
            // 
            CB_100.BackColor = SystemColors.ControlLightLight;
            CB_100.Font = new Font("Arial", 9F, FontStyle.Bold);
            CB_100.FormattingEnabled = true;
            CB_100.Items.AddRange(new object[] { "T-Mobile", "Vodafone", "E-Plus", "O2", "Mobilcom", "Lycamobile", "DB Netz AG", "Group 3G UMTS", "Telogic/ViStream" });
            CB_100.Location = new Point(162, 6);
            CB_100.Margin = new Padding(0, 6, 9, 0);
            CB_100.MaxLength = 32;
            CB_100.Name = "CB_100";
            CB_100.Size = new Size(171, 23);
            CB_100.TabIndex = 32;
            CB_100.Tag = "2";
            CB_100.TextChanged += new EventHandler(CB_100_TextChanged);
            // 
            // CB_101
            // 
            CB_101.BackColor = SystemColors.ControlLightLight;
            CB_101.Font = new Font("Arial", 9F, FontStyle.Bold);
            CB_101.FormattingEnabled = true;
            CB_101.Items.AddRange(new object[] { "26201", "26202", "26203", "26204", "26205", "26206", "26207", "26208", "26209", "26210", "26211", "26212", "26213", "26214", "26216", "26217", "26220", "26242", "26243", "26277" });
            CB_101.Location = new Point(162, 42);
            CB_101.Margin = new Padding(0, 6, 9, 0);
            CB_101.MaxLength = 9;
            CB_101.Name = "CB_101";
            CB_101.Size = new Size(171, 23);
            CB_101.TabIndex = 33;
            CB_101.Tag = "35";
            CB_101.SelectedIndexChanged += new EventHandler(CB_101_SelectedIndexChanged);
            CB_101.TextChanged += new EventHandler(CB_101_TextChanged);
            // 
            // tb103
            // 
            tb103.BackColor = SystemColors.ControlLightLight;
            tb103.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb103.Location = new Point(162, 114);
            tb103.Margin = new Padding(0, 6, 9, 0);
            tb103.MaxLength = 32;
            tb103.Name = "tb103";
            tb103.Size = new Size(171, 21);
            tb103.TabIndex = 35;
            tb103.Tag = "177";
            tb103.TextChanged += new EventHandler(Tb103_TextChanged);
            // 
            // tb104
            // 
            tb104.BackColor = SystemColors.ControlLightLight;
            tb104.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb104.Location = new Point(162, 150);
            tb104.Margin = new Padding(0, 6, 9, 0);
            tb104.MaxLength = 32;
            tb104.Name = "tb104";
            tb104.Size = new Size(171, 21);
            tb104.TabIndex = 36;
            tb104.Tag = "211";
            tb104.TextChanged += new EventHandler(Tb104_TextChanged);
            // 
            // tb105
            // 
            tb105.BackColor = SystemColors.ControlLightLight;
            tb105.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb105.Location = new Point(162, 186);
            tb105.Margin = new Padding(0, 6, 9, 0);
            tb105.MaxLength = 32;
            tb105.Name = "tb105";
            tb105.Size = new Size(171, 21);
            tb105.TabIndex = 37;
            tb105.Tag = "245";
            tb105.TextChanged += new EventHandler(Tb105_TextChanged);
            // 
            // tb106
            // 
            tb106.BackColor = SystemColors.ControlLightLight;
            tb106.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb106.Location = new Point(162, 222);
            tb106.Margin = new Padding(0, 6, 9, 0);
            tb106.MaxLength = 15;
            tb106.Name = "tb106";
            tb106.Size = new Size(171, 21);
            tb106.TabIndex = 38;
            tb106.Tag = "277";
            tb106.TextChanged += new EventHandler(Tb106_TextChanged);
            // 
            // tb107
            // 
            tb107.BackColor = SystemColors.ControlLightLight;
            tb107.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb107.Location = new Point(162, 258);
            tb107.Margin = new Padding(0, 6, 9, 0);
            tb107.MaxLength = 15;
            tb107.Name = "tb107";
            tb107.Size = new Size(171, 21);
            tb107.TabIndex = 39;
            tb107.Tag = "292";
            tb107.TextChanged += new EventHandler(Tb107_TextChanged);
            // 
            // tb108
            // 
            tb108.BackColor = SystemColors.ControlLightLight;
            tb108.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb108.Location = new Point(162, 294);
            tb108.Margin = new Padding(0, 6, 9, 0);
            tb108.MaxLength = 20;
            tb108.Name = "tb108";
            tb108.ReadOnly = true;
            tb108.Size = new Size(171, 21);
            tb108.TabIndex = 40;
            tb108.Tag = "307";
            tb108.TextChanged += new EventHandler(Tb108_TextChanged);
            // 
            // CHB_UseClass60
            // 
            CHB_UseClass60.Checked = true;
            CHB_UseClass60.CheckState = CheckState.Checked;
            CHB_UseClass60.Location = new Point(3, 0);
            CHB_UseClass60.Name = "CHB_UseClass60";
            CHB_UseClass60.Size = new Size(15, 15);
            CHB_UseClass60.TabIndex = 20;
            CHB_UseClass60.UseVisualStyleBackColor = true;
            CHB_UseClass60.CheckedChanged += new EventHandler(CHB_UseClass60_CheckedChanged);
            // 
            // panel2
            // 
            panel2.BackColor = Color.Black;
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 17);
            panel2.Name = "panel2";
            panel2.Size = new Size(342, 1);
            panel2.TabIndex = 19;
            // 
            // P_Config
            // 
            P_Config.Controls.Add(B_RemovConfig);
            P_Config.Controls.Add(CB_ConfigID);
            P_Config.Controls.Add(L_60Title);
            P_Config.Controls.Add(B_AddConfig);
            P_Config.Dock = DockStyle.Top;
            P_Config.Location = new Point(0, 0);
            P_Config.Margin = new Padding(0);
            P_Config.Name = "P_Config";
            P_Config.Size = new Size(738, 36);
            P_Config.TabIndex = 12;
            // 
            // B_RemovConfig
            // 
            B_RemovConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_RemovConfig.Font = new Font("Webdings", 11F);
            B_RemovConfig.Location = new Point(315, 6);
            B_RemovConfig.Margin = new Padding(0);
            B_RemovConfig.Name = "B_RemovConfig";
            B_RemovConfig.Padding = new Padding(0, 0, 0, 4);
            B_RemovConfig.Size = new Size(27, 27);
            B_RemovConfig.TabIndex = 16;
            B_RemovConfig.Text = "r";
            B_RemovConfig.UseCompatibleTextRendering = true;
            B_RemovConfig.UseVisualStyleBackColor = true;
            // 
            // CB_ConfigID
            // 
            CB_ConfigID.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CB_ConfigID.ForeColor = Color.Black;
            CB_ConfigID.FormattingEnabled = true;
            CB_ConfigID.Location = new Point(162, 6);
            CB_ConfigID.Name = "CB_ConfigID";
            CB_ConfigID.Size = new Size(126, 27);
            CB_ConfigID.TabIndex = 14;
            CB_ConfigID.Tag = "configname";
            // 
            // L_60Title
            // 
            L_60Title.AccessibleName = "KONFIGURATION|CONFIGURATION";
            L_60Title.Dock = DockStyle.Left;
            L_60Title.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            L_60Title.Location = new Point(0, 0);
            L_60Title.Name = "L_60Title";
            L_60Title.Padding = new Padding(9, 0, 0, 0);
            L_60Title.Size = new Size(162, 36);
            L_60Title.TabIndex = 13;
            L_60Title.Text = "KONFIGURATION";
            L_60Title.TextAlign = ContentAlignment.MiddleLeft;
            L_60Title.UseCompatibleTextRendering = true;
            // 
            // B_AddConfig
            // 
            B_AddConfig.AccessibleDescription = "210";
            B_AddConfig.AccessibleName = "";
            B_AddConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_AddConfig.Font = new Font("Wingdings", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_AddConfig.Location = new Point(288, 6);
            B_AddConfig.Margin = new Padding(0);
            B_AddConfig.Name = "B_AddConfig";
            B_AddConfig.Size = new Size(27, 27);
            B_AddConfig.TabIndex = 15;
            B_AddConfig.Text = "<";
            B_AddConfig.TextAlign = ContentAlignment.TopCenter;
            toolTip1.SetToolTip(B_AddConfig, "Aktualisiert/Speichert die derzeit angezeigte Konfiguration unter angegebenen Namen");
            B_AddConfig.UseCompatibleTextRendering = true;
            B_AddConfig.UseVisualStyleBackColor = true;
            // 
            // B_Toggle
            // 
            B_Toggle.AccessibleName = "";
            B_Toggle.BackColor = Color.White;
            B_Toggle.BackgroundImage = (Image)resources.GetObject("B_Toggle.BackgroundImage");
            B_Toggle.Dock = DockStyle.Left;
            B_Toggle.Font = new Font("Arial", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            B_Toggle.ForeColor = Color.Black;
            B_Toggle.Location = new Point(306, 0);
            B_Toggle.Name = "B_Toggle";
            B_Toggle.Size = new Size(36, 642);
            B_Toggle.TabIndex = 9;
            B_Toggle.Tag = "";
            B_Toggle.Text = "◄";
            B_Toggle.UseCompatibleTextRendering = true;
            B_Toggle.UseVisualStyleBackColor = false;
            B_Toggle.Visible = false;
            B_Toggle.Click += new EventHandler(B_Toggle_Click);
            // 
            // P_Left
            // 
            P_Left.Controls.Add(GB_Parameter);
            P_Left.Dock = DockStyle.Left;
            P_Left.Location = new Point(0, 0);
            P_Left.Margin = new Padding(0);
            P_Left.Name = "P_Left";
            P_Left.Size = new Size(306, 642);
            P_Left.TabIndex = 6;
            // 
            // GB_Parameter
            // 
            GB_Parameter.AccessibleName = "PARAMETER-LISTE|PARAMETER-LIST";
            GB_Parameter.BackColor = Color.Transparent;
            GB_Parameter.Controls.Add(DGV);
            GB_Parameter.Controls.Add(B_Refresh);
            GB_Parameter.Dock = DockStyle.Fill;
            GB_Parameter.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GB_Parameter.Location = new Point(0, 0);
            GB_Parameter.Name = "GB_Parameter";
            GB_Parameter.Padding = new Padding(3, 1, 3, 3);
            GB_Parameter.Size = new Size(306, 642);
            GB_Parameter.TabIndex = 7;
            GB_Parameter.TabStop = false;
            GB_Parameter.Text = "PARAMETER-LISTE";
            // 
            // DGV
            // 
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            DGV.AllowUserToResizeRows = false;
            DGV.BorderStyle = BorderStyle.Fixed3D;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.SlateGray;
            headerStyle.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            DGV.ColumnHeadersDefaultCellStyle = headerStyle;
            DGV.ColumnHeadersHeight = 30;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGV.ColumnHeadersVisible = false;
            DGV.Columns.AddRange(new DataGridViewColumn[] { colParameter, colValue });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Gray;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            DGV.DefaultCellStyle = cellStyle;
            DGV.Dock = DockStyle.Fill;
            DGV.EnableHeadersVisualStyles = false;
            DGV.GridColor = Color.White;
            DGV.Location = new Point(3, 15);
            DGV.Margin = new Padding(0);
            DGV.Name = "DGV";
            DGV.ReadOnly = true;
            DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.RowHeadersVisible = false;
            DGV.RowHeadersWidth = 20;
            DGV.RowTemplate.Height = 24;
            DGV.ShowEditingIcon = false;
            DGV.Size = new Size(300, 582);
            DGV.TabIndex = 8;
            DGV.Tag = "";
            DGV.Visible = false;
            // 
            // colParameter
            // 
            parameterStyle.BackColor = Color.Gainsboro;
            parameterStyle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            parameterStyle.ForeColor = Color.Black;
            colParameter.DefaultCellStyle = parameterStyle;
            colParameter.FillWeight = 15F;
            colParameter.HeaderText = "Parameter";
            colParameter.Name = "colParameter";
            colParameter.ReadOnly = true;
            colParameter.Width = 150;
            // 
            // colValue
            // 
            colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colValue.FillWeight = 30F;
            colValue.HeaderText = "Value";
            colValue.Name = "colValue";
            colValue.ReadOnly = true;
            // 
            // B_Refresh
            // 
            B_Refresh.AccessibleName = "A K T U A L I S I E R E N|R E F R E S H";
            B_Refresh.BackColor = Color.White;
            B_Refresh.BackgroundImage = (Image)resources.GetObject("B_Refresh.BackgroundImage");
            B_Refresh.BackgroundImageLayout = ImageLayout.Stretch;
            B_Refresh.Dock = DockStyle.Bottom;
            B_Refresh.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Refresh.ForeColor = Color.Black;
            B_Refresh.Location = new Point(3, 597);
            B_Refresh.Name = "B_Refresh";
            B_Refresh.Size = new Size(300, 42);
            B_Refresh.TabIndex = 10;
            B_Refresh.Text = "A K T U A L I S I E R E N";
            B_Refresh.UseVisualStyleBackColor = false;
            // 
            // P_Head
            // 
            P_Head.BackColor = Color.Transparent;
            P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Head.BackgroundImageLayout = ImageLayout.Stretch;
            P_Head.Controls.Add(P_Buttons);
            P_Head.Controls.Add(L_Title);
            P_Head.Dock = DockStyle.Top;
            P_Head.Location = new Point(0, 0);
            P_Head.Name = "P_Head";
            P_Head.Size = new Size(1080, 42);
            P_Head.TabIndex = 0;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Back);
            P_Buttons.Controls.Add(B_Read);
            P_Buttons.Controls.Add(B_Write);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Location = new Point(780, 0);
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(300, 42);
            P_Buttons.TabIndex = 2;
            // 
            // B_Back
            // 
            B_Back.AccessibleName = "";
            B_Back.BackColor = Color.White;
            B_Back.BackgroundImage = (Image)resources.GetObject("B_Back.BackgroundImage");
            B_Back.Dock = DockStyle.Right;
            B_Back.Font = new Font("Wingdings", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 2);
            B_Back.ForeColor = Color.Black;
            B_Back.Location = new Point(18, 0);
            B_Back.Name = "B_Back";
            B_Back.Size = new Size(42, 42);
            B_Back.TabIndex = 6;
            B_Back.Text = "ï";
            B_Back.UseVisualStyleBackColor = false;
            B_Back.Visible = false;
            // 
            // B_Read
            // 
            B_Read.AccessibleName = "L E S E N|R E A D";
            B_Read.BackColor = Color.White;
            B_Read.BackgroundImage = (Image)resources.GetObject("B_Read.BackgroundImage");
            B_Read.Dock = DockStyle.Right;
            B_Read.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Read.ForeColor = Color.Black;
            B_Read.Location = new Point(60, 0);
            B_Read.Name = "B_Read";
            B_Read.Size = new Size(120, 42);
            B_Read.TabIndex = 3;
            B_Read.Text = "L E S E N";
            B_Read.UseVisualStyleBackColor = false;
            B_Read.Click += new EventHandler(B_Read_Click);
            // 
            // B_Write
            // 
            B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
            B_Write.BackColor = Color.White;
            B_Write.BackgroundImage = (Image)resources.GetObject("B_Write.BackgroundImage");
            B_Write.Dock = DockStyle.Right;
            B_Write.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Write.ForeColor = Color.Black;
            B_Write.Location = new Point(180, 0);
            B_Write.Name = "B_Write";
            B_Write.Size = new Size(120, 42);
            B_Write.TabIndex = 4;
            B_Write.Text = "S C H R E I B E N";
            B_Write.UseVisualStyleBackColor = false;
            B_Write.Click += new EventHandler(B_Write_Click);
            // 
            // L_Title
            // 
            L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE 60/61 (NETZ)|ZDUE-PARAMETER CLASS 60/61 (NETWORK)";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Location = new Point(0, 0);
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Size = new Size(1080, 42);
            L_Title.TabIndex = 0;
            L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE 60/61 (NETZ)";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            L_Title.UseCompatibleTextRendering = true;
            // 
            // UITable6061
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gray;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            DateName = "2023-02-03T13:09:35";
            Name = "UITable6061";
            Size = new Size(1080, 684);
            P_Body.ResumeLayout(false);
            P_Right.ResumeLayout(false);
            P_Classes.ResumeLayout(false);
            GB_Class61.ResumeLayout(false);
            P_Class61Values.ResumeLayout(false);
            TLP2.ResumeLayout(false);
            TLP2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            GB_Class60.ResumeLayout(false);
            P_Class60Values.ResumeLayout(false);
            TLP1.ResumeLayout(false);
            TLP1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            P_Config.ResumeLayout(false);
            P_Left.ResumeLayout(false);
            GB_Parameter.ResumeLayout(false);
            ((ISupportInitialize)DGV).EndInit();
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
