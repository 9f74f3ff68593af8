using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCMultiClass79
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
            DGV = new DataGridView();
            colId = new DataGridViewTextBoxColumn();
            colConfigname = new DataGridViewTextBoxColumn();
            colConnectiontype = new DataGridViewTextBoxColumn();
            colWrite = new DataGridViewCheckBoxColumn();
            colRead = new DataGridViewCheckBoxColumn();
            colTrace1 = new DataGridViewTextBoxColumn();
            colTrace2 = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            colWriteERead = new DataGridViewTextBoxColumn();
            colEdit = new DataGridViewButtonColumn();
            colRuntime = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            P_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV).BeginInit();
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
            L_Title.AccessibleName = "MULTI-KLASSE 79 (ALLGEMEIN)|MULTI-CLASS 79 (GENERAL)";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "MULTI-KLASSE 79 (ALLGEMEIN)";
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
            P_Body.Controls.Add(DGV);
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
            // DGV
            // 
            DGV.AllowUserToResizeRows = false;
            DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV.BackgroundColor = SystemColors.ControlDarkDark;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV.Columns.AddRange(new DataGridViewColumn[] { colId, colConfigname, colConnectiontype, colWrite, colRead, colTrace1, colTrace2, colStatus, colWriteERead, colEdit, colRuntime });
            DGV.Dock = DockStyle.Fill;
            DGV.Name = "DGV";
            DGV.RowHeadersWidth = 30;
            DGV.Tag = "C79";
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
            // colRead
            // 
            colRead.HeaderText = "read";
            colRead.Name = "colRead";
            colRead.ToolTipText = "read";
            colRead.Width = 40;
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
            // colTrace2
            // 
            colTrace2.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace2.HeaderText = "trace2";
            colTrace2.Name = "colTrace2";
            colTrace2.ReadOnly = true;
            colTrace2.ToolTipText = "trace2";
            colTrace2.Width = 45;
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
            // colWriteERead
            // 
            colWriteERead.DefaultCellStyle = dataGridViewCellStyle2;
            colWriteERead.HeaderText = "write=read";
            colWriteERead.Name = "colWriteERead";
            colWriteERead.ReadOnly = true;
            colWriteERead.ToolTipText = "write=read";
            colWriteERead.Width = 45;
            // 
            // colEdit
            // 
            colEdit.DefaultCellStyle = dataGridViewCellStyle3;
            colEdit.HeaderText = "Edit";
            colEdit.Name = "colEdit";
            colEdit.ToolTipText = "Edit";
            colEdit.Width = 30;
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
            // UCMultiClass79
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCMultiClass79";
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
        public DataGridView DGV;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colConfigname;
        private DataGridViewTextBoxColumn colConnectiontype;
        private DataGridViewCheckBoxColumn colWrite;
        private DataGridViewCheckBoxColumn colRead;
        private DataGridViewTextBoxColumn colTrace1;
        private DataGridViewTextBoxColumn colTrace2;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn colWriteERead;
        private DataGridViewButtonColumn colEdit;
        private DataGridViewTextBoxColumn colRuntime;
        private ToolTip toolTip1;
    }
}
