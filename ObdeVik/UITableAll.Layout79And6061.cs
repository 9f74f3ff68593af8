/*
 * Sets layout, input limits and change handlers for the ID, meter-interface and provider rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ObdeVik {
	public partial class UITableAll : UIview {
		#region Methoden
		private void InitializeComponentPart2( ) {
			tb79L300.Dock = System.Windows.Forms.DockStyle.Right;
			tb79L300.Enabled = false;
			tb79L300.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			tb79L300.Location = new System.Drawing.Point( 9, 6 );
			tb79L300.Margin = new System.Windows.Forms.Padding( 0 );
			tb79L300.MaxLength = 2;
			tb79L300.Name = "tb79L300";
			tb79L300.ReadOnly = true;
			tb79L300.Size = new System.Drawing.Size( 171, 21 );
			tb79L300.TabIndex = 58;
			tb79L300.TabStop = false;
			tb79L300.Tag = "98";
			tb79L300.Visible = false;
			tb79L300.TextChanged += new System.EventHandler( Tb300_TextChanged );
			// 
			// chb79L301
			// 
			this.chb79L301.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chb79L301.Location = new System.Drawing.Point( 165, 45 );
			this.chb79L301.Margin = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.chb79L301.Name = "chb79L301";
			this.chb79L301.Size = new System.Drawing.Size( 27, 27 );
			this.chb79L301.TabIndex = 60;
			this.chb79L301.Tag = "100";
			this.chb79L301.UseVisualStyleBackColor = true;
			// 
			// tb79L302
			// 
			this.tb79L302.AccessibleName = "";
			this.tb79L302.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L302.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb79L302.Location = new System.Drawing.Point( 162, 78 );
			this.tb79L302.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L302.MaxLength = 2;
			this.tb79L302.Name = "tb79L302";
			this.tb79L302.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L302.TabIndex = 61;
			this.tb79L302.Tag = "101";
			this.tb79L302.TextChanged += new System.EventHandler( this.Tb79L302_TextChanged );
			// 
			// p79L303
			// 
			this.p79L303.Controls.Add( this.cb79L303 );
			this.p79L303.Controls.Add( this.tb79L303 );
			this.p79L303.Location = new System.Drawing.Point( 162, 108 );
			this.p79L303.Margin = new System.Windows.Forms.Padding( 0 );
			this.p79L303.Name = "p79L303";
			this.p79L303.Padding = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.p79L303.Size = new System.Drawing.Size( 180, 36 );
			this.p79L303.TabIndex = 62;
			// 
			// cb79L303
			// 
			this.cb79L303.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.cb79L303.Dock = System.Windows.Forms.DockStyle.Left;
			this.cb79L303.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb79L303.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.cb79L303.FormattingEnabled = true;
			this.cb79L303.Items.AddRange( new object[] {
			"7E1",
			"8N1"} );
			this.cb79L303.Location = new System.Drawing.Point( 0, 6 );
			this.cb79L303.Margin = new System.Windows.Forms.Padding( 0 );
			this.cb79L303.MaxLength = 9;
			this.cb79L303.Name = "cb79L303";
			this.cb79L303.Size = new System.Drawing.Size( 171, 23 );
			this.cb79L303.TabIndex = 64;
			this.cb79L303.SelectedIndexChanged += new System.EventHandler( this.Cb303_SelectedIndexChanged );
			// 
			// tb79L303
			// 
			this.tb79L303.AccessibleName = "";
			this.tb79L303.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L303.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb79L303.Enabled = false;
			this.tb79L303.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb79L303.Location = new System.Drawing.Point( 9, 6 );
			this.tb79L303.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb79L303.MaxLength = 1;
			this.tb79L303.Name = "tb79L303";
			this.tb79L303.ReadOnly = true;
			this.tb79L303.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L303.TabIndex = 63;
			this.tb79L303.TabStop = false;
			this.tb79L303.Tag = "109";
			this.tb79L303.Visible = false;
			this.tb79L303.TextChanged += new System.EventHandler( this.Tb303_TextChanged );
			// 
			// P79L3Trenn
			// 
			this.P79L3Trenn.BackColor = System.Drawing.Color.Black;
			this.P79L3Trenn.Dock = System.Windows.Forms.DockStyle.Top;
			this.P79L3Trenn.Location = new System.Drawing.Point( 3, H_SMALL82 );
			this.P79L3Trenn.Name = "P79L3Trenn";
			this.P79L3Trenn.Size = new System.Drawing.Size( 342, 1 );
			this.P79L3Trenn.TabIndex = 51;
			// 
			// GB79L2
			// 
			this.GB79L2.AccessibleName = "Zählerinterface|Meter interface";
			this.GB79L2.Controls.Add( this.TLP79L2 );
			this.GB79L2.Controls.Add( this.P79L2Trenn );
			this.GB79L2.Dock = System.Windows.Forms.DockStyle.Top;
			this.GB79L2.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.GB79L2.Location = new System.Drawing.Point( 0, 237 );
			this.GB79L2.Margin = new System.Windows.Forms.Padding( 0 );
			this.GB79L2.Name = "GB79L2";
			this.GB79L2.Size = new System.Drawing.Size( 348, 165 );
			this.GB79L2.TabIndex = 35;
			this.GB79L2.TabStop = false;
			this.GB79L2.Text = "Zählerinterface";
			// 
			// TLP79L2
			// 
			this.TLP79L2.BackColor = System.Drawing.Color.Transparent;
			this.TLP79L2.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
			this.TLP79L2.ColumnCount = 2;
			this.TLP79L2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 162F ) );
			this.TLP79L2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.TLP79L2.Controls.Add( this.l79L200, 0, 0 );
			this.TLP79L2.Controls.Add( this.l79L201, 0, 1 );
			this.TLP79L2.Controls.Add( this.l79L202, 0, 2 );
			this.TLP79L2.Controls.Add( this.l79L203, 0, 3 );
			this.TLP79L2.Controls.Add( this.p79L200, 1, 0 );
			this.TLP79L2.Controls.Add( this.p79L201, 1, 1 );
			this.TLP79L2.Controls.Add( this.nud79L202, 1, 2 );
			this.TLP79L2.Controls.Add( this.p79L203, 1, 3 );
			this.TLP79L2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP79L2.Location = new System.Drawing.Point( 3, 18 );
			this.TLP79L2.Margin = new System.Windows.Forms.Padding( 0 );
			this.TLP79L2.Name = "TLP79L2";
			this.TLP79L2.RowCount = 5;
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
			this.TLP79L2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.TLP79L2.Size = new System.Drawing.Size( 342, 144 );
			this.TLP79L2.TabIndex = 37;
			// 
			// l79L200
			// 
			this.l79L200.AccessibleName = "";
			this.l79L200.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L200.ForeColor = System.Drawing.Color.Black;
			this.l79L200.Location = new System.Drawing.Point( 0, 0 );
			this.l79L200.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L200.Name = "l79L200";
			this.l79L200.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L200.Size = new System.Drawing.Size( 162, 36 );
			this.l79L200.TabIndex = 38;
			this.l79L200.Tag = "91";
			this.l79L200.Text = "Datenformat";
			// 
			// l79L201
			// 
			this.l79L201.AccessibleName = "";
			this.l79L201.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L201.ForeColor = System.Drawing.Color.Black;
			this.l79L201.Location = new System.Drawing.Point( 0, 36 );
			this.l79L201.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L201.Name = "l79L201";
			this.l79L201.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L201.Size = new System.Drawing.Size( 162, 36 );
			this.l79L201.TabIndex = 39;
			this.l79L201.Tag = "92";
			this.l79L201.Text = "Mode-C Monitoring";
			// 
			// l79L202
			// 
			this.l79L202.AccessibleName = "";
			this.l79L202.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L202.ForeColor = System.Drawing.Color.Black;
			this.l79L202.Location = new System.Drawing.Point( 0, 72 );
			this.l79L202.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L202.Name = "l79L202";
			this.l79L202.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L202.Size = new System.Drawing.Size( 162, 36 );
			this.l79L202.TabIndex = 40;
			this.l79L202.Tag = "93";
			this.l79L202.Text = "Transfer-Timeout [s]";
			// 
			// l79L203
			// 
			this.l79L203.AccessibleName = "";
			this.l79L203.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L203.ForeColor = System.Drawing.Color.Black;
			this.l79L203.Location = new System.Drawing.Point( 0, 108 );
			this.l79L203.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L203.Name = "l79L203";
			this.l79L203.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L203.Size = new System.Drawing.Size( 162, 36 );
			this.l79L203.TabIndex = 41;
			this.l79L203.Tag = "97";
			this.l79L203.Text = "Startbaudrate";
			// 
			// p79L200
			// 
			this.p79L200.Controls.Add( this.cb79L200 );
			this.p79L200.Controls.Add( this.tb79L200 );
			this.p79L200.Location = new System.Drawing.Point( 162, 0 );
			this.p79L200.Margin = new System.Windows.Forms.Padding( 0 );
			this.p79L200.Name = "p79L200";
			this.p79L200.Padding = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.p79L200.Size = new System.Drawing.Size( 180, 29 );
			this.p79L200.TabIndex = 42;
			// 
			// cb79L200
			// 
			this.cb79L200.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.cb79L200.Dock = System.Windows.Forms.DockStyle.Left;
			this.cb79L200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb79L200.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.cb79L200.FormattingEnabled = true;
			this.cb79L200.Items.AddRange( new object[] {
			"7E1",
			"8N1",
			"8E1"} );
			this.cb79L200.Location = new System.Drawing.Point( 0, 6 );
			this.cb79L200.Margin = new System.Windows.Forms.Padding( 0 );
			this.cb79L200.MaxLength = 9;
			this.cb79L200.Name = "cb79L200";
			this.cb79L200.Size = new System.Drawing.Size( 171, 23 );
			this.cb79L200.TabIndex = 44;
			this.cb79L200.SelectedIndexChanged += new System.EventHandler( this.Cb200_SelectedIndexChanged );
			// 
			// tb79L200
			// 
			this.tb79L200.AccessibleName = "";
			this.tb79L200.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L200.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb79L200.Enabled = false;
			this.tb79L200.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb79L200.Location = new System.Drawing.Point( 9, 6 );
			this.tb79L200.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb79L200.MaxLength = 1;
			this.tb79L200.Name = "tb79L200";
			this.tb79L200.ReadOnly = true;
			this.tb79L200.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L200.TabIndex = 43;
			this.tb79L200.TabStop = false;
			this.tb79L200.Tag = "91";
			this.tb79L200.Visible = false;
			this.tb79L200.TextChanged += new System.EventHandler( this.Tb200_TextChanged );
			// 
			// p79L201
			// 
			this.p79L201.Controls.Add( this.chb79L201 );
			this.p79L201.Controls.Add( this.tb79L201 );
			this.p79L201.Location = new System.Drawing.Point( 162, 36 );
			this.p79L201.Margin = new System.Windows.Forms.Padding( 0 );
			this.p79L201.Name = "p79L201";
			this.p79L201.Padding = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.p79L201.Size = new System.Drawing.Size( 180, 36 );
			this.p79L201.TabIndex = 45;
			// 
			// chb79L201
			// 
			this.chb79L201.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chb79L201.Dock = System.Windows.Forms.DockStyle.Left;
			this.chb79L201.Location = new System.Drawing.Point( 0, 6 );
			this.chb79L201.Margin = new System.Windows.Forms.Padding( 0 );
			this.chb79L201.Name = "chb79L201";
			this.chb79L201.Padding = new System.Windows.Forms.Padding( 0, 2, 0, 0 );
			this.chb79L201.Size = new System.Drawing.Size( 27, 30 );
			this.chb79L201.TabIndex = 45;
			this.chb79L201.UseVisualStyleBackColor = true;
			this.chb79L201.CheckedChanged += new System.EventHandler( this.Chb201_CheckedChanged );
			// 
			// tb79L201
			// 
			this.tb79L201.AccessibleName = "";
			this.tb79L201.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L201.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb79L201.Enabled = false;
			this.tb79L201.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb79L201.Location = new System.Drawing.Point( 9, 6 );
			this.tb79L201.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb79L201.MaxLength = 1;
			this.tb79L201.Name = "tb79L201";
			this.tb79L201.ReadOnly = true;
			this.tb79L201.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L201.TabIndex = 45;
			this.tb79L201.TabStop = false;
			this.tb79L201.Tag = "92";
			this.tb79L201.Visible = false;
			this.tb79L201.TextChanged += new System.EventHandler( this.Tb201_TextChanged );
			// 
			// nud79L202
			// 
			this.nud79L202.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.nud79L202.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.nud79L202.Location = new System.Drawing.Point( 162, 78 );
			this.nud79L202.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.nud79L202.Maximum = new decimal( new int[] {
            99,
            0,
            0,
            0} );
			this.nud79L202.Minimum = new decimal( new int[] {
            10,
            0,
            0,
            0} );
			this.nud79L202.Name = "nud79L202";
			this.nud79L202.Size = new System.Drawing.Size( 63, 21 );
			this.nud79L202.TabIndex = 46;
			this.nud79L202.Tag = "93";
			this.nud79L202.Value = new decimal( new int[] {
            10,
            0,
            0,
            0} );
			this.nud79L202.KeyUp += new System.Windows.Forms.KeyEventHandler( this.Nud79L202_KeyUp );
			// 
			// p79L203
			// 
			this.p79L203.Controls.Add( this.cb79L203 );
			this.p79L203.Controls.Add( this.tb79L203 );
			this.p79L203.Location = new System.Drawing.Point( 162, 108 );
			this.p79L203.Margin = new System.Windows.Forms.Padding( 0 );
			this.p79L203.Name = "p79L203";
			this.p79L203.Padding = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.p79L203.Size = new System.Drawing.Size( 180, 36 );
			this.p79L203.TabIndex = 47;
			// 
			// cb79L203
			// 
			this.cb79L203.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.cb79L203.Dock = System.Windows.Forms.DockStyle.Left;
			this.cb79L203.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb79L203.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.cb79L203.FormattingEnabled = true;
			this.cb79L203.Items.AddRange( new object[] {
			"300",
			"600",
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"38400",
			"57600"} );
			this.cb79L203.Location = new System.Drawing.Point( 0, 6 );
			this.cb79L203.Margin = new System.Windows.Forms.Padding( 0 );
			this.cb79L203.MaxLength = 9;
			this.cb79L203.Name = "cb79L203";
			this.cb79L203.Size = new System.Drawing.Size( 171, 23 );
			this.cb79L203.TabIndex = 49;
			this.cb79L203.SelectedIndexChanged += new System.EventHandler( this.Cb203_SelectedIndexChanged );
			// 
			// tb79L203
			// 
			this.tb79L203.AccessibleName = "";
			this.tb79L203.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L203.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb79L203.Enabled = false;
			this.tb79L203.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb79L203.Location = new System.Drawing.Point( 9, 6 );
			this.tb79L203.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb79L203.MaxLength = 1;
			this.tb79L203.Name = "tb79L203";
			this.tb79L203.ReadOnly = true;
			this.tb79L203.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L203.TabIndex = 48;
			this.tb79L203.TabStop = false;
			this.tb79L203.Tag = "97";
			this.tb79L203.Visible = false;
			this.tb79L203.TextChanged += new System.EventHandler( this.Tb203_TextChanged );
			// 
			// P79L2Trenn
			// 
			this.P79L2Trenn.BackColor = System.Drawing.Color.Black;
			this.P79L2Trenn.Dock = System.Windows.Forms.DockStyle.Top;
			this.P79L2Trenn.Location = new System.Drawing.Point( 3, H_SMALL82 );
			this.P79L2Trenn.Name = "P79L2Trenn";
			this.P79L2Trenn.Size = new System.Drawing.Size( 342, 1 );
			this.P79L2Trenn.TabIndex = 36;
			// 
			// GB79L1
			// 
			this.GB79L1.AccessibleName = "";
			this.GB79L1.Controls.Add( this.TLP79L1 );
			this.GB79L1.Controls.Add( this.P79L1Trenn );
			this.GB79L1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GB79L1.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.GB79L1.Location = new System.Drawing.Point( 0, 0 );
			this.GB79L1.Margin = new System.Windows.Forms.Padding( 0 );
			this.GB79L1.Name = "GB79L1";
			this.GB79L1.Size = new System.Drawing.Size( 348, 237 );
			this.GB79L1.TabIndex = 20;
			this.GB79L1.TabStop = false;
			this.GB79L1.Text = "IDs / Passwörter";
			// 
			// TLP79L1
			// 
			this.TLP79L1.BackColor = System.Drawing.Color.Transparent;
			this.TLP79L1.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
			this.TLP79L1.ColumnCount = 2;
			this.TLP79L1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 162F ) );
			this.TLP79L1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.TLP79L1.Controls.Add( this.l79L100, 0, 0 );
			this.TLP79L1.Controls.Add( this.l79L101, 0, 1 );
			this.TLP79L1.Controls.Add( this.l79L102, 0, 2 );
			this.TLP79L1.Controls.Add( this.l79L103, 0, 3 );
			this.TLP79L1.Controls.Add( this.l79L104, 0, 4 );
			this.TLP79L1.Controls.Add( this.l79L105, 0, 5 );
			this.TLP79L1.Controls.Add( this.tb79L100, 1, 0 );
			this.TLP79L1.Controls.Add( this.tb79L101, 1, 1 );
			this.TLP79L1.Controls.Add( this.tb79L102, 1, 2 );
			this.TLP79L1.Controls.Add( this.tb79L103, 1, 3 );
			this.TLP79L1.Controls.Add( this.tb79L104, 1, 4 );
			this.TLP79L1.Controls.Add( this.chb79L105, 1, 5 );
			this.TLP79L1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP79L1.Location = new System.Drawing.Point( 3, 18 );
			this.TLP79L1.Margin = new System.Windows.Forms.Padding( 0 );
			this.TLP79L1.Name = "TLP79L1";
			this.TLP79L1.RowCount = 6;
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP79L1.Size = new System.Drawing.Size( 342, 216 );
			this.TLP79L1.TabIndex = 22;
			// 
			// l79L100
			// 
			this.l79L100.AccessibleName = "";
			this.l79L100.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L100.ForeColor = System.Drawing.Color.Black;
			this.l79L100.Location = new System.Drawing.Point( 0, 0 );
			this.l79L100.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L100.Name = "l79L100";
			this.l79L100.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L100.Size = new System.Drawing.Size( 162, 36 );
			this.l79L100.TabIndex = 23;
			this.l79L100.Tag = "75";
			this.l79L100.Text = "Kommunikations-ID";
			// 
			// l79L101
			// 
			this.l79L101.AccessibleName = "";
			this.l79L101.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L101.ForeColor = System.Drawing.Color.Black;
			this.l79L101.Location = new System.Drawing.Point( 0, 36 );
			this.l79L101.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L101.Name = "l79L101";
			this.l79L101.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L101.Size = new System.Drawing.Size( 162, 36 );
			this.l79L101.TabIndex = 24;
			this.l79L101.Tag = "2";
			this.l79L101.Text = "Netzversorger-Firmen-ID";
			// 
			// l79L102
			// 
			this.l79L102.AccessibleName = "";
			this.l79L102.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L102.ForeColor = System.Drawing.Color.Black;
			this.l79L102.Location = new System.Drawing.Point( 0, 72 );
			this.l79L102.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L102.Name = "l79L102";
			this.l79L102.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L102.Size = new System.Drawing.Size( 162, 36 );
			this.l79L102.TabIndex = 25;
			this.l79L102.Tag = "20";
			this.l79L102.Text = "Geräteadresse";
			// 
			// l79L103
			// 
			this.l79L103.AccessibleName = "";
			this.l79L103.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L103.ForeColor = System.Drawing.Color.Black;
			this.l79L103.Location = new System.Drawing.Point( 0, 108 );
			this.l79L103.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L103.Name = "l79L103";
			this.l79L103.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L103.Size = new System.Drawing.Size( 162, 36 );
			this.l79L103.TabIndex = 26;
			this.l79L103.Tag = "38";
			this.l79L103.Text = "Passwort";
			// 
			// l79L104
			// 
			this.l79L104.AccessibleName = "";
			this.l79L104.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L104.ForeColor = System.Drawing.Color.Black;
			this.l79L104.Location = new System.Drawing.Point( 0, 144 );
			this.l79L104.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L104.Name = "l79L104";
			this.l79L104.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L104.Size = new System.Drawing.Size( 162, 27 );
			this.l79L104.TabIndex = 27;
			this.l79L104.Tag = "57";
			this.l79L104.Text = "Leitstellen Passwort";
			// 
			// l79L105
			// 
			this.l79L105.AccessibleName = "";
			this.l79L105.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l79L105.ForeColor = System.Drawing.Color.Black;
			this.l79L105.Location = new System.Drawing.Point( 0, 180 );
			this.l79L105.Margin = new System.Windows.Forms.Padding( 0 );
			this.l79L105.Name = "l79L105";
			this.l79L105.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l79L105.Size = new System.Drawing.Size( 162, 27 );
			this.l79L105.TabIndex = 28;
			this.l79L105.Tag = "54";
			this.l79L105.Text = "Leitstellen Passwort Aktiv";
			// 
			// tb79L100
			// 
			this.tb79L100.AccessibleName = "";
			this.tb79L100.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L100.Font = new System.Drawing.Font( "Arial", 9F, ( ( System.Drawing.FontStyle ) ( ( System.Drawing.FontStyle.Bold ) ) ) );
			this.tb79L100.Location = new System.Drawing.Point( 162, 6 );
			this.tb79L100.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L100.MaxLength = 16;
			this.tb79L100.Name = "tb79L100";
			this.tb79L100.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L100.TabIndex = 29;
			this.tb79L100.Tag = "75";
			this.tb79L100.TextChanged += new System.EventHandler( this.Tb79L100_TextChanged );
			// 
			// tb79L101
			// 
			this.tb79L101.AccessibleName = "";
			this.tb79L101.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L101.Font = new System.Drawing.Font( "Arial", 9F, ( ( System.Drawing.FontStyle ) ( ( System.Drawing.FontStyle.Bold ) ) ) );
			this.tb79L101.Location = new System.Drawing.Point( 162, 42 );
			this.tb79L101.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L101.MaxLength = 16;
			this.tb79L101.Name = "tb79L101";
			this.tb79L101.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L101.TabIndex = 30;
			this.tb79L101.Tag = "2";
			this.tb79L101.TextChanged += new System.EventHandler( this.Tb79L101_TextChanged );
			// 
			// tb79L102
			// 
			this.tb79L102.AccessibleName = "";
			this.tb79L102.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L102.Font = new System.Drawing.Font( "Arial", 9F, ( ( System.Drawing.FontStyle ) ( ( System.Drawing.FontStyle.Bold ) ) ) );
			this.tb79L102.Location = new System.Drawing.Point( 162, 78 );
			this.tb79L102.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L102.MaxLength = 16;
			this.tb79L102.Name = "tb79L102";
			this.tb79L102.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L102.TabIndex = 31;
			this.tb79L102.Tag = "20";
			this.tb79L102.TextChanged += new System.EventHandler( this.Tb79L102_TextChanged );
			// 
			// tb79L103
			// 
			this.tb79L103.AccessibleName = "";
			this.tb79L103.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L103.Font = new System.Drawing.Font( "Arial", 9F, ( ( System.Drawing.FontStyle ) ( ( System.Drawing.FontStyle.Bold ) ) ) );
			this.tb79L103.Location = new System.Drawing.Point( 162, 114 );
			this.tb79L103.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L103.MaxLength = 16;
			this.tb79L103.Name = "tb79L103";
			this.tb79L103.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L103.TabIndex = 32;
			this.tb79L103.Tag = "38";
			this.tb79L103.TextChanged += new System.EventHandler( this.Tb79L103_TextChanged );
			// 
			// tb79L104
			// 
			this.tb79L104.AccessibleName = "";
			this.tb79L104.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb79L104.Font = new System.Drawing.Font( "Arial", 9F, ( ( System.Drawing.FontStyle ) ( ( System.Drawing.FontStyle.Bold ) ) ) );
			this.tb79L104.Location = new System.Drawing.Point( 162, 150 );
			this.tb79L104.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb79L104.MaxLength = 16;
			this.tb79L104.Name = "tb79L104";
			this.tb79L104.Size = new System.Drawing.Size( 171, 21 );
			this.tb79L104.TabIndex = 33;
			this.tb79L104.Tag = "57";
			this.tb79L104.TextChanged += new System.EventHandler( this.Tb79L104_TextChanged );
			// 
			// chb79L105
			// 
			this.chb79L105.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chb79L105.Location = new System.Drawing.Point( 165, 189 );
			this.chb79L105.Margin = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.chb79L105.Name = "chb79L105";
			this.chb79L105.Size = new System.Drawing.Size( 27, 27 );
			this.chb79L105.TabIndex = 34;
			this.chb79L105.Tag = "54";
			this.chb79L105.UseVisualStyleBackColor = true;
			// 
			// P79L1Trenn
			// 
			this.P79L1Trenn.BackColor = System.Drawing.Color.Black;
			this.P79L1Trenn.Dock = System.Windows.Forms.DockStyle.Top;
			this.P79L1Trenn.Location = new System.Drawing.Point( 3, H_SMALL82 );
			this.P79L1Trenn.Name = "P79L1Trenn";
			this.P79L1Trenn.Size = new System.Drawing.Size( 342, 1 );
			this.P79L1Trenn.TabIndex = 21;
			// 
			// TP_Class60
			// 
			this.TP_Class60.AccessibleName = "Klasse 60/61|Class 60/61";
			this.TP_Class60.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
			this.TP_Class60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TP_Class60.Controls.Add( this.P_60 );
			this.TP_Class60.Location = new System.Drawing.Point( 4, 22 );
			this.TP_Class60.Name = "TP_Class60";
			this.TP_Class60.Padding = new System.Windows.Forms.Padding( 6, 6, 0, 0 );
			this.TP_Class60.Size = new System.Drawing.Size( 706, 580 );
			this.TP_Class60.TabIndex = 1;
			this.TP_Class60.Text = "Klasse 60/61";
			this.TP_Class60.UseVisualStyleBackColor = true;
			// 
			// P_60
			// 
			this.P_60.Controls.Add( this.GB61 );
			this.P_60.Controls.Add( this.P60TrennSenk );
			this.P_60.Controls.Add( this.GB60 );
			this.P_60.Dock = System.Windows.Forms.DockStyle.Top;
			this.P_60.Location = new System.Drawing.Point( 6, 6 );
			this.P_60.Name = "P_60";
			this.P_60.Size = new System.Drawing.Size( 700, 345 );
			this.P_60.TabIndex = 43;
			// 
			// GB61
			// 
			this.GB61.AccessibleName = "Netzbetreiber 2 (61)|Net Provider 2 (61)";
			this.GB61.Controls.Add( this.P61Values );
			this.GB61.Controls.Add( this.P61Trenn );
			this.GB61.Dock = System.Windows.Forms.DockStyle.Left;
			this.GB61.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.GB61.Location = new System.Drawing.Point( 354, 0 );
			this.GB61.Margin = new System.Windows.Forms.Padding( 0 );
			this.GB61.Name = "GB61";
			this.GB61.Size = new System.Drawing.Size( 348, 345 );
			this.GB61.TabIndex = 42;
			this.GB61.TabStop = false;
			this.GB61.Text = "Netzbetreiber 2 (61)";
			// 
			// P61Values
			// 
			this.P61Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
			this.P61Values.Controls.Add( this.TLP61 );
			this.P61Values.Dock = System.Windows.Forms.DockStyle.Fill;
			this.P61Values.Location = new System.Drawing.Point( 3, 18 );
			this.P61Values.Margin = new System.Windows.Forms.Padding( 0 );
			this.P61Values.Name = "P61Values";
			this.P61Values.Size = new System.Drawing.Size( 342, 324 );
			this.P61Values.TabIndex = 45;
			this.P61Values.Tag = "";
			// 
			// TLP61
			// 
			this.TLP61.BackColor = System.Drawing.Color.Transparent;
			this.TLP61.ColumnCount = 2;
			this.TLP61.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 162F ) );
			this.TLP61.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.TLP61.Controls.Add( this.panel2, 1, 2 );
			this.TLP61.Controls.Add( this.l6100, 0, 0 );
			this.TLP61.Controls.Add( this.l6101, 0, 1 );
			this.TLP61.Controls.Add( this.l6102, 0, 2 );
			this.TLP61.Controls.Add( this.l6103, 0, 3 );
			this.TLP61.Controls.Add( this.l6104, 0, 4 );
			this.TLP61.Controls.Add( this.l6105, 0, 5 );
			this.TLP61.Controls.Add( this.l6106, 0, 6 );
			this.TLP61.Controls.Add( this.l6107, 0, 7 );
			this.TLP61.Controls.Add( this.l6108, 0, 8 );
			this.TLP61.Controls.Add( this.CB6100, 1, 0 );
			this.TLP61.Controls.Add( this.CB6101, 1, 1 );
			this.TLP61.Controls.Add( this.tb6103, 1, 3 );
			this.TLP61.Controls.Add( this.tb6104, 1, 4 );
			this.TLP61.Controls.Add( this.tb6105, 1, 5 );
			this.TLP61.Controls.Add( this.tb6106, 1, 6 );
			this.TLP61.Controls.Add( this.tb6107, 1, 7 );
			this.TLP61.Controls.Add( this.tb6108, 1, 8 );
			this.TLP61.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP61.Location = new System.Drawing.Point( 0, 0 );
			this.TLP61.Margin = new System.Windows.Forms.Padding( 0 );
			this.TLP61.Name = "TLP61";
			this.TLP61.RowCount = 9;
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP61.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.TLP61.Size = new System.Drawing.Size( 342, 324 );
			this.TLP61.TabIndex = 46;
			// 
			// panel2
			// 
			this.panel2.Controls.Add( this.tb6102real );
			this.panel2.Controls.Add( this.tb6102 );
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point( 162, 78 );
			this.panel2.Margin = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 180, 30 );
			this.panel2.TabIndex = 58;
			// 
			// tb6102real
			// 
			this.tb6102real.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6102real.Dock = System.Windows.Forms.DockStyle.Left;
			this.tb6102real.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.tb6102real.Location = new System.Drawing.Point( 0, 0 );
			this.tb6102real.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb6102real.MaxLength = 105;
			this.tb6102real.Name = "tb6102real";
			this.tb6102real.Size = new System.Drawing.Size( 171, 21 );
			this.tb6102real.TabIndex = 58;
			this.tb6102real.TextChanged += new System.EventHandler( this.Tb6102real_TextChanged );
			// 
			// tb6102
			// 
			this.tb6102.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6102.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb6102.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6102.Location = new System.Drawing.Point( 9, 0 );
			this.tb6102.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb6102.MaxLength = 128;
			this.tb6102.Name = "tb6102";
			this.tb6102.ReadOnly = true;
			this.tb6102.Size = new System.Drawing.Size( 171, 21 );
			this.tb6102.TabIndex = 58;
			this.tb6102.TabStop = false;
			this.tb6102.Tag = "47";
			this.tb6102.Visible = false;
			this.tb6102.TextChanged += new System.EventHandler( this.Tb6102_TextChanged );
			// 
			// l6100
			// 
			this.l6100.AccessibleName = "";
			this.l6100.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6100.ForeColor = System.Drawing.Color.Black;
			this.l6100.Location = new System.Drawing.Point( 0, 0 );
			this.l6100.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6100.Name = "l6100";
			this.l6100.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6100.Size = new System.Drawing.Size( 162, 36 );
			this.l6100.TabIndex = 47;
			this.l6100.Tag = "2";
			this.l6100.Text = "Provider-Name";
			// 
			// l6101
			// 
			this.l6101.AccessibleName = "";
			this.l6101.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6101.ForeColor = System.Drawing.Color.Black;
			this.l6101.Location = new System.Drawing.Point( 0, 36 );
			this.l6101.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6101.Name = "l6101";
			this.l6101.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6101.Size = new System.Drawing.Size( 162, 36 );
			this.l6101.TabIndex = 48;
			this.l6101.Tag = "35";
			this.l6101.Text = "GSM-Netz-ID";
			// 
			// l6102
			// 
			this.l6102.AccessibleName = "";
			this.l6102.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6102.ForeColor = System.Drawing.Color.Black;
			this.l6102.Location = new System.Drawing.Point( 0, 72 );
			this.l6102.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6102.Name = "l6102";
			this.l6102.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6102.Size = new System.Drawing.Size( 162, 36 );
			this.l6102.TabIndex = 49;
			this.l6102.Text = "APN";
			// 
			// l6103
			// 
			this.l6103.AccessibleName = "";
			this.l6103.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6103.ForeColor = System.Drawing.Color.Black;
			this.l6103.Location = new System.Drawing.Point( 0, 108 );
			this.l6103.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6103.Name = "l6103";
			this.l6103.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6103.Size = new System.Drawing.Size( 162, 36 );
			this.l6103.TabIndex = 50;
			this.l6103.Tag = "177";
			this.l6103.Text = "APN-Benutzer";
			// 
			// l6104
			// 
			this.l6104.AccessibleName = "";
			this.l6104.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6104.ForeColor = System.Drawing.Color.Black;
			this.l6104.Location = new System.Drawing.Point( 0, 144 );
			this.l6104.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6104.Name = "l6104";
			this.l6104.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6104.Size = new System.Drawing.Size( 162, 36 );
			this.l6104.TabIndex = 51;
			this.l6104.Tag = "211";
			this.l6104.Text = "APN-Passwort";
			// 
			// l6105
			// 
			this.l6105.AccessibleName = "";
			this.l6105.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6105.ForeColor = System.Drawing.Color.Black;
			this.l6105.Location = new System.Drawing.Point( 0, 180 );
			this.l6105.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6105.Name = "l6105";
			this.l6105.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6105.Size = new System.Drawing.Size( 162, 36 );
			this.l6105.TabIndex = 52;
			this.l6105.Tag = "245";
			this.l6105.Text = "Dial-In String";
			// 
			// l6106
			// 
			this.l6106.AccessibleName = "";
			this.l6106.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6106.ForeColor = System.Drawing.Color.Black;
			this.l6106.Location = new System.Drawing.Point( 0, 216 );
			this.l6106.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6106.Name = "l6106";
			this.l6106.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6106.Size = new System.Drawing.Size( 162, 36 );
			this.l6106.TabIndex = 53;
			this.l6106.Tag = "277";
			this.l6106.Text = "DNS1";
			// 
			// l6107
			// 
			this.l6107.AccessibleName = "";
			this.l6107.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6107.ForeColor = System.Drawing.Color.Black;
			this.l6107.Location = new System.Drawing.Point( 0, 252 );
			this.l6107.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6107.Name = "l6107";
			this.l6107.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6107.Size = new System.Drawing.Size( 162, 36 );
			this.l6107.TabIndex = 54;
			this.l6107.Tag = "292";
			this.l6107.Text = "DNS2";
			// 
			// l6108
			// 
			this.l6108.AccessibleName = "";
			this.l6108.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6108.ForeColor = System.Drawing.Color.Black;
			this.l6108.Location = new System.Drawing.Point( 0, 288 );
			this.l6108.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6108.Name = "l6108";
			this.l6108.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6108.Size = new System.Drawing.Size( 162, 36 );
			this.l6108.TabIndex = 55;
			this.l6108.Tag = "307";
			this.l6108.Text = "Reserved";
			// 
			// CB6100
			// 
			this.CB6100.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CB6100.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.CB6100.FormattingEnabled = true;
			this.CB6100.Items.AddRange( new object[] {
			"T-Mobile",
			"Vodafone",
			"E-Plus",
			"O2",
			"Mobilcom",
			"Lycamobile",
			"DB Netz AG",
			"Group 3G UMTS",
			"Telogic/ViStream"} );
			this.CB6100.Location = new System.Drawing.Point( 162, 6 );
			this.CB6100.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.CB6100.MaxLength = 32;
			this.CB6100.Name = "CB6100";
			this.CB6100.Size = new System.Drawing.Size( 171, 23 );
			this.CB6100.TabIndex = 56;
			this.CB6100.Tag = "2";
			this.CB6100.TextChanged += new System.EventHandler( this.CB6100_TextChanged );
			// 
			// CB6101
			// 
			this.CB6101.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CB6101.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.CB6101.FormattingEnabled = true;
			this.CB6101.Items.AddRange( new object[] {
			"26201",
			"26202",
			"26203",
			"26204",
			"26205",
			"26206",
			"26207",
			"26208",
			"26209",
			"26210",
			"26211",
			"26212",
			"26213",
			"26214",
			"26216",
			"26217",
			"26220",
			"26242",
			"26243",
			"26277"} );
			this.CB6101.Location = new System.Drawing.Point( 162, 42 );
			this.CB6101.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.CB6101.MaxLength = 9;
			this.CB6101.Name = "CB6101";
			this.CB6101.Size = new System.Drawing.Size( 171, 23 );
			this.CB6101.TabIndex = 57;
			this.CB6101.Tag = "35";
			this.CB6101.SelectedIndexChanged += new System.EventHandler( this.CB_201_SelectedIndexChanged );
			this.CB6101.TextChanged += new System.EventHandler( this.CB6101_TextChanged );
			// 
			// tb6103
			// 
			this.tb6103.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6103.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6103.Location = new System.Drawing.Point( 162, 114 );
			this.tb6103.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6103.MaxLength = 32;
			this.tb6103.Name = "tb6103";
			this.tb6103.Size = new System.Drawing.Size( 171, 21 );
			this.tb6103.TabIndex = 59;
			this.tb6103.Tag = "177";
			this.tb6103.TextChanged += new System.EventHandler( this.Tb6103_TextChanged );
			// 
			// tb6104
			// 
			this.tb6104.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6104.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6104.Location = new System.Drawing.Point( 162, 150 );
			this.tb6104.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6104.MaxLength = 32;
			this.tb6104.Name = "tb6104";
			this.tb6104.Size = new System.Drawing.Size( 171, 21 );
			this.tb6104.TabIndex = 60;
			this.tb6104.Tag = "211";
			this.tb6104.TextChanged += new System.EventHandler( this.Tb6104_TextChanged );
			// 
			// tb6105
			// 
			this.tb6105.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6105.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6105.Location = new System.Drawing.Point( 162, 186 );
			this.tb6105.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6105.MaxLength = 32;
			this.tb6105.Name = "tb6105";
			this.tb6105.Size = new System.Drawing.Size( 171, 21 );
			this.tb6105.TabIndex = 61;
			this.tb6105.Tag = "245";
			this.tb6105.TextChanged += new System.EventHandler( this.Tb6105_TextChanged );
			// 
			// tb6106
			// 
			this.tb6106.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6106.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6106.Location = new System.Drawing.Point( 162, 222 );
			this.tb6106.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6106.MaxLength = 15;
			this.tb6106.Name = "tb6106";
			this.tb6106.Size = new System.Drawing.Size( 171, 21 );
			this.tb6106.TabIndex = 62;
			this.tb6106.Tag = "277";
			this.tb6106.TextChanged += new System.EventHandler( this.Tb6106_TextChanged );
			// 
			// tb6107
			// 
			this.tb6107.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6107.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6107.Location = new System.Drawing.Point( 162, 258 );
			this.tb6107.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6107.MaxLength = 15;
			this.tb6107.Name = "tb6107";
			this.tb6107.Size = new System.Drawing.Size( 171, 21 );
			this.tb6107.TabIndex = 63;
			this.tb6107.Tag = "292";
			this.tb6107.TextChanged += new System.EventHandler( this.Tb6107_TextChanged );
			// 
			// tb6108
			// 
			this.tb6108.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6108.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.tb6108.Location = new System.Drawing.Point( 162, 294 );
			this.tb6108.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.tb6108.MaxLength = 20;
			this.tb6108.Name = "tb6108";
			this.tb6108.ReadOnly = true;
			this.tb6108.Size = new System.Drawing.Size( 171, 21 );
			this.tb6108.TabIndex = 64;
			this.tb6108.Tag = "307";
			this.tb6108.TextChanged += new System.EventHandler( this.Tb6108_TextChanged );
			// 
			// P61Trenn
			// 
			this.P61Trenn.BackColor = System.Drawing.Color.Black;
			this.P61Trenn.Dock = System.Windows.Forms.DockStyle.Top;
			this.P61Trenn.Location = new System.Drawing.Point( 3, H_SMALL82 );
			this.P61Trenn.Name = "P61Trenn";
			this.P61Trenn.Size = new System.Drawing.Size( 342, 1 );
			this.P61Trenn.TabIndex = 43;
			// 
			// P60TrennSenk
			// 
			this.P60TrennSenk.Dock = System.Windows.Forms.DockStyle.Left;
			this.P60TrennSenk.Location = new System.Drawing.Point( 348, 0 );
			this.P60TrennSenk.Name = "P60TrennSenk";
			this.P60TrennSenk.Size = new System.Drawing.Size( 6, 345 );
			this.P60TrennSenk.TabIndex = 41;
			// 
			// GB60
			// 
			this.GB60.AccessibleName = "Netzbetreiber 1 (60)|Net Provider 1 (60)";
			this.GB60.Controls.Add( this.P60Values );
			this.GB60.Controls.Add( this.P60Trenn );
			this.GB60.Dock = System.Windows.Forms.DockStyle.Left;
			this.GB60.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.GB60.Location = new System.Drawing.Point( 0, 0 );
			this.GB60.Margin = new System.Windows.Forms.Padding( 0 );
			this.GB60.Name = "GB60";
			this.GB60.Size = new System.Drawing.Size( 348, 345 );
			this.GB60.TabIndex = 18;
			this.GB60.TabStop = false;
			this.GB60.Text = "Netzbetreiber 1 (60)";
			// 
			// P60Values
			// 
			this.P60Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
			this.P60Values.Controls.Add( this.TLP60 );
			this.P60Values.Dock = System.Windows.Forms.DockStyle.Fill;
			this.P60Values.Location = new System.Drawing.Point( 3, 18 );
			this.P60Values.Margin = new System.Windows.Forms.Padding( 0 );
			this.P60Values.Name = "P60Values";
			this.P60Values.Size = new System.Drawing.Size( 342, 324 );
			this.P60Values.TabIndex = 21;
			this.P60Values.Tag = "";
			// 
			// TLP60
			// 
			this.TLP60.BackColor = System.Drawing.Color.Transparent;
			this.TLP60.ColumnCount = 2;
			this.TLP60.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 162F ) );
			this.TLP60.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 180F ) );
			this.TLP60.Controls.Add( this.l6000, 0, 0 );
			this.TLP60.Controls.Add( this.panel1, 1, 2 );
			this.TLP60.Controls.Add( this.l6001, 0, 1 );
			this.TLP60.Controls.Add( this.l6002, 0, 2 );
			this.TLP60.Controls.Add( this.l6003, 0, 3 );
			this.TLP60.Controls.Add( this.l6004, 0, 4 );
			this.TLP60.Controls.Add( this.l6005, 0, 5 );
			this.TLP60.Controls.Add( this.l6006, 0, 6 );
			this.TLP60.Controls.Add( this.l6007, 0, 7 );
			this.TLP60.Controls.Add( this.l6008, 0, 8 );
			this.TLP60.Controls.Add( this.CB6000, 1, 0 );
			this.TLP60.Controls.Add( this.CB6001, 1, 1 );
			this.TLP60.Controls.Add( this.tb6003, 1, 3 );
			this.TLP60.Controls.Add( this.tb6004, 1, 4 );
			this.TLP60.Controls.Add( this.tb6005, 1, 5 );
			this.TLP60.Controls.Add( this.tb6006, 1, 6 );
			this.TLP60.Controls.Add( this.tb6007, 1, 7 );
			this.TLP60.Controls.Add( this.tb6008, 1, 8 );
			this.TLP60.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP60.Location = new System.Drawing.Point( 0, 0 );
			this.TLP60.Margin = new System.Windows.Forms.Padding( 0 );
			this.TLP60.Name = "TLP60";
			this.TLP60.RowCount = 9;
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 36F ) );
			this.TLP60.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
			this.TLP60.Size = new System.Drawing.Size( 342, 324 );
			this.TLP60.TabIndex = 22;
			// 
			// l6000
			// 
			this.l6000.AccessibleName = "";
			this.l6000.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6000.ForeColor = System.Drawing.Color.Black;
			this.l6000.Location = new System.Drawing.Point( 0, 0 );
			this.l6000.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6000.Name = "l6000";
			this.l6000.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6000.Size = new System.Drawing.Size( 162, 36 );
			this.l6000.TabIndex = 23;
			this.l6000.Tag = "2";
			this.l6000.Text = "Provider-Name";
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.tb6002real );
			this.panel1.Controls.Add( this.tb6002 );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point( 162, 78 );
			this.panel1.Margin = new System.Windows.Forms.Padding( 0, 6, 0, 0 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 180, 30 );
			this.panel1.TabIndex = 34;
			// 
			// tb6002real
			// 
			this.tb6002real.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6002real.Dock = System.Windows.Forms.DockStyle.Left;
			this.tb6002real.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.tb6002real.Location = new System.Drawing.Point( 0, 0 );
			this.tb6002real.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb6002real.MaxLength = 105;
			this.tb6002real.Name = "tb6002real";
			this.tb6002real.Size = new System.Drawing.Size( 171, 21 );
			this.tb6002real.TabIndex = 34;
			this.tb6002real.TextChanged += new System.EventHandler( this.Tb6002real_TextChanged );
			// 
			// tb6002
			// 
			this.tb6002.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tb6002.Dock = System.Windows.Forms.DockStyle.Right;
			this.tb6002.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.tb6002.Location = new System.Drawing.Point( 9, 0 );
			this.tb6002.Margin = new System.Windows.Forms.Padding( 0 );
			this.tb6002.MaxLength = 128;
			this.tb6002.Name = "tb6002";
			this.tb6002.ReadOnly = true;
			this.tb6002.Size = new System.Drawing.Size( 171, 21 );
			this.tb6002.TabIndex = 34;
			this.tb6002.TabStop = false;
			this.tb6002.Tag = "47";
			this.tb6002.Visible = false;
			this.tb6002.TextChanged += new System.EventHandler( this.Tb6002_TextChanged );
			// 
			// l6001
			// 
			this.l6001.AccessibleName = "";
			this.l6001.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6001.ForeColor = System.Drawing.Color.Black;
			this.l6001.Location = new System.Drawing.Point( 0, 36 );
			this.l6001.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6001.Name = "l6001";
			this.l6001.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6001.Size = new System.Drawing.Size( 162, 36 );
			this.l6001.TabIndex = 24;
			this.l6001.Tag = "35";
			this.l6001.Text = "GSM-Netz-ID";
			// 
			// l6002
			// 
			this.l6002.AccessibleName = "";
			this.l6002.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6002.ForeColor = System.Drawing.Color.Black;
			this.l6002.Location = new System.Drawing.Point( 0, 72 );
			this.l6002.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6002.Name = "l6002";
			this.l6002.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6002.Size = new System.Drawing.Size( 162, 36 );
			this.l6002.TabIndex = 25;
			this.l6002.Text = "APN";
			// 
			// l6003
			// 
			this.l6003.AccessibleName = "";
			this.l6003.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6003.ForeColor = System.Drawing.Color.Black;
			this.l6003.Location = new System.Drawing.Point( 0, 108 );
			this.l6003.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6003.Name = "l6003";
			this.l6003.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6003.Size = new System.Drawing.Size( 162, 36 );
			this.l6003.TabIndex = 26;
			this.l6003.Tag = "177";
			this.l6003.Text = "APN-Benutzer";
			// 
			// l6004
			// 
			this.l6004.AccessibleName = "";
			this.l6004.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6004.ForeColor = System.Drawing.Color.Black;
			this.l6004.Location = new System.Drawing.Point( 0, 144 );
			this.l6004.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6004.Name = "l6004";
			this.l6004.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6004.Size = new System.Drawing.Size( 162, 36 );
			this.l6004.TabIndex = 27;
			this.l6004.Tag = "211";
			this.l6004.Text = "APN-Passwort";
			// 
			// l6005
			// 
			this.l6005.AccessibleName = "";
			this.l6005.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6005.ForeColor = System.Drawing.Color.Black;
			this.l6005.Location = new System.Drawing.Point( 0, 180 );
			this.l6005.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6005.Name = "l6005";
			this.l6005.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6005.Size = new System.Drawing.Size( 162, 36 );
			this.l6005.TabIndex = 28;
			this.l6005.Tag = "245";
			this.l6005.Text = "Dial-In String";
			// 
			// l6006
			// 
			this.l6006.AccessibleName = "";
			this.l6006.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6006.ForeColor = System.Drawing.Color.Black;
			this.l6006.Location = new System.Drawing.Point( 0, 216 );
			this.l6006.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6006.Name = "l6006";
			this.l6006.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6006.Size = new System.Drawing.Size( 162, 36 );
			this.l6006.TabIndex = 29;
			this.l6006.Tag = "277";
			this.l6006.Text = "DNS1";
			// 
			// l6007
			// 
			this.l6007.AccessibleName = "";
			this.l6007.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6007.ForeColor = System.Drawing.Color.Black;
			this.l6007.Location = new System.Drawing.Point( 0, 252 );
			this.l6007.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6007.Name = "l6007";
			this.l6007.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6007.Size = new System.Drawing.Size( 162, 36 );
			this.l6007.TabIndex = 30;
			this.l6007.Tag = "292";
			this.l6007.Text = "DNS2";
			// 
			// l6008
			// 
			this.l6008.AccessibleName = "";
			this.l6008.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.l6008.ForeColor = System.Drawing.Color.Black;
			this.l6008.Location = new System.Drawing.Point( 0, 288 );
			this.l6008.Margin = new System.Windows.Forms.Padding( 0 );
			this.l6008.Name = "l6008";
			this.l6008.Padding = new System.Windows.Forms.Padding( 3, 9, 0, 0 );
			this.l6008.Size = new System.Drawing.Size( 162, 36 );
			this.l6008.TabIndex = 31;
			this.l6008.Tag = "307";
			this.l6008.Text = "Reserved";
			// 
			// CB6000
			// 
			this.CB6000.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CB6000.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
			this.CB6000.FormattingEnabled = true;
			this.CB6000.Items.AddRange( new object[] {
			"T-Mobile",
			"Vodafone",
			"E-Plus",
			"O2",
			"Mobilcom",
			"Lycamobile",
			"DB Netz AG",
			"Group 3G UMTS",
			"Telogic/ViStream"} );
			this.CB6000.Location = new System.Drawing.Point( 162, 6 );
			this.CB6000.Margin = new System.Windows.Forms.Padding( 0, 6, 9, 0 );
			this.CB6000.MaxLength = 32;
			this.CB6000.Name = "CB6000";
			this.CB6000.Size = new System.Drawing.Size( 171, 23 );
			this.CB6000.TabIndex = 32;
			this.CB6000.Tag = "2";
		}
		#endregion
	}
}
