namespace ObdeVik
{
    public partial class UITableAll : UIview
    {
#region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Right = new System.Windows.Forms.Panel();
            this.TC_Classes = new System.Windows.Forms.TabControl();
            this.TP_Class79 = new System.Windows.Forms.TabPage();
            this.P79Values = new System.Windows.Forms.Panel();
            this.P79RightSide = new System.Windows.Forms.Panel();
            this.GB79R2 = new System.Windows.Forms.GroupBox();
            this.TLP79R2 = new System.Windows.Forms.TableLayoutPanel();
            this.l79R200 = new System.Windows.Forms.Label();
            this.l79R201 = new System.Windows.Forms.Label();
            this.l79R202 = new System.Windows.Forms.Label();
            this.p79R200 = new System.Windows.Forms.Panel();
            this.chb79R200 = new System.Windows.Forms.CheckBox();
            this.tb79R200 = new System.Windows.Forms.TextBox();
            this.p79R201 = new System.Windows.Forms.Panel();
            this.cb79R201 = new System.Windows.Forms.ComboBox();
            this.tb79R201 = new System.Windows.Forms.TextBox();
            this.p79R202 = new System.Windows.Forms.Panel();
            this.dtp79R202 = new System.Windows.Forms.DateTimePicker();
            this.tb79R202 = new System.Windows.Forms.TextBox();
            this.P79R2Trenn = new System.Windows.Forms.Panel();
            this.GB79R1 = new System.Windows.Forms.GroupBox();
            this.TLP79R1 = new System.Windows.Forms.TableLayoutPanel();
            this.l79R100 = new System.Windows.Forms.Label();
            this.l79R101 = new System.Windows.Forms.Label();
            this.l79R102 = new System.Windows.Forms.Label();
            this.l79R103 = new System.Windows.Forms.Label();
            this.l79R104 = new System.Windows.Forms.Label();
            this.tb79R100 = new System.Windows.Forms.TextBox();
            this.p79R101 = new System.Windows.Forms.Panel();
            this.cb79R101 = new System.Windows.Forms.ComboBox();
            this.tb79R101 = new System.Windows.Forms.TextBox();
            this.nud79R102 = new System.Windows.Forms.NumericUpDown();
            this.nud79R103 = new System.Windows.Forms.NumericUpDown();
            this.p79R104 = new System.Windows.Forms.Panel();
            this.cb79R104 = new System.Windows.Forms.ComboBox();
            this.tb79R104 = new System.Windows.Forms.TextBox();
            this.P79R1Trenn = new System.Windows.Forms.Panel();
            this.P79TrennSenk = new System.Windows.Forms.Panel();
            this.P79LeftSide = new System.Windows.Forms.Panel();
            this.GB79L3 = new System.Windows.Forms.GroupBox();
            this.TLP79L3 = new System.Windows.Forms.TableLayoutPanel();
            this.l79L300 = new System.Windows.Forms.Label();
            this.l79L301 = new System.Windows.Forms.Label();
            this.l79L302 = new System.Windows.Forms.Label();
            this.l79L303 = new System.Windows.Forms.Label();
            this.p79L300 = new System.Windows.Forms.Panel();
            this.cb79L300 = new System.Windows.Forms.ComboBox();
            this.tb79L300 = new System.Windows.Forms.TextBox();
            this.chb79L301 = new System.Windows.Forms.CheckBox();
            this.tb79L302 = new System.Windows.Forms.TextBox();
            this.p79L303 = new System.Windows.Forms.Panel();
            this.cb79L303 = new System.Windows.Forms.ComboBox();
            this.tb79L303 = new System.Windows.Forms.TextBox();
            this.P79L3Trenn = new System.Windows.Forms.Panel();
            this.GB79L2 = new System.Windows.Forms.GroupBox();
            this.TLP79L2 = new System.Windows.Forms.TableLayoutPanel();
            this.l79L200 = new System.Windows.Forms.Label();
            this.l79L201 = new System.Windows.Forms.Label();
            this.l79L202 = new System.Windows.Forms.Label();
            this.l79L203 = new System.Windows.Forms.Label();
            this.p79L200 = new System.Windows.Forms.Panel();
            this.cb79L200 = new System.Windows.Forms.ComboBox();
            this.tb79L200 = new System.Windows.Forms.TextBox();
            this.p79L201 = new System.Windows.Forms.Panel();
            this.chb79L201 = new System.Windows.Forms.CheckBox();
            this.tb79L201 = new System.Windows.Forms.TextBox();
            this.nud79L202 = new System.Windows.Forms.NumericUpDown();
            this.p79L203 = new System.Windows.Forms.Panel();
            this.cb79L203 = new System.Windows.Forms.ComboBox();
            this.tb79L203 = new System.Windows.Forms.TextBox();
            this.P79L2Trenn = new System.Windows.Forms.Panel();
            this.GB79L1 = new System.Windows.Forms.GroupBox();
            this.TLP79L1 = new System.Windows.Forms.TableLayoutPanel();
            this.l79L100 = new System.Windows.Forms.Label();
            this.l79L101 = new System.Windows.Forms.Label();
            this.l79L102 = new System.Windows.Forms.Label();
            this.l79L103 = new System.Windows.Forms.Label();
            this.l79L104 = new System.Windows.Forms.Label();
            this.l79L105 = new System.Windows.Forms.Label();
            this.tb79L100 = new System.Windows.Forms.TextBox();
            this.tb79L101 = new System.Windows.Forms.TextBox();
            this.tb79L102 = new System.Windows.Forms.TextBox();
            this.tb79L103 = new System.Windows.Forms.TextBox();
            this.tb79L104 = new System.Windows.Forms.TextBox();
            this.chb79L105 = new System.Windows.Forms.CheckBox();
            this.P79L1Trenn = new System.Windows.Forms.Panel();
            this.TP_Class60 = new System.Windows.Forms.TabPage();
            this.P_60 = new System.Windows.Forms.Panel();
            this.GB61 = new System.Windows.Forms.GroupBox();
            this.P61Values = new System.Windows.Forms.Panel();
            this.TLP61 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tb6102real = new System.Windows.Forms.TextBox();
            this.tb6102 = new System.Windows.Forms.TextBox();
            this.l6100 = new System.Windows.Forms.Label();
            this.l6101 = new System.Windows.Forms.Label();
            this.l6102 = new System.Windows.Forms.Label();
            this.l6103 = new System.Windows.Forms.Label();
            this.l6104 = new System.Windows.Forms.Label();
            this.l6105 = new System.Windows.Forms.Label();
            this.l6106 = new System.Windows.Forms.Label();
            this.l6107 = new System.Windows.Forms.Label();
            this.l6108 = new System.Windows.Forms.Label();
            this.CB6100 = new System.Windows.Forms.ComboBox();
            this.CB6101 = new System.Windows.Forms.ComboBox();
            this.tb6103 = new System.Windows.Forms.TextBox();
            this.tb6104 = new System.Windows.Forms.TextBox();
            this.tb6105 = new System.Windows.Forms.TextBox();
            this.tb6106 = new System.Windows.Forms.TextBox();
            this.tb6107 = new System.Windows.Forms.TextBox();
            this.tb6108 = new System.Windows.Forms.TextBox();
            this.P61Trenn = new System.Windows.Forms.Panel();
            this.P60TrennSenk = new System.Windows.Forms.Panel();
            this.GB60 = new System.Windows.Forms.GroupBox();
            this.P60Values = new System.Windows.Forms.Panel();
            this.TLP60 = new System.Windows.Forms.TableLayoutPanel();
            this.l6000 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb6002real = new System.Windows.Forms.TextBox();
            this.tb6002 = new System.Windows.Forms.TextBox();
            this.l6001 = new System.Windows.Forms.Label();
            this.l6002 = new System.Windows.Forms.Label();
            this.l6003 = new System.Windows.Forms.Label();
            this.l6004 = new System.Windows.Forms.Label();
            this.l6005 = new System.Windows.Forms.Label();
            this.l6006 = new System.Windows.Forms.Label();
            this.l6007 = new System.Windows.Forms.Label();
            this.l6008 = new System.Windows.Forms.Label();
            this.CB6000 = new System.Windows.Forms.ComboBox();
            this.CB6001 = new System.Windows.Forms.ComboBox();
            this.tb6003 = new System.Windows.Forms.TextBox();
            this.tb6004 = new System.Windows.Forms.TextBox();
            this.tb6005 = new System.Windows.Forms.TextBox();
            this.tb6006 = new System.Windows.Forms.TextBox();
            this.tb6007 = new System.Windows.Forms.TextBox();
            this.tb6008 = new System.Windows.Forms.TextBox();
            this.P60Trenn = new System.Windows.Forms.Panel();
            this.TP_Class70 = new System.Windows.Forms.TabPage();
            this.B70ToggleReserved = new System.Windows.Forms.Button();
            this.GB76 = new System.Windows.Forms.GroupBox();
            this.P76Values = new System.Windows.Forms.Panel();
            this.TLP76 = new System.Windows.Forms.TableLayoutPanel();
            this.l7600 = new System.Windows.Forms.Label();
            this.l7601 = new System.Windows.Forms.Label();
            this.l7602 = new System.Windows.Forms.Label();
            this.l7604 = new System.Windows.Forms.Label();
            this.l7605 = new System.Windows.Forms.Label();
            this.l7606 = new System.Windows.Forms.Label();
            this.l7607 = new System.Windows.Forms.Label();
            this.l7608 = new System.Windows.Forms.Label();
            this.p7600 = new System.Windows.Forms.Panel();
            this.nud7600 = new System.Windows.Forms.NumericUpDown();
            this.tb7600 = new System.Windows.Forms.TextBox();
            this.tb7601 = new System.Windows.Forms.TextBox();
            this.tb7602 = new System.Windows.Forms.TextBox();
            this.tb7604 = new System.Windows.Forms.TextBox();
            this.tb7605 = new System.Windows.Forms.TextBox();
            this.tb7606 = new System.Windows.Forms.TextBox();
            this.tb7607 = new System.Windows.Forms.TextBox();
            this.tb7608 = new System.Windows.Forms.TextBox();
            this.P76Trenn = new System.Windows.Forms.Panel();
            this.GB70 = new System.Windows.Forms.GroupBox();
            this.P70Values = new System.Windows.Forms.Panel();
            this.TLP70 = new System.Windows.Forms.TableLayoutPanel();
            this.l7000 = new System.Windows.Forms.Label();
            this.l7001 = new System.Windows.Forms.Label();
            this.l7002 = new System.Windows.Forms.Label();
            this.l7003 = new System.Windows.Forms.Label();
            this.l7004 = new System.Windows.Forms.Label();
            this.l7005 = new System.Windows.Forms.Label();
            this.l7006 = new System.Windows.Forms.Label();
            this.l7007 = new System.Windows.Forms.Label();
            this.l7008 = new System.Windows.Forms.Label();
            this.l7009 = new System.Windows.Forms.Label();
            this.l7010 = new System.Windows.Forms.Label();
            this.l7011 = new System.Windows.Forms.Label();
            this.l7012 = new System.Windows.Forms.Label();
            this.l7013 = new System.Windows.Forms.Label();
            this.l7014 = new System.Windows.Forms.Label();
            this.l7015 = new System.Windows.Forms.Label();
            this.l7016 = new System.Windows.Forms.Label();
            this.l7017 = new System.Windows.Forms.Label();
            this.l7018 = new System.Windows.Forms.Label();
            this.p7000 = new System.Windows.Forms.Panel();
            this.nud7000 = new System.Windows.Forms.NumericUpDown();
            this.tb7000 = new System.Windows.Forms.TextBox();
            this.tb7001 = new System.Windows.Forms.TextBox();
            this.tb7002 = new System.Windows.Forms.TextBox();
            this.nud7003 = new System.Windows.Forms.NumericUpDown();
            this.tb7004 = new System.Windows.Forms.TextBox();
            this.tb7005 = new System.Windows.Forms.TextBox();
            this.tb7006 = new System.Windows.Forms.TextBox();
            this.tb7007 = new System.Windows.Forms.TextBox();
            this.tb7008 = new System.Windows.Forms.TextBox();
            this.tb7009 = new System.Windows.Forms.TextBox();
            this.tb7010 = new System.Windows.Forms.TextBox();
            this.tb7011 = new System.Windows.Forms.TextBox();
            this.tb7012 = new System.Windows.Forms.TextBox();
            this.tb7013 = new System.Windows.Forms.TextBox();
            this.tb7014 = new System.Windows.Forms.TextBox();
            this.tb7015 = new System.Windows.Forms.TextBox();
            this.tb7016 = new System.Windows.Forms.TextBox();
            this.tb7017 = new System.Windows.Forms.TextBox();
            this.tb7018 = new System.Windows.Forms.TextBox();
            this.P70Trenn = new System.Windows.Forms.Panel();
            this.TP_Class78 = new System.Windows.Forms.TabPage();
            this.B78ToggleReserved = new System.Windows.Forms.Button();
            this.GB78 = new System.Windows.Forms.GroupBox();
            this.P78Values = new System.Windows.Forms.Panel();
            this.TLP78 = new System.Windows.Forms.TableLayoutPanel();
            this.l7800 = new System.Windows.Forms.Label();
            this.l7801 = new System.Windows.Forms.Label();
            this.l7802 = new System.Windows.Forms.Label();
            this.l7803 = new System.Windows.Forms.Label();
            this.l7804 = new System.Windows.Forms.Label();
            this.l7805 = new System.Windows.Forms.Label();
            this.l7806 = new System.Windows.Forms.Label();
            this.l7807 = new System.Windows.Forms.Label();
            this.l7808 = new System.Windows.Forms.Label();
            this.l7809 = new System.Windows.Forms.Label();
            this.l7810 = new System.Windows.Forms.Label();
            this.l7811 = new System.Windows.Forms.Label();
            this.l7812 = new System.Windows.Forms.Label();
            this.l7813 = new System.Windows.Forms.Label();
            this.nud7800 = new System.Windows.Forms.NumericUpDown();
            this.nud7801 = new System.Windows.Forms.NumericUpDown();
            this.nud7802 = new System.Windows.Forms.NumericUpDown();
            this.nud7803 = new System.Windows.Forms.NumericUpDown();
            this.nud7804 = new System.Windows.Forms.NumericUpDown();
            this.nud7805 = new System.Windows.Forms.NumericUpDown();
            this.nud7806 = new System.Windows.Forms.NumericUpDown();
            this.nud7807 = new System.Windows.Forms.NumericUpDown();
            this.nud7808 = new System.Windows.Forms.NumericUpDown();
            this.nud7809 = new System.Windows.Forms.NumericUpDown();
            this.tb7810 = new System.Windows.Forms.TextBox();
            this.tb7811 = new System.Windows.Forms.TextBox();
            this.tb7812 = new System.Windows.Forms.TextBox();
            this.tb7813 = new System.Windows.Forms.TextBox();
            this.P78Trenn = new System.Windows.Forms.Panel();
            this.TP_Class82 = new System.Windows.Forms.TabPage();
            this.P82Values = new System.Windows.Forms.Panel();
            this.P82RightSide = new System.Windows.Forms.Panel();
            this.GB82R2 = new System.Windows.Forms.GroupBox();
            this.B_TogglePing = new System.Windows.Forms.Button();
            this.TLP82R2 = new System.Windows.Forms.TableLayoutPanel();
            this.l82R200 = new System.Windows.Forms.Label();
            this.l82R201 = new System.Windows.Forms.Label();
            this.l82R202 = new System.Windows.Forms.Label();
            this.l82R203 = new System.Windows.Forms.Label();
            this.l82R204 = new System.Windows.Forms.Label();
            this.l82R205 = new System.Windows.Forms.Label();
            this.l82R206 = new System.Windows.Forms.Label();
            this.l82R207 = new System.Windows.Forms.Label();
            this.chb82R200 = new System.Windows.Forms.CheckBox();
            this.nud82R201 = new System.Windows.Forms.NumericUpDown();
            this.tb82R202 = new System.Windows.Forms.TextBox();
            this.tb82R203 = new System.Windows.Forms.TextBox();
            this.tb82R204 = new System.Windows.Forms.TextBox();
            this.tb82R205 = new System.Windows.Forms.TextBox();
            this.tb82R206 = new System.Windows.Forms.TextBox();
            this.nud82R207 = new System.Windows.Forms.NumericUpDown();
            this.P82R2Trenn = new System.Windows.Forms.Panel();
            this.GB82R1 = new System.Windows.Forms.GroupBox();
            this.TLP82R1 = new System.Windows.Forms.TableLayoutPanel();
            this.l82R100 = new System.Windows.Forms.Label();
            this.l82R101 = new System.Windows.Forms.Label();
            this.l82R102 = new System.Windows.Forms.Label();
            this.l82R103 = new System.Windows.Forms.Label();
            this.nud82R100 = new System.Windows.Forms.NumericUpDown();
            this.nud82R101 = new System.Windows.Forms.NumericUpDown();
            this.nud82R102 = new System.Windows.Forms.NumericUpDown();
            this.nud82R103 = new System.Windows.Forms.NumericUpDown();
            this.P82R1Trenn = new System.Windows.Forms.Panel();
            this.P82TrennSenk = new System.Windows.Forms.Panel();
            this.P82LeftSide = new System.Windows.Forms.Panel();
            this.GB82L2 = new System.Windows.Forms.GroupBox();
            this.TLP82L2 = new System.Windows.Forms.TableLayoutPanel();
            this.l82l200 = new System.Windows.Forms.Label();
            this.l82l201 = new System.Windows.Forms.Label();
            this.l82l202 = new System.Windows.Forms.Label();
            this.l82l203 = new System.Windows.Forms.Label();
            this.l82l204 = new System.Windows.Forms.Label();
            this.l82l205 = new System.Windows.Forms.Label();
            this.l82l206 = new System.Windows.Forms.Label();
            this.chb82l200 = new System.Windows.Forms.CheckBox();
            this.chb82l201 = new System.Windows.Forms.CheckBox();
            this.p82l202 = new System.Windows.Forms.Panel();
            this.nud82l202 = new System.Windows.Forms.NumericUpDown();
            this.tb82l202 = new System.Windows.Forms.TextBox();
            this.p82l203 = new System.Windows.Forms.Panel();
            this.nud82l203 = new System.Windows.Forms.NumericUpDown();
            this.tb82l203 = new System.Windows.Forms.TextBox();
            this.p82l204 = new System.Windows.Forms.Panel();
            this.nud82l204 = new System.Windows.Forms.NumericUpDown();
            this.tb82l204 = new System.Windows.Forms.TextBox();
            this.p82l205 = new System.Windows.Forms.Panel();
            this.nud82l205 = new System.Windows.Forms.NumericUpDown();
            this.tb82l205 = new System.Windows.Forms.TextBox();
            this.p82l206 = new System.Windows.Forms.Panel();
            this.nud82l206 = new System.Windows.Forms.NumericUpDown();
            this.tb82l206 = new System.Windows.Forms.TextBox();
            this.P82L2Trenn = new System.Windows.Forms.Panel();
            this.GB82L1 = new System.Windows.Forms.GroupBox();
            this.TLP82L1 = new System.Windows.Forms.TableLayoutPanel();
            this.l82l100 = new System.Windows.Forms.Label();
            this.l82l101 = new System.Windows.Forms.Label();
            this.l82l102 = new System.Windows.Forms.Label();
            this.chb82l100 = new System.Windows.Forms.CheckBox();
            this.nud82l101 = new System.Windows.Forms.NumericUpDown();
            this.nud82l102 = new System.Windows.Forms.NumericUpDown();
            this.P82L1Trenn = new System.Windows.Forms.Panel();
            this.P_Config = new System.Windows.Forms.Panel();
            this.B_RemovConfig = new System.Windows.Forms.Button();
            this.CB_ConfigID = new System.Windows.Forms.ComboBox();
            this.LConfigTitle = new System.Windows.Forms.Label();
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
            this.B_Read = new System.Windows.Forms.Button();
            this.B_Write = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.P_Body.SuspendLayout();
            this.P_Right.SuspendLayout();
            this.TC_Classes.SuspendLayout();
            this.TP_Class79.SuspendLayout();
            this.P79Values.SuspendLayout();
            this.P79RightSide.SuspendLayout();
            this.GB79R2.SuspendLayout();
            this.TLP79R2.SuspendLayout();
            this.p79R200.SuspendLayout();
            this.p79R201.SuspendLayout();
            this.p79R202.SuspendLayout();
            this.GB79R1.SuspendLayout();
            this.TLP79R1.SuspendLayout();
            this.p79R101.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud79R102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud79R103)).BeginInit();
            this.p79R104.SuspendLayout();
            this.P79LeftSide.SuspendLayout();
            this.GB79L3.SuspendLayout();
            this.TLP79L3.SuspendLayout();
            this.p79L300.SuspendLayout();
            this.p79L303.SuspendLayout();
            this.GB79L2.SuspendLayout();
            this.TLP79L2.SuspendLayout();
            this.p79L200.SuspendLayout();
            this.p79L201.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud79L202)).BeginInit();
            this.p79L203.SuspendLayout();
            this.GB79L1.SuspendLayout();
            this.TLP79L1.SuspendLayout();
            this.TP_Class60.SuspendLayout();
            this.P_60.SuspendLayout();
            this.GB61.SuspendLayout();
            this.P61Values.SuspendLayout();
            this.TLP61.SuspendLayout();
            this.panel2.SuspendLayout();
            this.GB60.SuspendLayout();
            this.P60Values.SuspendLayout();
            this.TLP60.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TP_Class70.SuspendLayout();
            this.GB76.SuspendLayout();
            this.P76Values.SuspendLayout();
            this.TLP76.SuspendLayout();
            this.p7600.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud7600)).BeginInit();
            this.GB70.SuspendLayout();
            this.P70Values.SuspendLayout();
            this.TLP70.SuspendLayout();
            this.p7000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud7000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7003)).BeginInit();
            this.TP_Class78.SuspendLayout();
            this.GB78.SuspendLayout();
            this.P78Values.SuspendLayout();
            this.TLP78.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud7800)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7801)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7802)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7803)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7804)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7805)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7806)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7807)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7808)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud7809)).BeginInit();
            this.TP_Class82.SuspendLayout();
            this.P82Values.SuspendLayout();
            this.P82RightSide.SuspendLayout();
            this.GB82R2.SuspendLayout();
            this.TLP82R2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R207)).BeginInit();
            this.GB82R1.SuspendLayout();
            this.TLP82R1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud82R103)).BeginInit();
            this.P82LeftSide.SuspendLayout();
            this.GB82L2.SuspendLayout();
            this.TLP82L2.SuspendLayout();
            this.p82l202.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l202)).BeginInit();
            this.p82l203.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l203)).BeginInit();
            this.p82l204.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l204)).BeginInit();
            this.p82l205.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l205)).BeginInit();
            this.p82l206.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l206)).BeginInit();
            this.GB82L1.SuspendLayout();
            this.TLP82L1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud82l102)).BeginInit();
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
            this.P_Right.Controls.Add(this.TC_Classes);
            this.P_Right.Controls.Add(this.P_Config);
            this.P_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Right.Location = new System.Drawing.Point(366, 0);
            this.P_Right.Name = "P_Right";
            this.P_Right.Size = new System.Drawing.Size(714, 642);
            this.P_Right.TabIndex = 9;
            this.P_Right.Tag = "configValuesPanel";
            // 
            // TC_Classes
            // 
            this.TC_Classes.Controls.Add(this.TP_Class79);
            this.TC_Classes.Controls.Add(this.TP_Class60);
            this.TC_Classes.Controls.Add(this.TP_Class70);
            this.TC_Classes.Controls.Add(this.TP_Class78);
            this.TC_Classes.Controls.Add(this.TP_Class82);
            this.TC_Classes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_Classes.Location = new System.Drawing.Point(0, 36);
            this.TC_Classes.Margin = new System.Windows.Forms.Padding(0);
            this.TC_Classes.Name = "TC_Classes";
            this.TC_Classes.Padding = new System.Drawing.Point(0, 0);
            this.TC_Classes.SelectedIndex = 0;
            this.TC_Classes.Size = new System.Drawing.Size(714, 606);
            this.TC_Classes.TabIndex = 11;
            // 
            // TP_Class79
            // 
            this.TP_Class79.AccessibleName = "Klasse 79|Class 79";
            this.TP_Class79.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.TP_Class79.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TP_Class79.Controls.Add(this.P79Values);
            this.TP_Class79.Location = new System.Drawing.Point(4, 22);
            this.TP_Class79.Name = "TP_Class79";
            this.TP_Class79.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.TP_Class79.Size = new System.Drawing.Size(706, 580);
            this.TP_Class79.TabIndex = 0;
            this.TP_Class79.Text = "Klasse 79";
            this.TP_Class79.UseVisualStyleBackColor = true;
            // 
            // P79Values
            // 
            this.P79Values.Controls.Add(this.P79RightSide);
            this.P79Values.Controls.Add(this.P79TrennSenk);
            this.P79Values.Controls.Add(this.P79LeftSide);
            this.P79Values.Dock = System.Windows.Forms.DockStyle.Top;
            this.P79Values.Location = new System.Drawing.Point(6, 6);
            this.P79Values.Name = "P79Values";
            this.P79Values.Size = new System.Drawing.Size(700, 570);
            this.P79Values.TabIndex = 18;
            // 
            // P79RightSide
            // 
            this.P79RightSide.Controls.Add(this.GB79R2);
            this.P79RightSide.Controls.Add(this.GB79R1);
            this.P79RightSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.P79RightSide.Location = new System.Drawing.Point(354, 0);
            this.P79RightSide.Margin = new System.Windows.Forms.Padding(0);
            this.P79RightSide.Name = "P79RightSide";
            this.P79RightSide.Size = new System.Drawing.Size(348, 570);
            this.P79RightSide.TabIndex = 66;
            // 
            // GB79R2
            // 
            this.GB79R2.AccessibleName = "";
            this.GB79R2.Controls.Add(this.TLP79R2);
            this.GB79R2.Controls.Add(this.P79R2Trenn);
            this.GB79R2.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB79R2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB79R2.Location = new System.Drawing.Point(0, 237);
            this.GB79R2.Margin = new System.Windows.Forms.Padding(0);
            this.GB79R2.Name = "GB79R2";
            this.GB79R2.Size = new System.Drawing.Size(348, 165);
            this.GB79R2.TabIndex = 84;
            this.GB79R2.TabStop = false;
            this.GB79R2.Text = "Watchdog";
            // 
            // TLP79R2
            // 
            this.TLP79R2.BackColor = System.Drawing.Color.Transparent;
            this.TLP79R2.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP79R2.ColumnCount = 2;
            this.TLP79R2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP79R2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP79R2.Controls.Add(this.l79R200, 0, 0);
            this.TLP79R2.Controls.Add(this.l79R201, 0, 1);
            this.TLP79R2.Controls.Add(this.l79R202, 0, 2);
            this.TLP79R2.Controls.Add(this.p79R200, 1, 0);
            this.TLP79R2.Controls.Add(this.p79R201, 1, 1);
            this.TLP79R2.Controls.Add(this.p79R202, 1, 2);
            this.TLP79R2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP79R2.Location = new System.Drawing.Point(3, 18);
            this.TLP79R2.Margin = new System.Windows.Forms.Padding(0);
            this.TLP79R2.Name = "TLP79R2";
            this.TLP79R2.RowCount = 3;
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79R2.Size = new System.Drawing.Size(342, 144);
            this.TLP79R2.TabIndex = 86;
            // 
            // l79R200
            // 
            this.l79R200.AccessibleName = "";
            this.l79R200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R200.ForeColor = System.Drawing.Color.Black;
            this.l79R200.Location = new System.Drawing.Point(0, 0);
            this.l79R200.Margin = new System.Windows.Forms.Padding(0);
            this.l79R200.Name = "l79R200";
            this.l79R200.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R200.Size = new System.Drawing.Size(162, 36);
            this.l79R200.TabIndex = 87;
            this.l79R200.Tag = "103";
            this.l79R200.Text = "Täglicher Watchdog";
            // 
            // l79R201
            // 
            this.l79R201.AccessibleName = "";
            this.l79R201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R201.ForeColor = System.Drawing.Color.Black;
            this.l79R201.Location = new System.Drawing.Point(0, 36);
            this.l79R201.Margin = new System.Windows.Forms.Padding(0);
            this.l79R201.Name = "l79R201";
            this.l79R201.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R201.Size = new System.Drawing.Size(162, 36);
            this.l79R201.TabIndex = 88;
            this.l79R201.Tag = "108";
            this.l79R201.Text = "Interval für Watchdog";
            // 
            // l79R202
            // 
            this.l79R202.AccessibleName = "";
            this.l79R202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R202.ForeColor = System.Drawing.Color.Black;
            this.l79R202.Location = new System.Drawing.Point(0, 72);
            this.l79R202.Margin = new System.Windows.Forms.Padding(0);
            this.l79R202.Name = "l79R202";
            this.l79R202.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l79R202.Size = new System.Drawing.Size(162, 36);
            this.l79R202.TabIndex = 89;
            this.l79R202.Tag = "104";
            this.l79R202.Text = "Startzeit für täglichen Watchdog";
            // 
            // p79R200
            // 
            this.p79R200.Controls.Add(this.chb79R200);
            this.p79R200.Controls.Add(this.tb79R200);
            this.p79R200.Location = new System.Drawing.Point(162, 0);
            this.p79R200.Margin = new System.Windows.Forms.Padding(0);
            this.p79R200.Name = "p79R200";
            this.p79R200.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79R200.Size = new System.Drawing.Size(180, 36);
            this.p79R200.TabIndex = 89;
            // 
            // chb79R200
            // 
            this.chb79R200.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chb79R200.Dock = System.Windows.Forms.DockStyle.Left;
            this.chb79R200.Location = new System.Drawing.Point(0, 6);
            this.chb79R200.Margin = new System.Windows.Forms.Padding(0);
            this.chb79R200.Name = "chb79R200";
            this.chb79R200.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chb79R200.Size = new System.Drawing.Size(27, 30);
            this.chb79R200.TabIndex = 90;
            this.chb79R200.UseVisualStyleBackColor = true;
            this.chb79R200.CheckedChanged += new System.EventHandler(this.Chb500_CheckedChanged);
            // 
            // tb79R200
            // 
            this.tb79R200.AccessibleName = "";
            this.tb79R200.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R200.Dock = System.Windows.Forms.DockStyle.Right;
            this.tb79R200.Enabled = false;
            this.tb79R200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb79R200.Location = new System.Drawing.Point(9, 6);
            this.tb79R200.Margin = new System.Windows.Forms.Padding(0);
            this.tb79R200.MaxLength = 1;
            this.tb79R200.Name = "tb79R200";
            this.tb79R200.ReadOnly = true;
            this.tb79R200.Size = new System.Drawing.Size(171, 21);
            this.tb79R200.TabIndex = 90;
            this.tb79R200.TabStop = false;
            this.tb79R200.Tag = "103";
            this.tb79R200.Visible = false;
            this.tb79R200.TextChanged += new System.EventHandler(this.Tb500_TextChanged);
            // 
            // p79R201
            // 
            this.p79R201.Controls.Add(this.cb79R201);
            this.p79R201.Controls.Add(this.tb79R201);
            this.p79R201.Location = new System.Drawing.Point(162, 36);
            this.p79R201.Margin = new System.Windows.Forms.Padding(0);
            this.p79R201.Name = "p79R201";
            this.p79R201.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79R201.Size = new System.Drawing.Size(180, 36);
            this.p79R201.TabIndex = 91;
            // 
            // cb79R201
            // 
            this.cb79R201.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cb79R201.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb79R201.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb79R201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cb79R201.FormattingEnabled = true;
            this.cb79R201.Items.AddRange(new object[] {
            "every 24 h",
            "every 12 h",
            "every 6 h",
            "every 3 h",
            "every 2 h",
            "every 1 h"});
            this.cb79R201.Location = new System.Drawing.Point(0, 6);
            this.cb79R201.Margin = new System.Windows.Forms.Padding(0);
            this.cb79R201.MaxLength = 9;
            this.cb79R201.Name = "cb79R201";
            this.cb79R201.Size = new System.Drawing.Size(171, 23);
            this.cb79R201.TabIndex = 93;
            this.cb79R201.SelectedIndexChanged += new System.EventHandler(this.Cb501_SelectedIndexChanged);
            // 
            // tb79R201
            // 
            this.tb79R201.AccessibleName = "";
            this.tb79R201.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R201.Dock = System.Windows.Forms.DockStyle.Right;
            this.tb79R201.Enabled = false;
            this.tb79R201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb79R201.Location = new System.Drawing.Point(9, 6);
            this.tb79R201.Margin = new System.Windows.Forms.Padding(0);
            this.tb79R201.MaxLength = 1;
            this.tb79R201.Name = "tb79R201";
            this.tb79R201.ReadOnly = true;
            this.tb79R201.Size = new System.Drawing.Size(171, 21);
            this.tb79R201.TabIndex = 92;
            this.tb79R201.TabStop = false;
            this.tb79R201.Tag = "108";
            this.tb79R201.Visible = false;
            this.tb79R201.TextChanged += new System.EventHandler(this.Tb501_TextChanged);
            // 
            // p79R202
            // 
            this.p79R202.Controls.Add(this.dtp79R202);
            this.p79R202.Controls.Add(this.tb79R202);
            this.p79R202.Location = new System.Drawing.Point(162, 72);
            this.p79R202.Margin = new System.Windows.Forms.Padding(0);
            this.p79R202.Name = "p79R202";
            this.p79R202.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79R202.Size = new System.Drawing.Size(180, 36);
            this.p79R202.TabIndex = 94;
            // 
            // dtp79R202
            // 
            this.dtp79R202.CustomFormat = "HH:mm";
            this.dtp79R202.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp79R202.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp79R202.Location = new System.Drawing.Point(0, 6);
            this.dtp79R202.Name = "dtp79R202";
            this.dtp79R202.ShowUpDown = true;
            this.dtp79R202.Size = new System.Drawing.Size(63, 21);
            this.dtp79R202.TabIndex = 96;
            this.dtp79R202.ValueChanged += new System.EventHandler(this.Dtp502_ValueChanged);
            // 
            // tb79R202
            // 
            this.tb79R202.AccessibleName = "";
            this.tb79R202.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R202.Dock = System.Windows.Forms.DockStyle.Right;
            this.tb79R202.Enabled = false;
            this.tb79R202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb79R202.Location = new System.Drawing.Point(9, 6);
            this.tb79R202.Margin = new System.Windows.Forms.Padding(0);
            this.tb79R202.MaxLength = 4;
            this.tb79R202.Name = "tb79R202";
            this.tb79R202.ReadOnly = true;
            this.tb79R202.Size = new System.Drawing.Size(171, 21);
            this.tb79R202.TabIndex = 95;
            this.tb79R202.TabStop = false;
            this.tb79R202.Tag = "104";
            this.tb79R202.Visible = false;
            this.tb79R202.TextChanged += new System.EventHandler(this.Tb502_TextChanged);
            // 
            // P79R2Trenn
            // 
            this.P79R2Trenn.BackColor = System.Drawing.Color.Black;
            this.P79R2Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P79R2Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P79R2Trenn.Name = "P79R2Trenn";
            this.P79R2Trenn.Size = new System.Drawing.Size(342, 1);
            this.P79R2Trenn.TabIndex = 85;
            // 
            // GB79R1
            // 
            this.GB79R1.AccessibleName = "SIM / Netzzugang|SIM / Network access";
            this.GB79R1.Controls.Add(this.TLP79R1);
            this.GB79R1.Controls.Add(this.P79R1Trenn);
            this.GB79R1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB79R1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB79R1.Location = new System.Drawing.Point(0, 0);
            this.GB79R1.Margin = new System.Windows.Forms.Padding(0);
            this.GB79R1.Name = "GB79R1";
            this.GB79R1.Size = new System.Drawing.Size(348, 237);
            this.GB79R1.TabIndex = 67;
            this.GB79R1.TabStop = false;
            this.GB79R1.Text = "SIM / Netzzugang";
            // 
            // TLP79R1
            // 
            this.TLP79R1.BackColor = System.Drawing.Color.Transparent;
            this.TLP79R1.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP79R1.ColumnCount = 2;
            this.TLP79R1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP79R1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP79R1.Controls.Add(this.l79R100, 0, 0);
            this.TLP79R1.Controls.Add(this.l79R101, 0, 1);
            this.TLP79R1.Controls.Add(this.l79R102, 0, 2);
            this.TLP79R1.Controls.Add(this.l79R103, 0, 3);
            this.TLP79R1.Controls.Add(this.l79R104, 0, 4);
            this.TLP79R1.Controls.Add(this.tb79R100, 1, 0);
            this.TLP79R1.Controls.Add(this.p79R101, 1, 1);
            this.TLP79R1.Controls.Add(this.nud79R102, 1, 2);
            this.TLP79R1.Controls.Add(this.nud79R103, 1, 3);
            this.TLP79R1.Controls.Add(this.p79R104, 1, 4);
            this.TLP79R1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP79R1.Location = new System.Drawing.Point(3, 18);
            this.TLP79R1.Margin = new System.Windows.Forms.Padding(0);
            this.TLP79R1.Name = "TLP79R1";
            this.TLP79R1.RowCount = 5;
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79R1.Size = new System.Drawing.Size(342, 216);
            this.TLP79R1.TabIndex = 69;
            // 
            // l79R100
            // 
            this.l79R100.AccessibleName = "";
            this.l79R100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R100.ForeColor = System.Drawing.Color.Black;
            this.l79R100.Location = new System.Drawing.Point(0, 0);
            this.l79R100.Margin = new System.Windows.Forms.Padding(0);
            this.l79R100.Name = "l79R100";
            this.l79R100.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R100.Size = new System.Drawing.Size(162, 36);
            this.l79R100.TabIndex = 70;
            this.l79R100.Tag = "111";
            this.l79R100.Text = "PIN";
            // 
            // l79R101
            // 
            this.l79R101.AccessibleName = "";
            this.l79R101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R101.ForeColor = System.Drawing.Color.Black;
            this.l79R101.Location = new System.Drawing.Point(0, 36);
            this.l79R101.Margin = new System.Windows.Forms.Padding(0);
            this.l79R101.Name = "l79R101";
            this.l79R101.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R101.Size = new System.Drawing.Size(162, 36);
            this.l79R101.TabIndex = 71;
            this.l79R101.Tag = "120";
            this.l79R101.Text = "Operator Setz-Modus";
            // 
            // l79R102
            // 
            this.l79R102.AccessibleName = "";
            this.l79R102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R102.ForeColor = System.Drawing.Color.Black;
            this.l79R102.Location = new System.Drawing.Point(0, 72);
            this.l79R102.Margin = new System.Windows.Forms.Padding(0);
            this.l79R102.Name = "l79R102";
            this.l79R102.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R102.Size = new System.Drawing.Size(162, 36);
            this.l79R102.TabIndex = 72;
            this.l79R102.Tag = "121";
            this.l79R102.Text = "Operator Setz-Delay";
            // 
            // l79R103
            // 
            this.l79R103.AccessibleName = "";
            this.l79R103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R103.ForeColor = System.Drawing.Color.Black;
            this.l79R103.Location = new System.Drawing.Point(0, 108);
            this.l79R103.Margin = new System.Windows.Forms.Padding(0);
            this.l79R103.Name = "l79R103";
            this.l79R103.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79R103.Size = new System.Drawing.Size(162, 36);
            this.l79R103.TabIndex = 73;
            this.l79R103.Tag = "95";
            this.l79R103.Text = "Rufannahme-Verzögerung";
            // 
            // l79R104
            // 
            this.l79R104.AccessibleName = "";
            this.l79R104.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79R104.ForeColor = System.Drawing.Color.Black;
            this.l79R104.Location = new System.Drawing.Point(0, 144);
            this.l79R104.Margin = new System.Windows.Forms.Padding(0);
            this.l79R104.Name = "l79R104";
            this.l79R104.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l79R104.Size = new System.Drawing.Size(162, 36);
            this.l79R104.TabIndex = 74;
            this.l79R104.Tag = "123";
            this.l79R104.Text = "Zyklische Abfrage der Rufumleitung";
            // 
            // tb79R100
            // 
            this.tb79R100.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb79R100.Location = new System.Drawing.Point(162, 6);
            this.tb79R100.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb79R100.MaxLength = 9;
            this.tb79R100.Name = "tb79R100";
            this.tb79R100.Size = new System.Drawing.Size(171, 21);
            this.tb79R100.TabIndex = 75;
            this.tb79R100.Tag = "111";
            this.tb79R100.TextChanged += new System.EventHandler(this.Tb79R100_TextChanged);
            // 
            // p79R101
            // 
            this.p79R101.Controls.Add(this.cb79R101);
            this.p79R101.Controls.Add(this.tb79R101);
            this.p79R101.Location = new System.Drawing.Point(162, 36);
            this.p79R101.Margin = new System.Windows.Forms.Padding(0);
            this.p79R101.Name = "p79R101";
            this.p79R101.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79R101.Size = new System.Drawing.Size(180, 36);
            this.p79R101.TabIndex = 76;
            // 
            // cb79R101
            // 
            this.cb79R101.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cb79R101.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb79R101.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb79R101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cb79R101.FormattingEnabled = true;
            this.cb79R101.Items.AddRange(new object[] {
            "roaming permitted",
            "no roaming",
            "roaming permitted (with check)"});
            this.cb79R101.Location = new System.Drawing.Point(0, 6);
            this.cb79R101.Margin = new System.Windows.Forms.Padding(0);
            this.cb79R101.MaxLength = 9;
            this.cb79R101.Name = "cb79R101";
            this.cb79R101.Size = new System.Drawing.Size(171, 23);
            this.cb79R101.TabIndex = 78;
            this.cb79R101.SelectedIndexChanged += new System.EventHandler(this.Cb401_SelectedIndexChanged);
            // 
            // tb79R101
            // 
            this.tb79R101.AccessibleName = "";
            this.tb79R101.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R101.Dock = System.Windows.Forms.DockStyle.Right;
            this.tb79R101.Enabled = false;
            this.tb79R101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb79R101.Location = new System.Drawing.Point(9, 6);
            this.tb79R101.Margin = new System.Windows.Forms.Padding(0);
            this.tb79R101.MaxLength = 1;
            this.tb79R101.Name = "tb79R101";
            this.tb79R101.ReadOnly = true;
            this.tb79R101.Size = new System.Drawing.Size(171, 21);
            this.tb79R101.TabIndex = 77;
            this.tb79R101.TabStop = false;
            this.tb79R101.Tag = "120";
            this.tb79R101.Visible = false;
            this.tb79R101.TextChanged += new System.EventHandler(this.Tb401_TextChanged);
            // 
            // nud79R102
            // 
            this.nud79R102.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud79R102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud79R102.Location = new System.Drawing.Point(162, 78);
            this.nud79R102.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud79R102.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud79R102.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nud79R102.Name = "nud79R102";
            this.nud79R102.Size = new System.Drawing.Size(63, 21);
            this.nud79R102.TabIndex = 79;
            this.nud79R102.Tag = "121";
            this.nud79R102.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nud79R102.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud79R102_KeyUp);
            // 
            // nud79R103
            // 
            this.nud79R103.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud79R103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud79R103.Location = new System.Drawing.Point(162, 114);
            this.nud79R103.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud79R103.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nud79R103.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud79R103.Name = "nud79R103";
            this.nud79R103.Size = new System.Drawing.Size(63, 21);
            this.nud79R103.TabIndex = 80;
            this.nud79R103.Tag = "95";
            this.nud79R103.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud79R103.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud79R103_KeyUp);
            // 
            // p79R104
            // 
            this.p79R104.Controls.Add(this.cb79R104);
            this.p79R104.Controls.Add(this.tb79R104);
            this.p79R104.Location = new System.Drawing.Point(162, 144);
            this.p79R104.Margin = new System.Windows.Forms.Padding(0);
            this.p79R104.Name = "p79R104";
            this.p79R104.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79R104.Size = new System.Drawing.Size(180, 36);
            this.p79R104.TabIndex = 81;
            // 
            // cb79R104
            // 
            this.cb79R104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cb79R104.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb79R104.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb79R104.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cb79R104.FormattingEnabled = true;
            this.cb79R104.Items.AddRange(new object[] {
            "active",
            "passive"});
            this.cb79R104.Location = new System.Drawing.Point(0, 6);
            this.cb79R104.Margin = new System.Windows.Forms.Padding(0);
            this.cb79R104.MaxLength = 9;
            this.cb79R104.Name = "cb79R104";
            this.cb79R104.Size = new System.Drawing.Size(171, 23);
            this.cb79R104.TabIndex = 83;
            this.cb79R104.SelectedIndexChanged += new System.EventHandler(this.Cb404_SelectedIndexChanged);
            // 
            // tb79R104
            // 
            this.tb79R104.AccessibleName = "";
            this.tb79R104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb79R104.Dock = System.Windows.Forms.DockStyle.Right;
            this.tb79R104.Enabled = false;
            this.tb79R104.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb79R104.Location = new System.Drawing.Point(9, 6);
            this.tb79R104.Margin = new System.Windows.Forms.Padding(0);
            this.tb79R104.MaxLength = 1;
            this.tb79R104.Name = "tb79R104";
            this.tb79R104.ReadOnly = true;
            this.tb79R104.Size = new System.Drawing.Size(171, 21);
            this.tb79R104.TabIndex = 82;
            this.tb79R104.TabStop = false;
            this.tb79R104.Tag = "123";
            this.tb79R104.Visible = false;
            this.tb79R104.TextChanged += new System.EventHandler(this.Tb404_TextChanged);
            // 
            // P79R1Trenn
            // 
            this.P79R1Trenn.BackColor = System.Drawing.Color.Black;
            this.P79R1Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P79R1Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P79R1Trenn.Name = "P79R1Trenn";
            this.P79R1Trenn.Size = new System.Drawing.Size(342, 1);
            this.P79R1Trenn.TabIndex = 68;
            // 
            // P79TrennSenk
            // 
            this.P79TrennSenk.Dock = System.Windows.Forms.DockStyle.Left;
            this.P79TrennSenk.Location = new System.Drawing.Point(348, 0);
            this.P79TrennSenk.Name = "P79TrennSenk";
            this.P79TrennSenk.Size = new System.Drawing.Size(6, 570);
            this.P79TrennSenk.TabIndex = 65;
            // 
            // P79LeftSide
            // 
            this.P79LeftSide.Controls.Add(this.GB79L3);
            this.P79LeftSide.Controls.Add(this.GB79L2);
            this.P79LeftSide.Controls.Add(this.GB79L1);
            this.P79LeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.P79LeftSide.Location = new System.Drawing.Point(0, 0);
            this.P79LeftSide.Margin = new System.Windows.Forms.Padding(0);
            this.P79LeftSide.Name = "P79LeftSide";
            this.P79LeftSide.Size = new System.Drawing.Size(348, 570);
            this.P79LeftSide.TabIndex = 19;
            // 
            // GB79L3
            // 
            this.GB79L3.AccessibleName = "Sonstige|Other";
            this.GB79L3.Controls.Add(this.TLP79L3);
            this.GB79L3.Controls.Add(this.P79L3Trenn);
            this.GB79L3.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB79L3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB79L3.Location = new System.Drawing.Point(0, 402);
            this.GB79L3.Margin = new System.Windows.Forms.Padding(0);
            this.GB79L3.Name = "GB79L3";
            this.GB79L3.Size = new System.Drawing.Size(348, 165);
            this.GB79L3.TabIndex = 50;
            this.GB79L3.TabStop = false;
            this.GB79L3.Text = "Sonstige";
            // 
            // TLP79L3
            // 
            this.TLP79L3.BackColor = System.Drawing.Color.Transparent;
            this.TLP79L3.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP79L3.ColumnCount = 2;
            this.TLP79L3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP79L3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP79L3.Controls.Add(this.l79L300, 0, 0);
            this.TLP79L3.Controls.Add(this.l79L301, 0, 1);
            this.TLP79L3.Controls.Add(this.l79L302, 0, 2);
            this.TLP79L3.Controls.Add(this.l79L303, 0, 3);
            this.TLP79L3.Controls.Add(this.p79L300, 1, 0);
            this.TLP79L3.Controls.Add(this.chb79L301, 1, 1);
            this.TLP79L3.Controls.Add(this.tb79L302, 1, 2);
            this.TLP79L3.Controls.Add(this.p79L303, 1, 3);
            this.TLP79L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP79L3.Location = new System.Drawing.Point(3, 18);
            this.TLP79L3.Margin = new System.Windows.Forms.Padding(0);
            this.TLP79L3.Name = "TLP79L3";
            this.TLP79L3.RowCount = 4;
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP79L3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP79L3.Size = new System.Drawing.Size(342, 144);
            this.TLP79L3.TabIndex = 52;
            // 
            // l79L300
            // 
            this.l79L300.AccessibleName = "";
            this.l79L300.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79L300.ForeColor = System.Drawing.Color.Black;
            this.l79L300.Location = new System.Drawing.Point(0, 0);
            this.l79L300.Margin = new System.Windows.Forms.Padding(0);
            this.l79L300.Name = "l79L300";
            this.l79L300.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79L300.Size = new System.Drawing.Size(162, 36);
            this.l79L300.TabIndex = 53;
            this.l79L300.Tag = "98";
            this.l79L300.Text = "Bearer Service";
            // 
            // l79L301
            // 
            this.l79L301.AccessibleName = "";
            this.l79L301.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79L301.ForeColor = System.Drawing.Color.Black;
            this.l79L301.Location = new System.Drawing.Point(0, 36);
            this.l79L301.Margin = new System.Windows.Forms.Padding(0);
            this.l79L301.Name = "l79L301";
            this.l79L301.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79L301.Size = new System.Drawing.Size(162, 36);
            this.l79L301.TabIndex = 54;
            this.l79L301.Tag = "100";
            this.l79L301.Text = "Daten-Kompression";
            // 
            // l79L302
            // 
            this.l79L302.AccessibleName = "";
            this.l79L302.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79L302.ForeColor = System.Drawing.Color.Black;
            this.l79L302.Location = new System.Drawing.Point(0, 72);
            this.l79L302.Margin = new System.Windows.Forms.Padding(0);
            this.l79L302.Name = "l79L302";
            this.l79L302.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79L302.Size = new System.Drawing.Size(162, 36);
            this.l79L302.TabIndex = 55;
            this.l79L302.Tag = "101";
            this.l79L302.Text = "Länder-Code";
            // 
            // l79L303
            // 
            this.l79L303.AccessibleName = "";
            this.l79L303.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l79L303.ForeColor = System.Drawing.Color.Black;
            this.l79L303.Location = new System.Drawing.Point(0, 108);
            this.l79L303.Margin = new System.Windows.Forms.Padding(0);
            this.l79L303.Name = "l79L303";
            this.l79L303.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l79L303.Size = new System.Drawing.Size(162, 36);
            this.l79L303.TabIndex = 56;
            this.l79L303.Tag = "109";
            this.l79L303.Text = "Leitstelle Datenformat";
            // 
            // p79L300
            // 
            this.p79L300.Controls.Add(this.cb79L300);
            this.p79L300.Controls.Add(this.tb79L300);
            this.p79L300.Location = new System.Drawing.Point(162, 0);
            this.p79L300.Margin = new System.Windows.Forms.Padding(0);
            this.p79L300.Name = "p79L300";
            this.p79L300.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p79L300.Size = new System.Drawing.Size(180, 36);
            this.p79L300.TabIndex = 57;
            // 
            // cb79L300
            // 
            this.cb79L300.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cb79L300.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb79L300.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb79L300.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cb79L300.FormattingEnabled = true;
            this.cb79L300.Items.AddRange(new object[] {
            "autobauding",
            "9600 bps (V.32)",
            "14400 bps (V.34)",
            "9600 bps (V.110)",
            "14400 bps (V.110)"});
            this.cb79L300.Location = new System.Drawing.Point(0, 6);
            this.cb79L300.Margin = new System.Windows.Forms.Padding(0);
            this.cb79L300.MaxLength = 9;
            this.cb79L300.Name = "cb79L300";
            this.cb79L300.Size = new System.Drawing.Size(171, 23);
            this.cb79L300.TabIndex = 59;
            this.cb79L300.SelectedIndexChanged += new System.EventHandler(this.Cb300_SelectedIndexChanged);
            // 
            // tb79L300
            // 
            this.tb79L300.AccessibleName = "";
            this.tb79L300.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
#endregion
    }
}
