using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCMultiUpdate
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
            P_Head = new Panel();
            L_Title = new Label();
            P_Buttons = new Panel();
            B_Import = new Button();
            B_Export = new Button();
            B_Execute = new Button();
            P_Body = new Panel();
            P_Options = new Panel();
            B_LoadFile = new Button();
            TB_FilePath = new TextBox();
            L_ConnectionType = new Label();
            CB_ConnectionType = new ComboBox();
            CHB_DoWrite = new CheckBox();
            PBar = new ProgressBar();
            DGV = new DataGridView();
            colId = new DataGridViewTextBoxColumn();
            colConfigname = new DataGridViewTextBoxColumn();
            colConnectiontype = new DataGridViewTextBoxColumn();
            colWrite = new DataGridViewCheckBoxColumn();
            colRuntime = new DataGridViewTextBoxColumn();
            colTrace1 = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            P_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV).BeginInit();
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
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
            L_Title.AccessibleName = "MULTI-FIRMWARE-UPDATE|MULTI-FIRMWARE-UPDATE";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "MULTI-FIRMWARE-UPDATE";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Import);
            P_Buttons.Controls.Add(B_Export);
            P_Buttons.Controls.Add(B_Execute);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(204, 42);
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
            // B_Execute
            // 
            B_Execute.AccessibleName = "A U S F Ü H R E N|E X E C U T E";
            B_Execute.BackColor = Color.White;
            B_Execute.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Execute.Enabled = false;
            B_Execute.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic);
            B_Execute.Text = "A U S F Ü H R E N";
            B_Execute.Dock = DockStyle.Right;
            B_Execute.Name = "B_Execute";
            B_Execute.Size = new Size(120, 42);
            // 
            // P_Body
            // 
            P_Body.BackColor = Color.Transparent;
            P_Body.Controls.Add(DGV);
            P_Body.Controls.Add(P_Options);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Name = "P_Body";
            // 
            // P_Options
            // 
            P_Options.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Options.BackgroundImageLayout = ImageLayout.Stretch;
            P_Options.Controls.Add(B_LoadFile);
            P_Options.Controls.Add(TB_FilePath);
            P_Options.Controls.Add(L_ConnectionType);
            P_Options.Controls.Add(CB_ConnectionType);
            P_Options.Controls.Add(CHB_DoWrite);
            P_Options.Controls.Add(PBar);
            P_Options.Dock = DockStyle.Top;
            P_Options.Name = "P_Options";
            P_Options.Size = new Size(1070, 27);
            // 
            // B_LoadFile
            // 
            B_LoadFile.AccessibleDescription = "Firmware-Datei laden|Load firmware file";
            B_LoadFile.BackgroundImage = Properties.Resources.folder;
            B_LoadFile.BackgroundImageLayout = ImageLayout.Zoom;
            B_LoadFile.Location = new Point(3, 1);
            B_LoadFile.Name = "B_LoadFile";
            B_LoadFile.Size = new Size(24, 24);
            B_LoadFile.UseVisualStyleBackColor = true;
            B_LoadFile.Click += new System.EventHandler(B_LoadFile_Click);
            // 
            // TB_FilePath
            // 
            TB_FilePath.BackColor = SystemColors.ControlLightLight;
            TB_FilePath.ReadOnly = true;
            TB_FilePath.Location = new Point(30, 3);
            TB_FilePath.Name = "TB_FilePath";
            TB_FilePath.Size = new Size(400, 20);
            // 
            // L_ConnectionType
            // 
            L_ConnectionType.AccessibleName = "Verbindungstyp|Connection type";
            L_ConnectionType.BackColor = Color.Transparent;
            L_ConnectionType.Location = new Point(440, 3);
            L_ConnectionType.Name = "L_ConnectionType";
            L_ConnectionType.Size = new Size(100, 21);
            L_ConnectionType.Text = "Verbindungstyp";
            L_ConnectionType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CB_ConnectionType
            // 
            CB_ConnectionType.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_ConnectionType.Items.AddRange(new object[] { "", "COM", "IP", "IPT" });
            CB_ConnectionType.Location = new Point(544, 3);
            CB_ConnectionType.Name = "CB_ConnectionType";
            CB_ConnectionType.Size = new Size(81, 21);
            CB_ConnectionType.SelectedIndexChanged += new System.EventHandler(CB_ConnectionType_SelectedIndexChanged);
            // 
            // CHB_DoWrite
            // 
            CHB_DoWrite.AccessibleName = "Alle aktualisieren|Update all";
            CHB_DoWrite.AutoSize = true;
            CHB_DoWrite.BackColor = Color.Transparent;
            CHB_DoWrite.Location = new Point(640, 5);
            CHB_DoWrite.Name = "CHB_DoWrite";
            CHB_DoWrite.Text = "Alle aktualisieren";
            CHB_DoWrite.UseVisualStyleBackColor = false;
            CHB_DoWrite.CheckedChanged += new System.EventHandler(CHB_DoWrite_CheckedChanged);
            // 
            // PBar
            // 
            PBar.Dock = DockStyle.Right;
            PBar.Name = "PBar";
            PBar.Size = new Size(200, 27);
            PBar.Visible = false;
            // 
            // DGV
            // 
            DGV.AllowUserToResizeRows = false;
            DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV.BackgroundColor = SystemColors.ControlDarkDark;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV.Columns.AddRange(new DataGridViewColumn[] { colId, colConfigname, colConnectiontype, colWrite, colRuntime, colTrace1, colStatus });
            DGV.Dock = DockStyle.Fill;
            DGV.Name = "DGV";
            DGV.RowHeadersWidth = 30;
            DGV.Tag = "Update";
            DGV.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId
            // 
            colId.HeaderText = "id";
            colId.Name = "colId";
            colId.ToolTipText = "id";
            colId.Width = 40;
            // 
            // colConfigname
            // 
            colConfigname.HeaderText = "configname";
            colConfigname.MaxInputLength = 128;
            colConfigname.Name = "colConfigname";
            colConfigname.ToolTipText = "configname";
            colConfigname.Width = 100;
            // 
            // colConnectiontype
            // 
            colConnectiontype.HeaderText = "connectiontype";
            colConnectiontype.MaxInputLength = 3;
            colConnectiontype.Name = "colConnectiontype";
            colConnectiontype.ToolTipText = "connectiontype";
            colConnectiontype.Width = 80;
            // 
            // colWrite
            // 
            colWrite.HeaderText = "write";
            colWrite.Name = "colWrite";
            colWrite.ToolTipText = "write";
            colWrite.Width = 40;
            // 
            // colRuntime
            // 
            colRuntime.DefaultCellStyle = dataGridViewCellStyle2;
            colRuntime.HeaderText = "Runtime";
            colRuntime.Name = "colRuntime";
            colRuntime.ReadOnly = true;
            colRuntime.ToolTipText = "Runtime";
            colRuntime.Width = 48;
            // 
            // colTrace1
            // 
            colTrace1.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace1.HeaderText = "trace1";
            colTrace1.Name = "colTrace1";
            colTrace1.ReadOnly = true;
            colTrace1.ToolTipText = "trace1";
            colTrace1.Width = 45;
            // 
            // colStatus
            // 
            colStatus.DefaultCellStyle = dataGridViewCellStyle2;
            colStatus.HeaderText = "status";
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.ToolTipText = "status";
            colStatus.Width = 45;
            // 
            // UCMultiUpdate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCMultiUpdate";
            Size = new Size(1070, 680);
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            P_Body.ResumeLayout(false);
            P_Options.ResumeLayout(false);
            P_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DGV).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel P_Head;
        private Label L_Title;
        private Panel P_Buttons;
        public Button B_Import;
        public Button B_Export;
        public Button B_Execute;
        private Panel P_Body;
        private Panel P_Options;
        private Button B_LoadFile;
        private TextBox TB_FilePath;
        private Label L_ConnectionType;
        private ComboBox CB_ConnectionType;
        private CheckBox CHB_DoWrite;
        public ProgressBar PBar;
        public DataGridView DGV;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colConfigname;
        private DataGridViewTextBoxColumn colConnectiontype;
        private DataGridViewCheckBoxColumn colWrite;
        private DataGridViewTextBoxColumn colRuntime;
        private DataGridViewTextBoxColumn colTrace1;
        private DataGridViewTextBoxColumn colStatus;
        private ToolTip toolTip1;
    }
}
