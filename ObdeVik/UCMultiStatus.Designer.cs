namespace ObdeVik
{
    partial class UCMultiStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMultiStatus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.B_Reload = new System.Windows.Forms.Button();
            this.B_Save = new System.Windows.Forms.Button();
            this.B_Import = new System.Windows.Forms.Button();
            this.B_Export = new System.Windows.Forms.Button();
            this.B_Execute = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.RB_Least = new System.Windows.Forms.RadioButton();
            this.RB_All = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_ConnectionType = new System.Windows.Forms.ComboBox();
            this.B_CopyAsNew = new System.Windows.Forms.Button();
            this.CHB_DoRead = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConfig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.connection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Head.SuspendLayout();
            this.P_Buttons.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.P_Buttons.Controls.Add(this.B_Reload);
            this.P_Buttons.Controls.Add(this.B_Save);
            this.P_Buttons.Controls.Add(this.B_Import);
            this.P_Buttons.Controls.Add(this.B_Export);
            this.P_Buttons.Controls.Add(this.B_Execute);
            this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Buttons.Location = new System.Drawing.Point(770, 0);
            this.P_Buttons.Name = "P_Buttons";
            this.P_Buttons.Size = new System.Drawing.Size(300, 42);
            this.P_Buttons.TabIndex = 4;
            // 
            // B_Reload
            // 
            this.B_Reload.AccessibleDescription = "248";
            this.B_Reload.AccessibleName = "";
            this.B_Reload.BackgroundImage = global::ObdeVik.Properties.Resources.reload;
            this.B_Reload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.B_Reload.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Reload.Location = new System.Drawing.Point(12, 0);
            this.B_Reload.Margin = new System.Windows.Forms.Padding(0);
            this.B_Reload.Name = "B_Reload";
            this.B_Reload.Size = new System.Drawing.Size(42, 42);
            this.B_Reload.TabIndex = 9;
            this.B_Reload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.B_Reload.UseCompatibleTextRendering = true;
            this.B_Reload.UseVisualStyleBackColor = true;
            // 
            // B_Save
            // 
            this.B_Save.AccessibleDescription = "247";
            this.B_Save.AccessibleName = "";
            this.B_Save.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_Save.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Save.Font = new System.Drawing.Font("Wingdings", 24F);
            this.B_Save.Location = new System.Drawing.Point(54, 0);
            this.B_Save.Margin = new System.Windows.Forms.Padding(0);
            this.B_Save.Name = "B_Save";
            this.B_Save.Size = new System.Drawing.Size(42, 42);
            this.B_Save.TabIndex = 8;
            this.B_Save.Text = "<";
            this.B_Save.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.B_Save.UseCompatibleTextRendering = true;
            this.B_Save.UseVisualStyleBackColor = true;
            // 
            // B_Import
            // 
            this.B_Import.AccessibleName = "";
            this.B_Import.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_Import.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Import.Font = new System.Drawing.Font("Wingdings", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Import.Location = new System.Drawing.Point(96, 0);
            this.B_Import.Margin = new System.Windows.Forms.Padding(0);
            this.B_Import.Name = "B_Import";
            this.B_Import.Size = new System.Drawing.Size(42, 42);
            this.B_Import.TabIndex = 51;
            this.B_Import.Text = "Ê";
            this.B_Import.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.B_Import, "Import");
            this.B_Import.UseCompatibleTextRendering = true;
            this.B_Import.UseVisualStyleBackColor = true;
            // 
            // B_Export
            // 
            this.B_Export.AccessibleName = "";
            this.B_Export.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_Export.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Export.Font = new System.Drawing.Font("Wingdings", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Export.Location = new System.Drawing.Point(138, 0);
            this.B_Export.Margin = new System.Windows.Forms.Padding(0);
            this.B_Export.Name = "B_Export";
            this.B_Export.Size = new System.Drawing.Size(42, 42);
            this.B_Export.TabIndex = 50;
            this.B_Export.Text = "È";
            this.B_Export.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.B_Export, "Export");
            this.B_Export.UseCompatibleTextRendering = true;
            this.B_Export.UseVisualStyleBackColor = true;
            // 
            // B_Execute
            // 
            this.B_Execute.AccessibleDescription = "";
            this.B_Execute.AccessibleName = "A U S F Ü H R E N|E X E C U T E";
            this.B_Execute.BackColor = System.Drawing.Color.White;
            this.B_Execute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Execute.BackgroundImage")));
            this.B_Execute.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Execute.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Execute.ForeColor = System.Drawing.Color.Black;
            this.B_Execute.Location = new System.Drawing.Point(180, 0);
            this.B_Execute.Name = "B_Execute";
            this.B_Execute.Size = new System.Drawing.Size(120, 42);
            this.B_Execute.TabIndex = 49;
            this.B_Execute.Tag = "";
            this.B_Execute.Text = "A U S F Ü H R E N";
            this.B_Execute.UseVisualStyleBackColor = false;
            // 
            // L_Title
            // 
            this.L_Title.AccessibleName = "MULTI-BETRIEBSSTATUS|MULTI-OPERATING-STATS";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1070, 42);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "MULTI-BETRIEBSSTATUS";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.tabControl1);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 42);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1070, 638);
            this.P_Body.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1070, 638);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.Tag = "";
            // 
            // tabPage5
            // 
            this.tabPage5.AccessibleName = "Betriebsstatus|Operating-Stats";
            this.tabPage5.Controls.Add(this.DGV);
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1062, 612);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Betriebsstatus";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DGV
            // 
            this.DGV.AccessibleDescription = "";
            this.DGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DGV.ColumnHeadersHeight = 30;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.colConfig,
            this.connection,
            this.colDate,
            this.Column3,
            this.Column4,
            this.Column6,
            this.ColEdit,
            this.Column1});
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
            this.DGV.Location = new System.Drawing.Point(3, 30);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGV.RowHeadersWidth = 30;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.Size = new System.Drawing.Size(1056, 579);
            this.DGV.TabIndex = 17;
            this.DGV.Tag = "Status";
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.RB_Least);
            this.panel5.Controls.Add(this.RB_All);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Controls.Add(this.CHB_DoRead);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1056, 27);
            this.panel5.TabIndex = 16;
            // 
            // RB_Least
            // 
            this.RB_Least.AccessibleName = "Letzte Abfrage|Last Requested";
            this.RB_Least.AutoSize = true;
            this.RB_Least.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_Least.Location = new System.Drawing.Point(300, 0);
            this.RB_Least.Name = "RB_Least";
            this.RB_Least.Size = new System.Drawing.Size(94, 27);
            this.RB_Least.TabIndex = 50;
            this.RB_Least.Text = "Letzte Abfrage";
            this.RB_Least.UseVisualStyleBackColor = true;
            this.RB_Least.CheckedChanged += new System.EventHandler(this.RB_Least_CheckedChanged);
            // 
            // RB_All
            // 
            this.RB_All.AccessibleName = "Alle|All";
            this.RB_All.AutoSize = true;
            this.RB_All.Checked = true;
            this.RB_All.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_All.Location = new System.Drawing.Point(252, 0);
            this.RB_All.Name = "RB_All";
            this.RB_All.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.RB_All.Size = new System.Drawing.Size(48, 27);
            this.RB_All.TabIndex = 18;
            this.RB_All.TabStop = true;
            this.RB_All.Text = "Alle";
            this.RB_All.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CB_ConnectionType);
            this.panel1.Controls.Add(this.B_CopyAsNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 27);
            this.panel1.TabIndex = 53;
            // 
            // CB_ConnectionType
            // 
            this.CB_ConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ConnectionType.FormattingEnabled = true;
            this.CB_ConnectionType.Items.AddRange(new object[] {
            "",
            "COM",
            "IP",
            "IPT"});
            this.CB_ConnectionType.Location = new System.Drawing.Point(170, 3);
            this.CB_ConnectionType.Name = "CB_ConnectionType";
            this.CB_ConnectionType.Size = new System.Drawing.Size(81, 21);
            this.CB_ConnectionType.TabIndex = 54;
            this.CB_ConnectionType.SelectedIndexChanged += new System.EventHandler(this.CB_ConnectionType_SelectedIndexChanged);
            // 
            // B_CopyAsNew
            // 
            this.B_CopyAsNew.AccessibleName = "";
            this.B_CopyAsNew.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_CopyAsNew.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.B_CopyAsNew.Location = new System.Drawing.Point(70, 0);
            this.B_CopyAsNew.Margin = new System.Windows.Forms.Padding(0);
            this.B_CopyAsNew.Name = "B_CopyAsNew";
            this.B_CopyAsNew.Size = new System.Drawing.Size(27, 27);
            this.B_CopyAsNew.TabIndex = 52;
            this.B_CopyAsNew.Text = "4";
            this.B_CopyAsNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.B_CopyAsNew, "EN: Copy visible lines as new\r\nDE: Kopiere sichtbare Zeilen als Neue");
            this.B_CopyAsNew.UseCompatibleTextRendering = true;
            this.B_CopyAsNew.UseVisualStyleBackColor = true;
            this.B_CopyAsNew.Visible = false;
            this.B_CopyAsNew.Click += new System.EventHandler(this.B_CopyAsNew_Click);
            // 
            // CHB_DoRead
            // 
            this.CHB_DoRead.AutoSize = true;
            this.CHB_DoRead.Location = new System.Drawing.Point(396, 7);
            this.CHB_DoRead.Name = "CHB_DoRead";
            this.CHB_DoRead.Size = new System.Drawing.Size(15, 14);
            this.CHB_DoRead.TabIndex = 48;
            this.CHB_DoRead.UseVisualStyleBackColor = true;
            this.CHB_DoRead.CheckedChanged += new System.EventHandler(this.CHB_DoRead_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "id";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ToolTipText = "id";
            this.dataGridViewTextBoxColumn16.Width = 40;
            // 
            // colConfig
            // 
            this.colConfig.HeaderText = "configname";
            this.colConfig.MaxInputLength = 128;
            this.colConfig.Name = "colConfig";
            this.colConfig.ToolTipText = "configname";
            // 
            // connection
            // 
            this.connection.HeaderText = "connection type";
            this.connection.MaxInputLength = 3;
            this.connection.Name = "connection";
            this.connection.ToolTipText = "connectiontype";
            this.connection.Width = 80;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "date";
            this.colDate.Name = "colDate";
            this.colDate.ToolTipText = "date";
            this.colDate.Width = 132;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "read";
            this.Column3.Name = "Column3";
            this.Column3.ToolTipText = "read";
            this.Column3.Width = 40;
            // 
            // Column4
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "trace1";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.ToolTipText = "trace1";
            this.Column4.Width = 45;
            // 
            // Column6
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column6.HeaderText = "status";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.ToolTipText = "status";
            this.Column6.Width = 45;
            // 
            // ColEdit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.NullValue = "⁝";
            this.ColEdit.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColEdit.HeaderText = "Edit";
            this.ColEdit.Name = "ColEdit";
            this.ColEdit.Text = "Edit";
            this.ColEdit.ToolTipText = "Edit";
            this.ColEdit.Width = 30;
            // 
            // Column1
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column1.HeaderText = "Runtime";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.ToolTipText = "Runtime";
            this.Column1.Width = 48;
            // 
            // UCMultiStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.DateName = "2023-02-08T18:28:31";
            this.Name = "UCMultiStatus";
            this.Size = new System.Drawing.Size(1070, 680);
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox CHB_DoRead;
        private System.Windows.Forms.RadioButton RB_All;
        private System.Windows.Forms.RadioButton RB_Least;
        public System.Windows.Forms.Button B_CopyAsNew;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox CB_ConnectionType;
        private System.Windows.Forms.Panel P_Buttons;
        public System.Windows.Forms.Button B_Reload;
        public System.Windows.Forms.Button B_Save;
        public System.Windows.Forms.Button B_Import;
        public System.Windows.Forms.Button B_Export;
        public System.Windows.Forms.Button B_Execute;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn connection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewButtonColumn ColEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
