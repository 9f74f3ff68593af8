/*
 * A UIview page with a header holding a title and a reset button, above a centered info label.
 * Clicking the button asks for a Yes/No confirmation. Only on Yes does it start the parser's
 * ZDUECOMMAND sequence with "S98". The RequestEnd override briefly shows a localized
 * command-executed text in Main.ui.Job, then clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    public class UCWerksreset : UIview
    {
        private System.Windows.Forms.Label L_Info;
        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Panel P_Buttons;
        private System.Windows.Forms.Button B_Reset;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Body;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCWerksreset()
        {
            InitializeComponent();
            // These calls come after InitializeComponent so the designer-created controls already
            // exist when they run.
            ExtControl.DoubleBufferRecursive(this, true);
            UpdateUIText();
        }

        private void B_Reset_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Main.Get(Language.Label.CONFIRM_RESET), Main.Get(Language.Label.PLEASE_CONFIRM), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The four trailing arguments are passed as null.
            if(dr == DialogResult.Yes) Main.parser1107.StartSequence(Parser1107.Sequences.ZDUECOMMAND, "S98", null, null, null, null);
        }

        public override void RequestEnd(string input = "")
        {
            Main.ui.Job = Main.Get(Language.Label.COMMAND_EXECUTED);
            // Processes pending window messages so the Job text can be painted before the next
            // line clears it; without this, the text would likely never appear.
            Application.DoEvents();
            Main.ui.Job = "";
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, and only if the
            // designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWerksreset));
            this.P_Body = new System.Windows.Forms.Panel();
            this.L_Info = new System.Windows.Forms.Label();
            this.P_Head = new System.Windows.Forms.Panel();
            this.P_Buttons = new System.Windows.Forms.Panel();
            this.B_Reset = new System.Windows.Forms.Button();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body.SuspendLayout();
            this.P_Head.SuspendLayout();
            this.P_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.L_Info);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 42);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1070, 638);
            this.P_Body.TabIndex = 18;
            // 
            // L_Info
            // 
            this.L_Info.AccessibleName = resources.GetString("L_Info.AccessibleName");
            this.L_Info.BackColor = System.Drawing.Color.Transparent;
            this.L_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Info.Location = new System.Drawing.Point(0, 0);
            this.L_Info.Name = "L_Info";
            this.L_Info.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.L_Info.Size = new System.Drawing.Size(1070, 638);
            this.L_Info.TabIndex = 1;
            this.L_Info.Text = resources.GetString("L_Info.Text");
            this.L_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.P_Head.Size = new System.Drawing.Size(1070, 42);
            this.P_Head.TabIndex = 17;
            // 
            // P_Buttons
            // 
            this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
            this.P_Buttons.Controls.Add(this.B_Reset);
            this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.P_Buttons.Location = new System.Drawing.Point(881, 0);
            this.P_Buttons.Name = "P_Buttons";
            this.P_Buttons.Size = new System.Drawing.Size(189, 42);
            this.P_Buttons.TabIndex = 17;
            // 
            // B_Reset
            // 
            this.B_Reset.AccessibleName = "R E S E T|R E S E T";
            this.B_Reset.BackColor = System.Drawing.Color.White;
            this.B_Reset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Reset.BackgroundImage")));
            this.B_Reset.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Reset.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Reset.ForeColor = System.Drawing.Color.Black;
            this.B_Reset.Location = new System.Drawing.Point(69, 0);
            this.B_Reset.Name = "B_Reset";
            this.B_Reset.Size = new System.Drawing.Size(120, 42);
            this.B_Reset.TabIndex = 13;
            this.B_Reset.Text = "R E S E T";
            this.B_Reset.UseVisualStyleBackColor = false;
            this.B_Reset.Click += new System.EventHandler(this.B_Reset_Click);
            // 
            // L_Title
            // 
            this.L_Title.AccessibleName = "ZDUE-WERKS-RESET|ZDUE-FACTORY RESET";
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.L_Title.ForeColor = System.Drawing.Color.White;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(1070, 42);
            this.L_Title.TabIndex = 0;
            this.L_Title.Text = "ZDUE-WERKS-RESET";
            this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L_Title.UseCompatibleTextRendering = true;
            // 
            // UCWerksreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCZDUEWerksreset";
            this.Size = new System.Drawing.Size(1070, 680);
            this.P_Body.ResumeLayout(false);
            this.P_Head.ResumeLayout(false);
            this.P_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
