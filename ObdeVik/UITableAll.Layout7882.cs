/*
 * Sets the position, size, font, limits and event handlers of the controls for the Delay rows and
 * the "Klasse 82" tab page.
 */
using System;
using System.Windows.Forms;
using DordaRia;
using System.Drawing;

namespace ObdeVik
{
    public partial class UITableAll : ObdeVik.UIview
    {
        /// <summary>
        /// Every field used here must already hold a control instance, or the first property
        /// assignment throws.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // l7800
            // 
            this.l7800.ForeColor = System.Drawing.Color.Black;
            this.l7800.Location = new System.Drawing.Point(0, 0);
            this.l7800.Margin = new System.Windows.Forms.Padding(0);
            this.l7800.Name = "l7800";
            this.l7800.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7800.Size = new System.Drawing.Size(162, 36);
            this.l7800.TabIndex = 22;
            this.l7800.Tag = "";
            this.l7800.Text = "Delay1 [min]";
            // 
            // l7801
            // 
            this.l7801.AccessibleName = "";
            this.l7801.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7801.ForeColor = System.Drawing.Color.Black;
            this.l7801.Location = new System.Drawing.Point(0, 36);
            this.l7801.Margin = new System.Windows.Forms.Padding(0);
            this.l7801.Name = "l7801";
            this.l7801.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7801.Size = new System.Drawing.Size(162, 36);
            this.l7801.TabIndex = 23;
            this.l7801.Tag = "";
            this.l7801.Text = "Delay2 [min]";
            // 
            // l7802
            // 
            this.l7802.AccessibleName = "";
            this.l7802.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7802.ForeColor = System.Drawing.Color.Black;
            this.l7802.Location = new System.Drawing.Point(0, 72);
            this.l7802.Margin = new System.Windows.Forms.Padding(0);
            this.l7802.Name = "l7802";
            this.l7802.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7802.Size = new System.Drawing.Size(162, 36);
            this.l7802.TabIndex = 24;
            this.l7802.Tag = "";
            this.l7802.Text = "Delay3 [min]";
            // 
            // l7803
            // 
            this.l7803.AccessibleName = "";
            this.l7803.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7803.ForeColor = System.Drawing.Color.Black;
            this.l7803.Location = new System.Drawing.Point(0, 108);
            this.l7803.Margin = new System.Windows.Forms.Padding(0);
            this.l7803.Name = "l7803";
            this.l7803.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7803.Size = new System.Drawing.Size(162, 36);
            this.l7803.TabIndex = 25;
            this.l7803.Tag = "";
            this.l7803.Text = "Delay4 [min]";
            // 
            // l7804
            // 
            this.l7804.AccessibleName = "";
            this.l7804.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7804.ForeColor = System.Drawing.Color.Black;
            this.l7804.Location = new System.Drawing.Point(0, 144);
            this.l7804.Margin = new System.Windows.Forms.Padding(0);
            this.l7804.Name = "l7804";
            this.l7804.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7804.Size = new System.Drawing.Size(162, 36);
            this.l7804.TabIndex = 26;
            this.l7804.Tag = "";
            this.l7804.Text = "Delay5 [min]";
            // 
            // l7805
            // 
            this.l7805.AccessibleName = "";
            this.l7805.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7805.ForeColor = System.Drawing.Color.Black;
            this.l7805.Location = new System.Drawing.Point(0, 180);
            this.l7805.Margin = new System.Windows.Forms.Padding(0);
            this.l7805.Name = "l7805";
            this.l7805.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7805.Size = new System.Drawing.Size(162, 36);
            this.l7805.TabIndex = 27;
            this.l7805.Tag = "";
            this.l7805.Text = "Delay6 [min]";
            // 
            // l7806
            // 
            this.l7806.AccessibleName = "";
            this.l7806.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7806.ForeColor = System.Drawing.Color.Black;
            this.l7806.Location = new System.Drawing.Point(0, 216);
            this.l7806.Margin = new System.Windows.Forms.Padding(0);
            this.l7806.Name = "l7806";
            this.l7806.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7806.Size = new System.Drawing.Size(162, 36);
            this.l7806.TabIndex = 28;
            this.l7806.Tag = "";
            this.l7806.Text = "Delay7 [min]";
            // 
            // l7807
            // 
            this.l7807.AccessibleName = "";
            this.l7807.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7807.ForeColor = System.Drawing.Color.Black;
            this.l7807.Location = new System.Drawing.Point(0, 252);
            this.l7807.Margin = new System.Windows.Forms.Padding(0);
            this.l7807.Name = "l7807";
            this.l7807.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7807.Size = new System.Drawing.Size(162, 36);
            this.l7807.TabIndex = 29;
            this.l7807.Tag = "";
            this.l7807.Text = "Delay8 [min]";
            // 
            // l7808
            // 
            this.l7808.AccessibleName = "";
            this.l7808.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7808.ForeColor = System.Drawing.Color.Black;
            this.l7808.Location = new System.Drawing.Point(0, 288);
            this.l7808.Margin = new System.Windows.Forms.Padding(0);
            this.l7808.Name = "l7808";
            this.l7808.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7808.Size = new System.Drawing.Size(162, 36);
            this.l7808.TabIndex = 30;
            this.l7808.Tag = "";
            this.l7808.Text = "Delay9 [min]";
            // 
            // l7809
            // 
            this.l7809.AccessibleName = "";
            this.l7809.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7809.ForeColor = System.Drawing.Color.Black;
            this.l7809.Location = new System.Drawing.Point(0, 324);
            this.l7809.Margin = new System.Windows.Forms.Padding(0);
            this.l7809.Name = "l7809";
            this.l7809.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7809.Size = new System.Drawing.Size(162, 36);
            this.l7809.TabIndex = 31;
            this.l7809.Tag = "";
            this.l7809.Text = "Delay10 [min]";
            // 
            // l7810
            // 
            this.l7810.AccessibleName = "";
            this.l7810.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7810.ForeColor = System.Drawing.Color.Black;
            this.l7810.Location = new System.Drawing.Point(0, 360);
            this.l7810.Margin = new System.Windows.Forms.Padding(0);
            this.l7810.Name = "l7810";
            this.l7810.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7810.Size = new System.Drawing.Size(162, 36);
            this.l7810.TabIndex = 32;
            this.l7810.Tag = "";
            this.l7810.Text = "Delaystring";
            // 
            // l7811
            // 
            this.l7811.AccessibleName = "";
            this.l7811.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7811.ForeColor = System.Drawing.Color.Black;
            this.l7811.Location = new System.Drawing.Point(0, 396);
            this.l7811.Margin = new System.Windows.Forms.Padding(0);
            this.l7811.Name = "l7811";
            this.l7811.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7811.Size = new System.Drawing.Size(162, 36);
            this.l7811.TabIndex = 33;
            this.l7811.Tag = "0";
            this.l7811.Text = "Reserviert";
            // 
            // l7812
            // 
            this.l7812.AccessibleName = "";
            this.l7812.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7812.ForeColor = System.Drawing.Color.Black;
            this.l7812.Location = new System.Drawing.Point(0, 432);
            this.l7812.Margin = new System.Windows.Forms.Padding(0);
            this.l7812.Name = "l7812";
            this.l7812.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7812.Size = new System.Drawing.Size(162, 36);
            this.l7812.TabIndex = 34;
            this.l7812.Tag = "80";
            this.l7812.Text = "Reserviert1";
            // 
            // l7813
            // 
            this.l7813.AccessibleName = "";
            this.l7813.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7813.ForeColor = System.Drawing.Color.Black;
            this.l7813.Location = new System.Drawing.Point(0, 468);
            this.l7813.Margin = new System.Windows.Forms.Padding(0);
            this.l7813.Name = "l7813";
            this.l7813.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l7813.Size = new System.Drawing.Size(162, 36);
            this.l7813.TabIndex = 35;
            this.l7813.Tag = "120";
            this.l7813.Text = "Reserviert2";
            // 
            // nud7800
            // 
            this.nud7800.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7800.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7800.Location = new System.Drawing.Point(162, 6);
            this.nud7800.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7800.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7800.Name = "nud7800";
            this.nud7800.Size = new System.Drawing.Size(63, 21);
            this.nud7800.TabIndex = 36;
            this.nud7800.ValueChanged += new System.EventHandler(this.Nud00_ValueChanged);
            this.nud7800.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7800_KeyUp);
            // 
            // nud7801
            // 
            this.nud7801.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7801.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7801.Location = new System.Drawing.Point(162, 42);
            this.nud7801.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7801.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7801.Name = "nud7801";
            this.nud7801.Size = new System.Drawing.Size(63, 21);
            this.nud7801.TabIndex = 37;
            this.nud7801.ValueChanged += new System.EventHandler(this.Nud01_ValueChanged);
            this.nud7801.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7801_KeyUp);
            // 
            // nud7802
            // 
            this.nud7802.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7802.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7802.Location = new System.Drawing.Point(162, 78);
            this.nud7802.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7802.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7802.Name = "nud7802";
            this.nud7802.Size = new System.Drawing.Size(63, 21);
            this.nud7802.TabIndex = 38;
            this.nud7802.ValueChanged += new System.EventHandler(this.Nud02_ValueChanged);
            this.nud7802.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7802_KeyUp);
            // 
            // nud7803
            // 
            this.nud7803.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7803.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7803.Location = new System.Drawing.Point(162, 114);
            this.nud7803.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7803.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7803.Name = "nud7803";
            this.nud7803.Size = new System.Drawing.Size(63, 21);
            this.nud7803.TabIndex = 39;
            this.nud7803.ValueChanged += new System.EventHandler(this.Nud03_ValueChanged);
            this.nud7803.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7803_KeyUp);
            // 
            // nud7804
            // 
            this.nud7804.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7804.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7804.Location = new System.Drawing.Point(162, 150);
            this.nud7804.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7804.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7804.Name = "nud7804";
            this.nud7804.Size = new System.Drawing.Size(63, 21);
            this.nud7804.TabIndex = 40;
            this.nud7804.ValueChanged += new System.EventHandler(this.Nud04_ValueChanged);
            this.nud7804.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7804_KeyUp);
            // 
            // nud7805
            // 
            this.nud7805.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7805.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7805.Location = new System.Drawing.Point(162, 186);
            this.nud7805.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7805.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7805.Name = "nud7805";
            this.nud7805.Size = new System.Drawing.Size(63, 21);
            this.nud7805.TabIndex = 41;
            this.nud7805.ValueChanged += new System.EventHandler(this.Nud05_ValueChanged);
            this.nud7805.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7805_KeyUp);
            // 
            // nud7806
            // 
            this.nud7806.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7806.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7806.Location = new System.Drawing.Point(162, 222);
            this.nud7806.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7806.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7806.Name = "nud7806";
            this.nud7806.Size = new System.Drawing.Size(63, 21);
            this.nud7806.TabIndex = 42;
            this.nud7806.ValueChanged += new System.EventHandler(this.Nud06_ValueChanged);
            this.nud7806.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7806_KeyUp);
            // 
            // nud7807
            // 
            this.nud7807.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7807.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7807.Location = new System.Drawing.Point(162, 258);
            this.nud7807.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7807.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7807.Name = "nud7807";
            this.nud7807.Size = new System.Drawing.Size(63, 21);
            this.nud7807.TabIndex = 43;
            this.nud7807.ValueChanged += new System.EventHandler(this.Nud07_ValueChanged);
            this.nud7807.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7807_KeyUp);
            // 
            // nud7808
            // 
            this.nud7808.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7808.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7808.Location = new System.Drawing.Point(162, 294);
            this.nud7808.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7808.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7808.Name = "nud7808";
            this.nud7808.Size = new System.Drawing.Size(63, 21);
            this.nud7808.TabIndex = 44;
            this.nud7808.ValueChanged += new System.EventHandler(this.Nud08_ValueChanged);
            this.nud7808.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7808_KeyUp);
            // 
            // nud7809
            // 
            this.nud7809.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud7809.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud7809.Location = new System.Drawing.Point(162, 330);
            this.nud7809.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud7809.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud7809.Name = "nud7809";
            this.nud7809.Size = new System.Drawing.Size(63, 21);
            this.nud7809.TabIndex = 45;
            this.nud7809.ValueChanged += new System.EventHandler(this.Nud09_ValueChanged);
            this.nud7809.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud7809_KeyUp);
            // 
            // tb7810
            // 
            this.tb7810.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7810.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7810.Location = new System.Drawing.Point(162, 366);
            this.tb7810.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7810.MaxLength = 20;
            this.tb7810.Name = "tb7810";
            this.tb7810.Size = new System.Drawing.Size(171, 21);
            this.tb7810.TabIndex = 46;
            this.tb7810.Tag = "40";
            this.tb7810.TextChanged += new System.EventHandler(this.Tb7810_TextChanged);
            // 
            // tb7811
            // 
            this.tb7811.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7811.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7811.Location = new System.Drawing.Point(162, 402);
            this.tb7811.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7811.MaxLength = 20;
            this.tb7811.Name = "tb7811";
            this.tb7811.ReadOnly = true;
            this.tb7811.Size = new System.Drawing.Size(171, 21);
            this.tb7811.TabIndex = 47;
            this.tb7811.Tag = "0";
            // 
            // tb7812
            // 
            this.tb7812.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7812.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7812.Location = new System.Drawing.Point(162, 438);
            this.tb7812.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7812.MaxLength = 20;
            this.tb7812.Name = "tb7812";
            this.tb7812.ReadOnly = true;
            this.tb7812.Size = new System.Drawing.Size(171, 21);
            this.tb7812.TabIndex = 48;
            this.tb7812.Tag = "80";
            // 
            // tb7813
            // 
            this.tb7813.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb7813.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb7813.Location = new System.Drawing.Point(162, 474);
            this.tb7813.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb7813.MaxLength = 20;
            this.tb7813.Name = "tb7813";
            this.tb7813.ReadOnly = true;
            this.tb7813.Size = new System.Drawing.Size(171, 21);
            this.tb7813.TabIndex = 49;
            this.tb7813.Tag = "120";
            // 
            // P78Trenn
            // 
            this.P78Trenn.BackColor = System.Drawing.Color.Black;
            this.P78Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P78Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P78Trenn.Name = "P78Trenn";
            this.P78Trenn.Size = new System.Drawing.Size(342, 1);
            this.P78Trenn.TabIndex = 19;
            // 
            // TP_Class82
            // 
            this.TP_Class82.AccessibleName = "Klasse 82|Class 82";
            this.TP_Class82.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.TP_Class82.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TP_Class82.Controls.Add(this.P82Values);
            this.TP_Class82.Location = new System.Drawing.Point(4, 22);
            this.TP_Class82.Name = "TP_Class82";
            this.TP_Class82.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.TP_Class82.Size = new System.Drawing.Size(706, 580);
            this.TP_Class82.TabIndex = 4;
            this.TP_Class82.Text = "Klasse 82";
            this.TP_Class82.UseVisualStyleBackColor = true;
            // 
            // P82Values
            // 
            this.P82Values.Controls.Add(this.P82RightSide);
            this.P82Values.Controls.Add(this.P82TrennSenk);
            this.P82Values.Controls.Add(this.P82LeftSide);
            this.P82Values.Dock = System.Windows.Forms.DockStyle.Top;
            this.P82Values.Location = new System.Drawing.Point(6, 6);
            this.P82Values.Name = "P82Values";
            this.P82Values.Size = new System.Drawing.Size(700, 492);
            this.P82Values.TabIndex = 18;
            // 
            // P82RightSide
            // 
            this.P82RightSide.Controls.Add(this.GB82R2);
            this.P82RightSide.Controls.Add(this.GB82R1);
            this.P82RightSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.P82RightSide.Location = new System.Drawing.Point(354, 0);
            this.P82RightSide.Margin = new System.Windows.Forms.Padding(0);
            this.P82RightSide.Name = "P82RightSide";
            this.P82RightSide.Size = new System.Drawing.Size(348, 492);
            this.P82RightSide.TabIndex = 57;
            // 
            // GB82R2
            // 
            this.GB82R2.AccessibleName = "";
            this.GB82R2.Controls.Add(this.B_TogglePing);
            this.GB82R2.Controls.Add(this.TLP82R2);
            this.GB82R2.Controls.Add(this.P82R2Trenn);
            this.GB82R2.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB82R2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB82R2.Location = new System.Drawing.Point(0, 174);
            this.GB82R2.Margin = new System.Windows.Forms.Padding(0);
            this.GB82R2.Name = "GB82R2";
            this.GB82R2.Size = new System.Drawing.Size(348, H_BIG82);
            this.GB82R2.TabIndex = 69;
            this.GB82R2.TabStop = false;
            this.GB82R2.Text = "Ping";
            // 
            // B_TogglePing
            // 
            this.B_TogglePing.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_TogglePing.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.B_TogglePing.Location = new System.Drawing.Point(325, -2);
            this.B_TogglePing.Margin = new System.Windows.Forms.Padding(0);
            this.B_TogglePing.Name = "B_TogglePing";
            this.B_TogglePing.Size = new System.Drawing.Size(21, 21);
            this.B_TogglePing.TabIndex = 73;
            this.B_TogglePing.Text = "▲";
            this.B_TogglePing.UseCompatibleTextRendering = true;
            this.B_TogglePing.UseVisualStyleBackColor = true;
            this.B_TogglePing.Click += new System.EventHandler(this.B_TogglePing_Click);
            // 
            // TLP82R2
            // 
            this.TLP82R2.BackColor = System.Drawing.Color.Transparent;
            this.TLP82R2.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP82R2.ColumnCount = 2;
            this.TLP82R2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP82R2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP82R2.Controls.Add(this.l82R200, 0, 0);
            this.TLP82R2.Controls.Add(this.l82R201, 0, 1);
            this.TLP82R2.Controls.Add(this.l82R202, 0, 2);
            this.TLP82R2.Controls.Add(this.l82R203, 0, 3);
            this.TLP82R2.Controls.Add(this.l82R204, 0, 4);
            this.TLP82R2.Controls.Add(this.l82R205, 0, 5);
            this.TLP82R2.Controls.Add(this.l82R206, 0, 6);
            this.TLP82R2.Controls.Add(this.l82R207, 0, 7);
            this.TLP82R2.Controls.Add(this.chb82R200, 1, 0);
            this.TLP82R2.Controls.Add(this.nud82R201, 1, 1);
            this.TLP82R2.Controls.Add(this.tb82R202, 1, 2);
            this.TLP82R2.Controls.Add(this.tb82R203, 1, 3);
            this.TLP82R2.Controls.Add(this.tb82R204, 1, 4);
            this.TLP82R2.Controls.Add(this.tb82R205, 1, 5);
            this.TLP82R2.Controls.Add(this.tb82R206, 1, 6);
            this.TLP82R2.Controls.Add(this.nud82R207, 1, 7);
            this.TLP82R2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP82R2.Location = new System.Drawing.Point(3, 18);
            this.TLP82R2.Margin = new System.Windows.Forms.Padding(0);
            this.TLP82R2.Name = "TLP82R2";
            this.TLP82R2.RowCount = 8;
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R2.Size = new System.Drawing.Size(342, 297);
            this.TLP82R2.TabIndex = 71;
            // 
            // l82R200
            // 
            this.l82R200.AccessibleName = "";
            this.l82R200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R200.ForeColor = System.Drawing.Color.Black;
            this.l82R200.Location = new System.Drawing.Point(0, 0);
            this.l82R200.Margin = new System.Windows.Forms.Padding(0);
            this.l82R200.Name = "l82R200";
            this.l82R200.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R200.Size = new System.Drawing.Size(162, 36);
            this.l82R200.TabIndex = 72;
            this.l82R200.Tag = "113";
            this.l82R200.Text = "Ping-Verbindungstest";
            // 
            // l82R201
            // 
            this.l82R201.AccessibleName = "";
            this.l82R201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R201.ForeColor = System.Drawing.Color.Black;
            this.l82R201.Location = new System.Drawing.Point(0, 36);
            this.l82R201.Margin = new System.Windows.Forms.Padding(0);
            this.l82R201.Name = "l82R201";
            this.l82R201.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R201.Size = new System.Drawing.Size(162, 36);
            this.l82R201.TabIndex = 73;
            this.l82R201.Tag = "114";
            this.l82R201.Text = "Interval-Zeit für Ping [min]";
            // 
            // l82R202
            // 
            this.l82R202.AccessibleName = "";
            this.l82R202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R202.ForeColor = System.Drawing.Color.Black;
            this.l82R202.Location = new System.Drawing.Point(0, 72);
            this.l82R202.Margin = new System.Windows.Forms.Padding(0);
            this.l82R202.Name = "l82R202";
            this.l82R202.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R202.Size = new System.Drawing.Size(162, 36);
            this.l82R202.TabIndex = 74;
            this.l82R202.Tag = "118";
            this.l82R202.Text = "IP Adresse 1 fü Ping Test";
            // 
            // l82R203
            // 
            this.l82R203.AccessibleName = "";
            this.l82R203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R203.ForeColor = System.Drawing.Color.Black;
            this.l82R203.Location = new System.Drawing.Point(0, 108);
            this.l82R203.Margin = new System.Windows.Forms.Padding(0);
            this.l82R203.Name = "l82R203";
            this.l82R203.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R203.Size = new System.Drawing.Size(162, 36);
            this.l82R203.TabIndex = 75;
            this.l82R203.Tag = "133";
            this.l82R203.Text = "IP Adresse 2 fü Ping Test";
            // 
            // l82R204
            // 
            this.l82R204.AccessibleName = "";
            this.l82R204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R204.ForeColor = System.Drawing.Color.Black;
            this.l82R204.Location = new System.Drawing.Point(0, 144);
            this.l82R204.Margin = new System.Windows.Forms.Padding(0);
            this.l82R204.Name = "l82R204";
            this.l82R204.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R204.Size = new System.Drawing.Size(162, 27);
            this.l82R204.TabIndex = 76;
            this.l82R204.Tag = "148";
            this.l82R204.Text = "IP Adresse 3 fü Ping Test";
            // 
            // l82R205
            // 
            this.l82R205.AccessibleName = "";
            this.l82R205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R205.ForeColor = System.Drawing.Color.Black;
            this.l82R205.Location = new System.Drawing.Point(0, 180);
            this.l82R205.Margin = new System.Windows.Forms.Padding(0);
            this.l82R205.Name = "l82R205";
            this.l82R205.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R205.Size = new System.Drawing.Size(162, 27);
            this.l82R205.TabIndex = 77;
            this.l82R205.Tag = "163";
            this.l82R205.Text = "IP Adresse 4 fü Ping Test";
            // 
            // l82R206
            // 
            this.l82R206.AccessibleName = "";
            this.l82R206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R206.ForeColor = System.Drawing.Color.Black;
            this.l82R206.Location = new System.Drawing.Point(0, 216);
            this.l82R206.Margin = new System.Windows.Forms.Padding(0);
            this.l82R206.Name = "l82R206";
            this.l82R206.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R206.Size = new System.Drawing.Size(162, 27);
            this.l82R206.TabIndex = 78;
            this.l82R206.Tag = "178";
            this.l82R206.Text = "IP Adresse 5 fü Ping Test";
            // 
            // l82R207
            // 
            this.l82R207.AccessibleName = "";
            this.l82R207.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R207.ForeColor = System.Drawing.Color.Black;
            this.l82R207.Location = new System.Drawing.Point(0, 252);
            this.l82R207.Margin = new System.Windows.Forms.Padding(0);
            this.l82R207.Name = "l82R207";
            this.l82R207.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82R207.Size = new System.Drawing.Size(162, 27);
            this.l82R207.TabIndex = 79;
            this.l82R207.Tag = "203";
            this.l82R207.Text = "Ping Port (TCP sync)";
            // 
            // chb82R200
            // 
            this.chb82R200.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chb82R200.Location = new System.Drawing.Point(165, 9);
            this.chb82R200.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.chb82R200.Name = "chb82R200";
            this.chb82R200.Size = new System.Drawing.Size(27, 27);
            this.chb82R200.TabIndex = 80;
            this.chb82R200.Tag = "113";
            this.chb82R200.UseVisualStyleBackColor = true;
            // 
            // nud82R201
            // 
            this.nud82R201.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R201.Location = new System.Drawing.Point(162, 42);
            this.nud82R201.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R201.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
            this.nud82R201.Name = "nud82R201";
            this.nud82R201.Size = new System.Drawing.Size(63, 21);
            this.nud82R201.TabIndex = 81;
            this.nud82R201.Tag = "114";
            this.nud82R201.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R201_KeyUp);
            // 
            // tb82R202
            // 
            this.tb82R202.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82R202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb82R202.Location = new System.Drawing.Point(162, 78);
            this.tb82R202.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb82R202.MaxLength = 15;
            this.tb82R202.Name = "tb82R202";
            this.tb82R202.Size = new System.Drawing.Size(171, 21);
            this.tb82R202.TabIndex = 82;
            this.tb82R202.Tag = "118";
            this.tb82R202.TextChanged += new System.EventHandler(this.Tb82R202_TextChanged);
            // 
            // tb82R203
            // 
            this.tb82R203.AccessibleName = "";
            this.tb82R203.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82R203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82R203.Location = new System.Drawing.Point(162, 114);
            this.tb82R203.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb82R203.MaxLength = 15;
            this.tb82R203.Name = "tb82R203";
            this.tb82R203.Size = new System.Drawing.Size(171, 21);
            this.tb82R203.TabIndex = 83;
            this.tb82R203.Tag = "133";
            this.tb82R203.TextChanged += new System.EventHandler(this.Tb82R203_TextChanged);
            // 
            // tb82R204
            // 
            this.tb82R204.AccessibleName = "";
            this.tb82R204.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82R204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82R204.Location = new System.Drawing.Point(162, 150);
            this.tb82R204.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb82R204.MaxLength = 15;
            this.tb82R204.Name = "tb82R204";
            this.tb82R204.Size = new System.Drawing.Size(171, 21);
            this.tb82R204.TabIndex = 84;
            this.tb82R204.Tag = "148";
            this.tb82R204.TextChanged += new System.EventHandler(this.Tb82R204_TextChanged);
            // 
            // tb82R205
            // 
            this.tb82R205.AccessibleName = "";
            this.tb82R205.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82R205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82R205.Location = new System.Drawing.Point(162, 186);
            this.tb82R205.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb82R205.MaxLength = 15;
            this.tb82R205.Name = "tb82R205";
            this.tb82R205.Size = new System.Drawing.Size(171, 21);
            this.tb82R205.TabIndex = 85;
            this.tb82R205.Tag = "163";
            this.tb82R205.TextChanged += new System.EventHandler(this.Tb82R205_TextChanged);
            // 
            // tb82R206
            // 
            this.tb82R206.AccessibleName = "";
            this.tb82R206.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82R206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82R206.Location = new System.Drawing.Point(162, 222);
            this.tb82R206.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.tb82R206.MaxLength = 15;
            this.tb82R206.Name = "tb82R206";
            this.tb82R206.Size = new System.Drawing.Size(171, 21);
            this.tb82R206.TabIndex = 86;
            this.tb82R206.Tag = "178";
            this.tb82R206.TextChanged += new System.EventHandler(this.Tb82R206_TextChanged);
            // 
            // nud82R207
            // 
            this.nud82R207.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R207.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R207.Location = new System.Drawing.Point(162, 258);
            this.nud82R207.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R207.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nud82R207.Name = "nud82R207";
            this.nud82R207.Size = new System.Drawing.Size(63, 21);
            this.nud82R207.TabIndex = 87;
            this.nud82R207.Tag = "203";
            this.nud82R207.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R207_KeyUp);
            // 
            // P82R2Trenn
            // 
            this.P82R2Trenn.BackColor = System.Drawing.Color.Black;
            this.P82R2Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P82R2Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P82R2Trenn.Name = "P82R2Trenn";
            this.P82R2Trenn.Size = new System.Drawing.Size(342, 1);
            this.P82R2Trenn.TabIndex = 70;
            // 
            // GB82R1
            // 
            this.GB82R1.AccessibleName = "";
            this.GB82R1.Controls.Add(this.TLP82R1);
            this.GB82R1.Controls.Add(this.P82R1Trenn);
            this.GB82R1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB82R1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GB82R1.Location = new System.Drawing.Point(0, 0);
            this.GB82R1.Margin = new System.Windows.Forms.Padding(0);
            this.GB82R1.Name = "GB82R1";
            this.GB82R1.Size = new System.Drawing.Size(348, 174);
            this.GB82R1.TabIndex = 58;
            this.GB82R1.TabStop = false;
            this.GB82R1.Text = "Verbindung und Login";
            // 
            // TLP82R1
            // 
            this.TLP82R1.BackColor = System.Drawing.Color.Transparent;
            this.TLP82R1.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP82R1.ColumnCount = 2;
            this.TLP82R1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP82R1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP82R1.Controls.Add(this.l82R100, 0, 0);
            this.TLP82R1.Controls.Add(this.l82R101, 0, 1);
            this.TLP82R1.Controls.Add(this.l82R102, 0, 2);
            this.TLP82R1.Controls.Add(this.l82R103, 0, 3);
            this.TLP82R1.Controls.Add(this.nud82R100, 1, 0);
            this.TLP82R1.Controls.Add(this.nud82R101, 1, 1);
            this.TLP82R1.Controls.Add(this.nud82R102, 1, 2);
            this.TLP82R1.Controls.Add(this.nud82R103, 1, 3);
            this.TLP82R1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP82R1.Location = new System.Drawing.Point(3, 18);
            this.TLP82R1.Margin = new System.Windows.Forms.Padding(0);
            this.TLP82R1.Name = "TLP82R1";
            this.TLP82R1.RowCount = 4;
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP82R1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.TLP82R1.Size = new System.Drawing.Size(342, 153);
            this.TLP82R1.TabIndex = 60;
            // 
            // l82R100
            // 
            this.l82R100.AccessibleName = "";
            this.l82R100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R100.ForeColor = System.Drawing.Color.Black;
            this.l82R100.Location = new System.Drawing.Point(0, 0);
            this.l82R100.Margin = new System.Windows.Forms.Padding(0);
            this.l82R100.Name = "l82R100";
            this.l82R100.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l82R100.Size = new System.Drawing.Size(162, 36);
            this.l82R100.TabIndex = 61;
            this.l82R100.Tag = "193";
            this.l82R100.Text = "Verbindungstimeout für GPRS Login [s]";
            // 
            // l82R101
            // 
            this.l82R101.AccessibleName = "";
            this.l82R101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R101.ForeColor = System.Drawing.Color.Black;
            this.l82R101.Location = new System.Drawing.Point(0, 36);
            this.l82R101.Margin = new System.Windows.Forms.Padding(0);
            this.l82R101.Name = "l82R101";
            this.l82R101.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l82R101.Size = new System.Drawing.Size(162, 36);
            this.l82R101.TabIndex = 62;
            this.l82R101.Tag = "196";
            this.l82R101.Text = "Wiederholungen für GPRS Login";
            // 
            // l82R102
            // 
            this.l82R102.AccessibleName = "";
            this.l82R102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R102.ForeColor = System.Drawing.Color.Black;
            this.l82R102.Location = new System.Drawing.Point(0, 72);
            this.l82R102.Margin = new System.Windows.Forms.Padding(0);
            this.l82R102.Name = "l82R102";
            this.l82R102.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l82R102.Size = new System.Drawing.Size(162, 36);
            this.l82R102.TabIndex = 63;
            this.l82R102.Tag = "197";
            this.l82R102.Text = "Server-Timeout bis Verbindugsabbruch [s]";
            // 
            // l82R103
            // 
            this.l82R103.AccessibleName = "";
            this.l82R103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82R103.ForeColor = System.Drawing.Color.Black;
            this.l82R103.Location = new System.Drawing.Point(0, 108);
            this.l82R103.Margin = new System.Windows.Forms.Padding(0);
            this.l82R103.Name = "l82R103";
            this.l82R103.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.l82R103.Size = new System.Drawing.Size(162, 36);
            this.l82R103.TabIndex = 64;
            this.l82R103.Tag = "200";
            this.l82R103.Text = "Schutzzeit nach x falschen Loginversuchen";
            // 
            // nud82R100
            // 
            this.nud82R100.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R100.Location = new System.Drawing.Point(162, 6);
            this.nud82R100.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R100.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.nud82R100.Name = "nud82R100";
            this.nud82R100.Size = new System.Drawing.Size(63, 21);
            this.nud82R100.TabIndex = 65;
            this.nud82R100.Tag = "193";
            this.nud82R100.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R100_KeyUp);
            // 
            // nud82R101
            // 
            this.nud82R101.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R101.Location = new System.Drawing.Point(162, 42);
            this.nud82R101.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R101.Maximum = new decimal(new int[] { 9, 0, 0, 0});
            this.nud82R101.Name = "nud82R101";
            this.nud82R101.Size = new System.Drawing.Size(63, 21);
            this.nud82R101.TabIndex = 66;
            this.nud82R101.Tag = "196";
            this.nud82R101.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R101_KeyUp);
            // 
            // nud82R102
            // 
            this.nud82R102.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R102.Location = new System.Drawing.Point(162, 78);
            this.nud82R102.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R102.Maximum = new decimal(new int[] { 300, 0, 0, 0});
            this.nud82R102.Name = "nud82R102";
            this.nud82R102.Size = new System.Drawing.Size(63, 21);
            this.nud82R102.TabIndex = 67;
            this.nud82R102.Tag = "197";
            this.nud82R102.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R102_KeyUp);
            // 
            // nud82R103
            // 
            this.nud82R103.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82R103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82R103.Location = new System.Drawing.Point(162, 114);
            this.nud82R103.Margin = new System.Windows.Forms.Padding(0, 6, 9, 0);
            this.nud82R103.Maximum = new decimal(new int[] { 999, 0, 0, 0});
            this.nud82R103.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nud82R103.Name = "nud82R103";
            this.nud82R103.Size = new System.Drawing.Size(63, 21);
            this.nud82R103.TabIndex = 68;
            this.nud82R103.Tag = "200";
            this.nud82R103.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nud82R103.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82R103_KeyUp);
            // 
            // P82R1Trenn
            // 
            this.P82R1Trenn.BackColor = System.Drawing.Color.Black;
            this.P82R1Trenn.Dock = System.Windows.Forms.DockStyle.Top;
            this.P82R1Trenn.Location = new System.Drawing.Point(3, H_SMALL82);
            this.P82R1Trenn.Name = "P82R1Trenn";
            this.P82R1Trenn.Size = new System.Drawing.Size(342, 1);
            this.P82R1Trenn.TabIndex = 59;
            // 
            // P82TrennSenk
            // 
            this.P82TrennSenk.Dock = System.Windows.Forms.DockStyle.Left;
            this.P82TrennSenk.Location = new System.Drawing.Point(348, 0);
            this.P82TrennSenk.Name = "P82TrennSenk";
            this.P82TrennSenk.Size = new System.Drawing.Size(6, 492);
            this.P82TrennSenk.TabIndex = 56;
            // 
            // P82LeftSide
            // 
            this.P82LeftSide.Controls.Add(this.GB82L2);
            this.P82LeftSide.Controls.Add(this.GB82L1);
            this.P82LeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.P82LeftSide.Location = new System.Drawing.Point(0, 0);
            this.P82LeftSide.Margin = new System.Windows.Forms.Padding(0);
            this.P82LeftSide.Name = "P82LeftSide";
            this.P82LeftSide.Size = new System.Drawing.Size(348, 492);
            this.P82LeftSide.TabIndex = 19;
            // 
            // GB82L2
            // 
            this.GB82L2.AccessibleName = "";
            this.GB82L2.Controls.Add(this.TLP82L2);
            this.GB82L2.Controls.Add(this.P82L2Trenn);
            this.GB82L2.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB82L2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB82L2.Location = new System.Drawing.Point(0, 174);
            this.GB82L2.Margin = new System.Windows.Forms.Padding(0);
            this.GB82L2.Name = "GB82L2";
            this.GB82L2.Size = new System.Drawing.Size(348, H_BIG82);
            this.GB82L2.TabIndex = 29;
            this.GB82L2.TabStop = false;
            this.GB82L2.Text = "Berechtigte Adressen";
            // 
            // TLP82L2
            // 
            this.TLP82L2.BackColor = System.Drawing.Color.Transparent;
            this.TLP82L2.BackgroundImage = global::ObdeVik.Properties.Resources.TLPVerlauf;
            this.TLP82L2.ColumnCount = 2;
            this.TLP82L2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.TLP82L2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TLP82L2.Controls.Add(this.l82l200, 0, 0);
            this.TLP82L2.Controls.Add(this.l82l201, 0, 1);
            this.TLP82L2.Controls.Add(this.l82l202, 0, 2);
            this.TLP82L2.Controls.Add(this.l82l203, 0, 3);
            this.TLP82L2.Controls.Add(this.l82l204, 0, 4);
            this.TLP82L2.Controls.Add(this.l82l205, 0, 5);
            this.TLP82L2.Controls.Add(this.l82l206, 0, 6);
            this.TLP82L2.Controls.Add(this.chb82l200, 1, 0);
            this.TLP82L2.Controls.Add(this.chb82l201, 1, 1);
            this.TLP82L2.Controls.Add(this.p82l202, 1, 2);
            this.TLP82L2.Controls.Add(this.p82l203, 1, 3);
            this.TLP82L2.Controls.Add(this.p82l204, 1, 4);
            this.TLP82L2.Controls.Add(this.p82l205, 1, 5);
            this.TLP82L2.Controls.Add(this.p82l206, 1, 6);
            this.TLP82L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP82L2.Location = new System.Drawing.Point(3, 18);
            this.TLP82L2.Margin = new System.Windows.Forms.Padding(0);
            this.TLP82L2.Name = "TLP82L2";
            this.TLP82L2.RowCount = 7;
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLP82L2.Size = new System.Drawing.Size(342, 297);
            this.TLP82L2.TabIndex = 31;
            // 
            // l82l200
            // 
            this.l82l200.AccessibleName = "";
            this.l82l200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l200.ForeColor = System.Drawing.Color.Black;
            this.l82l200.Location = new System.Drawing.Point(0, 0);
            this.l82l200.Margin = new System.Windows.Forms.Padding(0);
            this.l82l200.Name = "l82l200";
            this.l82l200.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l200.Size = new System.Drawing.Size(162, 36);
            this.l82l200.TabIndex = 32;
            this.l82l200.Tag = "11";
            this.l82l200.Text = "Prüfung der Quell-IP";
            // 
            // l82l201
            // 
            this.l82l201.AccessibleName = "";
            this.l82l201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l201.ForeColor = System.Drawing.Color.Black;
            this.l82l201.Location = new System.Drawing.Point(0, 36);
            this.l82l201.Margin = new System.Windows.Forms.Padding(0);
            this.l82l201.Name = "l82l201";
            this.l82l201.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l201.Size = new System.Drawing.Size(162, 36);
            this.l82l201.TabIndex = 33;
            this.l82l201.Tag = "12";
            this.l82l201.Text = "Prüfung des Quell-Port";
            // 
            // l82l202
            // 
            this.l82l202.AccessibleName = "";
            this.l82l202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l202.ForeColor = System.Drawing.Color.Black;
            this.l82l202.Location = new System.Drawing.Point(0, 72);
            this.l82l202.Margin = new System.Windows.Forms.Padding(0);
            this.l82l202.Name = "l82l202";
            this.l82l202.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l202.Size = new System.Drawing.Size(162, 36);
            this.l82l202.TabIndex = 34;
            this.l82l202.Tag = "13";
            this.l82l202.Text = "Berechtigte Quell-IP1";
            // 
            // l82l203
            // 
            this.l82l203.AccessibleName = "";
            this.l82l203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l203.ForeColor = System.Drawing.Color.Black;
            this.l82l203.Location = new System.Drawing.Point(0, 108);
            this.l82l203.Margin = new System.Windows.Forms.Padding(0);
            this.l82l203.Name = "l82l203";
            this.l82l203.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l203.Size = new System.Drawing.Size(162, 36);
            this.l82l203.TabIndex = 35;
            this.l82l203.Tag = "33";
            this.l82l203.Text = "Berechtigte Quell-IP2";
            // 
            // l82l204
            // 
            this.l82l204.AccessibleName = "";
            this.l82l204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l204.ForeColor = System.Drawing.Color.Black;
            this.l82l204.Location = new System.Drawing.Point(0, 144);
            this.l82l204.Margin = new System.Windows.Forms.Padding(0);
            this.l82l204.Name = "l82l204";
            this.l82l204.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l204.Size = new System.Drawing.Size(162, 27);
            this.l82l204.TabIndex = 36;
            this.l82l204.Tag = "53";
            this.l82l204.Text = "Berechtigte Quell-IP3";
            // 
            // l82l205
            // 
            this.l82l205.AccessibleName = "";
            this.l82l205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l205.ForeColor = System.Drawing.Color.Black;
            this.l82l205.Location = new System.Drawing.Point(0, 180);
            this.l82l205.Margin = new System.Windows.Forms.Padding(0);
            this.l82l205.Name = "l82l205";
            this.l82l205.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l205.Size = new System.Drawing.Size(162, 27);
            this.l82l205.TabIndex = 37;
            this.l82l205.Tag = "73";
            this.l82l205.Text = "Berechtigte Quell-IP4";
            // 
            // l82l206
            // 
            this.l82l206.AccessibleName = "";
            this.l82l206.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l82l206.ForeColor = System.Drawing.Color.Black;
            this.l82l206.Location = new System.Drawing.Point(0, 216);
            this.l82l206.Margin = new System.Windows.Forms.Padding(0);
            this.l82l206.Name = "l82l206";
            this.l82l206.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.l82l206.Size = new System.Drawing.Size(162, 27);
            this.l82l206.TabIndex = 38;
            this.l82l206.Tag = "93";
            this.l82l206.Text = "Berechtigte Quell-IP5";
            // 
            // chb82l200
            // 
            this.chb82l200.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chb82l200.Location = new System.Drawing.Point(165, 9);
            this.chb82l200.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.chb82l200.Name = "chb82l200";
            this.chb82l200.Size = new System.Drawing.Size(27, 27);
            this.chb82l200.TabIndex = 39;
            this.chb82l200.Tag = "11";
            this.chb82l200.UseVisualStyleBackColor = true;
            // 
            // chb82l201
            // 
            this.chb82l201.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chb82l201.Location = new System.Drawing.Point(165, 45);
            this.chb82l201.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.chb82l201.Name = "chb82l201";
            this.chb82l201.Size = new System.Drawing.Size(27, 27);
            this.chb82l201.TabIndex = 40;
            this.chb82l201.Tag = "12";
            this.chb82l201.UseVisualStyleBackColor = true;
            // 
            // p82l202
            // 
            this.p82l202.Controls.Add(this.nud82l202);
            this.p82l202.Controls.Add(this.tb82l202);
            this.p82l202.Location = new System.Drawing.Point(162, 72);
            this.p82l202.Margin = new System.Windows.Forms.Padding(0);
            this.p82l202.Name = "p82l202";
            this.p82l202.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p82l202.Size = new System.Drawing.Size(180, 36);
            this.p82l202.TabIndex = 41;
            // 
            // nud82l202
            // 
            this.nud82l202.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82l202.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud82l202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82l202.Location = new System.Drawing.Point(108, 6);
            this.nud82l202.Margin = new System.Windows.Forms.Padding(0);
            this.nud82l202.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nud82l202.Name = "nud82l202";
            this.nud82l202.Size = new System.Drawing.Size(63, 21);
            this.nud82l202.TabIndex = 43;
            this.nud82l202.Tag = "28";
            this.nud82l202.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82l202_KeyUp);
            // 
            // tb82l202
            // 
            this.tb82l202.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82l202.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb82l202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82l202.Location = new System.Drawing.Point(0, 6);
            this.tb82l202.Margin = new System.Windows.Forms.Padding(0);
            this.tb82l202.MaxLength = 15;
            this.tb82l202.Name = "tb82l202";
            this.tb82l202.Size = new System.Drawing.Size(108, 21);
            this.tb82l202.TabIndex = 42;
            this.tb82l202.Tag = "13";
            this.tb82l202.TextChanged += new System.EventHandler(this.Tb82l202_TextChanged);
            // 
            // p82l203
            // 
            this.p82l203.Controls.Add(this.nud82l203);
            this.p82l203.Controls.Add(this.tb82l203);
            this.p82l203.Location = new System.Drawing.Point(162, 108);
            this.p82l203.Margin = new System.Windows.Forms.Padding(0);
            this.p82l203.Name = "p82l203";
            this.p82l203.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p82l203.Size = new System.Drawing.Size(180, 36);
            this.p82l203.TabIndex = 44;
            // 
            // nud82l203
            // 
            this.nud82l203.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82l203.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud82l203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82l203.Location = new System.Drawing.Point(108, 6);
            this.nud82l203.Margin = new System.Windows.Forms.Padding(0);
            this.nud82l203.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nud82l203.Name = "nud82l203";
            this.nud82l203.Size = new System.Drawing.Size(63, 21);
            this.nud82l203.TabIndex = 46;
            this.nud82l203.Tag = "48";
            this.nud82l203.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82l203_KeyUp);
            // 
            // tb82l203
            // 
            this.tb82l203.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82l203.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb82l203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82l203.Location = new System.Drawing.Point(0, 6);
            this.tb82l203.Margin = new System.Windows.Forms.Padding(0);
            this.tb82l203.MaxLength = 15;
            this.tb82l203.Name = "tb82l203";
            this.tb82l203.Size = new System.Drawing.Size(108, 21);
            this.tb82l203.TabIndex = 45;
            this.tb82l203.Tag = "33";
            this.tb82l203.TextChanged += new System.EventHandler(this.Tb82l203_TextChanged);
            // 
            // p82l204
            // 
            this.p82l204.Controls.Add(this.nud82l204);
            this.p82l204.Controls.Add(this.tb82l204);
            this.p82l204.Location = new System.Drawing.Point(162, 144);
            this.p82l204.Margin = new System.Windows.Forms.Padding(0);
            this.p82l204.Name = "p82l204";
            this.p82l204.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p82l204.Size = new System.Drawing.Size(180, 36);
            this.p82l204.TabIndex = 47;
            // 
            // nud82l204
            // 
            this.nud82l204.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82l204.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud82l204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82l204.Location = new System.Drawing.Point(108, 6);
            this.nud82l204.Margin = new System.Windows.Forms.Padding(0);
            this.nud82l204.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nud82l204.Name = "nud82l204";
            this.nud82l204.Size = new System.Drawing.Size(63, 21);
            this.nud82l204.TabIndex = 49;
            this.nud82l204.Tag = "68";
            this.nud82l204.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82l204_KeyUp);
            // 
            // tb82l204
            // 
            this.tb82l204.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82l204.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb82l204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82l204.Location = new System.Drawing.Point(0, 6);
            this.tb82l204.Margin = new System.Windows.Forms.Padding(0);
            this.tb82l204.MaxLength = 15;
            this.tb82l204.Name = "tb82l204";
            this.tb82l204.Size = new System.Drawing.Size(108, 21);
            this.tb82l204.TabIndex = 48;
            this.tb82l204.Tag = "53";
            this.tb82l204.TextChanged += new System.EventHandler(this.Tb82l204_TextChanged);
            // 
            // p82l205
            // 
            this.p82l205.Controls.Add(this.nud82l205);
            this.p82l205.Controls.Add(this.tb82l205);
            this.p82l205.Location = new System.Drawing.Point(162, 180);
            this.p82l205.Margin = new System.Windows.Forms.Padding(0);
            this.p82l205.Name = "p82l205";
            this.p82l205.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.p82l205.Size = new System.Drawing.Size(180, 36);
            this.p82l205.TabIndex = 50;
            // 
            // nud82l205
            // 
            this.nud82l205.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.nud82l205.Dock = System.Windows.Forms.DockStyle.Left;
            this.nud82l205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.nud82l205.Location = new System.Drawing.Point(108, 6);
            this.nud82l205.Margin = new System.Windows.Forms.Padding(0);
            this.nud82l205.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nud82l205.Name = "nud82l205";
            this.nud82l205.Size = new System.Drawing.Size(63, 21);
            this.nud82l205.TabIndex = 52;
            this.nud82l205.Tag = "88";
            this.nud82l205.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nud82l205_KeyUp);
            // 
            // tb82l205
            // 
            this.tb82l205.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb82l205.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb82l205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tb82l205.Location = new System.Drawing.Point(0, 6);
        }
    }
}
