using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCTableINI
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
            P_Head = new Panel();
            L_Title = new Label();
            P_Buttons = new Panel();
            B_Reload = new Button();
            B_Execute = new Button();
            P_Body = new Panel();
            P_Options = new Panel();
            RB_Multi = new RadioButton();
            TB_FolderMulti = new TextBox();
            B_FolderMulti = new Button();
            RB_Single = new RadioButton();
            TB_FilePathSingle = new TextBox();
            B_FileSingle = new Button();
            DGV = new DataGridView();
            colId = new DataGridViewTextBoxColumn();
            colFile = new DataGridViewTextBoxColumn();
            colRead = new DataGridViewCheckBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            colWriteERead = new DataGridViewTextBoxColumn();
            colTrace1 = new DataGridViewTextBoxColumn();
            colTrace2 = new DataGridViewTextBoxColumn();
            colRuntime = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            P_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV).BeginInit();
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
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
            L_Title.AccessibleName = "INI-TESTDATEIEN|INI TEST FILES";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "INI-TESTDATEIEN";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Reload);
            P_Buttons.Controls.Add(B_Execute);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(162, 42);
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
            P_Body.Controls.Add(DGV);
            P_Body.Controls.Add(P_Options);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Name = "P_Body";
            // 
            // P_Options
            // 
            P_Options.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Options.BackgroundImageLayout = ImageLayout.Stretch;
            P_Options.Controls.Add(RB_Multi);
            P_Options.Controls.Add(TB_FolderMulti);
            P_Options.Controls.Add(B_FolderMulti);
            P_Options.Controls.Add(RB_Single);
            P_Options.Controls.Add(TB_FilePathSingle);
            P_Options.Controls.Add(B_FileSingle);
            P_Options.Dock = DockStyle.Top;
            P_Options.Name = "P_Options";
            P_Options.Size = new Size(1070, 56);
            // 
            // RB_Multi
            // 
            RB_Multi.AccessibleName = "Ordner|Folder";
            RB_Multi.AutoSize = true;
            RB_Multi.BackColor = Color.Transparent;
            RB_Multi.Checked = true;
            RB_Multi.Location = new Point(6, 5);
            RB_Multi.Name = "RB_Multi";
            RB_Multi.Text = "Ordner";
            RB_Multi.UseVisualStyleBackColor = false;
            // 
            // TB_FolderMulti
            // 
            TB_FolderMulti.Location = new Point(110, 4);
            TB_FolderMulti.Name = "TB_FolderMulti";
            TB_FolderMulti.Size = new Size(600, 20);
            TB_FolderMulti.TextChanged += new System.EventHandler(TB_TextChanged);
            // 
            // B_FolderMulti
            // 
            B_FolderMulti.AccessibleDescription = "Ordner wählen|Choose folder";
            B_FolderMulti.BackgroundImage = Properties.Resources.folder;
            B_FolderMulti.BackgroundImageLayout = ImageLayout.Zoom;
            B_FolderMulti.Location = new Point(715, 2);
            B_FolderMulti.Name = "B_FolderMulti";
            B_FolderMulti.Size = new Size(24, 24);
            B_FolderMulti.UseVisualStyleBackColor = true;
            B_FolderMulti.Click += new System.EventHandler(B_FolderMulti_Click);
            // 
            // RB_Single
            // 
            RB_Single.AccessibleName = "Datei|File";
            RB_Single.AutoSize = true;
            RB_Single.BackColor = Color.Transparent;
            RB_Single.Location = new Point(6, 32);
            RB_Single.Name = "RB_Single";
            RB_Single.Text = "Datei";
            RB_Single.UseVisualStyleBackColor = false;
            RB_Single.CheckedChanged += new System.EventHandler(RB_Single_CheckedChanged);
            // 
            // TB_FilePathSingle
            // 
            TB_FilePathSingle.Location = new Point(110, 31);
            TB_FilePathSingle.Name = "TB_FilePathSingle";
            TB_FilePathSingle.Size = new Size(600, 20);
            TB_FilePathSingle.TextChanged += new System.EventHandler(TB_TextChanged);
            // 
            // B_FileSingle
            // 
            B_FileSingle.AccessibleDescription = "Datei wählen|Choose file";
            B_FileSingle.BackgroundImage = Properties.Resources.folder;
            B_FileSingle.BackgroundImageLayout = ImageLayout.Zoom;
            B_FileSingle.Location = new Point(715, 29);
            B_FileSingle.Name = "B_FileSingle";
            B_FileSingle.Size = new Size(24, 24);
            B_FileSingle.UseVisualStyleBackColor = true;
            B_FileSingle.Click += new System.EventHandler(B_FileSingle_Click);
            // 
            // DGV
            // 
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToResizeRows = false;
            DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV.BackgroundColor = SystemColors.ControlDarkDark;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV.Columns.AddRange(new DataGridViewColumn[] { colId, colFile, colRead, colStatus, colWriteERead, colTrace1, colTrace2, colRuntime });
            DGV.Dock = DockStyle.Fill;
            DGV.Name = "DGV";
            DGV.RowHeadersWidth = 30;
            DGV.Tag = "INI";
            DGV.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId
            // 
            colId.HeaderText = "id";
            colId.Name = "colId";
            colId.ToolTipText = "id";
            colId.Width = 40;
            // 
            // colFile
            // 
            colFile.HeaderText = "file";
            colFile.Name = "colFile";
            colFile.ToolTipText = "file";
            colFile.Width = 600;
            // 
            // colRead
            // 
            colRead.HeaderText = "read";
            colRead.Name = "colRead";
            colRead.ToolTipText = "read";
            colRead.Width = 40;
            // 
            // colStatus
            // 
            colStatus.HeaderText = "status";
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.ToolTipText = "status";
            colStatus.Width = 200;
            // 
            // colWriteERead
            // 
            colWriteERead.HeaderText = "write=read";
            colWriteERead.Name = "colWriteERead";
            colWriteERead.ReadOnly = true;
            colWriteERead.ToolTipText = "write=read";
            colWriteERead.Width = 45;
            // 
            // colTrace1
            // 
            colTrace1.HeaderText = "trace1";
            colTrace1.Name = "colTrace1";
            colTrace1.ReadOnly = true;
            colTrace1.ToolTipText = "trace1";
            colTrace1.Width = 45;
            // 
            // colTrace2
            // 
            colTrace2.HeaderText = "trace2";
            colTrace2.Name = "colTrace2";
            colTrace2.ReadOnly = true;
            colTrace2.ToolTipText = "trace2";
            colTrace2.Width = 45;
            // 
            // colRuntime
            // 
            colRuntime.HeaderText = "Runtime";
            colRuntime.Name = "colRuntime";
            colRuntime.ReadOnly = true;
            colRuntime.ToolTipText = "Runtime";
            colRuntime.Width = 48;
            // 
            // UCTableINI
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCTableINI";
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
        public Button B_Reload;
        public Button B_Execute;
        private Panel P_Body;
        private Panel P_Options;
        private RadioButton RB_Multi;
        public TextBox TB_FolderMulti;
        private Button B_FolderMulti;
        private RadioButton RB_Single;
        public TextBox TB_FilePathSingle;
        private Button B_FileSingle;
        public DataGridView DGV;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colFile;
        private DataGridViewCheckBoxColumn colRead;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colWriteERead;
        private DataGridViewTextBoxColumn colTrace1;
        private DataGridViewTextBoxColumn colTrace2;
        private DataGridViewTextBoxColumn colRuntime;
        private ToolTip toolTip1;
    }
}
