using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    partial class FDatenbank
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDatenbank));
            this.B_RemoveDatabase = new System.Windows.Forms.Button();
            this.B_AddDatabase = new System.Windows.Forms.Button();
            this.CBDatabase = new System.Windows.Forms.ComboBox();
            this.L_DeviceId = new System.Windows.Forms.Label();
            this.B_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // B_RemoveDatabase
            // 
            this.B_RemoveDatabase.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_RemoveDatabase.Font = new System.Drawing.Font("Webdings", 11F);
            this.B_RemoveDatabase.Location = new System.Drawing.Point(288, 12);
            this.B_RemoveDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.B_RemoveDatabase.Name = "B_RemoveDatabase";
            this.B_RemoveDatabase.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.B_RemoveDatabase.Size = new System.Drawing.Size(27, 27);
            this.B_RemoveDatabase.TabIndex = 31;
            this.B_RemoveDatabase.Text = "r";
            this.B_RemoveDatabase.UseCompatibleTextRendering = true;
            this.B_RemoveDatabase.UseVisualStyleBackColor = true;
            this.B_RemoveDatabase.Click += new System.EventHandler(this.B_RemoveDatabase_Click);
            // 
            // B_AddDatabase
            // 
            this.B_AddDatabase.AccessibleName = "";
            this.B_AddDatabase.BackgroundImage = global::ObdeVik.Properties.Resources.ButtonVerlauf;
            this.B_AddDatabase.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.B_AddDatabase.Location = new System.Drawing.Point(261, 12);
            this.B_AddDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.B_AddDatabase.Name = "B_AddDatabase";
            this.B_AddDatabase.Size = new System.Drawing.Size(27, 27);
            this.B_AddDatabase.TabIndex = 30;
            this.B_AddDatabase.Text = "<";
            this.B_AddDatabase.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.B_AddDatabase.UseCompatibleTextRendering = true;
            this.B_AddDatabase.UseVisualStyleBackColor = true;
            this.B_AddDatabase.Click += new System.EventHandler(this.B_AddDatabase_Click);
            // 
            // CBDatabase
            // 
            this.CBDatabase.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBDatabase.ForeColor = System.Drawing.Color.Black;
            this.CBDatabase.FormattingEnabled = true;
            this.CBDatabase.Location = new System.Drawing.Point(138, 12);
            this.CBDatabase.MaxLength = 128;
            this.CBDatabase.Name = "CBDatabase";
            this.CBDatabase.Size = new System.Drawing.Size(120, 25);
            this.CBDatabase.TabIndex = 29;
            this.CBDatabase.TextChanged += new System.EventHandler(this.CBDatabase_TextChanged);
            // 
            // L_DeviceId
            // 
            this.L_DeviceId.AccessibleName = "DATENBANKNAME|DATABASENAME";
            this.L_DeviceId.BackColor = System.Drawing.Color.Transparent;
            this.L_DeviceId.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_DeviceId.ForeColor = System.Drawing.Color.Black;
            this.L_DeviceId.Location = new System.Drawing.Point(9, 7);
            this.L_DeviceId.Margin = new System.Windows.Forms.Padding(0);
            this.L_DeviceId.Name = "L_DeviceId";
            this.L_DeviceId.Padding = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.L_DeviceId.Size = new System.Drawing.Size(126, 36);
            this.L_DeviceId.TabIndex = 32;
            this.L_DeviceId.Text = "DATENBANKNAME";
            // 
            // B_Ok
            // 
            this.B_Ok.AccessibleDescription = "";
            this.B_Ok.AccessibleName = "";
            this.B_Ok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("B_Ok.BackgroundImage")));
            this.B_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_Ok.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Ok.ForeColor = System.Drawing.Color.Black;
            this.B_Ok.Location = new System.Drawing.Point(225, 54);
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.Size = new System.Drawing.Size(90, 30);
            this.B_Ok.TabIndex = 33;
            this.B_Ok.Tag = "connectButton";
            this.B_Ok.Text = "OK";
            this.B_Ok.UseVisualStyleBackColor = false;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // FDatenbank
            // 
            this.AcceptButton = this.B_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(327, 92);
            this.Controls.Add(this.B_Ok);
            this.Controls.Add(this.L_DeviceId);
            this.Controls.Add(this.B_RemoveDatabase);
            this.Controls.Add(this.B_AddDatabase);
            this.Controls.Add(this.CBDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDatenbank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datenbank wählen / Neu erstellen";
            this.ResumeLayout(false);

        }

        #endregion

        private Button B_RemoveDatabase;
        private Button B_AddDatabase;
        public ComboBox CBDatabase;
        private Label L_DeviceId;
        public Button B_Ok;
    }
}
