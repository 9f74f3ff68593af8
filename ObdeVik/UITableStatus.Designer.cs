using System;
using System.Windows.Forms;

namespace ObdeVik
{
  partial class UITableStatus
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
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITableStatus));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      this.P_Head = new System.Windows.Forms.Panel();
      this.P_Buttons = new System.Windows.Forms.Panel();
      this.B_Back = new System.Windows.Forms.Button();
      this.B_Read = new System.Windows.Forms.Button();
      this.L_Title = new System.Windows.Forms.Label();
      this.P_Body = new System.Windows.Forms.Panel();
      this.GB_Config = new System.Windows.Forms.GroupBox();
      this.GB_Class76 = new System.Windows.Forms.GroupBox();
      this.P_Class76Values = new System.Windows.Forms.Panel();
      this.DGV2 = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panel1 = new System.Windows.Forms.Panel();
      this.P_TrennSenkrecht = new System.Windows.Forms.Panel();
      this.GB_Class70 = new System.Windows.Forms.GroupBox();
      this.P_Class70Values = new System.Windows.Forms.Panel();
      this.DGV = new System.Windows.Forms.DataGridView();
      this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panel2 = new System.Windows.Forms.Panel();
      this.P_TrennHorizontal = new System.Windows.Forms.Panel();
      this.P_Config = new System.Windows.Forms.Panel();
      this.B_RemoveDate = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.CB_Date = new System.Windows.Forms.ComboBox();
      this.B_RemovConfig = new System.Windows.Forms.Button();
      this.CB_ConfigID = new System.Windows.Forms.ComboBox();
      this.L_60Title = new System.Windows.Forms.Label();
      this.B_AddConfig = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.P_Head.SuspendLayout();
      this.P_Buttons.SuspendLayout();
      this.P_Body.SuspendLayout();
      this.GB_Config.SuspendLayout();
      this.GB_Class76.SuspendLayout();
      this.P_Class76Values.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV2)).BeginInit();
      this.GB_Class70.SuspendLayout();
      this.P_Class70Values.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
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
      this.P_Head.Size = new System.Drawing.Size(1080, 42);
      this.P_Head.TabIndex = 16;
      // 
      // P_Buttons
      // 
      this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
      this.P_Buttons.Controls.Add(this.B_Back);
      this.P_Buttons.Controls.Add(this.B_Read);
      this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
      this.P_Buttons.Location = new System.Drawing.Point(888, 0);
      this.P_Buttons.Name = "P_Buttons";
      this.P_Buttons.Size = new System.Drawing.Size(192, 42);
      this.P_Buttons.TabIndex = 17;
      // 
      // B_Back
      // 
      this.B_Back.AccessibleName = "";
      this.B_Back.BackColor = System.Drawing.Color.White;
      this.B_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Back.BackgroundImage")));
      this.B_Back.Dock = System.Windows.Forms.DockStyle.Right;
      this.B_Back.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.B_Back.ForeColor = System.Drawing.Color.Black;
      this.B_Back.Location = new System.Drawing.Point(30, 0);
      this.B_Back.Name = "B_Back";
      this.B_Back.Size = new System.Drawing.Size(42, 42);
      this.B_Back.TabIndex = 14;
      this.B_Back.Text = "ï";
      this.B_Back.UseVisualStyleBackColor = false;
      this.B_Back.Visible = false;
      // 
      // B_Read
      // 
      this.B_Read.AccessibleName = "L E S E N|R E A D";
      this.B_Read.BackColor = System.Drawing.Color.White;
      this.B_Read.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Read.BackgroundImage")));
      this.B_Read.Dock = System.Windows.Forms.DockStyle.Right;
      this.B_Read.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Read.ForeColor = System.Drawing.Color.Black;
      this.B_Read.Location = new System.Drawing.Point(72, 0);
      this.B_Read.Name = "B_Read";
      this.B_Read.Size = new System.Drawing.Size(120, 42);
      this.B_Read.TabIndex = 13;
      this.B_Read.Text = "L E S E N";
      this.B_Read.UseVisualStyleBackColor = false;
      this.B_Read.Click += new System.EventHandler(this.B_Read_Click);
      // 
      // L_Title
      // 
      this.L_Title.AccessibleName = "ZDUE-BETRIEBSSTATUS|ZDUE-OPERATIONAL STATUS";
      this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_Title.ForeColor = System.Drawing.Color.White;
      this.L_Title.Location = new System.Drawing.Point(0, 0);
      this.L_Title.Name = "L_Title";
      this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.L_Title.Size = new System.Drawing.Size(1080, 42);
      this.L_Title.TabIndex = 0;
      this.L_Title.Text = "ZDUE-BETRIEBSSTATUS";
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
      this.P_Body.Size = new System.Drawing.Size(1080, 642);
      this.P_Body.TabIndex = 17;
      this.P_Body.Tag = "configValuesPanel";
      // 
      // GB_Config
      // 
      this.GB_Config.BackColor = System.Drawing.Color.Transparent;
      this.GB_Config.Controls.Add(this.GB_Class76);
      this.GB_Config.Controls.Add(this.P_TrennSenkrecht);
      this.GB_Config.Controls.Add(this.GB_Class70);
      this.GB_Config.Controls.Add(this.P_TrennHorizontal);
      this.GB_Config.Controls.Add(this.P_Config);
      this.GB_Config.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Config.Location = new System.Drawing.Point(9, 0);
      this.GB_Config.Name = "GB_Config";
      this.GB_Config.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
      this.GB_Config.Size = new System.Drawing.Size(756, 633);
      this.GB_Config.TabIndex = 12;
      this.GB_Config.TabStop = false;
      this.GB_Config.Tag = "";
      // 
      // GB_Class76
      // 
      this.GB_Class76.AccessibleName = "BETRIEBS-STATUSWORT|OPERATING STATUS WORD";
      this.GB_Class76.Controls.Add(this.P_Class76Values);
      this.GB_Class76.Controls.Add(this.panel1);
      this.GB_Class76.Dock = System.Windows.Forms.DockStyle.Left;
      this.GB_Class76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.GB_Class76.Location = new System.Drawing.Point(381, 57);
      this.GB_Class76.Margin = new System.Windows.Forms.Padding(0);
      this.GB_Class76.Name = "GB_Class76";
      this.GB_Class76.Size = new System.Drawing.Size(366, 567);
      this.GB_Class76.TabIndex = 64;
      this.GB_Class76.TabStop = false;
      this.GB_Class76.Text = "BETRIEBS-STATUSWORT";
      // 
      // P_Class76Values
      // 
      this.P_Class76Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
      this.P_Class76Values.Controls.Add(this.DGV2);
      this.P_Class76Values.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Class76Values.Location = new System.Drawing.Point(3, 18);
      this.P_Class76Values.Margin = new System.Windows.Forms.Padding(0);
      this.P_Class76Values.Name = "P_Class76Values";
      this.P_Class76Values.Size = new System.Drawing.Size(360, 546);
      this.P_Class76Values.TabIndex = 67;
      this.P_Class76Values.Tag = "";
      // 
      // DGV2
      // 
      this.DGV2.AllowUserToAddRows = false;
      this.DGV2.AllowUserToDeleteRows = false;
      this.DGV2.AllowUserToResizeRows = false;
      this.DGV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DGV2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.SlateGray;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DGV2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.DGV2.ColumnHeadersHeight = 30;
      this.DGV2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DGV2.ColumnHeadersVisible = false;
      this.DGV2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DGV2.DefaultCellStyle = dataGridViewCellStyle2;
      this.DGV2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DGV2.EnableHeadersVisualStyles = false;
      this.DGV2.GridColor = System.Drawing.Color.White;
      this.DGV2.Location = new System.Drawing.Point(0, 0);
      this.DGV2.Margin = new System.Windows.Forms.Padding(0);
      this.DGV2.Name = "DGV2";
      this.DGV2.ReadOnly = true;
      this.DGV2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.DGV2.RowHeadersVisible = false;
      this.DGV2.RowHeadersWidth = 20;
      this.DGV2.RowTemplate.Height = 24;
      this.DGV2.ShowEditingIcon = false;
      this.DGV2.Size = new System.Drawing.Size(360, 546);
      this.DGV2.TabIndex = 19;
      this.DGV2.Tag = "";
      // 
      // dataGridViewTextBoxColumn1
      // 
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
      this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridViewTextBoxColumn1.FillWeight = 15F;
      this.dataGridViewTextBoxColumn1.HeaderText = "Parameter";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      this.dataGridViewTextBoxColumn1.Width = 230;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dataGridViewTextBoxColumn2.FillWeight = 30F;
      this.dataGridViewTextBoxColumn2.HeaderText = "Value";
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Black;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(3, 17);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(360, 1);
      this.panel1.TabIndex = 65;
      // 
      // P_TrennSenkrecht
      // 
      this.P_TrennSenkrecht.Dock = System.Windows.Forms.DockStyle.Left;
      this.P_TrennSenkrecht.Location = new System.Drawing.Point(375, 57);
      this.P_TrennSenkrecht.Name = "P_TrennSenkrecht";
      this.P_TrennSenkrecht.Size = new System.Drawing.Size(6, 567);
      this.P_TrennSenkrecht.TabIndex = 63;
      // 
      // GB_Class70
      // 
      this.GB_Class70.AccessibleName = "GERÄTESTATUS|DEVICE STATUS";
      this.GB_Class70.Controls.Add(this.P_Class70Values);
      this.GB_Class70.Controls.Add(this.panel2);
      this.GB_Class70.Dock = System.Windows.Forms.DockStyle.Left;
      this.GB_Class70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Class70.Location = new System.Drawing.Point(9, 57);
      this.GB_Class70.Margin = new System.Windows.Forms.Padding(0);
      this.GB_Class70.Name = "GB_Class70";
      this.GB_Class70.Size = new System.Drawing.Size(366, 567);
      this.GB_Class70.TabIndex = 18;
      this.GB_Class70.TabStop = false;
      this.GB_Class70.Text = "GERÄTESTATUS";
      // 
      // P_Class70Values
      // 
      this.P_Class70Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
      this.P_Class70Values.Controls.Add(this.DGV);
      this.P_Class70Values.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Class70Values.Location = new System.Drawing.Point(3, 18);
      this.P_Class70Values.Margin = new System.Windows.Forms.Padding(0);
      this.P_Class70Values.Name = "P_Class70Values";
      this.P_Class70Values.Size = new System.Drawing.Size(360, 546);
      this.P_Class70Values.TabIndex = 21;
      this.P_Class70Values.Tag = "";
      // 
      // DGV
      // 
      this.DGV.AllowUserToAddRows = false;
      this.DGV.AllowUserToDeleteRows = false;
      this.DGV.AllowUserToResizeRows = false;
      this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.SlateGray;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.DGV.ColumnHeadersHeight = 30;
      this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DGV.ColumnHeadersVisible = false;
      this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue});
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gray;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DGV.DefaultCellStyle = dataGridViewCellStyle5;
      this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DGV.EnableHeadersVisualStyles = false;
      this.DGV.GridColor = System.Drawing.Color.White;
      this.DGV.Location = new System.Drawing.Point(0, 0);
      this.DGV.Margin = new System.Windows.Forms.Padding(0);
      this.DGV.Name = "DGV";
      this.DGV.ReadOnly = true;
      this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.DGV.RowHeadersVisible = false;
      this.DGV.RowHeadersWidth = 20;
      this.DGV.RowTemplate.Height = 24;
      this.DGV.ShowEditingIcon = false;
      this.DGV.Size = new System.Drawing.Size(360, 546);
      this.DGV.TabIndex = 19;
      this.DGV.Tag = "";
      // 
      // colParameter
      // 
      dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
      this.colParameter.DefaultCellStyle = dataGridViewCellStyle6;
      this.colParameter.FillWeight = 15F;
      this.colParameter.HeaderText = "Parameter";
      this.colParameter.Name = "colParameter";
      this.colParameter.ReadOnly = true;
      this.colParameter.Width = 180;
      // 
      // colValue
      // 
      this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colValue.FillWeight = 30F;
      this.colValue.HeaderText = "Value";
      this.colValue.Name = "colValue";
      this.colValue.ReadOnly = true;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Black;
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(3, 17);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(360, 1);
      this.panel2.TabIndex = 19;
      // 
      // P_TrennHorizontal
      // 
      this.P_TrennHorizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.P_TrennHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_TrennHorizontal.Location = new System.Drawing.Point(9, 55);
      this.P_TrennHorizontal.Name = "P_TrennHorizontal";
      this.P_TrennHorizontal.Size = new System.Drawing.Size(738, 2);
      this.P_TrennHorizontal.TabIndex = 17;
      // 
      // P_Config
      // 
      this.P_Config.Controls.Add(this.B_RemoveDate);
      this.P_Config.Controls.Add(this.label1);
      this.P_Config.Controls.Add(this.CB_Date);
      this.P_Config.Controls.Add(this.B_RemovConfig);
      this.P_Config.Controls.Add(this.CB_ConfigID);
      this.P_Config.Controls.Add(this.L_60Title);
      this.P_Config.Controls.Add(this.B_AddConfig);
      this.P_Config.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_Config.Location = new System.Drawing.Point(9, 19);
      this.P_Config.Margin = new System.Windows.Forms.Padding(0);
      this.P_Config.Name = "P_Config";
      this.P_Config.Size = new System.Drawing.Size(738, 36);
      this.P_Config.TabIndex = 12;
      // 
      // B_RemoveDate
      // 
      this.B_RemoveDate.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
      this.B_RemoveDate.Font = new System.Drawing.Font("Webdings", 11F);
      this.B_RemoveDate.Location = new System.Drawing.Point(633, 6);
      this.B_RemoveDate.Margin = new System.Windows.Forms.Padding(0);
      this.B_RemoveDate.Name = "B_RemoveDate";
      this.B_RemoveDate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.B_RemoveDate.Size = new System.Drawing.Size(27, 27);
      this.B_RemoveDate.TabIndex = 22;
      this.B_RemoveDate.Text = "r";
      this.B_RemoveDate.UseCompatibleTextRendering = true;
      this.B_RemoveDate.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AccessibleName = "DATUM|DATE";
      this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(375, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(69, 36);
      this.label1.TabIndex = 18;
      this.label1.Text = "DATUM";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CB_Date
      // 
      this.CB_Date.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CB_Date.ForeColor = System.Drawing.Color.Black;
      this.CB_Date.FormattingEnabled = true;
      this.CB_Date.Location = new System.Drawing.Point(444, 6);
      this.CB_Date.Name = "CB_Date";
      this.CB_Date.Size = new System.Drawing.Size(189, 27);
      this.CB_Date.TabIndex = 17;
      this.CB_Date.Tag = "date";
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
      this.B_RemovConfig.TabIndex = 16;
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
      this.CB_ConfigID.TabIndex = 14;
      this.CB_ConfigID.Tag = "configname";
      // 
      // L_60Title
      // 
      this.L_60Title.AccessibleName = "GERÄTEKENNUNG|UNIQUE DEVICEID";
      this.L_60Title.Dock = System.Windows.Forms.DockStyle.Left;
      this.L_60Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_60Title.Location = new System.Drawing.Point(0, 0);
      this.L_60Title.Margin = new System.Windows.Forms.Padding(0);
      this.L_60Title.Name = "L_60Title";
      this.L_60Title.Size = new System.Drawing.Size(162, 36);
      this.L_60Title.TabIndex = 13;
      this.L_60Title.Text = "GERÄTEKENNUNG";
      this.L_60Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.B_AddConfig.TabIndex = 15;
      this.B_AddConfig.Text = "<";
      this.B_AddConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.B_AddConfig.UseCompatibleTextRendering = true;
      this.B_AddConfig.UseVisualStyleBackColor = true;
      // 
      // UITableStatus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gray;
      this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.DateName = "2023-02-01T18:55:13";
      this.Name = "UITableStatus";
      this.Size = new System.Drawing.Size(1080, 684);
      this.P_Head.ResumeLayout(false);
      this.P_Buttons.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      this.GB_Config.ResumeLayout(false);
      this.GB_Class76.ResumeLayout(false);
      this.P_Class76Values.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV2)).EndInit();
      this.GB_Class70.ResumeLayout(false);
      this.P_Class70Values.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
      this.P_Config.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel P_Head;
    private System.Windows.Forms.Label L_Title;
    private System.Windows.Forms.Panel P_Buttons;
    private System.Windows.Forms.Button B_Read;
    private System.Windows.Forms.Panel P_Body;
    public System.Windows.Forms.DataGridView DGV2;
    public System.Windows.Forms.DataGridView DGV;    
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.GroupBox GB_Config;
    private System.Windows.Forms.GroupBox GB_Class76;
    private System.Windows.Forms.Panel P_Class76Values;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel P_TrennSenkrecht;
    private System.Windows.Forms.GroupBox GB_Class70;
    private System.Windows.Forms.Panel P_Class70Values;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel P_TrennHorizontal;
    private System.Windows.Forms.Panel P_Config;
    private System.Windows.Forms.Button B_RemovConfig;
    public System.Windows.Forms.ComboBox CB_ConfigID;
    private System.Windows.Forms.Label L_60Title;
    private System.Windows.Forms.Button B_AddConfig;
    private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
    private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private Label label1;
    public ComboBox CB_Date;
    private Button B_RemoveDate;
    public System.Windows.Forms.Button B_Back;
  }
}
