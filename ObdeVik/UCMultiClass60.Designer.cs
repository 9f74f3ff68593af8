using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCMultiClass60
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
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            P_Head = new Panel();
            L_Title = new Label();
            P_Buttons = new Panel();
            B_Reload = new Button();
            B_Save = new Button();
            B_Import = new Button();
            B_Export = new Button();
            B_Check = new Button();
            B_Execute = new Button();
            P_Body = new Panel();
            P_Options = new Panel();
            L_ConnectionType = new Label();
            CB_ConnectionType = new ComboBox();
            CHB_DoWrite = new CheckBox();
            CHB_DoRead = new CheckBox();
            tabControl1 = new TabControl();
            tabPage60 = new TabPage();
            tabPage61 = new TabPage();
            DGV60 = new DataGridView();
            colId60 = new DataGridViewTextBoxColumn();
            colConfigname60 = new DataGridViewTextBoxColumn();
            colConnectiontype60 = new DataGridViewTextBoxColumn();
            colWrite60 = new DataGridViewCheckBoxColumn();
            colRead60 = new DataGridViewCheckBoxColumn();
            colTrace160 = new DataGridViewTextBoxColumn();
            colTrace260 = new DataGridViewTextBoxColumn();
            colStatus60 = new DataGridViewTextBoxColumn();
            colWriteERead60 = new DataGridViewTextBoxColumn();
            colEdit60 = new DataGridViewButtonColumn();
            colRuntime60 = new DataGridViewTextBoxColumn();
            DGV61 = new DataGridView();
            colId61 = new DataGridViewTextBoxColumn();
            colConfigname61 = new DataGridViewTextBoxColumn();
            colConnectiontype61 = new DataGridViewTextBoxColumn();
            colWrite61 = new DataGridViewCheckBoxColumn();
            colRead61 = new DataGridViewCheckBoxColumn();
            colTrace161 = new DataGridViewTextBoxColumn();
            colTrace261 = new DataGridViewTextBoxColumn();
            colStatus61 = new DataGridViewTextBoxColumn();
            colWriteERead61 = new DataGridViewTextBoxColumn();
            colEdit61 = new DataGridViewButtonColumn();
            colRuntime61 = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            P_Options.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage60.SuspendLayout();
            tabPage61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV60).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGV61).BeginInit();
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            dataGridViewCellStyle3.NullValue = "⁝";
            // 
            // P_Head
            // 
            P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Head.BackgroundImageLayout = ImageLayout.Stretch;
            P_Head.Controls.Add(L_Title);
            P_Head.Controls.Add(P_Buttons);
            P_Head.Dock = DockStyle.Top;
            P_Head.Name = "P_Head";
            P_Head.Size = new Size(1070, 42);
            // 
            // L_Title
            // 
            L_Title.AccessibleName = "MULTI-KLASSE 60/61 (NETZ)|MULTI-CLASS 60/61 (NETWORK)";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "MULTI-KLASSE 60/61 (NETZ)";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Reload);
            P_Buttons.Controls.Add(B_Save);
            P_Buttons.Controls.Add(B_Import);
            P_Buttons.Controls.Add(B_Export);
            P_Buttons.Controls.Add(B_Check);
            P_Buttons.Controls.Add(B_Execute);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(330, 42);
            // 
            // B_Reload
            // 
            B_Reload.AccessibleDescription = "248";
            B_Reload.BackgroundImage = Properties.Resources.reload;
            B_Reload.BackgroundImageLayout = ImageLayout.Center;
            B_Reload.Dock = DockStyle.Right;
            B_Reload.Name = "B_Reload";
            B_Reload.Size = new Size(42, 42);
            // 
            // B_Save
            // 
            B_Save.AccessibleDescription = "247";
            B_Save.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Save.Font = new Font("Wingdings", 24F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_Save.Text = "<";
            B_Save.TextAlign = ContentAlignment.TopCenter;
            B_Save.Dock = DockStyle.Right;
            B_Save.Name = "B_Save";
            B_Save.Size = new Size(42, 42);
            // 
            // B_Import
            // 
            B_Import.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Import.Font = new Font("Wingdings", 24F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_Import.Text = "Ê";
            B_Import.TextAlign = ContentAlignment.TopCenter;
            toolTip1.SetToolTip(B_Import, "Import");
            B_Import.Dock = DockStyle.Right;
            B_Import.Name = "B_Import";
            B_Import.Size = new Size(42, 42);
            // 
            // B_Export
            // 
            B_Export.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Export.Font = new Font("Wingdings", 24F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_Export.Text = "È";
            B_Export.TextAlign = ContentAlignment.TopCenter;
            toolTip1.SetToolTip(B_Export, "Export");
            B_Export.Dock = DockStyle.Right;
            B_Export.Name = "B_Export";
            B_Export.Size = new Size(42, 42);
            // 
            // B_Check
            // 
            B_Check.AccessibleDescription = "Werte prüfen|Check values";
            B_Check.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Check.Font = new Font("Wingdings", 24F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_Check.Text = "ü";
            B_Check.TextAlign = ContentAlignment.TopCenter;
            B_Check.Dock = DockStyle.Right;
            B_Check.Name = "B_Check";
            B_Check.Size = new Size(42, 42);
            // 
            // B_Execute
            // 
            B_Execute.AccessibleName = "A U S F Ü H R E N|E X E C U T E";
            B_Execute.BackColor = Color.White;
            B_Execute.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Execute.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic);
            B_Execute.Text = "A U S F Ü H R E N";
            B_Execute.Dock = DockStyle.Right;
            B_Execute.Name = "B_Execute";
            B_Execute.Size = new Size(120, 42);
            // 
            // P_Body
            // 
            P_Body.BackColor = Color.Transparent;
            P_Body.Controls.Add(tabControl1);
            P_Body.Controls.Add(P_Options);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Name = "P_Body";
            // 
            // P_Options
            // 
            P_Options.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Options.BackgroundImageLayout = ImageLayout.Stretch;
            P_Options.Controls.Add(L_ConnectionType);
            P_Options.Controls.Add(CB_ConnectionType);
            P_Options.Controls.Add(CHB_DoWrite);
            P_Options.Controls.Add(CHB_DoRead);
            P_Options.Dock = DockStyle.Top;
            P_Options.Name = "P_Options";
            P_Options.Size = new Size(1070, 27);
            // 
            // L_ConnectionType
            // 
            L_ConnectionType.AccessibleName = "Verbindungstyp|Connection type";
            L_ConnectionType.BackColor = Color.Transparent;
            L_ConnectionType.Location = new Point(6, 3);
            L_ConnectionType.Name = "L_ConnectionType";
            L_ConnectionType.Size = new Size(100, 21);
            L_ConnectionType.Text = "Verbindungstyp";
            L_ConnectionType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CB_ConnectionType
            // 
            CB_ConnectionType.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_ConnectionType.Items.AddRange(new object[] { "", "COM", "IP", "IPT" });
            CB_ConnectionType.Location = new Point(110, 3);
            CB_ConnectionType.Name = "CB_ConnectionType";
            CB_ConnectionType.Size = new Size(81, 21);
            CB_ConnectionType.SelectedIndexChanged += new System.EventHandler(CB_ConnectionType_SelectedIndexChanged);
            // 
            // CHB_DoWrite
            // 
            CHB_DoWrite.AccessibleName = "Alle schreiben|Write all";
            CHB_DoWrite.AutoSize = true;
            CHB_DoWrite.BackColor = Color.Transparent;
            CHB_DoWrite.Location = new Point(210, 5);
            CHB_DoWrite.Name = "CHB_DoWrite";
            CHB_DoWrite.Text = "Alle schreiben";
            CHB_DoWrite.UseVisualStyleBackColor = false;
            CHB_DoWrite.CheckedChanged += new System.EventHandler(CHB_DoWrite_CheckedChanged);
            // 
            // CHB_DoRead
            // 
            CHB_DoRead.AccessibleName = "Alle lesen|Read all";
            CHB_DoRead.AutoSize = true;
            CHB_DoRead.BackColor = Color.Transparent;
            CHB_DoRead.Location = new Point(330, 5);
            CHB_DoRead.Name = "CHB_DoRead";
            CHB_DoRead.Text = "Alle lesen";
            CHB_DoRead.UseVisualStyleBackColor = false;
            CHB_DoRead.CheckedChanged += new System.EventHandler(CHB_DoRead_CheckedChanged);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage60);
            tabControl1.Controls.Add(tabPage61);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            // 
            // tabPage60
            // 
            tabPage60.AccessibleName = "Netzbetreiber 1 (60)|Net Provider 1 (60)";
            tabPage60.Controls.Add(DGV60);
            tabPage60.Name = "tabPage60";
            tabPage60.Text = "Netzbetreiber 1 (60)";
            tabPage60.UseVisualStyleBackColor = true;
            // 
            // tabPage61
            // 
            tabPage61.AccessibleName = "Netzbetreiber 2 (61)|Net Provider 2 (61)";
            tabPage61.Controls.Add(DGV61);
            tabPage61.Name = "tabPage61";
            tabPage61.Text = "Netzbetreiber 2 (61)";
            tabPage61.UseVisualStyleBackColor = true;
            // 
            // DGV60
            // 
            DGV60.AllowUserToResizeRows = false;
            DGV60.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV60.BackgroundColor = SystemColors.ControlDarkDark;
            DGV60.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV60.Columns.AddRange(new DataGridViewColumn[] { colId60, colConfigname60, colConnectiontype60, colWrite60, colRead60, colTrace160, colTrace260, colStatus60, colWriteERead60, colEdit60, colRuntime60 });
            DGV60.Dock = DockStyle.Fill;
            DGV60.Name = "DGV60";
            DGV60.RowHeadersWidth = 30;
            DGV60.Tag = "C60";
            DGV60.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId60
            // 
            colId60.HeaderText = "id";
            colId60.Name = "colId60";
            colId60.ToolTipText = "id";
            colId60.Width = 40;
            // 
            // colConfigname60
            // 
            colConfigname60.HeaderText = "configname";
            colConfigname60.MaxInputLength = 128;
            colConfigname60.Name = "colConfigname60";
            colConfigname60.ToolTipText = "configname";
            colConfigname60.Width = 100;
            // 
            // colConnectiontype60
            // 
            colConnectiontype60.HeaderText = "connectiontype";
            colConnectiontype60.MaxInputLength = 3;
            colConnectiontype60.Name = "colConnectiontype60";
            colConnectiontype60.ToolTipText = "connectiontype";
            colConnectiontype60.Width = 80;
            // 
            // colWrite60
            // 
            colWrite60.HeaderText = "write";
            colWrite60.Name = "colWrite60";
            colWrite60.ToolTipText = "write";
            colWrite60.Width = 40;
            // 
            // colRead60
            // 
            colRead60.HeaderText = "read";
            colRead60.Name = "colRead60";
            colRead60.ToolTipText = "read";
            colRead60.Width = 40;
            // 
            // colTrace160
            // 
            colTrace160.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace160.HeaderText = "trace1";
            colTrace160.Name = "colTrace160";
            colTrace160.ReadOnly = true;
            colTrace160.ToolTipText = "trace1";
            colTrace160.Width = 45;
            // 
            // colTrace260
            // 
            colTrace260.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace260.HeaderText = "trace2";
            colTrace260.Name = "colTrace260";
            colTrace260.ReadOnly = true;
            colTrace260.ToolTipText = "trace2";
            colTrace260.Width = 45;
            // 
            // colStatus60
            // 
            colStatus60.DefaultCellStyle = dataGridViewCellStyle2;
            colStatus60.HeaderText = "status";
            colStatus60.Name = "colStatus60";
            colStatus60.ReadOnly = true;
            colStatus60.ToolTipText = "status";
            colStatus60.Width = 45;
            // 
            // colWriteERead60
            // 
            colWriteERead60.DefaultCellStyle = dataGridViewCellStyle2;
            colWriteERead60.HeaderText = "write=read";
            colWriteERead60.Name = "colWriteERead60";
            colWriteERead60.ReadOnly = true;
            colWriteERead60.ToolTipText = "write=read";
            colWriteERead60.Width = 45;
            // 
            // colEdit60
            // 
            colEdit60.DefaultCellStyle = dataGridViewCellStyle3;
            colEdit60.HeaderText = "Edit";
            colEdit60.Name = "colEdit60";
            colEdit60.ToolTipText = "Edit";
            colEdit60.Width = 30;
            // 
            // colRuntime60
            // 
            colRuntime60.DefaultCellStyle = dataGridViewCellStyle2;
            colRuntime60.HeaderText = "Runtime";
            colRuntime60.Name = "colRuntime60";
            colRuntime60.ReadOnly = true;
            colRuntime60.ToolTipText = "Runtime";
            colRuntime60.Width = 48;
            // 
            // DGV61
            // 
            DGV61.AllowUserToResizeRows = false;
            DGV61.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV61.BackgroundColor = SystemColors.ControlDarkDark;
            DGV61.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV61.Columns.AddRange(new DataGridViewColumn[] { colId61, colConfigname61, colConnectiontype61, colWrite61, colRead61, colTrace161, colTrace261, colStatus61, colWriteERead61, colEdit61, colRuntime61 });
            DGV61.Dock = DockStyle.Fill;
            DGV61.Name = "DGV61";
            DGV61.RowHeadersWidth = 30;
            DGV61.Tag = "C61";
            DGV61.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId61
            // 
            colId61.HeaderText = "id";
            colId61.Name = "colId61";
            colId61.ToolTipText = "id";
            colId61.Width = 40;
            // 
            // colConfigname61
            // 
            colConfigname61.HeaderText = "configname";
            colConfigname61.MaxInputLength = 128;
            colConfigname61.Name = "colConfigname61";
            colConfigname61.ToolTipText = "configname";
            colConfigname61.Width = 100;
            // 
            // colConnectiontype61
            // 
            colConnectiontype61.HeaderText = "connectiontype";
            colConnectiontype61.MaxInputLength = 3;
            colConnectiontype61.Name = "colConnectiontype61";
            colConnectiontype61.ToolTipText = "connectiontype";
            colConnectiontype61.Width = 80;
            // 
            // colWrite61
            // 
            colWrite61.HeaderText = "write";
            colWrite61.Name = "colWrite61";
            colWrite61.ToolTipText = "write";
            colWrite61.Width = 40;
            // 
            // colRead61
            // 
            colRead61.HeaderText = "read";
            colRead61.Name = "colRead61";
            colRead61.ToolTipText = "read";
            colRead61.Width = 40;
            // 
            // colTrace161
            // 
            colTrace161.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace161.HeaderText = "trace1";
            colTrace161.Name = "colTrace161";
            colTrace161.ReadOnly = true;
            colTrace161.ToolTipText = "trace1";
            colTrace161.Width = 45;
            // 
            // colTrace261
            // 
            colTrace261.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace261.HeaderText = "trace2";
            colTrace261.Name = "colTrace261";
            colTrace261.ReadOnly = true;
            colTrace261.ToolTipText = "trace2";
            colTrace261.Width = 45;
            // 
            // colStatus61
            // 
            colStatus61.DefaultCellStyle = dataGridViewCellStyle2;
            colStatus61.HeaderText = "status";
            colStatus61.Name = "colStatus61";
            colStatus61.ReadOnly = true;
            colStatus61.ToolTipText = "status";
            colStatus61.Width = 45;
            // 
            // colWriteERead61
            // 
            colWriteERead61.DefaultCellStyle = dataGridViewCellStyle2;
            colWriteERead61.HeaderText = "write=read";
            colWriteERead61.Name = "colWriteERead61";
            colWriteERead61.ReadOnly = true;
            colWriteERead61.ToolTipText = "write=read";
            colWriteERead61.Width = 45;
            // 
            // colEdit61
            // 
            colEdit61.DefaultCellStyle = dataGridViewCellStyle3;
            colEdit61.HeaderText = "Edit";
            colEdit61.Name = "colEdit61";
            colEdit61.ToolTipText = "Edit";
            colEdit61.Width = 30;
            // 
            // colRuntime61
            // 
            colRuntime61.DefaultCellStyle = dataGridViewCellStyle2;
            colRuntime61.HeaderText = "Runtime";
            colRuntime61.Name = "colRuntime61";
            colRuntime61.ReadOnly = true;
            colRuntime61.ToolTipText = "Runtime";
            colRuntime61.Width = 48;
            // 
            // UCMultiClass60
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCMultiClass60";
            Size = new Size(1070, 680);
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            P_Body.ResumeLayout(false);
            P_Options.ResumeLayout(false);
            P_Options.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage60.ResumeLayout(false);
            tabPage61.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGV60).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGV61).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel P_Head;
        private Label L_Title;
        private Panel P_Buttons;
        public Button B_Reload;
        public Button B_Save;
        public Button B_Import;
        public Button B_Export;
        public Button B_Check;
        public Button B_Execute;
        private Panel P_Body;
        private Panel P_Options;
        private Label L_ConnectionType;
        private ComboBox CB_ConnectionType;
        private CheckBox CHB_DoWrite;
        private CheckBox CHB_DoRead;
        private TabControl tabControl1;
        private TabPage tabPage60;
        private TabPage tabPage61;
        public DataGridView DGV60;
        private DataGridViewTextBoxColumn colId60;
        private DataGridViewTextBoxColumn colConfigname60;
        private DataGridViewTextBoxColumn colConnectiontype60;
        private DataGridViewCheckBoxColumn colWrite60;
        private DataGridViewCheckBoxColumn colRead60;
        private DataGridViewTextBoxColumn colTrace160;
        private DataGridViewTextBoxColumn colTrace260;
        private DataGridViewTextBoxColumn colStatus60;
        private DataGridViewTextBoxColumn colWriteERead60;
        private DataGridViewButtonColumn colEdit60;
        private DataGridViewTextBoxColumn colRuntime60;
        public DataGridView DGV61;
        private DataGridViewTextBoxColumn colId61;
        private DataGridViewTextBoxColumn colConfigname61;
        private DataGridViewTextBoxColumn colConnectiontype61;
        private DataGridViewCheckBoxColumn colWrite61;
        private DataGridViewCheckBoxColumn colRead61;
        private DataGridViewTextBoxColumn colTrace161;
        private DataGridViewTextBoxColumn colTrace261;
        private DataGridViewTextBoxColumn colStatus61;
        private DataGridViewTextBoxColumn colWriteERead61;
        private DataGridViewButtonColumn colEdit61;
        private DataGridViewTextBoxColumn colRuntime61;
        private ToolTip toolTip1;
    }
}
