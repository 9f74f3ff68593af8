/*
 * Shows a page for warm-restarting the ZDUE, with a title bar, a restart button and an explanatory
 * text. Clicking the button asks for confirmation and, only on Yes, starts a ZDUECOMMAND sequence
 * with "S92" and the connection driver's password. RequestEnd then briefly shows a "command
 * executed" job text and clears it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObdeVik
  {
  public class UCNeustart : UIview
    {

    private System.Windows.Forms.Panel P_Head;
    private System.Windows.Forms.Panel P_Buttons;
    private System.Windows.Forms.Button B_Neustart;
    private System.Windows.Forms.Label L_Title;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label L_Info;
    private System.Windows.Forms.Panel P_Body;

    public UCNeustart()
      {
      this.InitializeComponent();

      //Init Doublebuffering
      ExtControl.DoubleBufferRecursive(this, true);

      this.UpdateUIText();
      }

    private void B_Neustart_Click(object sender, EventArgs e)
      {
      DialogResult answer = MessageBox.Show(Main.Get(Language.Label.CONFIRM_REBOOT), Main.Get(Language.Label.PLEASE_CONFIRM), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
      // Any answer other than Yes leaves the device untouched and sends nothing.
      if (answer == DialogResult.Yes)
        {
        Main.parser1107.StartSequence(Parser1107.Sequences.ZDUECOMMAND, "S92", "", Main.connection.Driver.Password, null, null);
        }
      }

    public override void RequestEnd(string input = "")
      {
      
      Main.ui.Job = Main.Get(Language.Label.COMMAND_EXECUTED);
      // Pumps pending messages so the job text can be painted before the next line clears it.
      Application.DoEvents();
      Main.ui.Job = "";
      }

    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    #region Vom Windows Form-Designer generierter Code

    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNeustart));
      this.P_Head = new System.Windows.Forms.Panel();
      this.P_Buttons = new System.Windows.Forms.Panel();
      this.B_Neustart = new System.Windows.Forms.Button();
      this.L_Title = new System.Windows.Forms.Label();
      this.L_Info = new System.Windows.Forms.Label();
      this.P_Body = new System.Windows.Forms.Panel();
      this.P_Head.SuspendLayout();
      this.P_Buttons.SuspendLayout();
      this.P_Body.SuspendLayout();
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
      this.P_Head.Size = new System.Drawing.Size(1070, 42);
      this.P_Head.TabIndex = 18;
      // 
      // P_Buttons
      // 
      this.P_Buttons.BackColor = System.Drawing.Color.Transparent;
      this.P_Buttons.Controls.Add(this.B_Neustart);
      this.P_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
      this.P_Buttons.Location = new System.Drawing.Point(881, 0);
      this.P_Buttons.Name = "P_Buttons";
      this.P_Buttons.Size = new System.Drawing.Size(189, 42);
      this.P_Buttons.TabIndex = 17;
      // 
      // B_Neustart
      // 
      this.B_Neustart.AccessibleName = "N E U S T A R T|R E S T A R T";
      this.B_Neustart.BackColor = System.Drawing.Color.White;
      this.B_Neustart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Neustart.BackgroundImage")));
      this.B_Neustart.Dock = System.Windows.Forms.DockStyle.Right;
      this.B_Neustart.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Neustart.ForeColor = System.Drawing.Color.Black;
      this.B_Neustart.Location = new System.Drawing.Point(69, 0);
      this.B_Neustart.Name = "B_Neustart";
      this.B_Neustart.Size = new System.Drawing.Size(120, 42);
      this.B_Neustart.TabIndex = 13;
      this.B_Neustart.Text = "N E U S T A R T";
      this.B_Neustart.UseVisualStyleBackColor = false;
      this.B_Neustart.Click += new System.EventHandler(this.B_Neustart_Click);
      // 
      // L_Title
      // 
      this.L_Title.AccessibleName = "ZDUE-NEUSTART|ZDUE RESTART";
      this.L_Title.BackColor = System.Drawing.Color.Transparent;
      this.L_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.L_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
      this.L_Title.ForeColor = System.Drawing.Color.White;
      this.L_Title.Location = new System.Drawing.Point(0, 0);
      this.L_Title.Name = "L_Title";
      this.L_Title.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.L_Title.Size = new System.Drawing.Size(1070, 42);
      this.L_Title.TabIndex = 0;
      this.L_Title.Text = "ZDUE-NEUSTART";
      this.L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.L_Title.UseCompatibleTextRendering = true;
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
      this.L_Info.TabIndex = 19;
      this.L_Info.Text = "Mit diesem Befehl wird ein Warmstart des ZDUE ausgelöst. Es führt zu einem Neusta" +
    "rt.\r\nEine Änderung von Parametern erfolgt nicht.";
      this.L_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // P_Body
      // 
      this.P_Body.BackColor = System.Drawing.Color.Transparent;
      this.P_Body.Controls.Add(this.L_Info);
      this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Body.Location = new System.Drawing.Point(0, 42);
      this.P_Body.Name = "P_Body";
      this.P_Body.Size = new System.Drawing.Size(1070, 638);
      this.P_Body.TabIndex = 20;
      // 
      // UCZDUERemotereset
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.Name = "UCZDUERemotereset";
      this.Size = new System.Drawing.Size(1070, 680);
      this.P_Head.ResumeLayout(false);
      this.P_Buttons.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      this.ResumeLayout(false);

      }

    #endregion
    }
  }
