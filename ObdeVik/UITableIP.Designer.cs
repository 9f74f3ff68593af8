namespace ObdeVik {
    partial class UITableIP {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITableIP));
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.B_Back = new System.Windows.Forms.Button();
            this.B_Connect = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.GB_Config = new System.Windows.Forms.GroupBox();
            this.PIPValues = new System.Windows.Forms.Panel();
            this.TLP = new System.Windows.Forms.TableLayoutPanel();
            this.TB_Leitstellenpasswort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NUD_IPPort = new System.Windows.Forms.NumericUpDown();
            this.TB_IPAddr = new System.Windows.Forms.TextBox();
            this.L_IPAddr = new System.Windows.Forms.Label();
            this.L_Delay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NU_Timeout = new System.Windows.Forms.NumericUpDown();
            this.NU_TimeoutRead = new System.Windows.Forms.NumericUpDown();
            this.P_Trenn2 = new System.Windows.Forms.Panel();
            this.TLPbase = new System.Windows.Forms.TableLayoutPanel();
            this.TB_Passwort = new System.Windows.Forms.TextBox();
            this.TB_DeviceId = new System.Windows.Forms.TextBox();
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
            this.PIPValues.SuspendLayout();
            this.TLP.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NU_TimeoutRead)).BeginInit();
            this.TLPbase.SuspendLayout();
            this.P_Config.SuspendLayout();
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
            this.B_Connect.BackColor = System.Drawing.Color.White;
            this.B_Connect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Connect.BackgroundImage")));
            this.B_Connect.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Connect.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.L_Title.AccessibleName = "IP-VERBINDUNG|IP-CONNECTION";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1070, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "IP-VERBINDUNG";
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
            this.GB_Config.Controls.Add(this.PIPValues);
            this.GB_Config.Controls.Add(this.P_Config);
            this.GB_Config.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Config.Location = new System.Drawing.Point(9, 0);
            this.GB_Config.Name = "GB_Config";
            this.GB_Config.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
            this.GB_Config.Size = new System.Drawing.Size(360, 432);
            this.GB_Config.TabIndex = 6;
            this.GB_Config.TabStop = false;
            // 
            // PIPValues
            // 
            this.PIPValues.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.PIPValues.Controls.Add(this.TLP);
            this.PIPValues.Controls.Add(this.P_Trenn2);
            this.PIPValues.Controls.Add(this.TLPbase);
            this.PIPValues.Controls.Add(this.P_Trenn3);
            this.PIPValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PIPValues.Location = new System.Drawing.Point(9, 55);
            this.PIPValues.Name = "PIPValues";
            this.PIPValues.Size = new System.Drawing.Size(342, 368);
            this.PIPValues.TabIndex = 12;
            this.PIPValues.Tag = "";
            // 
            // TLP
            // 
            this.TLP.BackColor = System.Drawing.Color.Transparent;
            this.TLP.ColumnCount = 2;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP.Controls.Add(this.TB_Leitstellenpasswort, 1, 1);
            this.TLP.Controls.Add(this.label1, 0, 1);
            this.TLP.Controls.Add(this.panel1, 1, 0);
            this.TLP.Controls.Add(this.L_IPAddr, 0, 0);
            this.TLP.Controls.Add(this.L_Delay, 0, 3);
            this.TLP.Controls.Add(this.label2, 0, 2);
            this.TLP.Controls.Add(this.NU_Timeout, 1, 3);
            this.TLP.Controls.Add(this.NU_TimeoutRead, 1, 2);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLP.Location = new System.Drawing.Point(0, 76);
            this.TLP.Margin = new System.Windows.Forms.Padding(0);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 8;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.TLP.Size = new System.Drawing.Size(342, 288);
            this.TLP.TabIndex = 20;
            // 
            // TB_Leitstellenpasswort
            // 
            this.TB_Leitstellenpasswort.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_Leitstellenpasswort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Leitstellenpasswort.Location = new System.Drawing.Point(162, 42);
            this.TB_Leitstellenpasswort.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.TB_Leitstellenpasswort.MaxLength = 16;
            this.TB_Leitstellenpasswort.Name = "TB_Leitstellenpasswort";
            this.TB_Leitstellenpasswort.Size = new System.Drawing.Size(171, 21);
            this.TB_Leitstellenpasswort.TabIndex = 29;
            this.TB_Leitstellenpasswort.Tag = "iplpass";
            // 
            // label1
            // 
            this.label1.AccessibleName = "LEITSTELLENPASSWORT|CONTROL CENTER PASSW.";
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Size = new System.Drawing.Size(162, 36);
            this.label1.TabIndex = 30;
            this.label1.Text = "LEITSTELLENPASSWORT";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NUD_IPPort);
            this.panel1.Controls.Add(this.TB_IPAddr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(162, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(180, 36);
            this.panel1.TabIndex = 25;
            // 
            // NUD_IPPort
            // 
            this.NUD_IPPort.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.NUD_IPPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.NUD_IPPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_IPPort.Location = new System.Drawing.Point(114, 6);
            this.NUD_IPPort.Margin = new System.Windows.Forms.Padding(0);
            this.NUD_IPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_IPPort.Name = "NUD_IPPort";
            this.NUD_IPPort.Size = new System.Drawing.Size(57, 21);
            this.NUD_IPPort.TabIndex = 27;
            this.NUD_IPPort.Tag = "ipport";
            this.NUD_IPPort.ValueChanged += new System.EventHandler(this.NUD_IPPort_ValueChanged);
            this.NUD_IPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NUD_IPPort_KeyUp);
            this.NUD_IPPort.Leave += new System.EventHandler(this.NUD_IPPort_Leave);
            // 
            // TB_IPAddr
            // 
            this.TB_IPAddr.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_IPAddr.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_IPAddr.Location = new System.Drawing.Point(0, 6);
            this.TB_IPAddr.Margin = new System.Windows.Forms.Padding(0);
            this.TB_IPAddr.MaxLength = 15;
            this.TB_IPAddr.Name = "TB_IPAddr";
            this.TB_IPAddr.Size = new System.Drawing.Size(114, 21);
            this.TB_IPAddr.TabIndex = 26;
            this.TB_IPAddr.Tag = "ipaddr";
            this.TB_IPAddr.TextChanged += new System.EventHandler(this.TB_IPAddr_TextChanged);
            // 
            // L_IPAddr
            // 
            this.L_IPAddr.AccessibleName = "IP-ADRESSE / PORT|IP-ADDRESS / PORT";
            this.L_IPAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_IPAddr.ForeColor = System.Drawing.Color.Black;
            this.L_IPAddr.Location = new System.Drawing.Point(0, 0);
            this.L_IPAddr.Margin = new System.Windows.Forms.Padding(0);
            this.L_IPAddr.Name = "L_IPAddr";
            this.L_IPAddr.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_IPAddr.Size = new System.Drawing.Size(162, 36);
            this.L_IPAddr.TabIndex = 21;
            this.L_IPAddr.Text = "IP-ADRESSE / PORT";
            // 
            // L_Delay
            // 
            this.L_Delay.AccessibleName = "TIMEOUT [ms]|TIMEOUT [ms]";
            this.L_Delay.BackColor = System.Drawing.Color.Transparent;
            this.L_Delay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Delay.ForeColor = System.Drawing.Color.Black;
            this.L_Delay.Location = new System.Drawing.Point(0, 108);
            this.L_Delay.Margin = new System.Windows.Forms.Padding(0);
            this.L_Delay.Name = "L_Delay";
            this.L_Delay.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_Delay.Size = new System.Drawing.Size(162, 36);
            this.L_Delay.TabIndex = 31;
            this.L_Delay.Text = "TIMEOUT [ms]";
            // 
            // label2
            // 
            this.label2.AccessibleName = "ANTWORT DELAY [ms]|RESPONSE DELAY [ms]";
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 72);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label2.Size = new System.Drawing.Size(162, 36);
            this.label2.TabIndex = 24;
            this.label2.Text = "ANTWORT DELAY [ms]";
            // 
            // NU_Timeout
            // 
            this.NU_Timeout.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.NU_Timeout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_Timeout.Location = new System.Drawing.Point(162, 114);
            this.NU_Timeout.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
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
            this.NU_Timeout.Size = new System.Drawing.Size(114, 21);
            this.NU_Timeout.TabIndex = 37;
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
            this.NU_TimeoutRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_TimeoutRead.Location = new System.Drawing.Point(162, 78);
            this.NU_TimeoutRead.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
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
            this.NU_TimeoutRead.Size = new System.Drawing.Size(114, 21);
            this.NU_TimeoutRead.TabIndex = 30;
            this.NU_TimeoutRead.Tag = "timeoutread";
            this.NU_TimeoutRead.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NU_TimeoutRead.Leave += new System.EventHandler(this.NU_TimeoutRead_Leave);
            // 
            // P_Trenn2
            // 
            this.P_Trenn2.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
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
            this.TLPbase.Controls.Add(this.TB_Passwort, 1, 1);
            this.TLPbase.Controls.Add(this.TB_DeviceId, 1, 0);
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
            // TB_Passwort
            // 
            this.TB_Passwort.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_Passwort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Passwort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Passwort.Location = new System.Drawing.Point(162, 42);
            this.TB_Passwort.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.TB_Passwort.MaxLength = 16;
            this.TB_Passwort.Name = "TB_Passwort";
            this.TB_Passwort.Size = new System.Drawing.Size(171, 21);
            this.TB_Passwort.TabIndex = 18;
            this.TB_Passwort.Tag = "password";
            this.TB_Passwort.TextChanged += new System.EventHandler(this.TB_Passwort_TextChanged);
            // 
            // TB_DeviceId
            // 
            this.TB_DeviceId.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TB_DeviceId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_DeviceId.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_DeviceId.Location = new System.Drawing.Point(162, 6);
            this.TB_DeviceId.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.TB_DeviceId.MaxLength = 16;
            this.TB_DeviceId.Name = "TB_DeviceId";
            this.TB_DeviceId.Size = new System.Drawing.Size(171, 21);
            this.TB_DeviceId.TabIndex = 17;
            this.TB_DeviceId.Tag = "deviceid";
            this.TB_DeviceId.TextChanged += new System.EventHandler(this.TB_DeviceId_TextChanged);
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
            this.P_Trenn3.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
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
            this.P_Config.Margin = new System.Windows.Forms.Padding(0);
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
            // UITableIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2023-02-13T14:06:52";
            this.Name = "UITableIP";
            this.Size = new System.Drawing.Size(1070, 680);
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.GB_Config.ResumeLayout(false);
            this.PIPValues.ResumeLayout(false);
            this.TLP.ResumeLayout(false);
            this.TLP.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IPPort)).EndInit();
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
        private System.Windows.Forms.Label L_IPAddr;
        private System.Windows.Forms.Panel P_Trenn2;
        private System.Windows.Forms.TextBox TB_Passwort;
        private System.Windows.Forms.Label L_Passwort;
        private System.Windows.Forms.TextBox TB_DeviceId;
        private System.Windows.Forms.Label L_DeviceId;
        private System.Windows.Forms.Panel P_Trenn3;
        private System.Windows.Forms.Panel P_Config;
        private System.Windows.Forms.Button B_RemovConfig;
        public System.Windows.Forms.ComboBox CB_ConfigID;
        private System.Windows.Forms.Label L_Title2;
        private System.Windows.Forms.Button B_AddConfig;
        private System.Windows.Forms.Panel PIPValues;
        private System.Windows.Forms.TableLayoutPanel TLPbase;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown NUD_IPPort;
        private System.Windows.Forms.TextBox TB_IPAddr;
        private System.Windows.Forms.NumericUpDown NU_TimeoutRead;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button B_Connect;
        private System.Windows.Forms.Label L_Delay;
        private System.Windows.Forms.NumericUpDown NU_Timeout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_Leitstellenpasswort;
        public System.Windows.Forms.Button B_Back;
    }
}
