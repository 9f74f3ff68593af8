using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class UCMultiConfigs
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
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            P_Head = new Panel();
            L_Title = new Label();
            P_Buttons = new Panel();
            B_Reload = new Button();
            B_Save = new Button();
            B_Import = new Button();
            B_Export = new Button();
            B_Check = new Button();
            P_Body = new Panel();
            tabControl1 = new TabControl();
            tabPageCOM = new TabPage();
            tabPageIP = new TabPage();
            tabPageIPT = new TabPage();
            DGVCOM = new DataGridView();
            colIdCOM = new DataGridViewTextBoxColumn();
            colConfignameCOM = new DataGridViewTextBoxColumn();
            colEditCOM = new DataGridViewButtonColumn();
            DGVIP = new DataGridView();
            colIdIP = new DataGridViewTextBoxColumn();
            colConfignameIP = new DataGridViewTextBoxColumn();
            colEditIP = new DataGridViewButtonColumn();
            DGVIPT = new DataGridView();
            colIdIPT = new DataGridViewTextBoxColumn();
            colConfignameIPT = new DataGridViewTextBoxColumn();
            colEditIPT = new DataGridViewButtonColumn();
            toolTip1 = new ToolTip(components);
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Body.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageCOM.SuspendLayout();
            tabPageIP.SuspendLayout();
            tabPageIPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGVCOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGVIP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGVIPT).BeginInit();
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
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
            L_Title.AccessibleName = "MULTI-VERBINDUNGEN|MULTI-CONNECTIONS";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Text = "MULTI-VERBINDUNGEN";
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
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(210, 42);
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
            // P_Body
            // 
            P_Body.BackColor = Color.Transparent;
            P_Body.Controls.Add(tabControl1);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Name = "P_Body";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageCOM);
            tabControl1.Controls.Add(tabPageIP);
            tabControl1.Controls.Add(tabPageIPT);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            // 
            // tabPageCOM
            // 
            tabPageCOM.AccessibleName = "COM-Verbindungen|COM connections";
            tabPageCOM.Controls.Add(DGVCOM);
            tabPageCOM.Name = "tabPageCOM";
            tabPageCOM.Text = "COM-Verbindungen";
            tabPageCOM.UseVisualStyleBackColor = true;
            // 
            // tabPageIP
            // 
            tabPageIP.AccessibleName = "IP-Verbindungen|IP connections";
            tabPageIP.Controls.Add(DGVIP);
            tabPageIP.Name = "tabPageIP";
            tabPageIP.Text = "IP-Verbindungen";
            tabPageIP.UseVisualStyleBackColor = true;
            // 
            // tabPageIPT
            // 
            tabPageIPT.AccessibleName = "IPT-Verbindungen|IPT connections";
            tabPageIPT.Controls.Add(DGVIPT);
            tabPageIPT.Name = "tabPageIPT";
            tabPageIPT.Text = "IPT-Verbindungen";
            tabPageIPT.UseVisualStyleBackColor = true;
            // 
            // DGVCOM
            // 
            DGVCOM.AllowUserToResizeRows = false;
            DGVCOM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGVCOM.BackgroundColor = SystemColors.ControlDarkDark;
            DGVCOM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVCOM.Columns.AddRange(new DataGridViewColumn[] { colIdCOM, colConfignameCOM, colEditCOM });
            DGVCOM.Dock = DockStyle.Fill;
            DGVCOM.Name = "DGVCOM";
            DGVCOM.RowHeadersWidth = 30;
            DGVCOM.Tag = "COM";
            DGVCOM.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colIdCOM
            // 
            colIdCOM.HeaderText = "id";
            colIdCOM.Name = "colIdCOM";
            colIdCOM.ToolTipText = "id";
            colIdCOM.Width = 40;
            // 
            // colConfignameCOM
            // 
            colConfignameCOM.HeaderText = "configname";
            colConfignameCOM.MaxInputLength = 128;
            colConfignameCOM.Name = "colConfignameCOM";
            colConfignameCOM.ToolTipText = "configname";
            colConfignameCOM.Width = 100;
            // 
            // colEditCOM
            // 
            colEditCOM.DefaultCellStyle = dataGridViewCellStyle3;
            colEditCOM.HeaderText = "Edit";
            colEditCOM.Name = "colEditCOM";
            colEditCOM.ToolTipText = "Edit";
            colEditCOM.Width = 30;
            // 
            // DGVIP
            // 
            DGVIP.AllowUserToResizeRows = false;
            DGVIP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGVIP.BackgroundColor = SystemColors.ControlDarkDark;
            DGVIP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVIP.Columns.AddRange(new DataGridViewColumn[] { colIdIP, colConfignameIP, colEditIP });
            DGVIP.Dock = DockStyle.Fill;
            DGVIP.Name = "DGVIP";
            DGVIP.RowHeadersWidth = 30;
            DGVIP.Tag = "IP";
            DGVIP.CellContentClick += new DataGridViewCellEventHandler(DGV_CellContentClick);
            // 
            // colIdIP
            // 
            colIdIP.HeaderText = "id";
            colIdIP.Name = "colIdIP";
            colIdIP.ToolTipText = "id";
            colIdIP.Width = 40;
            // 
            // colConfignameIP
            // 
            colConfignameIP.HeaderText = "configname";
            colConfignameIP.MaxInputLength = 128;
            colConfignameIP.Name = "colConfignameIP";
            colConfignameIP.ToolTipText = "configname";
            colConfignameIP.Width = 100;
            // 
            // colEditIP
            // 
            colEditIP.DefaultCellStyle = dataGridViewCellStyle3;
            colEditIP.HeaderText = "Edit";
            colEditIP.Name = "colEditIP";
            colEditIP.ToolTipText = "Edit";
            colEditIP.Width = 30;
            // 
            // DGVIPT
            // 
            DGVIPT.AllowUserToResizeRows = false;
            DGVIPT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGVIPT.BackgroundColor = SystemColors.ControlDarkDark;
            DGVIPT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVIPT.Columns.AddRange(new DataGridViewColumn[] { colIdIPT, colConfignameIPT, colEditIPT });
            DGVIPT.Dock = DockStyle.Fill;
            DGVIPT.Name = "DGVIPT";
            DGVIPT.RowHeadersWidth = 30;
            DGVIPT.Tag = "IPT";
            // 
            // colIdIPT
            // 
            colIdIPT.HeaderText = "id";
            colIdIPT.Name = "colIdIPT";
            colIdIPT.ToolTipText = "id";
            colIdIPT.Width = 40;
            // 
            // colConfignameIPT
            // 
            colConfignameIPT.HeaderText = "configname";
            colConfignameIPT.MaxInputLength = 128;
            colConfignameIPT.Name = "colConfignameIPT";
            colConfignameIPT.ToolTipText = "configname";
            colConfignameIPT.Width = 100;
            // 
            // colEditIPT
            // 
            colEditIPT.DefaultCellStyle = dataGridViewCellStyle3;
            colEditIPT.HeaderText = "Edit";
            colEditIPT.Name = "colEditIPT";
            colEditIPT.ToolTipText = "Edit";
            colEditIPT.Visible = false;
            colEditIPT.Width = 30;
            // 
            // UCMultiConfigs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            Name = "UCMultiConfigs";
            Size = new Size(1070, 680);
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            P_Body.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageCOM.ResumeLayout(false);
            tabPageIP.ResumeLayout(false);
            tabPageIPT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGVCOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGVIP).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGVIPT).EndInit();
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
        private Panel P_Body;
        private TabControl tabControl1;
        private TabPage tabPageCOM;
        private TabPage tabPageIP;
        private TabPage tabPageIPT;
        public DataGridView DGVCOM;
        private DataGridViewTextBoxColumn colIdCOM;
        private DataGridViewTextBoxColumn colConfignameCOM;
        private DataGridViewButtonColumn colEditCOM;
        public DataGridView DGVIP;
        private DataGridViewTextBoxColumn colIdIP;
        private DataGridViewTextBoxColumn colConfignameIP;
        private DataGridViewButtonColumn colEditIP;
        public DataGridView DGVIPT;
        private DataGridViewTextBoxColumn colIdIPT;
        private DataGridViewTextBoxColumn colConfignameIPT;
        private DataGridViewButtonColumn colEditIPT;
        private ToolTip toolTip1;
    }
}
