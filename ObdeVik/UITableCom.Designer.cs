namespace ObdeVik
{
    partial class UITableCom
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITableCom));
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.B_Back = new System.Windows.Forms.Button();
            this.B_Connect = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.GB_Config = new System.Windows.Forms.GroupBox();
            this.B_Toggle = new System.Windows.Forms.Button();
            this.PComValues = new System.Windows.Forms.Panel();
            this.TLP = new System.Windows.Forms.TableLayoutPanel();
            this.NU_Timeout = new System.Windows.Forms.NumericUpDown();
            this.NU_TimeoutRead = new System.Windows.Forms.NumericUpDown();
            this.CB_Stopbits = new System.Windows.Forms.ComboBox();
            this.L_Delay = new System.Windows.Forms.Label();
            this.L_Timeout = new System.Windows.Forms.Label();
            this.CB_Parity = new System.Windows.Forms.ComboBox();
            this.L_Stopbits = new System.Windows.Forms.Label();
            this.CB_Databits = new System.Windows.Forms.ComboBox();
            this.L_Parity = new System.Windows.Forms.Label();
            this.CB_MaxBaud = new System.Windows.Forms.ComboBox();
            this.L_Databits = new System.Windows.Forms.Label();
            this.CB_Baudrate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.L_Comport = new System.Windows.Forms.Label();
            this.L_Baudrate = new System.Windows.Forms.Label();
            this.CB_Comport = new System.Windows.Forms.ComboBox();
            this.P_Trenn2 = new System.Windows.Forms.Panel();
            this.TLPbase = new System.Windows.Forms.TableLayoutPanel();
            this.TB_Password = new System.Windows.Forms.TextBox();
            this.TB_DeviceID = new System.Windows.Forms.TextBox();
            this.L_DeviceId = new System.Windows.Forms.Label();
            this.L_Passwort = new System.Windows.Forms.Label();
            this.P_Trenn3 = new System.Windows.Forms.Panel();
            this.P_Config = new System.Windows.Forms.Panel();
            this.B_RemovConfig = new System.Windows.Forms.Button();
            this.CB_ConfigID = new System.Windows.Forms.ComboBox();
            this.L_Title2 = new System.Windows.Forms.Label();
            this.B_AddConfig = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.P_Head.SuspendLayout();
            this.P_Buttons.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.GB_Config.SuspendLayout();
            this.PComValues.SuspendLayout();
            this.TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_TimeoutRead)).BeginInit();
            this.TLPbase.SuspendLayout();
            this.P_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Transparent;
            this.P_Head.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Head.BackgroundImage")));
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.P_Buttons);
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(1070, 42);
            this.P_Head.TabIndex = 0;
            // 
            // P_Buttons
            // 
            this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
            this.P_Buttons.Controls.Add(this.B_Back);
            this.P_Buttons.Controls.Add(this.B_Connect);
            this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Buttons.Location = new System.Drawing.Point(890, 0);
            this.P_Buttons.Name = "P_Buttons";
            this.P_Buttons.Size = new System.Drawing.Size(180, 42);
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
            this.B_Back.TabIndex = 7;
            this.B_Back.Text = "ï";
            this.B_Back.UseVisualStyleBackColor = false;
            this.B_Back.Visible = false;
            // 
            // B_Connect
            // 
            this.B_Connect.AccessibleDescription = "T R E N N E N|D I S C O N N E C T";
            this.B_Connect.AccessibleName = "V E R B I N D E N|C O N N E C T";
            this.B_Connect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Connect.BackgroundImage")));
            this.B_Connect.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Connect.Enabled = false;
            this.B_Connect.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Connect.ForeColor = System.Drawing.Color.Black;
            this.B_Connect.Location = new System.Drawing.Point(60, 0);
            this.B_Connect.Name = "B_Connect";
            this.B_Connect.Size = new System.Drawing.Size(120, 42);
            this.B_Connect.TabIndex = 4;
            this.B_Connect.Tag = "connectButton";
            this.B_Connect.Text = "V E R B I N D E N";
            this.B_Connect.UseVisualStyleBackColor = false;
            this.B_Connect.Click += new System.EventHandler(this.B_Connect_Click);
            // 
            // L_Title
            // 
            this.L_Title.AccessibleName = "COM-VERBINDUNG|COM-CONNECTION";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1070, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "COM-VERBINDUNG";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.GB_Config);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 42);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1070, 638);
            this.P_Body.TabIndex = 5;
            // 
            // GB_Config
            // 
            this.GB_Config.BackColor = System.Drawing.Color.Transparent;
            this.GB_Config.Controls.Add(this.B_Toggle);
            this.GB_Config.Controls.Add(this.PComValues);
            this.GB_Config.Controls.Add(this.P_Config);
            this.GB_Config.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Config.Location = new System.Drawing.Point(9, 0);
            this.GB_Config.Name = "GB_Config";
            this.GB_Config.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
            this.GB_Config.Size = new System.Drawing.Size(360, 178);
            this.GB_Config.TabIndex = 6;
            this.GB_Config.TabStop = false;
            // 
            // B_Toggle
            // 
            this.B_Toggle.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_Toggle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.B_Toggle.Location = new System.Drawing.Point(339, 0);
            this.B_Toggle.Margin = new System.Windows.Forms.Padding(0);
            this.B_Toggle.Name = "B_Toggle";
            this.B_Toggle.Size = new System.Drawing.Size(21, 21);
            this.B_Toggle.TabIndex = 26;
            this.B_Toggle.Text = "▼";
            this.B_Toggle.UseCompatibleTextRendering = true;
            this.B_Toggle.UseVisualStyleBackColor = true;
            this.B_Toggle.Click += new System.EventHandler(this.B_Toggle_Click);
            // 
            // PComValues
            // 
            this.PComValues.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.PComValues.Controls.Add(this.TLP);
            this.PComValues.Controls.Add(this.P_Trenn2);
            this.PComValues.Controls.Add(this.TLPbase);
            this.PComValues.Controls.Add(this.P_Trenn3);
            this.PComValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PComValues.Location = new System.Drawing.Point(9, 55);
            this.PComValues.Name = "PComValues";
            this.PComValues.Size = new System.Drawing.Size(342, 114);
            this.PComValues.TabIndex = 12;
            this.PComValues.Tag = "";
            // 
            // TLP
            // 
            this.TLP.BackColor = System.Drawing.Color.Transparent;
            this.TLP.ColumnCount = 2;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP.Controls.Add(this.NU_Timeout, 1, 7);
            this.TLP.Controls.Add(this.NU_TimeoutRead, 1, 6);
            this.TLP.Controls.Add(this.CB_Stopbits, 1, 5);
            this.TLP.Controls.Add(this.L_Delay, 0, 7);
            this.TLP.Controls.Add(this.L_Timeout, 0, 6);
            this.TLP.Controls.Add(this.CB_Parity, 1, 4);
            this.TLP.Controls.Add(this.L_Stopbits, 0, 5);
            this.TLP.Controls.Add(this.CB_Databits, 1, 3);
            this.TLP.Controls.Add(this.L_Parity, 0, 4);
            this.TLP.Controls.Add(this.CB_MaxBaud, 1, 2);
            this.TLP.Controls.Add(this.L_Databits, 0, 3);
            this.TLP.Controls.Add(this.CB_Baudrate, 1, 1);
            this.TLP.Controls.Add(this.label8, 0, 2);
            this.TLP.Controls.Add(this.L_Comport, 0, 0);
            this.TLP.Controls.Add(this.L_Baudrate, 0, 1);
            this.TLP.Controls.Add(this.CB_Comport, 1, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLP.Location = new System.Drawing.Point(0, 76);
            this.TLP.Margin = new System.Windows.Forms.Padding(0);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 8;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP.Size = new System.Drawing.Size(342, 288);
            this.TLP.TabIndex = 20;
            // 
            // NU_Timeout
            // 
            this.NU_Timeout.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.NU_Timeout.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_Timeout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_Timeout.Location = new System.Drawing.Point(162, 258);
            this.NU_Timeout.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.NU_Timeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.NU_Timeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NU_Timeout.Name = "NU_Timeout";
            this.NU_Timeout.Size = new System.Drawing.Size(117, 21);
            this.NU_Timeout.TabIndex = 36;
            this.NU_Timeout.Tag = "timeout";
            this.NU_Timeout.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.NU_Timeout.Leave += new System.EventHandler(this.NU_Timeout_Leave);
            // 
            // NU_TimeoutRead
            // 
            this.NU_TimeoutRead.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.NU_TimeoutRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_TimeoutRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_TimeoutRead.Location = new System.Drawing.Point(162, 222);
            this.NU_TimeoutRead.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.NU_TimeoutRead.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NU_TimeoutRead.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NU_TimeoutRead.Name = "NU_TimeoutRead";
            this.NU_TimeoutRead.Size = new System.Drawing.Size(117, 21);
            this.NU_TimeoutRead.TabIndex = 35;
            this.NU_TimeoutRead.Tag = "timeoutread";
            this.NU_TimeoutRead.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NU_TimeoutRead.Leave += new System.EventHandler(this.NU_TimeoutRead_Leave);
            // 
            // CB_Stopbits
            // 
            this.CB_Stopbits.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_Stopbits.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Stopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Stopbits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Stopbits.FormattingEnabled = true;
            this.CB_Stopbits.Items.AddRange(new object[] {
            "2",
            "1"});
            this.CB_Stopbits.Location = new System.Drawing.Point(162, 186);
            this.CB_Stopbits.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_Stopbits.Name = "CB_Stopbits";
            this.CB_Stopbits.Size = new System.Drawing.Size(117, 23);
            this.CB_Stopbits.TabIndex = 34;
            this.CB_Stopbits.Tag = "stopbits";
            // 
            // L_Delay
            // 
            this.L_Delay.AccessibleName = "TIMEOUT [ms]|TIMEOUT [ms]";
            this.L_Delay.BackColor = System.Drawing.Color.Transparent;
            this.L_Delay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Delay.ForeColor = System.Drawing.Color.Black;
            this.L_Delay.Location = new System.Drawing.Point(0, 252);
            this.L_Delay.Margin = new System.Windows.Forms.Padding(0);
            this.L_Delay.Name = "L_Delay";
            this.L_Delay.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Delay.Size = new System.Drawing.Size(162, 36);
            this.L_Delay.TabIndex = 28;
            this.L_Delay.Text = "TIMEOUT [ms]";
            // 
            // L_Timeout
            // 
            this.L_Timeout.AccessibleName = "ANTWORT DELAY [ms]|RESPONSE DELAY [ms]";
            this.L_Timeout.BackColor = System.Drawing.Color.Transparent;
            this.L_Timeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Timeout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Timeout.ForeColor = System.Drawing.Color.Black;
            this.L_Timeout.Location = new System.Drawing.Point(0, 216);
            this.L_Timeout.Margin = new System.Windows.Forms.Padding(0);
            this.L_Timeout.Name = "L_Timeout";
            this.L_Timeout.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Timeout.Size = new System.Drawing.Size(162, 36);
            this.L_Timeout.TabIndex = 27;
            this.L_Timeout.Text = "ANTWORT DELAY [ms]";
            // 
            // CB_Parity
            // 
            this.CB_Parity.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_Parity.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Parity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Parity.FormattingEnabled = true;
            this.CB_Parity.Items.AddRange(new object[] {
            "NONE",
            "SPACE",
            "MARK",
            "ODD",
            "EVEN"});
            this.CB_Parity.Location = new System.Drawing.Point(162, 150);
            this.CB_Parity.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_Parity.Name = "CB_Parity";
            this.CB_Parity.Size = new System.Drawing.Size(117, 23);
            this.CB_Parity.TabIndex = 33;
            this.CB_Parity.Tag = "parity";
            // 
            // L_Stopbits
            // 
            this.L_Stopbits.AccessibleName = "STOPBITS|STOPBITS";
            this.L_Stopbits.BackColor = System.Drawing.Color.Transparent;
            this.L_Stopbits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Stopbits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Stopbits.ForeColor = System.Drawing.Color.Black;
            this.L_Stopbits.Location = new System.Drawing.Point(0, 180);
            this.L_Stopbits.Margin = new System.Windows.Forms.Padding(0);
            this.L_Stopbits.Name = "L_Stopbits";
            this.L_Stopbits.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Stopbits.Size = new System.Drawing.Size(162, 36);
            this.L_Stopbits.TabIndex = 26;
            this.L_Stopbits.Text = "STOPBITS";
            // 
            // CB_Databits
            // 
            this.CB_Databits.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_Databits.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Databits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Databits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Databits.FormattingEnabled = true;
            this.CB_Databits.Items.AddRange(new object[] {
            "8",
            "7"});
            this.CB_Databits.Location = new System.Drawing.Point(162, 114);
            this.CB_Databits.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_Databits.Name = "CB_Databits";
            this.CB_Databits.Size = new System.Drawing.Size(117, 23);
            this.CB_Databits.TabIndex = 32;
            this.CB_Databits.Tag = "databits";
            // 
            // L_Parity
            // 
            this.L_Parity.AccessibleName = "PARITY|PARITY";
            this.L_Parity.BackColor = System.Drawing.Color.Transparent;
            this.L_Parity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Parity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Parity.ForeColor = System.Drawing.Color.Black;
            this.L_Parity.Location = new System.Drawing.Point(0, 144);
            this.L_Parity.Margin = new System.Windows.Forms.Padding(0);
            this.L_Parity.Name = "L_Parity";
            this.L_Parity.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Parity.Size = new System.Drawing.Size(162, 36);
            this.L_Parity.TabIndex = 25;
            this.L_Parity.Text = "PARITY";
            // 
            // CB_MaxBaud
            // 
            this.CB_MaxBaud.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_MaxBaud.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_MaxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MaxBaud.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_MaxBaud.FormattingEnabled = true;
            this.CB_MaxBaud.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_MaxBaud.Location = new System.Drawing.Point(162, 78);
            this.CB_MaxBaud.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_MaxBaud.Name = "CB_MaxBaud";
            this.CB_MaxBaud.Size = new System.Drawing.Size(117, 23);
            this.CB_MaxBaud.TabIndex = 31;
            this.CB_MaxBaud.Tag = "maxbaudrate";
            // 
            // L_Databits
            // 
            this.L_Databits.AccessibleName = "DATABITS|DATABITS";
            this.L_Databits.BackColor = System.Drawing.Color.Transparent;
            this.L_Databits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Databits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Databits.ForeColor = System.Drawing.Color.Black;
            this.L_Databits.Location = new System.Drawing.Point(0, 108);
            this.L_Databits.Margin = new System.Windows.Forms.Padding(0);
            this.L_Databits.Name = "L_Databits";
            this.L_Databits.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Databits.Size = new System.Drawing.Size(162, 36);
            this.L_Databits.TabIndex = 24;
            this.L_Databits.Text = "DATABITS";
            // 
            // CB_Baudrate
            // 
            this.CB_Baudrate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_Baudrate.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Baudrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Baudrate.FormattingEnabled = true;
            this.CB_Baudrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_Baudrate.Location = new System.Drawing.Point(162, 42);
            this.CB_Baudrate.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_Baudrate.Name = "CB_Baudrate";
            this.CB_Baudrate.Size = new System.Drawing.Size(117, 23);
            this.CB_Baudrate.TabIndex = 30;
            this.CB_Baudrate.Tag = "startbaudrate";
            // 
            // label8
            // 
            this.label8.AccessibleName = "MAX BAUDRATE|MAX BAUDRATE";
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(0, 72);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label8.Size = new System.Drawing.Size(162, 36);
            this.label8.TabIndex = 23;
            this.label8.Text = "MAX BAUDRATE";
            // 
            // L_Comport
            // 
            this.L_Comport.AccessibleName = "COM-PORT|COM-PORT";
            this.L_Comport.BackColor = System.Drawing.Color.Transparent;
            this.L_Comport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Comport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Comport.ForeColor = System.Drawing.Color.Black;
            this.L_Comport.Location = new System.Drawing.Point(0, 0);
            this.L_Comport.Margin = new System.Windows.Forms.Padding(0);
            this.L_Comport.Name = "L_Comport";
            this.L_Comport.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Comport.Size = new System.Drawing.Size(162, 36);
            this.L_Comport.TabIndex = 21;
            this.L_Comport.Text = "COM-PORT";
            // 
            // L_Baudrate
            // 
            this.L_Baudrate.AccessibleName = "START BAUDRATE|START BAUDRATE";
            this.L_Baudrate.BackColor = System.Drawing.Color.Transparent;
            this.L_Baudrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Baudrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Baudrate.ForeColor = System.Drawing.Color.Black;
            this.L_Baudrate.Location = new System.Drawing.Point(0, 36);
            this.L_Baudrate.Margin = new System.Windows.Forms.Padding(0);
            this.L_Baudrate.Name = "L_Baudrate";
            this.L_Baudrate.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Baudrate.Size = new System.Drawing.Size(162, 36);
            this.L_Baudrate.TabIndex = 22;
            this.L_Baudrate.Text = "START BAUDRATE";
            // 
            // CB_Comport
            // 
            this.CB_Comport.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB_Comport.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Comport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Comport.FormattingEnabled = true;
            this.CB_Comport.Location = new System.Drawing.Point(162, 6);
            this.CB_Comport.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB_Comport.Name = "CB_Comport";
            this.CB_Comport.Size = new System.Drawing.Size(117, 23);
            this.CB_Comport.TabIndex = 29;
            this.CB_Comport.Tag = "comport";
            this.CB_Comport.DropDown += new System.EventHandler(this.CB_Comport_DropDown);
            this.CB_Comport.SelectedIndexChanged += new System.EventHandler(this.CB_Comport_SelectedIndexChanged);
            // 
            // P_Trenn2
            // 
            this.P_Trenn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Trenn2.BackgroundImage")));
            this.P_Trenn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.P_Trenn2.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Trenn2.Location = new System.Drawing.Point(0, 74);
            this.P_Trenn2.Name = "P_Trenn2";
            this.P_Trenn2.Size = new System.Drawing.Size(342, 2);
            this.P_Trenn2.TabIndex = 19;
            // 
            // TLPbase
            // 
            this.TLPbase.ColumnCount = 2;
            this.TLPbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLPbase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPbase.Controls.Add(this.TB_Password, 1, 1);
            this.TLPbase.Controls.Add(this.TB_DeviceID, 1, 0);
            this.TLPbase.Controls.Add(this.L_DeviceId, 0, 0);
            this.TLPbase.Controls.Add(this.L_Passwort, 0, 1);
            this.TLPbase.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLPbase.Location = new System.Drawing.Point(0, 2);
            this.TLPbase.Margin = new System.Windows.Forms.Padding(0);
            this.TLPbase.Name = "TLPbase";
            this.TLPbase.RowCount = 2;
            this.TLPbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLPbase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLPbase.Size = new System.Drawing.Size(342, 72);
            this.TLPbase.TabIndex = 14;
            // 
            // TB_Password
            // 
            this.TB_Password.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_Password.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Password.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Password.Location = new System.Drawing.Point(162, 42);
            this.TB_Password.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.TB_Password.MaxLength = 16;
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.Size = new System.Drawing.Size(171, 21);
            this.TB_Password.TabIndex = 18;
            this.TB_Password.Tag = "password";
            this.TB_Password.TextChanged += new System.EventHandler(this.TB_Password_TextChanged);
            // 
            // TB_DeviceID
            // 
            this.TB_DeviceID.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_DeviceID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_DeviceID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_DeviceID.Location = new System.Drawing.Point(162, 6);
            this.TB_DeviceID.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.TB_DeviceID.MaxLength = 16;
            this.TB_DeviceID.Name = "TB_DeviceID";
            this.TB_DeviceID.Size = new System.Drawing.Size(171, 21);
            this.TB_DeviceID.TabIndex = 17;
            this.TB_DeviceID.Tag = "deviceid";
            this.TB_DeviceID.TextChanged += new System.EventHandler(this.TB_DeviceID_TextChanged);
            // 
            // L_DeviceId
            // 
            this.L_DeviceId.AccessibleName = "GERÄTEADRESSE|DEVICE ADDRESS";
            this.L_DeviceId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_DeviceId.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_DeviceId.ForeColor = System.Drawing.Color.Black;
            this.L_DeviceId.Location = new System.Drawing.Point(0, 0);
            this.L_DeviceId.Margin = new System.Windows.Forms.Padding(0);
            this.L_DeviceId.Name = "L_DeviceId";
            this.L_DeviceId.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_DeviceId.Size = new System.Drawing.Size(162, 36);
            this.L_DeviceId.TabIndex = 15;
            this.L_DeviceId.Text = "GERÄTEADRESSE";
            // 
            // L_Passwort
            // 
            this.L_Passwort.AccessibleName = "PARAM.-PASSWORT|PARAM.-PASSWORD";
            this.L_Passwort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Passwort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Passwort.ForeColor = System.Drawing.Color.Black;
            this.L_Passwort.Location = new System.Drawing.Point(0, 36);
            this.L_Passwort.Margin = new System.Windows.Forms.Padding(0);
            this.L_Passwort.Name = "L_Passwort";
            this.L_Passwort.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Passwort.Size = new System.Drawing.Size(162, 36);
            this.L_Passwort.TabIndex = 16;
            this.L_Passwort.Text = "PARAM.-PASSWORT";
            // 
            // P_Trenn3
            // 
            this.P_Trenn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Trenn3.BackgroundImage")));
            this.P_Trenn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.P_Trenn3.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Trenn3.Location = new System.Drawing.Point(0, 0);
            this.P_Trenn3.Name = "P_Trenn3";
            this.P_Trenn3.Size = new System.Drawing.Size(342, 2);
            this.P_Trenn3.TabIndex = 13;
            // 
            // P_Config
            // 
            this.P_Config.Controls.Add(this.B_RemovConfig);
            this.P_Config.Controls.Add(this.CB_ConfigID);
            this.P_Config.Controls.Add(this.L_Title2);
            this.P_Config.Controls.Add(this.B_AddConfig);
            this.P_Config.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Config.Location = new System.Drawing.Point(9, 19);
            this.P_Config.Name = "P_Config";
            this.P_Config.Size = new System.Drawing.Size(342, 36);
            this.P_Config.TabIndex = 7;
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
            this.B_RemovConfig.TabIndex = 11;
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
            this.CB_ConfigID.TabIndex = 9;
            this.CB_ConfigID.Tag = "configname";
            // 
            // L_Title2
            // 
            this.L_Title2.AccessibleName = "KONFIGURATION|CONFIGURATION";
            this.L_Title2.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Title2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title2.Location = new System.Drawing.Point(0, 0);
            this.L_Title2.Name = "L_Title2";
            this.L_Title2.Size = new System.Drawing.Size(162, 36);
            this.L_Title2.TabIndex = 8;
            this.L_Title2.Text = "KONFIGURATION";
            this.L_Title2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title2.UseCompatibleTextRendering = true;
            // 
            // B_AddConfig
            // 
            this.B_AddConfig.AccessibleDescription = "210";
            this.B_AddConfig.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_AddConfig.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_AddConfig.Location = new System.Drawing.Point(288, 6);
            this.B_AddConfig.Margin = new System.Windows.Forms.Padding(0);
            this.B_AddConfig.Name = "B_AddConfig";
            this.B_AddConfig.Size = new System.Drawing.Size(27, 27);
            this.B_AddConfig.TabIndex = 10;
            this.B_AddConfig.Text = "<";
            this.B_AddConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.B_AddConfig.UseCompatibleTextRendering = true;
            this.B_AddConfig.UseVisualStyleBackColor = true;
            // 
            // UITableCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2023-02-03T12:15:59";
            this.Name = "UITableCom";
            this.Size = new System.Drawing.Size(1070, 680);
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.GB_Config.ResumeLayout(false);
            this.PComValues.ResumeLayout(false);
            this.TLP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NU_Timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_TimeoutRead)).EndInit();
            this.TLPbase.ResumeLayout(false);
            this.TLPbase.PerformLayout();
            this.P_Config.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Buttons;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.GroupBox GB_Config;
        private System.Windows.Forms.TableLayoutPanel TLP;
        private System.Windows.Forms.NumericUpDown NU_Timeout;
        private System.Windows.Forms.NumericUpDown NU_TimeoutRead;
        private System.Windows.Forms.ComboBox CB_Stopbits;
        private System.Windows.Forms.Label L_Delay;
        private System.Windows.Forms.Label L_Timeout;
        private System.Windows.Forms.ComboBox CB_Parity;
        private System.Windows.Forms.Label L_Stopbits;
        private System.Windows.Forms.ComboBox CB_Databits;
        private System.Windows.Forms.Label L_Parity;
        private System.Windows.Forms.ComboBox CB_MaxBaud;
        private System.Windows.Forms.Label L_Databits;
        private System.Windows.Forms.ComboBox CB_Baudrate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label L_Comport;
        private System.Windows.Forms.Label L_Baudrate;
        private System.Windows.Forms.ComboBox CB_Comport;
        private System.Windows.Forms.Panel P_Trenn3;
        private System.Windows.Forms.Label L_Title2;
        private System.Windows.Forms.Panel P_Trenn2;
        private System.Windows.Forms.Panel P_Config;
        private System.Windows.Forms.Button B_AddConfig;
        public System.Windows.Forms.ComboBox CB_ConfigID;
        private System.Windows.Forms.Panel PComValues;
        private System.Windows.Forms.Button B_RemovConfig;
        private System.Windows.Forms.TableLayoutPanel TLPbase;
        private System.Windows.Forms.TextBox TB_Password;
        private System.Windows.Forms.TextBox TB_DeviceID;
        private System.Windows.Forms.Label L_DeviceId;
        private System.Windows.Forms.Label L_Passwort;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button B_Connect;
        private System.Windows.Forms.Button B_Toggle;
        public System.Windows.Forms.Button B_Back;
    }
}
