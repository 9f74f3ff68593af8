using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCMultiClass70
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
            tabPage70 = new TabPage();
            tabPage76 = new TabPage();
            DGV70 = new DataGridView();
            colId70 = new DataGridViewTextBoxColumn();
            colConfigname70 = new DataGridViewTextBoxColumn();
            colConnectiontype70 = new DataGridViewTextBoxColumn();
            colWrite70 = new DataGridViewCheckBoxColumn();
            colRead70 = new DataGridViewCheckBoxColumn();
            colTrace170 = new DataGridViewTextBoxColumn();
            colTrace270 = new DataGridViewTextBoxColumn();
            colStatus70 = new DataGridViewTextBoxColumn();
            colWriteERead70 = new DataGridViewTextBoxColumn();
            colEdit70 = new DataGridViewButtonColumn();
            colRuntime70 = new DataGridViewTextBoxColumn();
            DGV76 = new DataGridView();
            colId76 = new DataGridViewTextBoxColumn();
            colConfigname76 = new DataGridViewTextBoxColumn();
            colConnectiontype76 = new DataGridViewTextBoxColumn();
            colWrite76 = new DataGridViewCheckBoxColumn();
            colRead76 = new DataGridViewCheckBoxColumn();
            colTrace176 = new DataGridViewTextBoxColumn();
            colTrace276 = new DataGridViewTextBoxColumn();
            colStatus76 = new DataGridViewTextBoxColumn();
            colWriteERead76 = new DataGridViewTextBoxColumn();
            colEdit76 = new DataGridViewButtonColumn();
            colRuntime76 = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            P_Options.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage70.SuspendLayout();
            tabPage76.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV70).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGV76).BeginInit();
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
            L_Title.AccessibleName = "MULTI-KLASSE 70/76 (IPT)|MULTI-CLASS 70/76 (IPT)";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "MULTI-KLASSE 70/76 (IPT)";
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
            tabControl1.Controls.Add(tabPage70);
            tabControl1.Controls.Add(tabPage76);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            // 
            // tabPage70
            // 
            tabPage70.AccessibleName = "IPT primär (70)|IPT primary (70)";
            tabPage70.Controls.Add(DGV70);
            tabPage70.Name = "tabPage70";
            tabPage70.Text = "IPT primär (70)";
            tabPage70.UseVisualStyleBackColor = true;
            // 
            // tabPage76
            // 
            tabPage76.AccessibleName = "IPT sekundär (76)|IPT secondary (76)";
            tabPage76.Controls.Add(DGV76);
            tabPage76.Name = "tabPage76";
            tabPage76.Text = "IPT sekundär (76)";
            tabPage76.UseVisualStyleBackColor = true;
            // 
            // DGV70
            // 
            DGV70.AllowUserToResizeRows = false;
            DGV70.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV70.BackgroundColor = SystemColors.ControlDarkDark;
            DGV70.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV70.Columns.AddRange(new DataGridViewColumn[] { colId70, colConfigname70, colConnectiontype70, colWrite70, colRead70, colTrace170, colTrace270, colStatus70, colWriteERead70, colEdit70, colRuntime70 });
            DGV70.Dock = DockStyle.Fill;
            DGV70.Name = "DGV70";
            DGV70.RowHeadersWidth = 30;
            DGV70.Tag = "C70";
            DGV70.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId70
            // 
            colId70.HeaderText = "id";
            colId70.Name = "colId70";
            colId70.ToolTipText = "id";
            colId70.Width = 40;
            // 
            // colConfigname70
            // 
            colConfigname70.HeaderText = "configname";
            colConfigname70.MaxInputLength = 128;
            colConfigname70.Name = "colConfigname70";
            colConfigname70.ToolTipText = "configname";
            colConfigname70.Width = 100;
            // 
            // colConnectiontype70
            // 
            colConnectiontype70.HeaderText = "connectiontype";
            colConnectiontype70.MaxInputLength = 3;
            colConnectiontype70.Name = "colConnectiontype70";
            colConnectiontype70.ToolTipText = "connectiontype";
            colConnectiontype70.Width = 80;
            // 
            // colWrite70
            // 
            colWrite70.HeaderText = "write";
            colWrite70.Name = "colWrite70";
            colWrite70.ToolTipText = "write";
            colWrite70.Width = 40;
            // 
            // colRead70
            // 
            colRead70.HeaderText = "read";
            colRead70.Name = "colRead70";
            colRead70.ToolTipText = "read";
            colRead70.Width = 40;
            // 
            // colTrace170
            // 
            colTrace170.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace170.HeaderText = "trace1";
            colTrace170.Name = "colTrace170";
            colTrace170.ReadOnly = true;
            colTrace170.ToolTipText = "trace1";
            colTrace170.Width = 45;
            // 
            // colTrace270
            // 
            colTrace270.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace270.HeaderText = "trace2";
            colTrace270.Name = "colTrace270";
            colTrace270.ReadOnly = true;
            colTrace270.ToolTipText = "trace2";
            colTrace270.Width = 45;
            // 
            // colStatus70
            // 
            colStatus70.DefaultCellStyle = dataGridViewCellStyle2;
            colStatus70.HeaderText = "status";
            colStatus70.Name = "colStatus70";
            colStatus70.ReadOnly = true;
            colStatus70.ToolTipText = "status";
            colStatus70.Width = 45;
            // 
            // colWriteERead70
            // 
            colWriteERead70.DefaultCellStyle = dataGridViewCellStyle2;
            colWriteERead70.HeaderText = "write=read";
            colWriteERead70.Name = "colWriteERead70";
            colWriteERead70.ReadOnly = true;
            colWriteERead70.ToolTipText = "write=read";
            colWriteERead70.Width = 45;
            // 
            // colEdit70
            // 
            colEdit70.DefaultCellStyle = dataGridViewCellStyle3;
            colEdit70.HeaderText = "Edit";
            colEdit70.Name = "colEdit70";
            colEdit70.ToolTipText = "Edit";
            colEdit70.Width = 30;
            // 
            // colRuntime70
            // 
            colRuntime70.DefaultCellStyle = dataGridViewCellStyle2;
            colRuntime70.HeaderText = "Runtime";
            colRuntime70.Name = "colRuntime70";
            colRuntime70.ReadOnly = true;
            colRuntime70.ToolTipText = "Runtime";
            colRuntime70.Width = 48;
            // 
            // DGV76
            // 
            DGV76.AllowUserToResizeRows = false;
            DGV76.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGV76.BackgroundColor = SystemColors.ControlDarkDark;
            DGV76.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV76.Columns.AddRange(new DataGridViewColumn[] { colId76, colConfigname76, colConnectiontype76, colWrite76, colRead76, colTrace176, colTrace276, colStatus76, colWriteERead76, colEdit76, colRuntime76 });
            DGV76.Dock = DockStyle.Fill;
            DGV76.Name = "DGV76";
            DGV76.RowHeadersWidth = 30;
            DGV76.Tag = "C76";
            DGV76.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colId76
            // 
            colId76.HeaderText = "id";
            colId76.Name = "colId76";
            colId76.ToolTipText = "id";
            colId76.Width = 40;
            // 
            // colConfigname76
            // 
            colConfigname76.HeaderText = "configname";
            colConfigname76.MaxInputLength = 128;
            colConfigname76.Name = "colConfigname76";
            colConfigname76.ToolTipText = "configname";
            colConfigname76.Width = 100;
            // 
            // colConnectiontype76
            // 
            colConnectiontype76.HeaderText = "connectiontype";
            colConnectiontype76.MaxInputLength = 3;
            colConnectiontype76.Name = "colConnectiontype76";
            colConnectiontype76.ToolTipText = "connectiontype";
            colConnectiontype76.Width = 80;
            // 
            // colWrite76
            // 
            colWrite76.HeaderText = "write";
            colWrite76.Name = "colWrite76";
            colWrite76.ToolTipText = "write";
            colWrite76.Width = 40;
            // 
            // colRead76
            // 
            colRead76.HeaderText = "read";
            colRead76.Name = "colRead76";
            colRead76.ToolTipText = "read";
            colRead76.Width = 40;
            // 
            // colTrace176
            // 
            colTrace176.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace176.HeaderText = "trace1";
            colTrace176.Name = "colTrace176";
            colTrace176.ReadOnly = true;
            colTrace176.ToolTipText = "trace1";
            colTrace176.Width = 45;
            // 
            // colTrace276
            // 
            colTrace276.DefaultCellStyle = dataGridViewCellStyle2;
            colTrace276.HeaderText = "trace2";
            colTrace276.Name = "colTrace276";
            colTrace276.ReadOnly = true;
            colTrace276.ToolTipText = "trace2";
            colTrace276.Width = 45;
            // 
            // colStatus76
            // 
            colStatus76.DefaultCellStyle = dataGridViewCellStyle2;
            colStatus76.HeaderText = "status";
            colStatus76.Name = "colStatus76";
            colStatus76.ReadOnly = true;
            colStatus76.ToolTipText = "status";
            colStatus76.Width = 45;
            // 
            // colWriteERead76
            // 
            colWriteERead76.DefaultCellStyle = dataGridViewCellStyle2;
            colWriteERead76.HeaderText = "write=read";
            colWriteERead76.Name = "colWriteERead76";
            colWriteERead76.ReadOnly = true;
            colWriteERead76.ToolTipText = "write=read";
            colWriteERead76.Width = 45;
            // 
            // colEdit76
            // 
            colEdit76.DefaultCellStyle = dataGridViewCellStyle3;
            colEdit76.HeaderText = "Edit";
            colEdit76.Name = "colEdit76";
            colEdit76.ToolTipText = "Edit";
            colEdit76.Width = 30;
            // 
            // colRuntime76
            // 
            colRuntime76.DefaultCellStyle = dataGridViewCellStyle2;
            colRuntime76.HeaderText = "Runtime";
            colRuntime76.Name = "colRuntime76";
            colRuntime76.ReadOnly = true;
            colRuntime76.ToolTipText = "Runtime";
            colRuntime76.Width = 48;
            // 
            // UCMultiClass70
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCMultiClass70";
            Size = new Size(1070, 680);
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            P_Body.ResumeLayout(false);
            P_Options.ResumeLayout(false);
            P_Options.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage70.ResumeLayout(false);
            tabPage76.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGV70).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGV76).EndInit();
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
        private TabPage tabPage70;
        private TabPage tabPage76;
        public DataGridView DGV70;
        private DataGridViewTextBoxColumn colId70;
        private DataGridViewTextBoxColumn colConfigname70;
        private DataGridViewTextBoxColumn colConnectiontype70;
        private DataGridViewCheckBoxColumn colWrite70;
        private DataGridViewCheckBoxColumn colRead70;
        private DataGridViewTextBoxColumn colTrace170;
        private DataGridViewTextBoxColumn colTrace270;
        private DataGridViewTextBoxColumn colStatus70;
        private DataGridViewTextBoxColumn colWriteERead70;
        private DataGridViewButtonColumn colEdit70;
        private DataGridViewTextBoxColumn colRuntime70;
        public DataGridView DGV76;
        private DataGridViewTextBoxColumn colId76;
        private DataGridViewTextBoxColumn colConfigname76;
        private DataGridViewTextBoxColumn colConnectiontype76;
        private DataGridViewCheckBoxColumn colWrite76;
        private DataGridViewCheckBoxColumn colRead76;
        private DataGridViewTextBoxColumn colTrace176;
        private DataGridViewTextBoxColumn colTrace276;
        private DataGridViewTextBoxColumn colStatus76;
        private DataGridViewTextBoxColumn colWriteERead76;
        private DataGridViewButtonColumn colEdit76;
        private DataGridViewTextBoxColumn colRuntime76;
        private ToolTip toolTip1;
    }
}
