using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class UITableAll
    {
        #region FORMELEMENTE - GUI
        //KLASSE 82 VALUES
        private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UITableAll));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            tb82l205.Margin = new Padding(0);
            tb82l205.MaxLength = 15;
            tb82l205.Name = "tb82l205";
            tb82l205.Size = new Size(108, 21);
            tb82l205.TabIndex = 51;
            tb82l205.Tag = "73";
            tb82l205.TextChanged += new EventHandler(Tb82l205_TextChanged);
            p82l206.Controls.Add(nud82l206);
            p82l206.Controls.Add(tb82l206);
            p82l206.Location = new Point(162, 216);
            p82l206.Margin = new Padding(0);
            p82l206.Name = "p82l206";
            p82l206.Padding = new Padding(0, 6, 0, 0);
            p82l206.Size = new Size(180, 36);
            p82l206.TabIndex = 53;
            // 
            // nud82l206
            // 
            nud82l206.BackColor = SystemColors.ControlLightLight;
            nud82l206.Dock = DockStyle.Left;
            nud82l206.Font = new Font("Arial", 9F, FontStyle.Bold);
            nud82l206.Location = new Point(108, 6);
            nud82l206.Margin = new Padding(0);
            nud82l206.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nud82l206.Name = "nud82l206";
            nud82l206.Size = new Size(63, 21);
            nud82l206.TabIndex = 55;
            nud82l206.Tag = "108";
            nud82l206.KeyUp += new KeyEventHandler(Nud82l206_KeyUp);
            // 
            // tb82l206
            // 
            tb82l206.BackColor = SystemColors.ControlLightLight;
            tb82l206.Dock = DockStyle.Left;
            tb82l206.Font = new Font("Arial", 9F, FontStyle.Bold);
            tb82l206.Location = new Point(0, 6);
            tb82l206.Margin = new Padding(0);
            tb82l206.MaxLength = 15;
            tb82l206.Name = "tb82l206";
            tb82l206.Size = new Size(108, 21);
            tb82l206.TabIndex = 54;
            tb82l206.Tag = "93";
            tb82l206.TextChanged += new EventHandler(Tb82l206_TextChanged);
            // 
            // P82L2Trenn
            // 
            P82L2Trenn.BackColor = Color.Black;
            P82L2Trenn.Dock = DockStyle.Top;
            P82L2Trenn.Location = new Point(3, H_SMALL82);
            P82L2Trenn.Name = "P82L2Trenn";
            P82L2Trenn.Size = new Size(342, 1);
            P82L2Trenn.TabIndex = 30;
            // 
            // GB82L1            
            GB82L1.AccessibleName = "";
            GB82L1.Controls.Add(TLP82L1);
            GB82L1.Controls.Add(P82L1Trenn);
            GB82L1.Dock = DockStyle.Top;
            GB82L1.Font = new Font("Arial", 9F, FontStyle.Bold);
            GB82L1.Location = new Point(0, 0);
            GB82L1.Margin = new Padding(0);
            GB82L1.Name = "GB82L1";
            GB82L1.Size = new Size(348, 174);
            GB82L1.TabIndex = 20;
            GB82L1.TabStop = false;
            GB82L1.Text = "GPRS";
            // 
            // TLP82L1
            // 
            TLP82L1.BackColor = Color.Transparent;
            TLP82L1.BackgroundImage = Properties.Resources.TLPVerlauf;
            TLP82L1.ColumnCount = 2;
            TLP82L1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
            TLP82L1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            TLP82L1.Controls.Add(l82l100, 0, 0);
            TLP82L1.Controls.Add(l82l101, 0, 1);
            TLP82L1.Controls.Add(l82l102, 0, 2);
            TLP82L1.Controls.Add(chb82l100, 1, 0);
            TLP82L1.Controls.Add(nud82l101, 1, 1);
            TLP82L1.Controls.Add(nud82l102, 1, 2);
            TLP82L1.Dock = DockStyle.Fill;
            TLP82L1.Location = new Point(3, 18);
            TLP82L1.Margin = new Padding(0);
            TLP82L1.Name = "TLP82L1";
            TLP82L1.RowCount = 3;
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            TLP82L1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            TLP82L1.Size = new Size(342, 153);
            TLP82L1.TabIndex = 22;
            // 
            // l82l100
            //             
            l82l100.AccessibleName = "";
            l82l100.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l82l100.ForeColor = Color.Black;
            l82l100.Location = new Point(0, 0);
            l82l100.Margin = new Padding(0);
            l82l100.Name = "l82l100";
            l82l100.Padding = new Padding(3, 9, 0, 0);
            l82l100.Size = new Size(162, 36);
            l82l100.TabIndex = 23;
            l82l100.Tag = "0";
            l82l100.Text = "GPRS Funktion aktiv";            
            // 
            // l82l101
            // 
            l82l101.AccessibleName = "";
            l82l101.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l82l101.ForeColor = Color.Black;
            l82l101.Location = new Point(0, 36);
            l82l101.Margin = new Padding(0);
            l82l101.Name = "l82l101";
            l82l101.Padding = new Padding(3, 3, 0, 0);
            l82l101.Size = new Size(162, 36);
            l82l101.TabIndex = 24;
            l82l101.Tag = "1";
            l82l101.Text = "Server Port 1 (Datenempfang)";            
            // 
            // l82l102
            //             
            l82l102.AccessibleName = "";
            l82l102.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            l82l102.ForeColor = Color.Black;
            l82l102.Location = new Point(0, 72);
            l82l102.Margin = new Padding(0);
            l82l102.Name = "l82l102";
            l82l102.Padding = new Padding(3, 3, 0, 0);
            l82l102.Size = new Size(162, 36);
            l82l102.TabIndex = 25;
            l82l102.Tag = "6";
            l82l102.Text = "Server Port 2 (Datenempfang)";            
            // 
            // chb82l100
            // 
            chb82l100.CheckAlign = ContentAlignment.TopLeft;
            chb82l100.Location = new Point(165, 9);
            chb82l100.Margin = new Padding(3, 9, 0, 0);
            chb82l100.Name = "chb82l100";
            chb82l100.Size = new Size(27, 27);
            chb82l100.TabIndex = 26;
            chb82l100.Tag = "0";
            chb82l100.UseVisualStyleBackColor = true;
            // 
            // nud82l101
            // 
            nud82l101.BackColor = SystemColors.ControlLightLight;
            nud82l101.Font = new Font("Arial", 9F, FontStyle.Bold);
            nud82l101.Location = new Point(162, 42);
            nud82l101.Margin = new Padding(0, 6, 9, 0);
            nud82l101.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nud82l101.Name = "nud82l101";
            nud82l101.Size = new Size(63, 21);
            nud82l101.TabIndex = 27;
            nud82l101.Tag = "1";
            nud82l101.KeyUp += new KeyEventHandler(Nud82l101_KeyUp);
            // 
            // nud82l102
            // 
            nud82l102.BackColor = SystemColors.ControlLightLight;
            nud82l102.Font = new Font("Arial", 9F, FontStyle.Bold);
            nud82l102.Location = new Point(162, 78);
            nud82l102.Margin = new Padding(0, 6, 9, 0);
            nud82l102.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nud82l102.Name = "nud82l102";
            nud82l102.Size = new Size(63, 21);
            nud82l102.TabIndex = 28;
            nud82l102.Tag = "6";
            nud82l102.KeyUp += new KeyEventHandler(Nud82l102_KeyUp);
            // 
            // P82L1Trenn
            // 
            P82L1Trenn.BackColor = Color.Black;
            P82L1Trenn.Dock = DockStyle.Top;
            P82L1Trenn.Location = new Point(3, H_SMALL82);
            P82L1Trenn.Name = "P82L1Trenn";
            P82L1Trenn.Size = new Size(342, 1);
            P82L1Trenn.TabIndex = 21;
            // 
            // P_Config
            // 
            P_Config.Controls.Add(B_RemovConfig);
            P_Config.Controls.Add(CB_ConfigID);
            P_Config.Controls.Add(LConfigTitle);
            P_Config.Controls.Add(B_AddConfig);
            P_Config.Dock = DockStyle.Top;
            P_Config.Location = new Point(0, 0);
            P_Config.Margin = new Padding(0);
            P_Config.Name = "P_Config";
            P_Config.Padding = new Padding(9, 0, 0, 0);
            P_Config.Size = new Size(714, 36);
            P_Config.TabIndex = 12;
            // 
            // B_RemovConfig
            // 
            B_RemovConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_RemovConfig.Font = new Font("Webdings", 11F);
            B_RemovConfig.Location = new Point(315, 6);
            B_RemovConfig.Margin = new Padding(0);
            B_RemovConfig.Name = "B_RemovConfig";
            B_RemovConfig.Padding = new Padding(0, 0, 0, 4);
            B_RemovConfig.Size = new Size(27, 27);
            B_RemovConfig.TabIndex = 16;
            B_RemovConfig.Text = "r";
            B_RemovConfig.UseCompatibleTextRendering = true;
            B_RemovConfig.UseVisualStyleBackColor = true;
            // 
            // CB_ConfigID
            // 
            CB_ConfigID.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            CB_ConfigID.ForeColor = Color.Black;
            CB_ConfigID.FormattingEnabled = true;
            CB_ConfigID.Location = new Point(162, 6);
            CB_ConfigID.Name = "CB_ConfigID";
            CB_ConfigID.Size = new Size(126, 27);
            CB_ConfigID.TabIndex = 14;
            CB_ConfigID.Tag = "configname";
            // 
            // LConfigTitle
            // 
            LConfigTitle.AccessibleName = "KONFIGURATION|CONFIGURATION";
            LConfigTitle.Dock = DockStyle.Left;
            LConfigTitle.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LConfigTitle.Location = new Point(9, 0);
            LConfigTitle.Name = "LConfigTitle";
            LConfigTitle.Size = new Size(162, 36);
            LConfigTitle.TabIndex = 13;
            LConfigTitle.Text = "KONFIGURATION";
            LConfigTitle.TextAlign = ContentAlignment.MiddleLeft;
            LConfigTitle.UseCompatibleTextRendering = true;
            // 
            // B_AddConfig
            //             
            B_AddConfig.AccessibleDescription = "210";
            B_AddConfig.AccessibleName = "";
            B_AddConfig.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_AddConfig.Font = new Font("Wingdings", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_AddConfig.Location = new Point(288, 6);
            B_AddConfig.Margin = new Padding(0);
            B_AddConfig.Name = "B_AddConfig";
            B_AddConfig.Size = new Size(27, 27);
            B_AddConfig.TabIndex = 15;
            B_AddConfig.Text = "<";
            B_AddConfig.TextAlign = ContentAlignment.TopCenter;
            toolTip1.SetToolTip(this.B_AddConfig, "Aktualisiert/Speichert die derzeit angezeigte Konfiguration unter angegebenen Namen");
            B_AddConfig.UseCompatibleTextRendering = true;
            B_AddConfig.UseVisualStyleBackColor = true;            
            // 
            // B_Toggle
            //             
            B_Toggle.AccessibleName = "";
            B_Toggle.BackColor = Color.White;
            B_Toggle.BackgroundImage = (System.Drawing.Image)resources.GetObject("B_Toggle.BackgroundImage");
            B_Toggle.Dock = DockStyle.Left;
            B_Toggle.Font = new Font("Arial", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            B_Toggle.ForeColor = Color.Black;
            B_Toggle.Location = new Point(330, 0);
            B_Toggle.Name = "B_Toggle";
            B_Toggle.Size = new Size(36, 642);
            B_Toggle.TabIndex = 10;
            B_Toggle.Text = "◄";
            B_Toggle.UseCompatibleTextRendering = true;
            B_Toggle.UseVisualStyleBackColor = false;
            B_Toggle.Click += new EventHandler(B_Toggle_Click);
            // 
            // P_Left
            // 
            P_Left.Controls.Add(GB_Parameter);
            P_Left.Dock = DockStyle.Left;
            P_Left.Location = new Point(0, 0);
            P_Left.Name = "P_Left";
            P_Left.Size = new Size(330, 642);
            P_Left.TabIndex = 376;
            // 
            // GB_Parameter
            //             
            GB_Parameter.BackColor = Color.Transparent;
            GB_Parameter.Controls.Add(DGV);
            GB_Parameter.Controls.Add(B_Refresh);
            GB_Parameter.Dock = DockStyle.Fill;
            GB_Parameter.Font = new Font("Arial", 9F, FontStyle.Bold);
            GB_Parameter.Location = new Point(0, 0);
            GB_Parameter.Name = "GB_Parameter";
            GB_Parameter.Padding = new Padding(3, 1, 3, 3);
            GB_Parameter.Size = new Size(330, 642);
            GB_Parameter.TabIndex = 6;
            GB_Parameter.TabStop = false;
            GB_Parameter.Text = "PARAMETER-LISTE";
            // 
            // DGV
            // 
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            DGV.AllowUserToResizeRows = false;
            DGV.BorderStyle = BorderStyle.Fixed3D;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.SlateGray;
            dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DGV.ColumnHeadersHeight = 30;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGV.ColumnHeadersVisible = false;
            DGV.Columns.AddRange(new DataGridViewColumn[] { colParameter, colValue });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DGV.DefaultCellStyle = dataGridViewCellStyle2;
            DGV.Dock = DockStyle.Fill;
            DGV.EnableHeadersVisualStyles = false;
            DGV.GridColor = Color.White;
            DGV.Location = new Point(3, 15);
            DGV.Margin = new Padding(0);
            DGV.Name = "DGV";
            DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.RowHeadersVisible = false;
            DGV.RowHeadersWidth = 20;
            DGV.RowTemplate.Height = 24;
            DGV.ShowEditingIcon = false;
            DGV.Size = new Size(324, 582);
            DGV.TabIndex = 7;
            DGV.Tag = "";
            DGV.Visible = false;
            // 
            // colParameter            
            dataGridViewCellStyle3.BackColor = Color.Gainsboro;
            dataGridViewCellStyle3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            colParameter.DefaultCellStyle = dataGridViewCellStyle3;
            colParameter.HeaderText = "Parameter";
            colParameter.Name = "colParameter";
            colParameter.ReadOnly = true;
            colParameter.Width = 150;
            // 
            // colValue
            // 
            colValue.HeaderText = "Value";
            colValue.Name = "colValue";
            colValue.ReadOnly = true;
            colValue.Width = 150;
            // 
            // B_Refresh
            // 
            B_Refresh.AccessibleName = "A K T U A L I S I E R E N|R E F R E S H";
            B_Refresh.BackColor = Color.White;
            B_Refresh.BackgroundImage = (System.Drawing.Image)resources.GetObject("B_Refresh.BackgroundImage");
            B_Refresh.BackgroundImageLayout = ImageLayout.Stretch;
            B_Refresh.Dock = DockStyle.Bottom;
            B_Refresh.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Refresh.ForeColor = Color.Black;
            B_Refresh.Location = new Point(3, 597);
            B_Refresh.Name = "B_Refresh";
            B_Refresh.Size = new Size(324, 42);
            B_Refresh.TabIndex = 10;
            B_Refresh.Text = "A K T U A L I S I E R E N";
            B_Refresh.UseVisualStyleBackColor = false;
            // 
            // P_Head
            // 
            P_Head.BackColor = Color.Transparent;
            P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
            P_Head.BackgroundImageLayout = ImageLayout.Stretch;
            P_Head.Controls.Add(P_Buttons);
            P_Head.Controls.Add(L_Title);
            P_Head.Dock = DockStyle.Top;
            P_Head.Location = new Point(0, 0);
            P_Head.Name = "P_Head";
            P_Head.Size = new Size(1080, 42);
            P_Head.TabIndex = 0;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Read);
            P_Buttons.Controls.Add(B_Write);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Location = new Point(817, 0);
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(263, 42);
            P_Buttons.TabIndex = 2;
            // 
            // B_Read
            // 
            B_Read.AccessibleName = "L E S E N|R E A D";
            B_Read.BackColor = Color.White;
            B_Read.BackgroundImage = (System.Drawing.Image)resources.GetObject("B_Read.BackgroundImage");
            B_Read.Dock = DockStyle.Right;
            B_Read.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Read.ForeColor = Color.Black;
            B_Read.Location = new Point(23, 0);
            B_Read.Name = "B_Read";
            B_Read.Size = new Size(120, 42);
            B_Read.TabIndex = 3;
            B_Read.Text = "L E S E N";
            B_Read.UseVisualStyleBackColor = false;
            B_Read.Click += new EventHandler(B_Read_Click);
            // 
            // B_Write
            // 
            B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
            B_Write.BackColor = Color.White;
            B_Write.BackgroundImage = (System.Drawing.Image)resources.GetObject("B_Write.BackgroundImage");
            B_Write.Dock = DockStyle.Right;
            B_Write.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Write.ForeColor = Color.Black;
            B_Write.Location = new Point(143, 0);
            B_Write.Name = "B_Write";
            B_Write.Size = new Size(120, 42);
            B_Write.TabIndex = 4;
            B_Write.Text = "S C H R E I B E N";
            B_Write.UseVisualStyleBackColor = false;
            B_Write.Click += new EventHandler(B_Write_Click);
            // 
            // L_Title
            // 
            L_Title.AccessibleName = "ZDUE-PARAMETRIERUNG KLASSE ALLE|ZDUE-PARAMETER CLASS ALL";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Location = new Point(0, 0);
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Size = new Size(1080, 42);
            L_Title.TabIndex = 1;
            L_Title.Text = "ZDUE-PARAMETRIERUNG KLASSE ALLE";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            L_Title.UseCompatibleTextRendering = true;
            // 
            // UITableAll
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLight;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            DateName = "2023-02-01T19:10:19";
            Name = "UITableAll";
            Size = new Size(1080, 684);
            P_Body.ResumeLayout(false);
            P_Right.ResumeLayout(false);
            TC_Classes.ResumeLayout(false);
            TP_Class79.ResumeLayout(false);
            P79Values.ResumeLayout(false);
            P79RightSide.ResumeLayout(false);
            GB79R2.ResumeLayout(false);
            TLP79R2.ResumeLayout(false);
            p79R200.ResumeLayout(false);
            p79R200.PerformLayout();
            p79R201.ResumeLayout(false);
            p79R201.PerformLayout();
            p79R202.ResumeLayout(false);
            p79R202.PerformLayout();
            GB79R1.ResumeLayout(false);
            TLP79R1.ResumeLayout(false);
            TLP79R1.PerformLayout();
            p79R101.ResumeLayout(false);
            p79R101.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud79R102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud79R103)).EndInit();
            p79R104.ResumeLayout(false);
            p79R104.PerformLayout();
            P79LeftSide.ResumeLayout(false);
            GB79L3.ResumeLayout(false);
            TLP79L3.ResumeLayout(false);
            TLP79L3.PerformLayout();
            p79L300.ResumeLayout(false);
            p79L300.PerformLayout();
            p79L303.ResumeLayout(false);
            p79L303.PerformLayout();
            GB79L2.ResumeLayout(false);
            TLP79L2.ResumeLayout(false);
            p79L200.ResumeLayout(false);
            p79L200.PerformLayout();
            p79L201.ResumeLayout(false);
            p79L201.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud79L202)).EndInit();
            p79L203.ResumeLayout(false);
            p79L203.PerformLayout();
            GB79L1.ResumeLayout(false);
            TLP79L1.ResumeLayout(false);
            TLP79L1.PerformLayout();
            TP_Class60.ResumeLayout(false);
            P_60.ResumeLayout(false);
            GB61.ResumeLayout(false);
            P61Values.ResumeLayout(false);
            TLP61.ResumeLayout(false);
            TLP61.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            GB60.ResumeLayout(false);
            P60Values.ResumeLayout(false);
            TLP60.ResumeLayout(false);
            TLP60.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            TP_Class70.ResumeLayout(false);
            GB76.ResumeLayout(false);
            P76Values.ResumeLayout(false);
            TLP76.ResumeLayout(false);
            TLP76.PerformLayout();
            p7600.ResumeLayout(false);
            p7600.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud7600)).EndInit();
            GB70.ResumeLayout(false);
            P70Values.ResumeLayout(false);
            TLP70.ResumeLayout(false);
            TLP70.PerformLayout();
            p7000.ResumeLayout(false);
            p7000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud7000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7003)).EndInit();
            TP_Class78.ResumeLayout(false);
            GB78.ResumeLayout(false);
            P78Values.ResumeLayout(false);
            TLP78.ResumeLayout(false);
            TLP78.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud7800)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7801)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7802)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7803)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7804)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7805)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7806)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7807)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7808)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud7809)).EndInit();
            TP_Class82.ResumeLayout(false);
            P82Values.ResumeLayout(false);
            P82RightSide.ResumeLayout(false);
            GB82R2.ResumeLayout(false);
            TLP82R2.ResumeLayout(false);
            TLP82R2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82R201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud82R207)).EndInit();
            GB82R1.ResumeLayout(false);
            TLP82R1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nud82R100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud82R101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud82R102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud82R103)).EndInit();
            P82LeftSide.ResumeLayout(false);
            GB82L2.ResumeLayout(false);
            TLP82L2.ResumeLayout(false);
            p82l202.ResumeLayout(false);
            p82l202.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82l202)).EndInit();
            p82l203.ResumeLayout(false);
            p82l203.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82l203)).EndInit();
            p82l204.ResumeLayout(false);
            p82l204.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82l204)).EndInit();
            p82l205.ResumeLayout(false);
            p82l205.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82l205)).EndInit();
            p82l206.ResumeLayout(false);
            p82l206.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nud82l206)).EndInit();
            GB82L1.ResumeLayout(false);
            TLP82L1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nud82l101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nud82l102)).EndInit();
            P_Config.ResumeLayout(false);
            P_Left.ResumeLayout(false);
            GB_Parameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(DGV)).EndInit();
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
