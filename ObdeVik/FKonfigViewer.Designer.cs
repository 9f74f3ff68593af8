namespace ObdeVik
{
    partial class FKonfigViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FKonfigViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVTECHNICAL = new System.Windows.Forms.DataGridView();
            this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BEdit = new System.Windows.Forms.Button();
            this.BTest = new System.Windows.Forms.Button();
            this.DGVDE = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDE = new System.Windows.Forms.TabPage();
            this.tabEN = new System.Windows.Forms.TabPage();
            this.DGVEN = new System.Windows.Forms.DataGridView();
            this.tabTECH = new System.Windows.Forms.TabPage();
            this.B_SaveCSV = new System.Windows.Forms.Button();
            this.colDE_class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDE_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDE_Param = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDE_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDE_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN_Param = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEN_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DGVTECHNICAL)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDE)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabDE.SuspendLayout();
            this.tabEN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVEN)).BeginInit();
            this.tabTECH.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVTECHNICAL
            // 
            this.DGVTECHNICAL.AllowUserToAddRows = false;
            this.DGVTECHNICAL.AllowUserToDeleteRows = false;
            this.DGVTECHNICAL.AllowUserToResizeRows = false;
            this.DGVTECHNICAL.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DGVTECHNICAL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVTECHNICAL.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVTECHNICAL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVTECHNICAL.ColumnHeadersHeight = 30;
            this.DGVTECHNICAL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVTECHNICAL.ColumnHeadersVisible = false;
            this.DGVTECHNICAL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue,
            this.colDesc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVTECHNICAL.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVTECHNICAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVTECHNICAL.EnableHeadersVisualStyles = false;
            this.DGVTECHNICAL.GridColor = System.Drawing.Color.White;
            this.DGVTECHNICAL.Location = new System.Drawing.Point(3, 3);
            this.DGVTECHNICAL.Margin = new System.Windows.Forms.Padding(0);
            this.DGVTECHNICAL.Name = "DGVTECHNICAL";
            this.DGVTECHNICAL.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGVTECHNICAL.RowHeadersVisible = false;
            this.DGVTECHNICAL.RowHeadersWidth = 20;
            this.DGVTECHNICAL.RowTemplate.Height = 24;
            this.DGVTECHNICAL.ShowEditingIcon = false;
            this.DGVTECHNICAL.Size = new System.Drawing.Size(990, 611);
            this.DGVTECHNICAL.TabIndex = 8;
            this.DGVTECHNICAL.Tag = "";
            // 
            // colParameter
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.colParameter.DefaultCellStyle = dataGridViewCellStyle3;
            this.colParameter.HeaderText = "PARAMETER";
            this.colParameter.Name = "colParameter";
            this.colParameter.ReadOnly = true;
            this.colParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter.Width = 150;
            // 
            // colValue
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.colValue.DefaultCellStyle = dataGridViewCellStyle4;
            this.colValue.HeaderText = "VALUE";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValue.Width = 150;
            // 
            // colDesc
            // 
            this.colDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(230)))));
            this.colDesc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDesc.HeaderText = "INFO";
            this.colDesc.Name = "colDesc";
            this.colDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // B_OK
            // 
            this.B_OK.AccessibleDescription = "(Erfordert Excel) Speichert eine lesbare Excel-Datei und eine technische CSV-Datei|(Requires Excel) Saves a readable Excel file and a technical CSV file";
            this.B_OK.AccessibleName = "S P E I C H E R N|S A V E";
            this.B_OK.BackColor = System.Drawing.Color.White;
            this.B_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_OK.BackgroundImage")));
            this.B_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_OK.ForeColor = System.Drawing.Color.Black;
            this.B_OK.Location = new System.Drawing.Point(842, 3);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(179, 42);
            this.B_OK.TabIndex = 11;
            this.B_OK.Text = "S P E I C H E R N";
            this.toolTip1.SetToolTip(this.B_OK, "(Erfordert Excel) Speichert eine lesbare Excel-Datei und eine technische CSV-Datei");
            this.B_OK.UseVisualStyleBackColor = false;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // label1
            // 
            this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1024, 30);
            this.label1.TabIndex = 12;
            this.label1.Text = "Sie können jetzt zusätzliche Informationen mit eintragen. Falls Sie Platzhalter für Parameter verwendet haben, tragen sie bitte eine Beschreibung zu den verwendeten Platzhaltern ein.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.BEdit);
            this.panel1.Controls.Add(this.BTest);
            this.panel1.Controls.Add(this.B_SaveCSV);
            this.panel1.Controls.Add(this.B_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 681);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(1024, 48);
            this.panel1.TabIndex = 13;
            // 
            // BEdit
            // 
            this.BEdit.AccessibleName = "FARBE EDIT";
            this.BEdit.BackColor = System.Drawing.Color.White;
            this.BEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.BEdit.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BEdit.ForeColor = System.Drawing.Color.Black;
            this.BEdit.Location = new System.Drawing.Point(305, 3);
            this.BEdit.Name = "BEdit";
            this.BEdit.Size = new System.Drawing.Size(179, 42);
            this.BEdit.TabIndex = 13;
            this.BEdit.Text = "FARBE EDIT";
            this.BEdit.UseVisualStyleBackColor = false;
            this.BEdit.Visible = false;
            this.BEdit.Click += new System.EventHandler(this.BEdit_Click);
            // 
            // BTest
            // 
            this.BTest.AccessibleName = "FARBE READ ONLY";
            this.BTest.BackColor = System.Drawing.Color.White;
            this.BTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTest.Dock = System.Windows.Forms.DockStyle.Right;
            this.BTest.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTest.ForeColor = System.Drawing.Color.Black;
            this.BTest.Location = new System.Drawing.Point(484, 3);
            this.BTest.Name = "BTest";
            this.BTest.Size = new System.Drawing.Size(179, 42);
            this.BTest.TabIndex = 12;
            this.BTest.Text = "FARBE READ ONLY";
            this.BTest.UseVisualStyleBackColor = false;
            this.BTest.Visible = false;
            this.BTest.Click += new System.EventHandler(this.BTest_Click);
            // 
            // DGVDE
            // 
            this.DGVDE.AccessibleDescription = "";
            this.DGVDE.AllowUserToAddRows = false;
            this.DGVDE.AllowUserToDeleteRows = false;
            this.DGVDE.AllowUserToOrderColumns = true;
            this.DGVDE.AllowUserToResizeRows = false;
            this.DGVDE.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DGVDE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVDE.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DGVDE.ColumnHeadersHeight = 30;
            this.DGVDE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVDE.ColumnHeadersVisible = false;
            this.DGVDE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDE_class,
            this.colDE_Id,
            this.colDE_Param,
            this.colDE_Value,
            this.colDE_Comment});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVDE.DefaultCellStyle = dataGridViewCellStyle6;
            this.DGVDE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVDE.EnableHeadersVisualStyles = false;
            this.DGVDE.GridColor = System.Drawing.Color.White;
            this.DGVDE.Location = new System.Drawing.Point(3, 3);
            this.DGVDE.Name = "DGVDE";
            this.DGVDE.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGVDE.RowHeadersVisible = false;
            this.DGVDE.RowHeadersWidth = 30;
            this.DGVDE.ShowEditingIcon = false;
            this.DGVDE.Size = new System.Drawing.Size(1010, 611);
            this.DGVDE.TabIndex = 14;
            this.DGVDE.Tag = "";
            this.DGVDE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVDE_CellClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDE);
            this.tabControl1.Controls.Add(this.tabEN);
            this.tabControl1.Controls.Add(this.tabTECH);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 651);
            this.tabControl1.TabIndex = 15;
            this.tabControl1.Visible = false;
            // 
            // tabDE
            // 
            this.tabDE.Controls.Add(this.DGVDE);
            this.tabDE.Location = new System.Drawing.Point(4, 22);
            this.tabDE.Name = "tabDE";
            this.tabDE.Padding = new System.Windows.Forms.Padding(3);
            this.tabDE.Size = new System.Drawing.Size(1016, 617);
            this.tabDE.TabIndex = 0;
            this.tabDE.Text = "DE";
            this.tabDE.UseVisualStyleBackColor = true;
            // 
            // tabEN
            // 
            this.tabEN.Controls.Add(this.DGVEN);
            this.tabEN.Location = new System.Drawing.Point(4, 22);
            this.tabEN.Name = "tabEN";
            this.tabEN.Padding = new System.Windows.Forms.Padding(3);
            this.tabEN.Size = new System.Drawing.Size(1016, 625);
            this.tabEN.TabIndex = 1;
            this.tabEN.Text = "EN";
            this.tabEN.UseVisualStyleBackColor = true;
            // 
            // DGVEN
            // 
            this.DGVEN.AccessibleDescription = "";
            this.DGVEN.AllowUserToAddRows = false;
            this.DGVEN.AllowUserToDeleteRows = false;
            this.DGVEN.AllowUserToOrderColumns = true;
            this.DGVEN.AllowUserToResizeRows = false;
            this.DGVEN.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DGVEN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVEN.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DGVEN.ColumnHeadersHeight = 30;
            this.DGVEN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVEN.ColumnHeadersVisible = false;
            this.DGVEN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEN_Class,
            this.colEN_Id,
            this.colEN_Param,
            this.colEN_Value,
            this.colEN_Comment});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVEN.DefaultCellStyle = dataGridViewCellStyle7;
            this.DGVEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVEN.EnableHeadersVisualStyles = false;
            this.DGVEN.GridColor = System.Drawing.Color.White;
            this.DGVEN.Location = new System.Drawing.Point(3, 3);
            this.DGVEN.Name = "DGVEN";
            this.DGVEN.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGVEN.RowHeadersVisible = false;
            this.DGVEN.RowHeadersWidth = 30;
            this.DGVEN.ShowEditingIcon = false;
            this.DGVEN.Size = new System.Drawing.Size(1010, 619);
            this.DGVEN.TabIndex = 15;
            this.DGVEN.Tag = "";
            this.DGVEN.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVEN_CellClick);
            // 
            // tabTECH
            // 
            this.tabTECH.Controls.Add(this.DGVTECHNICAL);
            this.tabTECH.Location = new System.Drawing.Point(4, 22);
            this.tabTECH.Name = "tabTECH";
            this.tabTECH.Padding = new System.Windows.Forms.Padding(3);
            this.tabTECH.Size = new System.Drawing.Size(996, 617);
            this.tabTECH.TabIndex = 2;
            this.tabTECH.Text = "TECHNICAL";
            this.tabTECH.UseVisualStyleBackColor = true;
            // 
            // B_SaveCSV
            // 
            this.B_SaveCSV.AccessibleDescription = "Speichert alle Konfigurations-Dateien in CSV Format|Saves all configuration files in CSV format";
            this.B_SaveCSV.AccessibleName = "S P E I C H E R N  als  C S V|S A V E  as  C S V";
            this.B_SaveCSV.BackColor = System.Drawing.Color.White;
            this.B_SaveCSV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_SaveCSV.BackgroundImage")));
            this.B_SaveCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_SaveCSV.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_SaveCSV.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_SaveCSV.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SaveCSV.ForeColor = System.Drawing.Color.Black;
            this.B_SaveCSV.Location = new System.Drawing.Point(663, 3);
            this.B_SaveCSV.Name = "B_SaveCSV";
            this.B_SaveCSV.Size = new System.Drawing.Size(179, 42);
            this.B_SaveCSV.TabIndex = 14;
            this.B_SaveCSV.Text = "S P E I C H E R N  als  C S V";
            this.toolTip1.SetToolTip(this.B_SaveCSV, "Speichert alle Konfigurations-Dateien in CSV Format");
            this.B_SaveCSV.UseVisualStyleBackColor = false;
            this.B_SaveCSV.Click += new System.EventHandler(this.B_SaveCSV_Click);
            // 
            // colDE_class
            // 
            this.colDE_class.HeaderText = "class";
            this.colDE_class.Name = "colDE_class";
            this.colDE_class.ReadOnly = true;
            this.colDE_class.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDE_class.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDE_class.Width = 50;
            // 
            // colDE_Id
            // 
            this.colDE_Id.HeaderText = "id";
            this.colDE_Id.Name = "colDE_Id";
            this.colDE_Id.ReadOnly = true;
            this.colDE_Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDE_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDE_Id.Width = 50;
            // 
            // colDE_Param
            // 
            this.colDE_Param.HeaderText = "Parameter";
            this.colDE_Param.Name = "colDE_Param";
            this.colDE_Param.ReadOnly = true;
            this.colDE_Param.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDE_Param.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDE_Param.ToolTipText = "1107 MeterID";
            this.colDE_Param.Width = 300;
            // 
            // colDE_Value
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.colDE_Value.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDE_Value.HeaderText = "Wert";
            this.colDE_Value.Name = "colDE_Value";
            this.colDE_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDE_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDE_Value.Width = 180;
            // 
            // colDE_Comment
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDE_Comment.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDE_Comment.HeaderText = "Kommentar";
            this.colDE_Comment.Name = "colDE_Comment";
            this.colDE_Comment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDE_Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDE_Comment.Width = 400;
            // 
            // colEN_Class
            // 
            this.colEN_Class.HeaderText = "class";
            this.colEN_Class.Name = "colEN_Class";
            this.colEN_Class.ReadOnly = true;
            this.colEN_Class.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEN_Class.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEN_Class.Width = 50;
            // 
            // colEN_Id
            // 
            this.colEN_Id.HeaderText = "id";
            this.colEN_Id.Name = "colEN_Id";
            this.colEN_Id.ReadOnly = true;
            this.colEN_Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEN_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEN_Id.Width = 50;
            // 
            // colEN_Param
            // 
            this.colEN_Param.HeaderText = "Parameter";
            this.colEN_Param.Name = "colEN_Param";
            this.colEN_Param.ReadOnly = true;
            this.colEN_Param.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEN_Param.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEN_Param.ToolTipText = "1107 MeterID";
            this.colEN_Param.Width = 300;
            // 
            // colEN_Value
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.colEN_Value.DefaultCellStyle = dataGridViewCellStyle10;
            this.colEN_Value.HeaderText = "Wert";
            this.colEN_Value.Name = "colEN_Value";
            this.colEN_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEN_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEN_Value.Width = 180;
            // 
            // colEN_Comment
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colEN_Comment.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEN_Comment.HeaderText = "Kommentar";
            this.colEN_Comment.Name = "colEN_Comment";
            this.colEN_Comment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEN_Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEN_Comment.Width = 400;
            // 
            // FKonfigViewer
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 729);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FKonfigViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Config Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.DGVTECHNICAL)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVDE)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabDE.ResumeLayout(false);
            this.tabEN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVEN)).EndInit();
            this.tabTECH.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView DGVTECHNICAL;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DGVDE;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDE;
        private System.Windows.Forms.TabPage tabEN;
        private System.Windows.Forms.TabPage tabTECH;
        private System.Windows.Forms.DataGridView DGVEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.Button BTest;
        private System.Windows.Forms.Button BEdit;
        private System.Windows.Forms.Button B_SaveCSV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDE_class;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDE_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDE_Param;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDE_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDE_Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN_Param;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEN_Comment;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
