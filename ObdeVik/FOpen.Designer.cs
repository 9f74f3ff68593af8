using System.Windows.Forms;

namespace ObdeVik
    {
    partial class FOpen
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            this.B_SelectPath = new System.Windows.Forms.Button();
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Textbody = new System.Windows.Forms.Panel();
            this.TB_VorlagenPath = new System.Windows.Forms.TextBox();
            this.L_Pfad = new System.Windows.Forms.Label();
            this.B_FolderUp = new System.Windows.Forms.Button();
            this.P_Body = new System.Windows.Forms.Panel();
            this.GB_FilePreview = new System.Windows.Forms.GroupBox();
            this.WB_Testview = new System.Windows.Forms.WebBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.GB_SelectionControl = new System.Windows.Forms.GroupBox();
            this.LV = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CMS_File = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAutoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.P_Filterbody = new System.Windows.Forms.Panel();
            this.CB_Filter = new System.Windows.Forms.ComboBox();
            this.L_Filter = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.TV = new System.Windows.Forms.TreeView();
            this.CMS_Folder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuOpenFolderPath = new System.Windows.Forms.ToolStripMenuItem();
            this.P_Bottom = new System.Windows.Forms.Panel();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_OpenFile = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.B_Refresh = new System.Windows.Forms.Button();
            this.MenuMakeStartPath = new System.Windows.Forms.ToolStripMenuItem();
            this.P_Head.SuspendLayout();
            this.P_Textbody.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.GB_FilePreview.SuspendLayout();
            this.GB_SelectionControl.SuspendLayout();
            this.CMS_File.SuspendLayout();
            this.P_Filterbody.SuspendLayout();
            this.CMS_Folder.SuspendLayout();
            this.P_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_SelectPath
            // 
            this.B_SelectPath.BackColor = System.Drawing.Color.Transparent;
            this.B_SelectPath.BackgroundImage = global::ObdeVik.Properties.Resources.folder;
            this.B_SelectPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.B_SelectPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_SelectPath.Location = new System.Drawing.Point(0, 0);
            this.B_SelectPath.Margin = new System.Windows.Forms.Padding(0);
            this.B_SelectPath.Name = "B_SelectPath";
            this.B_SelectPath.Size = new System.Drawing.Size(32, 32);
            this.B_SelectPath.TabIndex = 3;
            this.B_SelectPath.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.B_SelectPath, "Verzeichnis auswählen");
            this.B_SelectPath.UseCompatibleTextRendering = true;
            this.B_SelectPath.UseVisualStyleBackColor = false;
            this.B_SelectPath.Click += new System.EventHandler(this.B_SelectVorlagenPath_Click);
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Transparent;
            this.P_Head.Controls.Add(this.P_Textbody);
            this.P_Head.Controls.Add(this.L_Pfad);
            this.P_Head.Controls.Add(this.B_Refresh);
            this.P_Head.Controls.Add(this.B_FolderUp);
            this.P_Head.Controls.Add(this.B_SelectPath);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(7, 6);
            this.P_Head.Margin = new System.Windows.Forms.Padding(0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(994, 32);
            this.P_Head.TabIndex = 0;
            // 
            // P_Textbody
            // 
            this.P_Textbody.Controls.Add(this.TB_VorlagenPath);
            this.P_Textbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Textbody.Location = new System.Drawing.Point(222, 0);
            this.P_Textbody.Name = "P_Textbody";
            this.P_Textbody.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.P_Textbody.Size = new System.Drawing.Size(772, 32);
            this.P_Textbody.TabIndex = 4;
            // 
            // TB_VorlagenPath
            // 
            this.TB_VorlagenPath.AllowDrop = true;
            this.TB_VorlagenPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_VorlagenPath.Location = new System.Drawing.Point(4, 4);
            this.TB_VorlagenPath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TB_VorlagenPath.Name = "TB_VorlagenPath";
            this.TB_VorlagenPath.Size = new System.Drawing.Size(764, 23);
            this.TB_VorlagenPath.TabIndex = 5;
            this.TB_VorlagenPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TB_VorlagenPath_KeyUp);
            // 
            // L_Pfad
            // 
            this.L_Pfad.AutoSize = true;
            this.L_Pfad.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Pfad.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.L_Pfad.Location = new System.Drawing.Point(96, 0);
            this.L_Pfad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.L_Pfad.Name = "L_Pfad";
            this.L_Pfad.Padding = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.L_Pfad.Size = new System.Drawing.Size(126, 23);
            this.L_Pfad.TabIndex = 1;
            this.L_Pfad.Text = "Start-Verzeichnis";
            this.L_Pfad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // B_FolderUp
            // 
            this.B_FolderUp.BackColor = System.Drawing.Color.Transparent;
            this.B_FolderUp.BackgroundImage = global::ObdeVik.Properties.Resources.folderup32;
            this.B_FolderUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.B_FolderUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_FolderUp.Location = new System.Drawing.Point(32, 0);
            this.B_FolderUp.Name = "B_FolderUp";
            this.B_FolderUp.Size = new System.Drawing.Size(32, 32);
            this.B_FolderUp.TabIndex = 2;
            this.toolTip1.SetToolTip(this.B_FolderUp, "Ins übergeordnete Verzeichnis wechseln");
            this.B_FolderUp.UseVisualStyleBackColor = false;
            this.B_FolderUp.Click += new System.EventHandler(this.B_FolderUp_Click);
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.GB_FilePreview);
            this.P_Body.Controls.Add(this.splitter1);
            this.P_Body.Controls.Add(this.GB_SelectionControl);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(7, 38);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(994, 669);
            this.P_Body.TabIndex = 6;
            // 
            // GB_FilePreview
            // 
            this.GB_FilePreview.Controls.Add(this.WB_Testview);
            this.GB_FilePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_FilePreview.Location = new System.Drawing.Point(363, 0);
            this.GB_FilePreview.Name = "GB_FilePreview";
            this.GB_FilePreview.Padding = new System.Windows.Forms.Padding(2, 0, 2, 3);
            this.GB_FilePreview.Size = new System.Drawing.Size(631, 669);
            this.GB_FilePreview.TabIndex = 15;
            this.GB_FilePreview.TabStop = false;
            // 
            // WB_Testview
            // 
            this.WB_Testview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WB_Testview.Location = new System.Drawing.Point(2, 16);
            this.WB_Testview.MinimumSize = new System.Drawing.Size(20, 20);
            this.WB_Testview.Name = "WB_Testview";
            this.WB_Testview.Size = new System.Drawing.Size(627, 650);
            this.WB_Testview.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.Location = new System.Drawing.Point(360, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 669);
            this.splitter1.TabIndex = 14;
            this.splitter1.TabStop = false;
            // 
            // GB_SelectionControl
            // 
            this.GB_SelectionControl.Controls.Add(this.LV);
            this.GB_SelectionControl.Controls.Add(this.P_Filterbody);
            this.GB_SelectionControl.Controls.Add(this.splitter2);
            this.GB_SelectionControl.Controls.Add(this.TV);
            this.GB_SelectionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.GB_SelectionControl.Location = new System.Drawing.Point(0, 0);
            this.GB_SelectionControl.Name = "GB_SelectionControl";
            this.GB_SelectionControl.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.GB_SelectionControl.Size = new System.Drawing.Size(360, 669);
            this.GB_SelectionControl.TabIndex = 7;
            this.GB_SelectionControl.TabStop = false;
            // 
            // LV
            // 
            this.LV.AutoArrange = false;
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LV.ContextMenuStrip = this.CMS_File;
            this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV.HideSelection = false;
            this.LV.LabelWrap = false;
            this.LV.Location = new System.Drawing.Point(2, 287);
            this.LV.MultiSelect = false;
            this.LV.Name = "LV";
            this.LV.ShowGroups = false;
            this.LV.ShowItemToolTips = true;
            this.LV.Size = new System.Drawing.Size(356, 380);
            this.LV.SmallImageList = this.imageList1;
            this.LV.TabIndex = 13;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.SelectedIndexChanged += new System.EventHandler(this.LV_SelectedIndexChanged);
            this.LV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LV_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Filename";
            this.columnHeader1.Width = 230;
            // 
            // CMS_File
            // 
            this.CMS_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAutoOpen});
            this.CMS_File.Name = "CMS_lv";
            this.CMS_File.Size = new System.Drawing.Size(257, 26);
            // 
            // MenuAutoOpen
            // 
            this.MenuAutoOpen.Name = "MenuAutoOpen";
            this.MenuAutoOpen.Size = new System.Drawing.Size(256, 22);
            this.MenuAutoOpen.Text = "Datei mit Standardprogram öffnen";
            this.MenuAutoOpen.Click += new System.EventHandler(this.MenuAutoOpen_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // P_Filterbody
            // 
            this.P_Filterbody.Controls.Add(this.CB_Filter);
            this.P_Filterbody.Controls.Add(this.L_Filter);
            this.P_Filterbody.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Filterbody.Location = new System.Drawing.Point(2, 259);
            this.P_Filterbody.Name = "P_Filterbody";
            this.P_Filterbody.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.P_Filterbody.Size = new System.Drawing.Size(356, 28);
            this.P_Filterbody.TabIndex = 10;
            // 
            // CB_Filter
            // 
            this.CB_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.CB_Filter.FormattingEnabled = true;
            this.CB_Filter.Location = new System.Drawing.Point(47, 2);
            this.CB_Filter.Name = "CB_Filter";
            this.CB_Filter.Size = new System.Drawing.Size(59, 24);
            this.CB_Filter.TabIndex = 12;
            this.CB_Filter.SelectedIndexChanged += new System.EventHandler(this.CB_Filter_SelectedIndexChanged);
            this.CB_Filter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CB_Filter_KeyUp);
            // 
            // L_Filter
            // 
            this.L_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Filter.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.L_Filter.Location = new System.Drawing.Point(2, 2);
            this.L_Filter.Name = "L_Filter";
            this.L_Filter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_Filter.Size = new System.Drawing.Size(45, 24);
            this.L_Filter.TabIndex = 11;
            this.L_Filter.Text = "Filter";
            // 
            // splitter2
            // 
            this.splitter2.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(2, 256);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(356, 3);
            this.splitter2.TabIndex = 9;
            this.splitter2.TabStop = false;
            // 
            // TV
            // 
            this.TV.ContextMenuStrip = this.CMS_Folder;
            this.TV.Dock = System.Windows.Forms.DockStyle.Top;            
            this.TV.ImageIndex = 0;
            this.TV.ImageList = this.imageList1;
            this.TV.Location = new System.Drawing.Point(2, 16);
            this.TV.Name = "TV";
            this.TV.SelectedImageIndex = 0;
            this.TV.Size = new System.Drawing.Size(356, 240);
            this.TV.TabIndex = 8;
            this.TV.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_BeforeSelect);
            this.TV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_AfterSelect);
            // 
            // CMS_Folder
            // 
            this.CMS_Folder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuOpenFolderPath,
            this.MenuMakeStartPath});
            this.CMS_Folder.Name = "CMS_Folder";
            this.CMS_Folder.Size = new System.Drawing.Size(193, 48);
            // 
            // MenuOpenFolderPath
            // 
            this.MenuOpenFolderPath.Name = "MenuOpenFolderPath";
            this.MenuOpenFolderPath.Size = new System.Drawing.Size(192, 22);
            this.MenuOpenFolderPath.Text = "Dateipfad öffnen";
            this.MenuOpenFolderPath.Click += new System.EventHandler(this.MenuOpenFolderPath_Click);
            // 
            // P_Bottom
            // 
            this.P_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.P_Bottom.Controls.Add(this.B_Cancel);
            this.P_Bottom.Controls.Add(this.B_OpenFile);
            this.P_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Bottom.Location = new System.Drawing.Point(7, 707);
            this.P_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.P_Bottom.Name = "P_Bottom";
            this.P_Bottom.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.P_Bottom.Size = new System.Drawing.Size(994, 40);
            this.P_Bottom.TabIndex = 16;
            // 
            // B_Cancel
            // 
            this.B_Cancel.BackColor = System.Drawing.Color.Gainsboro;
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Cancel.ForeColor = System.Drawing.Color.Black;
            this.B_Cancel.Location = new System.Drawing.Point(182, 2);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(180, 36);
            this.B_Cancel.TabIndex = 18;
            this.B_Cancel.Text = "&Abbrechen";
            this.B_Cancel.UseVisualStyleBackColor = false;
            // 
            // B_OpenFile
            // 
            this.B_OpenFile.BackColor = System.Drawing.Color.Gainsboro;
            this.B_OpenFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_OpenFile.ForeColor = System.Drawing.Color.Black;
            this.B_OpenFile.Location = new System.Drawing.Point(2, 2);
            this.B_OpenFile.Name = "B_OpenFile";
            this.B_OpenFile.Size = new System.Drawing.Size(180, 36);
            this.B_OpenFile.TabIndex = 17;
            this.B_OpenFile.Text = "&Datei Öffnen";
            this.B_OpenFile.UseVisualStyleBackColor = false;
            this.B_OpenFile.Click += new System.EventHandler(this.B_OpenFile_Click);
            this.B_OpenFile.MouseEnter += new System.EventHandler(this.B_OpenFile_MouseEnter);
            // 
            // B_Refresh
            // 
            this.B_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.B_Refresh.BackgroundImage = global::ObdeVik.Properties.Resources.folder;
            this.B_Refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.B_Refresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Refresh.Font = new System.Drawing.Font("Webdings", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_Refresh.ForeColor = System.Drawing.Color.DimGray;
            this.B_Refresh.Location = new System.Drawing.Point(64, 0);
            this.B_Refresh.Margin = new System.Windows.Forms.Padding(0);
            this.B_Refresh.Name = "B_Refresh";
            this.B_Refresh.Size = new System.Drawing.Size(32, 32);
            this.B_Refresh.TabIndex = 5;
            this.B_Refresh.Text = "q";
            this.B_Refresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.B_Refresh, "Start-Verzeichnis ändern");
            this.B_Refresh.UseCompatibleTextRendering = true;
            this.B_Refresh.UseVisualStyleBackColor = false;
            this.B_Refresh.Click += new System.EventHandler(this.B_Refresh_Click);
            // 
            // MenuMakeStartPath
            // 
            this.MenuMakeStartPath.Name = "MenuMakeStartPath";
            this.MenuMakeStartPath.Size = new System.Drawing.Size(192, 22);
            this.MenuMakeStartPath.Text = "Als Startpfad festlegen";
            this.MenuMakeStartPath.Click += new System.EventHandler(this.MenuMakeStartPath_Click);
            // 
            // FOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1008, 753);
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Bottom);
            this.Controls.Add(this.P_Head);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOpen";
            this.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datei Öffnen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOpen_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FOpen_KeyDown);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Textbody.ResumeLayout(false);
            this.P_Textbody.PerformLayout();
            this.P_Body.ResumeLayout(false);
            this.GB_FilePreview.ResumeLayout(false);
            this.GB_SelectionControl.ResumeLayout(false);
            this.CMS_File.ResumeLayout(false);
            this.P_Filterbody.ResumeLayout(false);
            this.CMS_Folder.ResumeLayout(false);
            this.P_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

            }

        #endregion

        private Button B_SelectPath;
        private Panel P_Head;
        private TextBox TB_VorlagenPath;
        private Label L_Pfad;
        private Panel P_Body;
        private Panel P_Bottom;
        private Button B_OpenFile;
        private WebBrowser WB_Testview;
        private Splitter splitter1;
        private TreeView TV;
        private Splitter splitter2;
        private ComboBox CB_Filter;
        private ImageList imageList1;
        private ListView LV;
        private ColumnHeader columnHeader1;
        private GroupBox GB_SelectionControl;
        private Panel P_Filterbody;
        private Label L_Filter;
        private GroupBox GB_FilePreview;
        private ContextMenuStrip CMS_File;
        private ToolStripMenuItem MenuAutoOpen;
        private Button B_FolderUp;
        private ContextMenuStrip CMS_Folder;
        private ToolStripMenuItem MenuOpenFolderPath;
        private ToolTip toolTip1;
        private Panel P_Textbody;
        private Button B_Cancel;
        private Button B_Refresh;
        private ToolStripMenuItem MenuMakeStartPath;
        }
    }
