/*
 * A user control for writing a new PIN: after a yes/no confirmation it starts a command sequence
 * on the shared Parser1107 instance, passing the PIN and the current connection driver's password.
 * When RequestEnd is called, the shared UI job text briefly shows the executed message and is then
 * cleared. A label switches the PIN box between masked and plain text and colors itself to show
 * that state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{    
    public class UCPINchange : UIview
    {
        public UCPINchange()
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            UpdateUIText();
        }

        private void B_Write_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(Main.Get(Language.Label.CHANGEPIN), Main.Get(Language.Label.PLEASE_CONFIRM), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Nothing is sent unless the user answers Yes. The payload is the PIN length followed
            // by the PIN, so "12" becomes "212".
            if (result == DialogResult.Yes) Main.parser1107.StartSequence(Parser1107.Sequences.ZDUECOMMAND, "S93", MTB_Pin.Text.Length.ToString() + MTB_Pin.Text, Main.connection.Driver.Password, null, null);
        }
        public override void RequestEnd(string input = "")
        {
            Main.ui.Job = Main.Get(Language.Label.COMMAND_EXECUTED);
            // Lets the pending repaint run so the message can appear before the next line clears
            // it.
            Application.DoEvents();
            Main.ui.Job = "";
        }

        private void L_Show_Click(object sender, EventArgs e)
        {           
            // Green marks the PIN as shown in plain text and black marks it as masked.
            MTB_Pin.UseSystemPasswordChar = !MTB_Pin.UseSystemPasswordChar;
            if (!MTB_Pin.UseSystemPasswordChar) L_Show.ForeColor = Color.Green;
            else L_Show.ForeColor = Color.Black;
        }

        private void L_Show_MouseEnter(object sender, EventArgs e)
        {
            L_Show.ForeColor = Color.DodgerBlue;
        }

        private void L_Show_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same color rule as the click handler once the blue hover color is no
            // longer wanted.
            if (!MTB_Pin.UseSystemPasswordChar) L_Show.ForeColor = Color.Green;
            else L_Show.ForeColor = Color.Black;
        }

        private Panel P_Head;
        private Panel P_Buttons;
        private Button B_Write;
        private Label L_Title;
        private Label L_Info;
        private Panel P_Pin;
        private Label L_Pin;
        private Panel P_MTB;
        private MaskedTextBox MTB_Pin;
        private Label L_Show;
        private Panel P_Body;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPINchange));
            P_Head = new Panel();
            P_Buttons = new Panel();
            B_Write = new Button();
            L_Title = new Label();
            L_Info = new Label();
            P_Pin = new Panel();
            L_Show = new Label();
            P_MTB = new Panel();
            MTB_Pin = new MaskedTextBox();
            L_Pin = new Label();
            P_Body = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            P_Head.SuspendLayout();
            P_Buttons.SuspendLayout();
            P_Pin.SuspendLayout();
            P_MTB.SuspendLayout();
            P_Body.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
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
            P_Head.TabIndex = 17;
            // 
            // P_Buttons
            // 
            P_Buttons.BackColor = Color.Transparent;
            P_Buttons.Controls.Add(B_Write);
            P_Buttons.Dock = DockStyle.Right;
            P_Buttons.Location = new Point(891, 0);
            P_Buttons.Name = "P_Buttons";
            P_Buttons.Size = new Size(189, 42);
            P_Buttons.TabIndex = 17;
            // 
            // B_Write
            // 
            B_Write.AccessibleName = "S C H R E I B E N|W R I T E";
            B_Write.BackColor = Color.White;
            B_Write.BackgroundImage = Properties.Resources.ButtonVerlauf;
            B_Write.Dock = DockStyle.Right;
            B_Write.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            B_Write.ForeColor = Color.Black;
            B_Write.Location = new Point(69, 0);
            B_Write.Name = "B_Write";
            B_Write.Size = new Size(120, 42);
            B_Write.TabIndex = 13;
            B_Write.Text = "S C H R E I B E N";
            B_Write.UseVisualStyleBackColor = false;
            B_Write.Click += B_Write_Click;
            // 
            // L_Title
            // 
            L_Title.AccessibleName = "ZDUE-PIN SCHREIBEN|ZDUE-PIN CHANGE";
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Fill;
            L_Title.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold);
            L_Title.ForeColor = Color.White;
            L_Title.Location = new Point(0, 0);
            L_Title.Name = "L_Title";
            L_Title.Padding = new Padding(10, 0, 0, 0);
            L_Title.Size = new Size(1080, 42);
            L_Title.TabIndex = 0;
            L_Title.Text = "ZDUE-PIN SCHREIBEN";
            L_Title.TextAlign = ContentAlignment.MiddleLeft;
            L_Title.UseCompatibleTextRendering = true;
            // 
            // L_Info
            // 
            L_Info.AccessibleName = resources.GetString("L_Info.AccessibleName");
            L_Info.Dock = DockStyle.Fill;
            L_Info.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            L_Info.Location = new Point(0, 0);
            L_Info.Margin = new Padding(0);
            L_Info.Name = "L_Info";
            L_Info.Size = new Size(1000, 99);
            L_Info.TabIndex = 18;
            L_Info.Text = "Warnung! Mit diesem Befehl wird eine neue PIN in das ZDUE geschrieben. Die PIN der SIM-Karte wird dabei nicht geändert. Denken Sie daran auch die SIM-Karten PIN zu ändern.";
            L_Info.TextAlign = ContentAlignment.TopCenter;
            // 
            // P_Pin
            // 
            P_Pin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            P_Pin.Controls.Add(tableLayoutPanel1);
            P_Pin.Controls.Add(L_Info);
            P_Pin.Location = new Point(40, 271);
            P_Pin.Margin = new Padding(0);
            P_Pin.Name = "P_Pin";
            P_Pin.Size = new Size(1000, 99);
            P_Pin.TabIndex = 19;
            // 
            // L_Show
            // 
            L_Show.Dock = DockStyle.Left;
            L_Show.Font = new Font("Webdings", 24F, FontStyle.Regular, GraphicsUnit.Point, 2);
            L_Show.Location = new Point(169, 0);
            L_Show.Name = "L_Show";
            L_Show.Padding = new Padding(0, 1, 0, 0);
            L_Show.Size = new Size(47, 30);
            L_Show.TabIndex = 4;
            L_Show.Text = "N";
            L_Show.TextAlign = ContentAlignment.MiddleLeft;
            L_Show.Click += L_Show_Click;
            L_Show.MouseEnter += L_Show_MouseEnter;
            L_Show.MouseLeave += L_Show_MouseLeave;
            // 
            // P_MTB
            // 
            P_MTB.Controls.Add(MTB_Pin);
            P_MTB.Dock = DockStyle.Left;
            P_MTB.Location = new Point(61, 0);
            P_MTB.Name = "P_MTB";
            P_MTB.Size = new Size(108, 30);
            P_MTB.TabIndex = 2;
            // 
            // MTB_Pin
            // 
            MTB_Pin.Dock = DockStyle.Top;
            MTB_Pin.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MTB_Pin.Location = new Point(0, 0);
            MTB_Pin.Mask = "AAAA";
            MTB_Pin.Name = "MTB_Pin";
            MTB_Pin.Size = new Size(108, 31);
            MTB_Pin.TabIndex = 2;
            MTB_Pin.UseSystemPasswordChar = true;
            // 
            // L_Pin
            // 
            L_Pin.AccessibleName = "PIN:|PIN:";
            L_Pin.Dock = DockStyle.Left;
            L_Pin.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            L_Pin.Location = new Point(0, 0);
            L_Pin.Name = "L_Pin";
            L_Pin.Padding = new Padding(0, 3, 0, 0);
            L_Pin.Size = new Size(61, 30);
            L_Pin.TabIndex = 0;
            L_Pin.Text = "PIN:";
            // 
            // P_Body
            // 
            P_Body.BackColor = Color.Transparent;
            P_Body.Controls.Add(tableLayoutPanel2);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Location = new Point(0, 42);
            P_Body.Name = "P_Body";
            P_Body.Size = new Size(1080, 642);
            P_Body.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(P_Pin, 1, 2);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(1080, 642);
            tableLayoutPanel2.TabIndex = 21;
            // 
            // panel1
            // 
            panel1.Controls.Add(L_Show);
            panel1.Controls.Add(P_MTB);
            panel1.Controls.Add(L_Pin);
            panel1.Location = new Point(392, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(216, 30);
            panel1.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(panel1, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Bottom;
            tableLayoutPanel1.Location = new Point(0, 63);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1000, 36);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // UCPINchange
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BodyVerlauf;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(P_Body);
            Controls.Add(P_Head);
            DateName = "2020-10-16T10:51:25";
            Name = "UCPINchange";
            Size = new Size(1080, 684);
            P_Head.ResumeLayout(false);
            P_Buttons.ResumeLayout(false);
            P_Pin.ResumeLayout(false);
            P_MTB.ResumeLayout(false);
            P_MTB.PerformLayout();
            P_Body.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
