/*
 * Sets position, size, length limits, tags and change handlers for the configuration tab controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class UITableAll : UIview
    {
        /// <summary>
        /// Builds the 70/76 and 78 tabs as two-column tables of labels and input fields.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.CB6000.TextChanged += new System.EventHandler(this.CB6000_TextChanged);
            // 
            // CB6001
            // 
            this.CB6001.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CB6001.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CB6001.FormattingEnabled = true;
            this.CB6001.Items.AddRange(new object[] {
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
            "26277"});
            this.CB6001.Location = new System.Drawing.Point(162, 42);
            this.CB6001.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.CB6001.MaxLength = 9;
            this.CB6001.Name = "CB6001";
            this.CB6001.Size = new System.Drawing.Size(171, 23);
            this.CB6001.TabIndex = 33;
            this.CB6001.Tag = "35";
            this.CB6001.SelectedIndexChanged += new System.EventHandler(this.CB_101_SelectedIndexChanged);

            this.CB6001.TextChanged += new System.EventHandler(this.CB6001_TextChanged);
            // 
            // tb6003
            // 
            this.tb6003.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6003.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6003.Location = new System.Drawing.Point(162, 114);
            this.tb6003.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6003.MaxLength = 32;
            this.tb6003.Name = "tb6003";
            this.tb6003.Size = new System.Drawing.Size(171, 21);
            this.tb6003.TabIndex = 35;
            this.tb6003.Tag = "177";
            this.tb6003.TextChanged += new System.EventHandler(this.Tb6003_TextChanged);
            // 
            // tb6004
            // 
            this.tb6004.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6004.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6004.Location = new System.Drawing.Point(162, 150);
            this.tb6004.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6004.MaxLength = 32;
            this.tb6004.Name = "tb6004";
            this.tb6004.Size = new System.Drawing.Size(171, 21);
            this.tb6004.TabIndex = 36;
            this.tb6004.Tag = "211";
            this.tb6004.TextChanged += new System.EventHandler(this.Tb6004_TextChanged);
            // 
            // tb6005
            // 
            this.tb6005.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6005.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6005.Location = new System.Drawing.Point(162, 186);
            this.tb6005.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6005.MaxLength = 32;
            this.tb6005.Name = "tb6005";
            this.tb6005.Size = new System.Drawing.Size(171, 21);
            this.tb6005.TabIndex = 37;
            this.tb6005.Tag = "245";
            this.tb6005.TextChanged += new System.EventHandler(this.Tb6005_TextChanged);
            // 
            // tb6006
            // 
            this.tb6006.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6006.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6006.Location = new System.Drawing.Point(162, 222);
            this.tb6006.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6006.MaxLength = 15;
            this.tb6006.Name = "tb6006";
            this.tb6006.Size = new System.Drawing.Size(171, 21);
            this.tb6006.TabIndex = 38;
            this.tb6006.Tag = "277";
            this.tb6006.TextChanged += new System.EventHandler(this.Tb6006_TextChanged);
            // 
            // tb6007
            // 
            this.tb6007.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6007.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6007.Location = new System.Drawing.Point(162, 258);
            this.tb6007.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6007.MaxLength = 15;
            this.tb6007.Name = "tb6007";
            this.tb6007.Size = new System.Drawing.Size(171, 21);
            this.tb6007.TabIndex = 39;
            this.tb6007.Tag = "292";
            this.tb6007.TextChanged += new System.EventHandler(this.Tb6007_TextChanged);
            // 
            // tb6008
            // 
            this.tb6008.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb6008.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb6008.Location = new System.Drawing.Point(162, 294);
            this.tb6008.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb6008.MaxLength = 20;
            this.tb6008.Name = "tb6008";
            this.tb6008.ReadOnly = true;
            this.tb6008.Size = new System.Drawing.Size(171, 21);
            this.tb6008.TabIndex = 40;
            this.tb6008.Tag = "307";
            this.tb6008.TextChanged += new System.EventHandler(this.Tb6008_TextChanged);
            // 
            // P60Trenn
            // 
            this.P60Trenn.BackColor = System.Drawing.Color.Black;
            this.P60Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P60Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P60Trenn.Name = "P60Trenn";
            this.P60Trenn.Size = new System.Drawing.Size(342, 1);
            this.P60Trenn.TabIndex = 19;
            // 
            // TP_Class70
            // 
            this.TP_Class70.AccessibleName = "Klasse 70/76|Class 70/76";
            this.TP_Class70.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.TP_Class70.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TP_Class70.Controls.Add(this.B70ToggleReserved);
            this.TP_Class70.Controls.Add(this.GB76);
            this.TP_Class70.Controls.Add(this.GB70);
            this.TP_Class70.Location = new System.Drawing.Point(4, 22);
            this.TP_Class70.Name = "TP_Class70";
            this.TP_Class70.Size = new System.Drawing.Size(706, 580);
            this.TP_Class70.TabIndex = 2;
            this.TP_Class70.Text = "Klasse 70/76";
            this.TP_Class70.UseVisualStyleBackColor = true;
            // 
            // B70ToggleReserved
            // 
            this.B70ToggleReserved.AccessibleDescription = "211";
            this.B70ToggleReserved.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B70ToggleReserved.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B70ToggleReserved.Location = new System.Drawing.Point(684, 0);
            this.B70ToggleReserved.Margin = new System.Windows.Forms.Padding(0);
            this.B70ToggleReserved.Name = "B70ToggleReserved";
            this.B70ToggleReserved.Size = new System.Drawing.Size(21, 21);
            this.B70ToggleReserved.TabIndex = 87;
            this.B70ToggleReserved.Text = "R";
            this.B70ToggleReserved.UseCompatibleTextRendering = true;
            this.B70ToggleReserved.UseVisualStyleBackColor = true;
            this.B70ToggleReserved.Click += new System.EventHandler(this.B_ToggleReserved_Click);
            // 
            // GB76
            // 
            this.GB76.AccessibleName = "";
            this.GB76.Controls.Add(this.P76Values);
            this.GB76.Controls.Add(this.P76Trenn);
            this.GB76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB76.Location = new System.Drawing.Point(360, 6);
            this.GB76.Margin = new System.Windows.Forms.Padding(0);
            this.GB76.Name = "GB76";
            this.GB76.Size = new System.Drawing.Size(348, H_SMALL70);
            this.GB76.TabIndex = 64;
            this.GB76.TabStop = false;
            this.GB76.Text = "IPT Secondary (76)";
            // 
            // P76Values
            // 
            this.P76Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P76Values.Controls.Add(this.TLP76);
            this.P76Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P76Values.Location = new System.Drawing.Point(3, 18);
            this.P76Values.Margin = new System.Windows.Forms.Padding(0);
            this.P76Values.Name = "P76Values";
            this.P76Values.Size = new System.Drawing.Size(342, 147);
            this.P76Values.TabIndex = 67;
            this.P76Values.Tag = "";
            // 
            // TLP76
            // 
            this.TLP76.BackColor = System.Drawing.Color.Transparent;
            this.TLP76.ColumnCount = 2;
            this.TLP76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP76.Controls.Add(this.l7600, 0, 0);
            this.TLP76.Controls.Add(this.l7601, 0, 1);
            this.TLP76.Controls.Add(this.l7602, 0, 2);
            this.TLP76.Controls.Add(this.l7604, 0, 4);
            this.TLP76.Controls.Add(this.l7605, 0, 5);
            this.TLP76.Controls.Add(this.l7606, 0, 6);
            this.TLP76.Controls.Add(this.l7607, 0, 7);
            this.TLP76.Controls.Add(this.l7608, 0, 8);
            this.TLP76.Controls.Add(this.p7600, 1, 0);
            this.TLP76.Controls.Add(this.tb7601, 1, 1);
            this.TLP76.Controls.Add(this.tb7602, 1, 2);
            this.TLP76.Controls.Add(this.tb7604, 1, 4);
            this.TLP76.Controls.Add(this.tb7605, 1, 5);
            this.TLP76.Controls.Add(this.tb7606, 1, 6);
            this.TLP76.Controls.Add(this.tb7607, 1, 7);
            this.TLP76.Controls.Add(this.tb7608, 1, 8);
            this.TLP76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP76.Location = new System.Drawing.Point(0, 0);
            this.TLP76.Margin = new System.Windows.Forms.Padding(0);
            this.TLP76.Name = "TLP76";
            this.TLP76.RowCount = 9;
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP76.Size = new System.Drawing.Size(342, 147);
            this.TLP76.TabIndex = 68;
            // 
            // l7600
            // 
            this.l7600.AccessibleName = "IP-Adresse / Port|IP-Address / Port";
            this.l7600.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7600.ForeColor = System.Drawing.Color.Black;
            this.l7600.Location = new System.Drawing.Point(0, 0);
            this.l7600.Margin = new System.Windows.Forms.Padding(0);
            this.l7600.Name = "l7600";
            this.l7600.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7600.Size = new System.Drawing.Size(162, 36);
            this.l7600.TabIndex = 69;
            this.l7600.Tag = "";
            this.l7600.Text = "IP-Adresse / Port";
            // 
            // l7601
            // 
            this.l7601.AccessibleName = "";
            this.l7601.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7601.ForeColor = System.Drawing.Color.Black;
            this.l7601.Location = new System.Drawing.Point(0, 36);
            this.l7601.Margin = new System.Windows.Forms.Padding(0);
            this.l7601.Name = "l7601";
            this.l7601.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7601.Size = new System.Drawing.Size(162, 36);
            this.l7601.TabIndex = 70;
            this.l7601.Tag = "79";
            this.l7601.Text = "IPT Login Name";
            // 
            // l7602
            // 
            this.l7602.AccessibleName = "";
            this.l7602.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7602.ForeColor = System.Drawing.Color.Black;
            this.l7602.Location = new System.Drawing.Point(0, 72);
            this.l7602.Margin = new System.Windows.Forms.Padding(0);
            this.l7602.Name = "l7602";
            this.l7602.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7602.Size = new System.Drawing.Size(162, 36);
            this.l7602.TabIndex = 71;
            this.l7602.Tag = "113";
            this.l7602.Text = "IPT Passwort";
            // 
            // l7604
            // 
            this.l7604.AccessibleName = "Reserviert|reserved";
            this.l7604.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7604.ForeColor = System.Drawing.Color.Black;
            this.l7604.Location = new System.Drawing.Point(0, 144);
            this.l7604.Margin = new System.Windows.Forms.Padding(0);
            this.l7604.Name = "l7604";
            this.l7604.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7604.Size = new System.Drawing.Size(162, 27);
            this.l7604.TabIndex = 72;
            this.l7604.Tag = "71";
            this.l7604.Text = "Reserved";
            // 
            // l7605
            // 
            this.l7605.AccessibleName = "Reserviert1|reserved1";
            this.l7605.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7605.ForeColor = System.Drawing.Color.Black;
            this.l7605.Location = new System.Drawing.Point(0, 171);
            this.l7605.Margin = new System.Windows.Forms.Padding(0);
            this.l7605.Name = "l7605";
            this.l7605.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7605.Size = new System.Drawing.Size(162, 27);
            this.l7605.TabIndex = 73;
            this.l7605.Tag = "76";
            this.l7605.Text = "Reserved 1";
            // 
            // l7606
            // 
            this.l7606.AccessibleName = "Reserviert2|reserved2";
            this.l7606.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7606.ForeColor = System.Drawing.Color.Black;
            this.l7606.Location = new System.Drawing.Point(0, 198);
            this.l7606.Margin = new System.Windows.Forms.Padding(0);
            this.l7606.Name = "l7606";
            this.l7606.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7606.Size = new System.Drawing.Size(162, 27);
            this.l7606.TabIndex = 74;
            this.l7606.Tag = "145";
            this.l7606.Text = "Reserved 2";
            // 
            // l7607
            // 
            this.l7607.AccessibleName = "Reserviert3|reserved3";
            this.l7607.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7607.ForeColor = System.Drawing.Color.Black;
            this.l7607.Location = new System.Drawing.Point(0, 225);
            this.l7607.Margin = new System.Windows.Forms.Padding(0);
            this.l7607.Name = "l7607";
            this.l7607.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7607.Size = new System.Drawing.Size(162, 27);
            this.l7607.TabIndex = 75;
            this.l7607.Tag = "147";
            this.l7607.Text = "Reserved 3";
            // 
            // l7608
            // 
            this.l7608.AccessibleName = "Reserviert4|reserved4";
            this.l7608.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7608.ForeColor = System.Drawing.Color.Black;
            this.l7608.Location = new System.Drawing.Point(0, 252);
            this.l7608.Margin = new System.Windows.Forms.Padding(0);
            this.l7608.Name = "l7608";
            this.l7608.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7608.Size = new System.Drawing.Size(162, 27);
            this.l7608.TabIndex = 76;
            this.l7608.Tag = "148";
            this.l7608.Text = "Reserved 4";
            // 
            // p7600
            // 
            this.p7600.Controls.Add(this.nud7600);
            this.p7600.Controls.Add(this.tb7600);
            this.p7600.Location = new System.Drawing.Point(162, 0);
            this.p7600.Margin = new System.Windows.Forms.Padding(0);
            this.p7600.Name = "p7600";
            this.p7600.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p7600.Size = new System.Drawing.Size(180, 36);
            this.p7600.TabIndex = 77;
            // 
            // nud7600
            // 
            this.nud7600.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7600.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud7600.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7600.Location = new System.Drawing.Point(108, 6);
            this.nud7600.Margin = new System.Windows.Forms.Padding(0);
            this.nud7600.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud7600.Name = "nud7600";
            this.nud7600.Size = new System.Drawing.Size(63, 21);
            this.nud7600.TabIndex = 79;
            this.nud7600.Tag = "66";
            this.nud7600.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7600_KeyUp);
            // 
            // tb7600
            // 
            this.tb7600.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7600.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb7600.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7600.Location = new System.Drawing.Point(0, 6);
            this.tb7600.Margin = new System.Windows.Forms.Padding(0);
            this.tb7600.MaxLength = 64;
            this.tb7600.Name = "tb7600";
            this.tb7600.Size = new System.Drawing.Size(108, 21);
            this.tb7600.TabIndex = 78;
            this.tb7600.Tag = "2";
            this.tb7600.TextChanged += new System.EventHandler(this.Tb7600_TextChanged);
            // 
            // tb7601
            // 
            this.tb7601.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7601.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7601.Location = new System.Drawing.Point(162, 42);
            this.tb7601.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7601.MaxLength = 32;
            this.tb7601.Name = "tb7601";
            this.tb7601.Size = new System.Drawing.Size(171, 21);
            this.tb7601.TabIndex = 80;
            this.tb7601.Tag = "79";
            this.tb7601.TextChanged += new System.EventHandler(this.Tb7601_TextChanged);
            // 
            // tb7602
            // 
            this.tb7602.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7602.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7602.Location = new System.Drawing.Point(162, 78);
            this.tb7602.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7602.MaxLength = 32;
            this.tb7602.Name = "tb7602";
            this.tb7602.Size = new System.Drawing.Size(171, 21);
            this.tb7602.TabIndex = 81;
            this.tb7602.Tag = "113";
            this.tb7602.TextChanged += new System.EventHandler(this.Tb7602_TextChanged);
            // 
            // tb7604
            // 
            this.tb7604.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7604.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7604.Location = new System.Drawing.Point(162, 150);
            this.tb7604.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7604.MaxLength = 5;
            this.tb7604.Name = "tb7604";
            this.tb7604.ReadOnly = true;
            this.tb7604.Size = new System.Drawing.Size(171, 21);
            this.tb7604.TabIndex = 82;
            this.tb7604.Tag = "71";
            // 
            // tb7605
            // 
            this.tb7605.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7605.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7605.Location = new System.Drawing.Point(162, 177);
            this.tb7605.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7605.MaxLength = 1;
            this.tb7605.Name = "tb7605";
            this.tb7605.ReadOnly = true;
            this.tb7605.Size = new System.Drawing.Size(171, 21);
            this.tb7605.TabIndex = 83;
            this.tb7605.Tag = "76";
            // 
            // tb7606
            // 
            this.tb7606.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7606.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7606.Location = new System.Drawing.Point(162, 204);
            this.tb7606.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7606.MaxLength = 2;
            this.tb7606.Name = "tb7606";
            this.tb7606.ReadOnly = true;
            this.tb7606.Size = new System.Drawing.Size(171, 21);
            this.tb7606.TabIndex = 84;
            this.tb7606.Tag = "145";
            // 
            // tb7607
            // 
            this.tb7607.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7607.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7607.Location = new System.Drawing.Point(162, 231);
            this.tb7607.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7607.MaxLength = 1;
            this.tb7607.Name = "tb7607";
            this.tb7607.ReadOnly = true;
            this.tb7607.Size = new System.Drawing.Size(171, 21);
            this.tb7607.TabIndex = 85;
            this.tb7607.Tag = "147";
            // 
            // tb7608
            // 
            this.tb7608.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7608.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7608.Location = new System.Drawing.Point(162, 258);
            this.tb7608.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7608.MaxLength = 30;
            this.tb7608.Name = "tb7608";
            this.tb7608.ReadOnly = true;
            this.tb7608.Size = new System.Drawing.Size(171, 21);
            this.tb7608.TabIndex = 86;
            this.tb7608.Tag = "148";
            // 
            // P76Trenn
            // 
            this.P76Trenn.BackColor = System.Drawing.Color.Black;
            this.P76Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P76Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P76Trenn.Name = "P76Trenn";
            this.P76Trenn.Size = new System.Drawing.Size(342, 1);
            this.P76Trenn.TabIndex = 65;
            // 
            // GB70
            // 
            this.GB70.AccessibleName = "";
            this.GB70.Controls.Add(this.P70Values);
            this.GB70.Controls.Add(this.P70Trenn);
            this.GB70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB70.Location = new System.Drawing.Point(6, 6);
            this.GB70.Margin = new System.Windows.Forms.Padding(0);
            this.GB70.Name = "GB70";
            this.GB70.Size = new System.Drawing.Size(348, H_SMALL70);
            this.GB70.TabIndex = 18;
            this.GB70.TabStop = false;
            this.GB70.Text = "IPT Primary (70)";
            // 
            // P70Values
            // 
            this.P70Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P70Values.Controls.Add(this.TLP70);
            this.P70Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P70Values.Location = new System.Drawing.Point(3, 18);
            this.P70Values.Margin = new System.Windows.Forms.Padding(0);
            this.P70Values.Name = "P70Values";
            this.P70Values.Size = new System.Drawing.Size(342, 147);
            this.P70Values.TabIndex = 21;
            this.P70Values.Tag = "";
            // 
            // TLP70
            // 
            this.TLP70.BackColor = System.Drawing.Color.Transparent;
            this.TLP70.ColumnCount = 2;
            this.TLP70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP70.Controls.Add(this.l7000, 0, 0);
            this.TLP70.Controls.Add(this.l7001, 0, 1);
            this.TLP70.Controls.Add(this.l7002, 0, 2);
            this.TLP70.Controls.Add(this.l7003, 0, 3);
            this.TLP70.Controls.Add(this.l7004, 0, 4);
            this.TLP70.Controls.Add(this.l7005, 0, 5);
            this.TLP70.Controls.Add(this.l7006, 0, 6);
            this.TLP70.Controls.Add(this.l7007, 0, 7);
            this.TLP70.Controls.Add(this.l7008, 0, 8);
            this.TLP70.Controls.Add(this.l7009, 0, 9);
            this.TLP70.Controls.Add(this.l7010, 0, 10);
            this.TLP70.Controls.Add(this.l7011, 0, 11);
            this.TLP70.Controls.Add(this.l7012, 0, 12);
            this.TLP70.Controls.Add(this.l7013, 0, 13);
            this.TLP70.Controls.Add(this.l7014, 0, 14);
            this.TLP70.Controls.Add(this.l7015, 0, 15);
            this.TLP70.Controls.Add(this.l7016, 0, 16);
            this.TLP70.Controls.Add(this.l7017, 0, H_SMALL82);
            this.TLP70.Controls.Add(this.l7018, 0, 18);
            this.TLP70.Controls.Add(this.p7000, 1, 0);
            this.TLP70.Controls.Add(this.tb7001, 1, 1);
            this.TLP70.Controls.Add(this.tb7002, 1, 2);
            this.TLP70.Controls.Add(this.nud7003, 1, 3);
            this.TLP70.Controls.Add(this.tb7004, 1, 4);
            this.TLP70.Controls.Add(this.tb7005, 1, 5);
            this.TLP70.Controls.Add(this.tb7006, 1, 6);
            this.TLP70.Controls.Add(this.tb7007, 1, 7);
            this.TLP70.Controls.Add(this.tb7008, 1, 8);
            this.TLP70.Controls.Add(this.tb7009, 1, 9);
            this.TLP70.Controls.Add(this.tb7010, 1, 10);
            this.TLP70.Controls.Add(this.tb7011, 1, 11);
            this.TLP70.Controls.Add(this.tb7012, 1, 12);
            this.TLP70.Controls.Add(this.tb7013, 1, 13);
            this.TLP70.Controls.Add(this.tb7014, 1, 14);
            this.TLP70.Controls.Add(this.tb7015, 1, 15);
            this.TLP70.Controls.Add(this.tb7016, 1, 16);
            this.TLP70.Controls.Add(this.tb7017, 1, H_SMALL82);
            this.TLP70.Controls.Add(this.tb7018, 1, 18);
            this.TLP70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP70.Location = new System.Drawing.Point(0, 0);
            this.TLP70.Margin = new System.Windows.Forms.Padding(0);
            this.TLP70.Name = "TLP70";
            this.TLP70.RowCount = 19;
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP70.Size = new System.Drawing.Size(342, 147);
            this.TLP70.TabIndex = 22;
            // 
            // l7000
            // 
            this.l7000.AccessibleName = "IP-Adresse / Port|IP-Address / Port";
            this.l7000.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7000.ForeColor = System.Drawing.Color.Black;
            this.l7000.Location = new System.Drawing.Point(0, 0);
            this.l7000.Margin = new System.Windows.Forms.Padding(0);
            this.l7000.Name = "l7000";
            this.l7000.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7000.Size = new System.Drawing.Size(162, 36);
            this.l7000.TabIndex = 23;
            this.l7000.Tag = "";
            this.l7000.Text = "IP-Adresse / Port";
            // 
            // l7001
            // 
            this.l7001.AccessibleName = "";
            this.l7001.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7001.ForeColor = System.Drawing.Color.Black;
            this.l7001.Location = new System.Drawing.Point(0, 36);
            this.l7001.Margin = new System.Windows.Forms.Padding(0);
            this.l7001.Name = "l7001";
            this.l7001.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7001.Size = new System.Drawing.Size(162, 36);
            this.l7001.TabIndex = 24;
            this.l7001.Tag = "82";
            this.l7001.Text = "IPT Login Name";
            // 
            // l7002
            // 
            this.l7002.AccessibleName = "";
            this.l7002.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7002.ForeColor = System.Drawing.Color.Black;
            this.l7002.Location = new System.Drawing.Point(0, 72);
            this.l7002.Margin = new System.Windows.Forms.Padding(0);
            this.l7002.Name = "l7002";
            this.l7002.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7002.Size = new System.Drawing.Size(162, 36);
            this.l7002.TabIndex = 25;
            this.l7002.Tag = "116";
            this.l7002.Text = "IPT Passwort";
            // 
            // l7003
            // 
            this.l7003.AccessibleName = "";
            this.l7003.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7003.ForeColor = System.Drawing.Color.Black;
            this.l7003.Location = new System.Drawing.Point(0, 108);
            this.l7003.Margin = new System.Windows.Forms.Padding(0);
            this.l7003.Name = "l7003";
            this.l7003.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7003.Size = new System.Drawing.Size(162, 36);
            this.l7003.TabIndex = 26;
            this.l7003.Tag = "76";
            this.l7003.Text = "Anzahl Loginversuche";
            // 
            // l7004
            // 
            this.l7004.AccessibleName = "";
            this.l7004.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7004.ForeColor = System.Drawing.Color.Black;
            this.l7004.Location = new System.Drawing.Point(0, 144);
            this.l7004.Margin = new System.Windows.Forms.Padding(0);
            this.l7004.Name = "l7004";
            this.l7004.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7004.Size = new System.Drawing.Size(162, 27);
            this.l7004.TabIndex = 27;
            this.l7004.Tag = "71";
            this.l7004.Text = "Reserved";
            // 
            // l7005
            // 
            this.l7005.AccessibleName = "";
            this.l7005.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7005.ForeColor = System.Drawing.Color.Black;
            this.l7005.Location = new System.Drawing.Point(0, 171);
            this.l7005.Margin = new System.Windows.Forms.Padding(0);
            this.l7005.Name = "l7005";
            this.l7005.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7005.Size = new System.Drawing.Size(162, 27);
            this.l7005.TabIndex = 28;
            this.l7005.Tag = "78";
            this.l7005.Text = "Reserved 1";
            // 
            // l7006
            // 
            this.l7006.AccessibleName = "";
            this.l7006.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7006.ForeColor = System.Drawing.Color.Black;
            this.l7006.Location = new System.Drawing.Point(0, 198);
            this.l7006.Margin = new System.Windows.Forms.Padding(0);
            this.l7006.Name = "l7006";
            this.l7006.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7006.Size = new System.Drawing.Size(162, 27);
            this.l7006.TabIndex = 29;
            this.l7006.Tag = "148";
            this.l7006.Text = "Reserved 2";
            // 
            // l7007
            // 
            this.l7007.AccessibleName = "";
            this.l7007.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7007.ForeColor = System.Drawing.Color.Black;
            this.l7007.Location = new System.Drawing.Point(0, 225);
            this.l7007.Margin = new System.Windows.Forms.Padding(0);
            this.l7007.Name = "l7007";
            this.l7007.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7007.Size = new System.Drawing.Size(162, 27);
            this.l7007.TabIndex = 30;
            this.l7007.Tag = "150";
            this.l7007.Text = "Reserved 3";
            // 
            // l7008
            // 
            this.l7008.AccessibleName = "";
            this.l7008.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7008.ForeColor = System.Drawing.Color.Black;
            this.l7008.Location = new System.Drawing.Point(0, 252);
            this.l7008.Margin = new System.Windows.Forms.Padding(0);
            this.l7008.Name = "l7008";
            this.l7008.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7008.Size = new System.Drawing.Size(162, 27);
            this.l7008.TabIndex = 31;
            this.l7008.Tag = "151";
            this.l7008.Text = "Reserved 4";
            // 
            // l7009
            // 
            this.l7009.AccessibleName = "";
            this.l7009.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7009.ForeColor = System.Drawing.Color.Black;
            this.l7009.Location = new System.Drawing.Point(0, 279);
            this.l7009.Margin = new System.Windows.Forms.Padding(0);
            this.l7009.Name = "l7009";
            this.l7009.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7009.Size = new System.Drawing.Size(162, 27);
            this.l7009.TabIndex = 32;
            this.l7009.Tag = "152";
            this.l7009.Text = "Reserved 5";
            // 
            // l7010
            // 
            this.l7010.AccessibleName = "";
            this.l7010.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7010.ForeColor = System.Drawing.Color.Black;
            this.l7010.Location = new System.Drawing.Point(0, 306);
            this.l7010.Margin = new System.Windows.Forms.Padding(0);
            this.l7010.Name = "l7010";
            this.l7010.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7010.Size = new System.Drawing.Size(162, 27);
            this.l7010.TabIndex = 33;
            this.l7010.Tag = "155";
            this.l7010.Text = "Reserved 6";
            // 
            // l7011
            // 
            this.l7011.AccessibleName = "";
            this.l7011.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7011.ForeColor = System.Drawing.Color.Black;
            this.l7011.Location = new System.Drawing.Point(0, 333);
            this.l7011.Margin = new System.Windows.Forms.Padding(0);
            this.l7011.Name = "l7011";
            this.l7011.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7011.Size = new System.Drawing.Size(162, 27);
            this.l7011.TabIndex = 34;
            this.l7011.Tag = "157";
            this.l7011.Text = "Reserved 7";
            // 
            // l7012
            // 
            this.l7012.AccessibleName = "";
            this.l7012.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7012.ForeColor = System.Drawing.Color.Black;
            this.l7012.Location = new System.Drawing.Point(0, 360);
            this.l7012.Margin = new System.Windows.Forms.Padding(0);
            this.l7012.Name = "l7012";
            this.l7012.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7012.Size = new System.Drawing.Size(162, 27);
            this.l7012.TabIndex = 35;
            this.l7012.Tag = "158";
            this.l7012.Text = "Reserved 8";
            // 
            // l7013
            // 
            this.l7013.AccessibleName = "";
            this.l7013.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7013.ForeColor = System.Drawing.Color.Black;
            this.l7013.Location = new System.Drawing.Point(0, 387);
            this.l7013.Margin = new System.Windows.Forms.Padding(0);
            this.l7013.Name = "l7013";
            this.l7013.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7013.Size = new System.Drawing.Size(162, 27);
            this.l7013.TabIndex = 36;
            this.l7013.Tag = "159";
            this.l7013.Text = "Reserved 9";
            // 
            // l7014
            // 
            this.l7014.AccessibleName = "";
            this.l7014.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7014.ForeColor = System.Drawing.Color.Black;
            this.l7014.Location = new System.Drawing.Point(0, 414);
            this.l7014.Margin = new System.Windows.Forms.Padding(0);
            this.l7014.Name = "l7014";
            this.l7014.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7014.Size = new System.Drawing.Size(162, 27);
            this.l7014.TabIndex = 37;
            this.l7014.Tag = "162";
            this.l7014.Text = "Reserved 10";
            // 
            // l7015
            // 
            this.l7015.AccessibleName = "";
            this.l7015.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7015.ForeColor = System.Drawing.Color.Black;
            this.l7015.Location = new System.Drawing.Point(0, 441);
            this.l7015.Margin = new System.Windows.Forms.Padding(0);
            this.l7015.Name = "l7015";
            this.l7015.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7015.Size = new System.Drawing.Size(162, 27);
            this.l7015.TabIndex = 38;
            this.l7015.Tag = "174";
            this.l7015.Text = "Reserved 11";
            // 
            // l7016
            // 
            this.l7016.AccessibleName = "";
            this.l7016.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7016.ForeColor = System.Drawing.Color.Black;
            this.l7016.Location = new System.Drawing.Point(0, 468);
            this.l7016.Margin = new System.Windows.Forms.Padding(0);
            this.l7016.Name = "l7016";
            this.l7016.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7016.Size = new System.Drawing.Size(162, 27);
            this.l7016.TabIndex = 39;
            this.l7016.Tag = "177";
            this.l7016.Text = "Reserved 12";
            // 
            // l7017
            // 
            this.l7017.AccessibleName = "";
            this.l7017.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7017.ForeColor = System.Drawing.Color.Black;
            this.l7017.Location = new System.Drawing.Point(0, 495);
            this.l7017.Margin = new System.Windows.Forms.Padding(0);
            this.l7017.Name = "l7017";
            this.l7017.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7017.Size = new System.Drawing.Size(162, 27);
            this.l7017.TabIndex = 40;
            this.l7017.Tag = "180";
            this.l7017.Text = "Reserved 13";
            // 
            // l7018
            // 
            this.l7018.AccessibleName = "";
            this.l7018.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7018.ForeColor = System.Drawing.Color.Black;
            this.l7018.Location = new System.Drawing.Point(0, 522);
            this.l7018.Margin = new System.Windows.Forms.Padding(0);
            this.l7018.Name = "l7018";
            this.l7018.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7018.Size = new System.Drawing.Size(162, 27);
            this.l7018.TabIndex = 41;
            this.l7018.Tag = "181";
            this.l7018.Text = "Reserved 14";
            // 
            // p7000
            // 
            this.p7000.Controls.Add(this.nud7000);
            this.p7000.Controls.Add(this.tb7000);
            this.p7000.Location = new System.Drawing.Point(162, 0);
            this.p7000.Margin = new System.Windows.Forms.Padding(0);
            this.p7000.Name = "p7000";
            this.p7000.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p7000.Size = new System.Drawing.Size(180, 36);
            this.p7000.TabIndex = 42;
            // 
            // nud7000
            // 
            this.nud7000.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7000.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud7000.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7000.Location = new System.Drawing.Point(108, 6);
            this.nud7000.Margin = new System.Windows.Forms.Padding(0);
            this.nud7000.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nud7000.Name = "nud7000";
            this.nud7000.Size = new System.Drawing.Size(63, 21);
            this.nud7000.TabIndex = 44;
            this.nud7000.Tag = "66";
            this.nud7000.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7000_KeyUp);
            // 
            // tb7000
            // 
            this.tb7000.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7000.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb7000.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7000.Location = new System.Drawing.Point(0, 6);
            this.tb7000.Margin = new System.Windows.Forms.Padding(0);
            this.tb7000.MaxLength = 64;
            this.tb7000.Name = "tb7000";
            this.tb7000.Size = new System.Drawing.Size(108, 21);
            this.tb7000.TabIndex = 43;
            this.tb7000.Tag = "2";
            this.tb7000.TextChanged += new System.EventHandler(this.Tb7000_TextChanged);
            // 
            // tb7001
            // 
            this.tb7001.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7001.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb7001.Location = new System.Drawing.Point(162, 42);
            this.tb7001.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7001.MaxLength = 32;
            this.tb7001.Name = "tb7001";
            this.tb7001.Size = new System.Drawing.Size(171, 21);
            this.tb7001.TabIndex = 45;
            this.tb7001.Tag = "82";
            this.tb7001.TextChanged += new System.EventHandler(this.Tb7001_TextChanged);
            // 
            // tb7002
            // 
            this.tb7002.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7002.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb7002.Location = new System.Drawing.Point(162, 78);
            this.tb7002.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7002.MaxLength = 32;
            this.tb7002.Name = "tb7002";
            this.tb7002.Size = new System.Drawing.Size(171, 21);
            this.tb7002.TabIndex = 46;
            this.tb7002.Tag = "116";
            this.tb7002.TextChanged += new System.EventHandler(this.Tb7002_TextChanged);
            // 
            // nud7003
            // 
            this.nud7003.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7003.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7003.Location = new System.Drawing.Point(162, 114);
            this.nud7003.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7003.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud7003.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud7003.Name = "nud7003";
            this.nud7003.Size = new System.Drawing.Size(63, 21);
            this.nud7003.TabIndex = 47;
            this.nud7003.Tag = "76";
            this.nud7003.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tb7004
            // 
            this.tb7004.AccessibleName = "";
            this.tb7004.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7004.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7004.Location = new System.Drawing.Point(162, 150);
            this.tb7004.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7004.MaxLength = 5;
            this.tb7004.Name = "tb7004";
            this.tb7004.ReadOnly = true;
            this.tb7004.Size = new System.Drawing.Size(171, 21);
            this.tb7004.TabIndex = 48;
            this.tb7004.Tag = "71";
            // 
            // tb7005
            // 
            this.tb7005.AccessibleName = "";
            this.tb7005.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7005.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7005.Location = new System.Drawing.Point(162, 177);
            this.tb7005.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7005.MaxLength = 2;
            this.tb7005.Name = "tb7005";
            this.tb7005.ReadOnly = true;
            this.tb7005.Size = new System.Drawing.Size(171, 21);
            this.tb7005.TabIndex = 49;
            this.tb7005.Tag = "78";
            // 
            // tb7006
            // 
            this.tb7006.AccessibleName = "";
            this.tb7006.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7006.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7006.Location = new System.Drawing.Point(162, 204);
            this.tb7006.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7006.MaxLength = 2;
            this.tb7006.Name = "tb7006";
            this.tb7006.ReadOnly = true;
            this.tb7006.Size = new System.Drawing.Size(171, 21);
            this.tb7006.TabIndex = 50;
            this.tb7006.Tag = "148";
            // 
            // tb7007
            // 
            this.tb7007.AccessibleName = "";
            this.tb7007.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7007.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7007.Location = new System.Drawing.Point(162, 231);
            this.tb7007.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7007.MaxLength = 1;
            this.tb7007.Name = "tb7007";
            this.tb7007.ReadOnly = true;
            this.tb7007.Size = new System.Drawing.Size(171, 21);
            this.tb7007.TabIndex = 51;
            this.tb7007.Tag = "150";
            // 
            // tb7008
            // 
            this.tb7008.AccessibleName = "";
            this.tb7008.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7008.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7008.Location = new System.Drawing.Point(162, 258);
            this.tb7008.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7008.MaxLength = 1;
            this.tb7008.Name = "tb7008";
            this.tb7008.ReadOnly = true;
            this.tb7008.Size = new System.Drawing.Size(171, 21);
            this.tb7008.TabIndex = 52;
            this.tb7008.Tag = "151";
            // 
            // tb7009
            // 
            this.tb7009.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7009.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7009.Location = new System.Drawing.Point(162, 285);
            this.tb7009.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7009.MaxLength = 3;
            this.tb7009.Name = "tb7009";
            this.tb7009.ReadOnly = true;
            this.tb7009.Size = new System.Drawing.Size(171, 21);
            this.tb7009.TabIndex = 53;
            this.tb7009.Tag = "152";
            // 
            // tb7010
            // 
            this.tb7010.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7010.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7010.Location = new System.Drawing.Point(162, 312);
            this.tb7010.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7010.MaxLength = 2;
            this.tb7010.Name = "tb7010";
            this.tb7010.ReadOnly = true;
            this.tb7010.Size = new System.Drawing.Size(171, 21);
            this.tb7010.TabIndex = 54;
            this.tb7010.Tag = "155";
            // 
            // tb7011
            // 
            this.tb7011.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7011.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7011.Location = new System.Drawing.Point(162, 339);
            this.tb7011.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7011.MaxLength = 1;
            this.tb7011.Name = "tb7011";
            this.tb7011.ReadOnly = true;
            this.tb7011.Size = new System.Drawing.Size(171, 21);
            this.tb7011.TabIndex = 55;
            this.tb7011.Tag = "157";
            // 
            // tb7012
            // 
            this.tb7012.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7012.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7012.Location = new System.Drawing.Point(162, 366);
            this.tb7012.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7012.MaxLength = 1;
            this.tb7012.Name = "tb7012";
            this.tb7012.ReadOnly = true;
            this.tb7012.Size = new System.Drawing.Size(171, 21);
            this.tb7012.TabIndex = 56;
            this.tb7012.Tag = "158";
            // 
            // tb7013
            // 
            this.tb7013.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7013.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7013.Location = new System.Drawing.Point(162, 393);
            this.tb7013.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7013.MaxLength = 3;
            this.tb7013.Name = "tb7013";
            this.tb7013.ReadOnly = true;
            this.tb7013.Size = new System.Drawing.Size(171, 21);
            this.tb7013.TabIndex = 57;
            this.tb7013.Tag = "159";
            // 
            // tb7014
            // 
            this.tb7014.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7014.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7014.Location = new System.Drawing.Point(162, 420);
            this.tb7014.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7014.MaxLength = 12;
            this.tb7014.Name = "tb7014";
            this.tb7014.ReadOnly = true;
            this.tb7014.Size = new System.Drawing.Size(171, 21);
            this.tb7014.TabIndex = 58;
            this.tb7014.Tag = "162";
            // 
            // tb7015
            // 
            this.tb7015.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7015.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7015.Location = new System.Drawing.Point(162, 447);
            this.tb7015.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7015.MaxLength = 3;
            this.tb7015.Name = "tb7015";
            this.tb7015.ReadOnly = true;
            this.tb7015.Size = new System.Drawing.Size(171, 21);
            this.tb7015.TabIndex = 59;
            this.tb7015.Tag = "174";
            // 
            // tb7016
            // 
            this.tb7016.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7016.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7016.Location = new System.Drawing.Point(162, 474);
            this.tb7016.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7016.MaxLength = 3;
            this.tb7016.Name = "tb7016";
            this.tb7016.ReadOnly = true;
            this.tb7016.Size = new System.Drawing.Size(171, 21);
            this.tb7016.TabIndex = 60;
            this.tb7016.Tag = "177";
            // 
            // tb7017
            // 
            this.tb7017.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7017.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7017.Location = new System.Drawing.Point(162, 501);
            this.tb7017.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7017.MaxLength = 1;
            this.tb7017.Name = "tb7017";
            this.tb7017.ReadOnly = true;
            this.tb7017.Size = new System.Drawing.Size(171, 21);
            this.tb7017.TabIndex = 61;
            this.tb7017.Tag = "180";
            // 
            // tb7018
            // 
            this.tb7018.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7018.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7018.Location = new System.Drawing.Point(162, 528);
            this.tb7018.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7018.MaxLength = 0;
            this.tb7018.Name = "tb7018";
            this.tb7018.ReadOnly = true;
            this.tb7018.Size = new System.Drawing.Size(171, 21);
            this.tb7018.TabIndex = 62;
            this.tb7018.Tag = "181";
            // 
            // P70Trenn
            // 
            this.P70Trenn.BackColor = System.Drawing.Color.Black;
            this.P70Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P70Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P70Trenn.Name = "P70Trenn";
            this.P70Trenn.Size = new System.Drawing.Size(342, 1);
            this.P70Trenn.TabIndex = 19;
            // 
            // TP_Class78
            // 
            this.TP_Class78.AccessibleName = "Klasse 78|Class 78";
            this.TP_Class78.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.TP_Class78.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TP_Class78.Controls.Add(this.B78ToggleReserved);
            this.TP_Class78.Controls.Add(this.GB78);
            this.TP_Class78.Location = new System.Drawing.Point(4, 22);
            this.TP_Class78.Name = "TP_Class78";
            this.TP_Class78.Size = new System.Drawing.Size(706, 580);
            this.TP_Class78.TabIndex = 3;
            this.TP_Class78.Text = "Klasse 78";
            this.TP_Class78.UseVisualStyleBackColor = true;
            // 
            // B78ToggleReserved
            // 
            this.B78ToggleReserved.AccessibleDescription = "211";
            this.B78ToggleReserved.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B78ToggleReserved.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B78ToggleReserved.Location = new System.Drawing.Point(330, 0);
            this.B78ToggleReserved.Margin = new System.Windows.Forms.Padding(0);
            this.B78ToggleReserved.Name = "B78ToggleReserved";
            this.B78ToggleReserved.Size = new System.Drawing.Size(21, 21);
            this.B78ToggleReserved.TabIndex = 50;
            this.B78ToggleReserved.Text = "R";
            this.B78ToggleReserved.UseCompatibleTextRendering = true;
            this.B78ToggleReserved.UseVisualStyleBackColor = true;
            this.B78ToggleReserved.Click += new System.EventHandler(this.B_Reserved78_Click);
            // 
            // GB78
            // 
            this.GB78.AccessibleName = "Delay zwischen Verbindungsversuchen (78)|Delay between connection attempts (78)";
            this.GB78.Controls.Add(this.P78Values);
            this.GB78.Controls.Add(this.P78Trenn);
            this.GB78.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB78.Location = new System.Drawing.Point(6, 6);
            this.GB78.Margin = new System.Windows.Forms.Padding(0);
            this.GB78.Name = "GB78";
            this.GB78.Size = new System.Drawing.Size(348, H_SMALL78);
            this.GB78.TabIndex = 18;
            this.GB78.TabStop = false;
            this.GB78.Tag = "";
            this.GB78.Text = "Delay zwischen Verbindungsversuchen (78)";
            // 
            // P78Values
            // 
            this.P78Values.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.P78Values.Controls.Add(this.TLP78);
            this.P78Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P78Values.Location = new System.Drawing.Point(3, 18);
            this.P78Values.Margin = new System.Windows.Forms.Padding(0);
            this.P78Values.Name = "P78Values";
            this.P78Values.Size = new System.Drawing.Size(342, 396);
            this.P78Values.TabIndex = 20;
            this.P78Values.Tag = "";
            // 
            // TLP78
            // 
            this.TLP78.BackColor = System.Drawing.Color.Transparent;
            this.TLP78.ColumnCount = 2;
            this.TLP78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP78.Controls.Add(this.l7800, 0, 0);
            this.TLP78.Controls.Add(this.l7801, 0, 1);
            this.TLP78.Controls.Add(this.l7802, 0, 2);
            this.TLP78.Controls.Add(this.l7803, 0, 3);
            this.TLP78.Controls.Add(this.l7804, 0, 4);
            this.TLP78.Controls.Add(this.l7805, 0, 5);
            this.TLP78.Controls.Add(this.l7806, 0, 6);
            this.TLP78.Controls.Add(this.l7807, 0, 7);
            this.TLP78.Controls.Add(this.l7808, 0, 8);
            this.TLP78.Controls.Add(this.l7809, 0, 9);
            this.TLP78.Controls.Add(this.l7810, 0, 10);
            this.TLP78.Controls.Add(this.l7811, 0, 11);
            this.TLP78.Controls.Add(this.l7812, 0, 12);
            this.TLP78.Controls.Add(this.l7813, 0, 13);
            this.TLP78.Controls.Add(this.nud7800, 1, 0);
            this.TLP78.Controls.Add(this.nud7801, 1, 1);
            this.TLP78.Controls.Add(this.nud7802, 1, 2);
            this.TLP78.Controls.Add(this.nud7803, 1, 3);
            this.TLP78.Controls.Add(this.nud7804, 1, 4);
            this.TLP78.Controls.Add(this.nud7805, 1, 5);
            this.TLP78.Controls.Add(this.nud7806, 1, 6);
            this.TLP78.Controls.Add(this.nud7807, 1, 7);
            this.TLP78.Controls.Add(this.nud7808, 1, 8);
            this.TLP78.Controls.Add(this.nud7809, 1, 9);
            this.TLP78.Controls.Add(this.tb7810, 1, 10);
            this.TLP78.Controls.Add(this.tb7811, 1, 11);
            this.TLP78.Controls.Add(this.tb7812, 1, 12);
            this.TLP78.Controls.Add(this.tb7813, 1, 13);
            this.TLP78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP78.Location = new System.Drawing.Point(0, 0);
            this.TLP78.Margin = new System.Windows.Forms.Padding(0);
            this.TLP78.Name = "TLP78";
            this.TLP78.RowCount = 14;
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP78.Size = new System.Drawing.Size(342, 396);
            this.TLP78.TabIndex = 21;
            // 
            // l7800
            // 
            this.l7800.AccessibleName = "";
            this.l7800.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
