namespace ObdeVik
{
  partial class UITableMeterProfile
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer? components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITableMeterProfile));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.P_Head = new System.Windows.Forms.Panel();
      this.P_Buttons = new System.Windows.Forms.Panel();
      this.B_Read = new System.Windows.Forms.Button();
      this.L_Title = new System.Windows.Forms.Label();
      this.DTP_To = new System.Windows.Forms.DateTimePicker();
      this.CHB_To = new System.Windows.Forms.CheckBox();
      this.l01 = new System.Windows.Forms.Label();
      this.DTP_From = new System.Windows.Forms.DateTimePicker();
      this.CHB_From = new System.Windows.Forms.CheckBox();
      this.l02 = new System.Windows.Forms.Label();
      this.CBProfil = new System.Windows.Forms.ComboBox();
      this.l03 = new System.Windows.Forms.Label();
      this.B_Filter = new System.Windows.Forms.Button();
      this.P_Body = new System.Windows.Forms.Panel();
      this.GB_Config = new System.Windows.Forms.GroupBox();
      this.GB_Profile = new System.Windows.Forms.GroupBox();
      this.DGV = new System.Windows.Forms.DataGridView();
      this.splitter2 = new System.Windows.Forms.Splitter();
      this.P_Spalten = new System.Windows.Forms.Panel();
      this.P_Low = new System.Windows.Forms.Panel();
      this.CLB = new System.Windows.Forms.CheckedListBox();
      this.P_Top = new System.Windows.Forms.Panel();
      this.B_Resize = new System.Windows.Forms.Button();
      this.L_Spalten = new System.Windows.Forms.Label();
      this.P_TrennHorizontal = new System.Windows.Forms.Panel();
      this.P_Filter = new System.Windows.Forms.Panel();
      this.CB_Timespan = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.P_MeterConfig = new System.Windows.Forms.Panel();
      this.B_RemoveDate = new System.Windows.Forms.Button();
      this.CB_Date = new System.Windows.Forms.ComboBox();
      this.L_Date = new System.Windows.Forms.Label();
      this.B_RemovConfig = new System.Windows.Forms.Button();
      this.B_AddConfig = new System.Windows.Forms.Button();
      this.CB_ConfigID = new System.Windows.Forms.ComboBox();
      this.L_ConfigTitle = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.P_Head.SuspendLayout();
      this.P_Buttons.SuspendLayout();
      this.P_Body.SuspendLayout();
      this.GB_Config.SuspendLayout();
      this.GB_Profile.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
      this.P_Spalten.SuspendLayout();
      this.P_Low.SuspendLayout();
      this.P_Top.SuspendLayout();
      this.P_Filter.SuspendLayout();
      this.P_MeterConfig.SuspendLayout();
      this.SuspendLayout();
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
      this.P_Head.TabIndex = 19;
      // 
      // P_Buttons
      // 
      this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
      this.P_Buttons.Controls.Add(this.B_Read);
      this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
      this.P_Buttons.Location = new System.Drawing.Point(891, 0);
      this.P_Buttons.Name = "P_Buttons";
      this.P_Buttons.Size = new System.Drawing.Size(189, 42);
      this.P_Buttons.TabIndex = 17;
      // 
      // B_Read
      // 
      this.B_Read.AccessibleName = "L E S E N|R E A D";
      this.B_Read.BackColor = System.Drawing.Color.White;
      this.B_Read.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Read.BackgroundImage")));
      this.B_Read.Dock = System.Windows.Forms.DockStyle.Right;
      this.B_Read.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Read.ForeColor = System.Drawing.Color.Black;
      this.B_Read.Location = new System.Drawing.Point(69, 0);
      this.B_Read.Name = "B_Read";
      this.B_Read.Size = new System.Drawing.Size(120, 42);
      this.B_Read.TabIndex = 13;
      this.B_Read.Text = "L E S E N";
      this.B_Read.UseVisualStyleBackColor = false;
      this.B_Read.Click += new System.EventHandler(this.B_Read_Click);
      // 
      // L_Title
      // 
      this.L_Title.AccessibleName = "ZÄHLER-/LASTPROFILDATENSATZ|METER-PROFILE";
      this.L_Title.BackColor = System.Drawing.Color.Transparent;
      this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_Title.ForeColor = System.Drawing.Color.White;
      this.L_Title.Location = new System.Drawing.Point(0, 0);
      this.L_Title.Name = "L_Title";
      this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.L_Title.Size = new System.Drawing.Size(1080, 42);
      this.L_Title.TabIndex = 0;
      this.L_Title.Text = "ZÄHLER-/LASTPROFILDATENSATZ";
      this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.L_Title.UseCompatibleTextRendering = true;
      // 
      // DTP_To
      // 
      this.DTP_To.Checked = false;
      this.DTP_To.CustomFormat = "dd.MM.yyyy HH:mm";
      this.DTP_To.Enabled = false;
      this.DTP_To.Font = new System.Drawing.Font("Arial", 9F);
      this.DTP_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.DTP_To.Location = new System.Drawing.Point(606, 6);
      this.DTP_To.Margin = new System.Windows.Forms.Padding(0);
      this.DTP_To.MaxDate = new System.DateTime(2150, 12, 31, 0, 0, 0, 0);
      this.DTP_To.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
      this.DTP_To.Name = "DTP_To";
      this.DTP_To.Size = new System.Drawing.Size(133, 21);
      this.DTP_To.TabIndex = 26;
      this.DTP_To.Tag = "";
      // 
      // CHB_To
      // 
      this.CHB_To.Font = new System.Drawing.Font("Arial", 15F);
      this.CHB_To.Location = new System.Drawing.Point(590, 2);
      this.CHB_To.Name = "CHB_To";
      this.CHB_To.Size = new System.Drawing.Size(15, 30);
      this.CHB_To.TabIndex = 27;
      this.CHB_To.UseVisualStyleBackColor = true;
      this.CHB_To.CheckedChanged += new System.EventHandler(this.CHB_To_CheckedChanged);
      // 
      // l01
      // 
      this.l01.AccessibleName = "BIS|TO";
      this.l01.Font = new System.Drawing.Font("Arial", 9F);
      this.l01.ForeColor = System.Drawing.Color.Black;
      this.l01.Location = new System.Drawing.Point(563, 9);
      this.l01.Margin = new System.Windows.Forms.Padding(0);
      this.l01.Name = "l01";
      this.l01.Size = new System.Drawing.Size(30, 12);
      this.l01.TabIndex = 25;
      this.l01.Text = "BIS";
      this.l01.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // DTP_From
      // 
      this.DTP_From.Checked = false;
      this.DTP_From.CustomFormat = "dd.MM.yyyy HH:mm";
      this.DTP_From.Enabled = false;
      this.DTP_From.Font = new System.Drawing.Font("Arial", 9F);
      this.DTP_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.DTP_From.Location = new System.Drawing.Point(415, 6);
      this.DTP_From.Margin = new System.Windows.Forms.Padding(0);
      this.DTP_From.MaxDate = new System.DateTime(2150, 12, 31, 0, 0, 0, 0);
      this.DTP_From.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
      this.DTP_From.Name = "DTP_From";
      this.DTP_From.Size = new System.Drawing.Size(133, 21);
      this.DTP_From.TabIndex = 23;
      this.DTP_From.Tag = "";
      // 
      // CHB_From
      // 
      this.CHB_From.Font = new System.Drawing.Font("Arial", 15F);
      this.CHB_From.Location = new System.Drawing.Point(399, 2);
      this.CHB_From.Name = "CHB_From";
      this.CHB_From.Size = new System.Drawing.Size(15, 30);
      this.CHB_From.TabIndex = 24;
      this.CHB_From.UseVisualStyleBackColor = true;
      this.CHB_From.CheckedChanged += new System.EventHandler(this.CHB_From_CheckedChanged);
      // 
      // l02
      // 
      this.l02.AccessibleName = "VON|FROM";
      this.l02.Font = new System.Drawing.Font("Arial", 9F);
      this.l02.ForeColor = System.Drawing.Color.Black;
      this.l02.Location = new System.Drawing.Point(360, 9);
      this.l02.Margin = new System.Windows.Forms.Padding(0);
      this.l02.Name = "l02";
      this.l02.Size = new System.Drawing.Size(42, 12);
      this.l02.TabIndex = 22;
      this.l02.Text = "VON";
      this.l02.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // CBProfil
      // 
      this.CBProfil.AccessibleName = "";
      this.CBProfil.Font = new System.Drawing.Font("Arial", 9F);
      this.CBProfil.ForeColor = System.Drawing.Color.Black;
      this.CBProfil.FormattingEnabled = true;
      this.CBProfil.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "98"});
      this.CBProfil.Location = new System.Drawing.Point(147, 6);
      this.CBProfil.Margin = new System.Windows.Forms.Padding(0);
      this.CBProfil.Name = "CBProfil";
      this.CBProfil.Size = new System.Drawing.Size(48, 23);
      this.CBProfil.TabIndex = 19;
      this.CBProfil.Tag = "profilename";
      this.CBProfil.Text = "01";
      // 
      // l03
      // 
      this.l03.AccessibleName = "PROFIL|PROFILE";
      this.l03.Font = new System.Drawing.Font("Arial", 9F);
      this.l03.Location = new System.Drawing.Point(90, 9);
      this.l03.Margin = new System.Windows.Forms.Padding(0);
      this.l03.Name = "l03";
      this.l03.Size = new System.Drawing.Size(54, 12);
      this.l03.TabIndex = 20;
      this.l03.Text = "PROFIL";
      // 
      // B_Filter
      // 
      this.B_Filter.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_Filter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Filter.Location = new System.Drawing.Point(630, 6);
      this.B_Filter.Margin = new System.Windows.Forms.Padding(0);
      this.B_Filter.Name = "B_Filter";
      this.B_Filter.Size = new System.Drawing.Size(27, 27);
      this.B_Filter.TabIndex = 25;
      this.B_Filter.Text = "▼";
      this.B_Filter.UseCompatibleTextRendering = true;
      this.B_Filter.UseVisualStyleBackColor = true;
      this.B_Filter.Click += new System.EventHandler(this.B_Filter_Click);
      // 
      // P_Body
      // 
      this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
      this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.P_Body.Controls.Add(this.GB_Config);
      this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Body.Location = new System.Drawing.Point(0, 42);
      this.P_Body.Margin = new System.Windows.Forms.Padding(0);
      this.P_Body.Name = "P_Body";
      this.P_Body.Padding = new System.Windows.Forms.Padding(9, 0, 9, 0);
      this.P_Body.Size = new System.Drawing.Size(1080, 642);
      this.P_Body.TabIndex = 33;
      // 
      // GB_Config
      // 
      this.GB_Config.BackColor = System.Drawing.Color.Transparent;
      this.GB_Config.Controls.Add(this.GB_Profile);
      this.GB_Config.Controls.Add(this.P_TrennHorizontal);
      this.GB_Config.Controls.Add(this.P_Filter);
      this.GB_Config.Controls.Add(this.P_MeterConfig);
      this.GB_Config.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GB_Config.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Config.Location = new System.Drawing.Point(9, 0);
      this.GB_Config.Name = "GB_Config";
      this.GB_Config.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
      this.GB_Config.Size = new System.Drawing.Size(1062, 642);
      this.GB_Config.TabIndex = 32;
      this.GB_Config.TabStop = false;
      this.GB_Config.Tag = "";
      // 
      // GB_Profile
      // 
      this.GB_Profile.AccessibleName = "";
      this.GB_Profile.Controls.Add(this.DGV);
      this.GB_Profile.Controls.Add(this.splitter2);
      this.GB_Profile.Controls.Add(this.P_Spalten);
      this.GB_Profile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GB_Profile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Profile.Location = new System.Drawing.Point(9, 89);
      this.GB_Profile.Margin = new System.Windows.Forms.Padding(0);
      this.GB_Profile.Name = "GB_Profile";
      this.GB_Profile.Size = new System.Drawing.Size(1044, 544);
      this.GB_Profile.TabIndex = 18;
      this.GB_Profile.TabStop = false;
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
      this.DGV.Location = new System.Drawing.Point(3, 209);
      this.DGV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.DGV.Name = "DGV";
      this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.DGV.RowHeadersVisible = false;
      this.DGV.RowHeadersWidth = 30;
      this.DGV.ShowEditingIcon = false;
      this.DGV.Size = new System.Drawing.Size(1038, 332);
      this.DGV.TabIndex = 1;
      this.DGV.Tag = "graph";
      // 
      // splitter2
      // 
      this.splitter2.BackColor = System.Drawing.Color.LightGray;
      this.splitter2.Cursor = System.Windows.Forms.Cursors.HSplit;
      this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter2.Location = new System.Drawing.Point(3, 206);
      this.splitter2.Margin = new System.Windows.Forms.Padding(0);
      this.splitter2.Name = "splitter2";
      this.splitter2.Size = new System.Drawing.Size(1038, 3);
      this.splitter2.TabIndex = 1;
      this.splitter2.TabStop = false;
      // 
      // P_Spalten
      // 
      this.P_Spalten.BackColor = System.Drawing.Color.Transparent;
      this.P_Spalten.Controls.Add(this.P_Low);
      this.P_Spalten.Controls.Add(this.P_Top);
      this.P_Spalten.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_Spalten.Font = new System.Drawing.Font("Arial", 9.25F);
      this.P_Spalten.Location = new System.Drawing.Point(3, 17);
      this.P_Spalten.Name = "P_Spalten";
      this.P_Spalten.Size = new System.Drawing.Size(1038, 189);
      this.P_Spalten.TabIndex = 31;
      this.P_Spalten.Tag = "189";
      // 
      // P_Low
      // 
      this.P_Low.Controls.Add(this.CLB);
      this.P_Low.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Low.Location = new System.Drawing.Point(0, 24);
      this.P_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.P_Low.Name = "P_Low";
      this.P_Low.Size = new System.Drawing.Size(1038, 165);
      this.P_Low.TabIndex = 33;
      // 
      // CLB
      // 
      this.CLB.CheckOnClick = true;
      this.CLB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CLB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CLB.FormattingEnabled = true;
      this.CLB.Location = new System.Drawing.Point(0, 0);
      this.CLB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.CLB.MultiColumn = true;
      this.CLB.Name = "CLB";
      this.CLB.Size = new System.Drawing.Size(1038, 165);
      this.CLB.Sorted = true;
      this.CLB.TabIndex = 0;
      this.CLB.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CLB_ItemCheck);
      // 
      // P_Top
      // 
      this.P_Top.Controls.Add(this.B_Resize);
      this.P_Top.Controls.Add(this.L_Spalten);
      this.P_Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_Top.Location = new System.Drawing.Point(0, 0);
      this.P_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.P_Top.Name = "P_Top";
      this.P_Top.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.P_Top.Size = new System.Drawing.Size(1038, 24);
      this.P_Top.TabIndex = 34;
      // 
      // B_Resize
      // 
      this.B_Resize.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_Resize.Dock = System.Windows.Forms.DockStyle.Left;
      this.B_Resize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Resize.Location = new System.Drawing.Point(120, 0);
      this.B_Resize.Margin = new System.Windows.Forms.Padding(0);
      this.B_Resize.Name = "B_Resize";
      this.B_Resize.Size = new System.Drawing.Size(24, 21);
      this.B_Resize.TabIndex = 31;
      this.B_Resize.Text = "▼";
      this.B_Resize.UseCompatibleTextRendering = true;
      this.B_Resize.UseVisualStyleBackColor = true;
      this.B_Resize.Click += new System.EventHandler(this.B_Resize_Click);
      // 
      // L_Spalten
      // 
      this.L_Spalten.AccessibleName = "spaltenkonfiguration|column setup";
      this.L_Spalten.Dock = System.Windows.Forms.DockStyle.Left;
      this.L_Spalten.Font = new System.Drawing.Font("Arial", 9F);
      this.L_Spalten.Location = new System.Drawing.Point(0, 0);
      this.L_Spalten.Name = "L_Spalten";
      this.L_Spalten.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.L_Spalten.Size = new System.Drawing.Size(120, 21);
      this.L_Spalten.TabIndex = 16;
      this.L_Spalten.Text = "spaltenkonfiguration";
      this.L_Spalten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // P_TrennHorizontal
      // 
      this.P_TrennHorizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.P_TrennHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_TrennHorizontal.Location = new System.Drawing.Point(9, 87);
      this.P_TrennHorizontal.Name = "P_TrennHorizontal";
      this.P_TrennHorizontal.Size = new System.Drawing.Size(1044, 2);
      this.P_TrennHorizontal.TabIndex = 17;
      // 
      // P_Filter
      // 
      this.P_Filter.Controls.Add(this.DTP_To);
      this.P_Filter.Controls.Add(this.CB_Timespan);
      this.P_Filter.Controls.Add(this.CHB_To);
      this.P_Filter.Controls.Add(this.l01);
      this.P_Filter.Controls.Add(this.label1);
      this.P_Filter.Controls.Add(this.DTP_From);
      this.P_Filter.Controls.Add(this.CHB_From);
      this.P_Filter.Controls.Add(this.l02);
      this.P_Filter.Controls.Add(this.CBProfil);
      this.P_Filter.Controls.Add(this.l03);
      this.P_Filter.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_Filter.Location = new System.Drawing.Point(9, 55);
      this.P_Filter.Name = "P_Filter";
      this.P_Filter.Size = new System.Drawing.Size(1044, 32);
      this.P_Filter.TabIndex = 27;
      this.P_Filter.Visible = false;
      // 
      // CB_Timespan
      // 
      this.CB_Timespan.AccessibleName = "";
      this.CB_Timespan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CB_Timespan.Font = new System.Drawing.Font("Arial", 9F);
      this.CB_Timespan.ForeColor = System.Drawing.Color.Black;
      this.CB_Timespan.FormattingEnabled = true;
      this.CB_Timespan.Items.AddRange(new object[] {
            "Tag",
            "Woche",
            "Monat",
            "Gesamt"});
      this.CB_Timespan.Location = new System.Drawing.Point(272, 6);
      this.CB_Timespan.Margin = new System.Windows.Forms.Padding(0);
      this.CB_Timespan.Name = "CB_Timespan";
      this.CB_Timespan.Size = new System.Drawing.Size(74, 23);
      this.CB_Timespan.TabIndex = 21;
      this.CB_Timespan.Tag = "";
      this.CB_Timespan.SelectedIndexChanged += new System.EventHandler(this.CB_Timespan_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AccessibleName = "ZEITRAUM|TIMESPAN";
      this.label1.Font = new System.Drawing.Font("Arial", 9F);
      this.label1.Location = new System.Drawing.Point(203, 9);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(69, 12);
      this.label1.TabIndex = 22;
      this.label1.Text = "ZEITRAUM";
      // 
      // P_MeterConfig
      // 
      this.P_MeterConfig.Controls.Add(this.B_Filter);
      this.P_MeterConfig.Controls.Add(this.B_RemoveDate);
      this.P_MeterConfig.Controls.Add(this.CB_Date);
      this.P_MeterConfig.Controls.Add(this.L_Date);
      this.P_MeterConfig.Controls.Add(this.B_RemovConfig);
      this.P_MeterConfig.Controls.Add(this.B_AddConfig);
      this.P_MeterConfig.Controls.Add(this.CB_ConfigID);
      this.P_MeterConfig.Controls.Add(this.L_ConfigTitle);
      this.P_MeterConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_MeterConfig.Location = new System.Drawing.Point(9, 19);
      this.P_MeterConfig.Margin = new System.Windows.Forms.Padding(0);
      this.P_MeterConfig.Name = "P_MeterConfig";
      this.P_MeterConfig.Size = new System.Drawing.Size(1044, 36);
      this.P_MeterConfig.TabIndex = 12;
      // 
      // B_RemoveDate
      // 
      this.B_RemoveDate.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_RemoveDate.Font = new System.Drawing.Font("Webdings", 11F);
      this.B_RemoveDate.Location = new System.Drawing.Point(603, 6);
      this.B_RemoveDate.Margin = new System.Windows.Forms.Padding(0);
      this.B_RemoveDate.Name = "B_RemoveDate";
      this.B_RemoveDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.B_RemoveDate.Size = new System.Drawing.Size(27, 27);
      this.B_RemoveDate.TabIndex = 21;
      this.B_RemoveDate.Text = "r";
      this.B_RemoveDate.UseCompatibleTextRendering = true;
      this.B_RemoveDate.UseVisualStyleBackColor = true;
      // 
      // CB_Date
      // 
      this.CB_Date.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CB_Date.ForeColor = System.Drawing.Color.Black;
      this.CB_Date.FormattingEnabled = true;
      this.CB_Date.Location = new System.Drawing.Point(414, 6);
      this.CB_Date.Name = "CB_Date";
      this.CB_Date.Size = new System.Drawing.Size(189, 27);
      this.CB_Date.TabIndex = 19;
      this.CB_Date.Tag = "date";
      // 
      // L_Date
      // 
      this.L_Date.AccessibleName = "DATUM|DATE";
      this.L_Date.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_Date.Location = new System.Drawing.Point(345, 0);
      this.L_Date.Name = "L_Date";
      this.L_Date.Size = new System.Drawing.Size(69, 36);
      this.L_Date.TabIndex = 20;
      this.L_Date.Text = "DATUM";
      this.L_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // B_RemovConfig
      // 
      this.B_RemovConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_RemovConfig.Font = new System.Drawing.Font("Webdings", 11F);
      this.B_RemovConfig.Location = new System.Drawing.Point(300, 6);
      this.B_RemovConfig.Margin = new System.Windows.Forms.Padding(0);
      this.B_RemovConfig.Name = "B_RemovConfig";
      this.B_RemovConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.B_RemovConfig.Size = new System.Drawing.Size(27, 27);
      this.B_RemovConfig.TabIndex = 16;
      this.B_RemovConfig.Text = "r";
      this.B_RemovConfig.UseCompatibleTextRendering = true;
      this.B_RemovConfig.UseVisualStyleBackColor = true;
      // 
      // B_AddConfig
      // 
      this.B_AddConfig.AccessibleDescription = "210";
      this.B_AddConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_AddConfig.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.B_AddConfig.Location = new System.Drawing.Point(274, 6);
      this.B_AddConfig.Margin = new System.Windows.Forms.Padding(0);
      this.B_AddConfig.Name = "B_AddConfig";
      this.B_AddConfig.Size = new System.Drawing.Size(27, 27);
      this.B_AddConfig.TabIndex = 15;
      this.B_AddConfig.Text = "<";
      this.B_AddConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.B_AddConfig.UseCompatibleTextRendering = true;
      this.B_AddConfig.UseVisualStyleBackColor = true;
      // 
      // CB_ConfigID
      // 
      this.CB_ConfigID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CB_ConfigID.ForeColor = System.Drawing.Color.Black;
      this.CB_ConfigID.FormattingEnabled = true;
      this.CB_ConfigID.Location = new System.Drawing.Point(147, 6);
      this.CB_ConfigID.Name = "CB_ConfigID";
      this.CB_ConfigID.Size = new System.Drawing.Size(126, 27);
      this.CB_ConfigID.TabIndex = 14;
      this.CB_ConfigID.Tag = "configname";
      // 
      // L_ConfigTitle
      // 
      this.L_ConfigTitle.AccessibleName = "ZÄHLERNUMMER|METERNUMBER";
      this.L_ConfigTitle.Dock = System.Windows.Forms.DockStyle.Left;
      this.L_ConfigTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_ConfigTitle.Location = new System.Drawing.Point(0, 0);
      this.L_ConfigTitle.Margin = new System.Windows.Forms.Padding(0);
      this.L_ConfigTitle.Name = "L_ConfigTitle";
      this.L_ConfigTitle.Size = new System.Drawing.Size(147, 36);
      this.L_ConfigTitle.TabIndex = 13;
      this.L_ConfigTitle.Text = "ZÄHLERNUMMER";
      this.L_ConfigTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // UITableMeterProfile
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.DateName = "2023-02-01T18:53:08";
      this.Name = "UITableMeterProfile";
      this.Size = new System.Drawing.Size(1080, 684);
      this.P_Head.ResumeLayout(false);
      this.P_Buttons.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      this.GB_Config.ResumeLayout(false);
      this.GB_Profile.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
      this.P_Spalten.ResumeLayout(false);
      this.P_Low.ResumeLayout(false);
      this.P_Top.ResumeLayout(false);
      this.P_Filter.ResumeLayout(false);
      this.P_MeterConfig.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel P_Head;
    private System.Windows.Forms.Panel P_Buttons;
    private System.Windows.Forms.Button B_Read;
    private System.Windows.Forms.Label L_Title;
    private System.Windows.Forms.Panel P_Body;
    private System.Windows.Forms.DataGridView DGV;
    private System.Windows.Forms.Splitter splitter2;
    private System.Windows.Forms.Panel P_Spalten;
    private System.Windows.Forms.Panel P_Low;
    private System.Windows.Forms.CheckedListBox CLB;
    private System.Windows.Forms.Panel P_Top;
    private System.Windows.Forms.Button B_Resize;
    private System.Windows.Forms.Label L_Spalten;
    private System.Windows.Forms.Button B_Filter;
    public System.Windows.Forms.DateTimePicker DTP_To;
    public System.Windows.Forms.CheckBox CHB_To;
    private System.Windows.Forms.Label l01;
    public System.Windows.Forms.DateTimePicker DTP_From;
    public System.Windows.Forms.CheckBox CHB_From;
    private System.Windows.Forms.Label l02;
    private System.Windows.Forms.ComboBox CBProfil;
    private System.Windows.Forms.Label l03;
    private System.Windows.Forms.GroupBox GB_Config;
    private System.Windows.Forms.GroupBox GB_Profile;
    private System.Windows.Forms.Panel P_TrennHorizontal;
    private System.Windows.Forms.Panel P_MeterConfig;
    private System.Windows.Forms.Button B_RemoveDate;
    public System.Windows.Forms.ComboBox CB_Date;
    private System.Windows.Forms.Label L_Date;
    private System.Windows.Forms.Button B_RemovConfig;
    private System.Windows.Forms.Button B_AddConfig;
    public System.Windows.Forms.ComboBox CB_ConfigID;
    private System.Windows.Forms.Label L_ConfigTitle;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Panel P_Filter;
    private System.Windows.Forms.ComboBox CB_Timespan;
    private System.Windows.Forms.Label label1;
  }
}
