namespace ObdeVik
{
	partial class FMain
	{
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.MenuLeiste = new System.Windows.Forms.MenuStrip();
			this.P_Top = new System.Windows.Forms.Panel();
			this.L_Profile = new System.Windows.Forms.Label();
			this.CBProfile = new System.Windows.Forms.ComboBox();
			this.B_AddProfile = new System.Windows.Forms.Button();
			this.B_RemoveProfile = new System.Windows.Forms.Button();
			this.B_Debug = new System.Windows.Forms.Button();
			this.P_Hauptansicht = new System.Windows.Forms.SplitContainer();
			this.TV_Views = new System.Windows.Forms.TreeView();
			this.P_Body = new System.Windows.Forms.Panel();
			this.P_Selectedview = new System.Windows.Forms.SplitContainer();
			this.P_Bottom = new System.Windows.Forms.Panel();
			this.L_Job = new System.Windows.Forms.Label();
			this.TB_Status = new System.Windows.Forms.TextBox();
			this.CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MU_Datei = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Datenbank = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Einstellungen = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_KonfigLaden = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_KonfigSpeichern = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Beenden = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Ansicht = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Optionen = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_ToggleAutoConfig = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_ToggleAutoSave = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_AutoFormatValue = new System.Windows.Forms.ToolStripMenuItem();
			this.TB_AutoFormatDelay = new System.Windows.Forms.ToolStripTextBox();
			this.MU_GSMFarbe = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TraceRichtungspfeile = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Lizenz = new System.Windows.Forms.ToolStripMenuItem();
			this.TB_LicenseKey = new System.Windows.Forms.ToolStripTextBox();
			this.MU_Test = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TO_AutoBreak = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TO_AutoR3 = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TO_UseTimeout = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TO_UsePPS = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_TO_UseMasterPass = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_PreDelay = new System.Windows.Forms.ToolStripMenuItem();
			this.TB_PreDelay = new System.Windows.Forms.ToolStripTextBox();
			this.MU_PostDelay = new System.Windows.Forms.ToolStripMenuItem();
			this.TB_PostDelay = new System.Windows.Forms.ToolStripTextBox();
			this.MU_Sprache = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Deutsch = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Englisch = new System.Windows.Forms.ToolStripMenuItem();
			this.MU_Trace = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_Ausschneiden = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_Kopieren = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_Einfuegen = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_ZeilenHinzufuegen = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_ZeilenLoeschen = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_ZeileHoch = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_ZeileRunter = new System.Windows.Forms.ToolStripMenuItem();
			this.CMS_AutoFill = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.MenuLeiste.SuspendLayout();
			this.P_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.P_Hauptansicht)).BeginInit();
			this.P_Hauptansicht.Panel1.SuspendLayout();
			this.P_Hauptansicht.Panel2.SuspendLayout();
			this.P_Hauptansicht.SuspendLayout();
			this.P_Body.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.P_Selectedview)).BeginInit();
			this.P_Selectedview.SuspendLayout();
			this.P_Bottom.SuspendLayout();
			this.CMS.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuLeiste
			// 
			this.MenuLeiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MU_Datei,
			this.MU_Ansicht,
			this.MU_Optionen,
			this.MU_Test,
			this.MU_Sprache,
			this.MU_Trace});
			this.MenuLeiste.Location = new System.Drawing.Point(0, 0);
			this.MenuLeiste.Name = "MenuLeiste";
			this.MenuLeiste.TabIndex = 0;
			// 
			// MU_Datei
			// 
			this.MU_Datei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MU_Datenbank,
			this.MU_Einstellungen,
			this.MU_KonfigLaden,
			this.MU_KonfigSpeichern,
			this.MU_Beenden});
			this.MU_Datei.AccessibleName = "Datei|File";
			this.MU_Datei.Name = "MU_Datei";
			this.MU_Datei.Text = "Datei";
			// 
			// MU_Datenbank
			// 
			this.MU_Datenbank.AccessibleName = "Datenbank...|Database...";
			this.MU_Datenbank.Name = "MU_Datenbank";
			this.MU_Datenbank.Text = "Datenbank...";
			// 
			// MU_Einstellungen
			// 
			this.MU_Einstellungen.AccessibleName = "Einstellungen...|Settings...";
			this.MU_Einstellungen.Name = "MU_Einstellungen";
			this.MU_Einstellungen.Text = "Einstellungen...";
			// 
			// MU_KonfigLaden
			// 
			this.MU_KonfigLaden.AccessibleName = "Konfiguration laden...|Load configuration...";
			this.MU_KonfigLaden.Name = "MU_KonfigLaden";
			this.MU_KonfigLaden.Text = "Konfiguration laden...";
			// 
			// MU_KonfigSpeichern
			// 
			this.MU_KonfigSpeichern.AccessibleName = "Konfiguration speichern...|Save configuration...";
			this.MU_KonfigSpeichern.Name = "MU_KonfigSpeichern";
			this.MU_KonfigSpeichern.Text = "Konfiguration speichern...";
			// 
			// MU_Beenden
			// 
			this.MU_Beenden.AccessibleName = "Beenden|Exit";
			this.MU_Beenden.Name = "MU_Beenden";
			this.MU_Beenden.Text = "Beenden";
			// 
			// MU_Ansicht
			// 
			this.MU_Ansicht.AccessibleName = "Ansicht|View";
			this.MU_Ansicht.Name = "MU_Ansicht";
			this.MU_Ansicht.Text = "Ansicht";
			// 
			// MU_Optionen
			// 
			this.MU_Optionen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MU_ToggleAutoConfig,
			this.MU_ToggleAutoSave,
			this.MU_AutoFormatValue,
			this.TB_AutoFormatDelay,
			this.MU_GSMFarbe,
			this.MU_TraceRichtungspfeile,
			this.MU_Lizenz,
			this.TB_LicenseKey});
			this.MU_Optionen.AccessibleName = "Optionen|Options";
			this.MU_Optionen.Name = "MU_Optionen";
			this.MU_Optionen.Text = "Optionen";
			// 
			// MU_ToggleAutoConfig
			// 
			this.MU_ToggleAutoConfig.AccessibleName = "Autokonfiguration|Auto configuration";
			this.MU_ToggleAutoConfig.Name = "MU_ToggleAutoConfig";
			this.MU_ToggleAutoConfig.Text = "Autokonfiguration";
			// 
			// MU_ToggleAutoSave
			// 
			this.MU_ToggleAutoSave.AccessibleName = "Automatisch speichern|Auto save";
			this.MU_ToggleAutoSave.CheckOnClick = true;
			this.MU_ToggleAutoSave.Name = "MU_ToggleAutoSave";
			this.MU_ToggleAutoSave.Text = "Automatisch speichern";
			// 
			// MU_AutoFormatValue
			// 
			this.MU_AutoFormatValue.AccessibleName = "Werte automatisch formatieren|Format values automatically";
			this.MU_AutoFormatValue.CheckOnClick = true;
			this.MU_AutoFormatValue.Name = "MU_AutoFormatValue";
			this.MU_AutoFormatValue.Text = "Werte automatisch formatieren";
			// 
			// TB_AutoFormatDelay
			// 
			this.TB_AutoFormatDelay.Name = "TB_AutoFormatDelay";
			this.TB_AutoFormatDelay.Size = new System.Drawing.Size(160, 23);
			// 
			// MU_GSMFarbe
			// 
			this.MU_GSMFarbe.AccessibleName = "GSM-Farbcodierung|GSM colour coding";
			this.MU_GSMFarbe.CheckOnClick = true;
			this.MU_GSMFarbe.Name = "MU_GSMFarbe";
			this.MU_GSMFarbe.Text = "GSM-Farbcodierung";
			// 
			// MU_TraceRichtungspfeile
			// 
			this.MU_TraceRichtungspfeile.AccessibleName = "Trace-Richtungspfeile|Trace direction arrows";
			this.MU_TraceRichtungspfeile.CheckOnClick = true;
			this.MU_TraceRichtungspfeile.Name = "MU_TraceRichtungspfeile";
			this.MU_TraceRichtungspfeile.Text = "Trace-Richtungspfeile";
			// 
			// MU_Lizenz
			// 
			this.MU_Lizenz.AccessibleName = "Lizenzschlüssel|License key";
			this.MU_Lizenz.Name = "MU_Lizenz";
			this.MU_Lizenz.Text = "Lizenzschlüssel";
			// 
			// TB_LicenseKey
			// 
			this.TB_LicenseKey.Name = "TB_LicenseKey";
			this.TB_LicenseKey.Size = new System.Drawing.Size(160, 23);
			// 
			// MU_Test
			// 
			this.MU_Test.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MU_TO_AutoBreak,
			this.MU_TO_AutoR3,
			this.MU_TO_UseTimeout,
			this.MU_TO_UsePPS,
			this.MU_TO_UseMasterPass,
			this.MU_PreDelay,
			this.TB_PreDelay,
			this.MU_PostDelay,
			this.TB_PostDelay});
			this.MU_Test.AccessibleName = "Testoptionen|Test options";
			this.MU_Test.Name = "MU_Test";
			this.MU_Test.Text = "Testoptionen";
			// 
			// MU_TO_AutoBreak
			// 
			this.MU_TO_AutoBreak.AccessibleName = "Automatisch Break senden|Send break automatically";
			this.MU_TO_AutoBreak.CheckOnClick = true;
			this.MU_TO_AutoBreak.Name = "MU_TO_AutoBreak";
			this.MU_TO_AutoBreak.Text = "Automatisch Break senden";
			// 
			// MU_TO_AutoR3
			// 
			this.MU_TO_AutoR3.AccessibleName = "Geschriebenes zurücklesen (R3)|Read back what was written (R3)";
			this.MU_TO_AutoR3.CheckOnClick = true;
			this.MU_TO_AutoR3.Name = "MU_TO_AutoR3";
			this.MU_TO_AutoR3.Text = "Geschriebenes zurücklesen (R3)";
			// 
			// MU_TO_UseTimeout
			// 
			this.MU_TO_UseTimeout.AccessibleName = "Timeout verwenden|Use timeout";
			this.MU_TO_UseTimeout.CheckOnClick = true;
			this.MU_TO_UseTimeout.Name = "MU_TO_UseTimeout";
			this.MU_TO_UseTimeout.Text = "Timeout verwenden";
			// 
			// MU_TO_UsePPS
			// 
			this.MU_TO_UsePPS.AccessibleName = "Netzteil (PPS) verwenden|Use power supply (PPS)";
			this.MU_TO_UsePPS.CheckOnClick = true;
			this.MU_TO_UsePPS.Name = "MU_TO_UsePPS";
			this.MU_TO_UsePPS.Text = "Netzteil (PPS) verwenden";
			// 
			// MU_TO_UseMasterPass
			// 
			this.MU_TO_UseMasterPass.AccessibleName = "Masterpasswort verwenden|Use master password";
			this.MU_TO_UseMasterPass.CheckOnClick = true;
			this.MU_TO_UseMasterPass.Name = "MU_TO_UseMasterPass";
			this.MU_TO_UseMasterPass.Text = "Masterpasswort verwenden";
			// 
			// MU_PreDelay
			// 
			this.MU_PreDelay.AccessibleName = "Wartezeit vorher (ms)|Delay before (ms)";
			this.MU_PreDelay.Name = "MU_PreDelay";
			this.MU_PreDelay.Text = "Wartezeit vorher (ms)";
			// 
			// TB_PreDelay
			// 
			this.TB_PreDelay.Name = "TB_PreDelay";
			this.TB_PreDelay.Size = new System.Drawing.Size(160, 23);
			// 
			// MU_PostDelay
			// 
			this.MU_PostDelay.AccessibleName = "Wartezeit nachher (ms)|Delay after (ms)";
			this.MU_PostDelay.Name = "MU_PostDelay";
			this.MU_PostDelay.Text = "Wartezeit nachher (ms)";
			// 
			// TB_PostDelay
			// 
			this.TB_PostDelay.Name = "TB_PostDelay";
			this.TB_PostDelay.Size = new System.Drawing.Size(160, 23);
			// 
			// MU_Sprache
			// 
			this.MU_Sprache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MU_Deutsch,
			this.MU_Englisch});
			this.MU_Sprache.AccessibleName = "Sprache|Language";
			this.MU_Sprache.Name = "MU_Sprache";
			this.MU_Sprache.Text = "Sprache";
			// 
			// MU_Deutsch
			// 
			this.MU_Deutsch.AccessibleName = "Deutsch|Deutsch";
			this.MU_Deutsch.Name = "MU_Deutsch";
			this.MU_Deutsch.Text = "Deutsch";
			// 
			// MU_Englisch
			// 
			this.MU_Englisch.AccessibleName = "English|English";
			this.MU_Englisch.Name = "MU_Englisch";
			this.MU_Englisch.Text = "English";
			// 
			// MU_Trace
			// 
			this.MU_Trace.AccessibleName = "Trace|Trace";
			this.MU_Trace.Name = "MU_Trace";
			this.MU_Trace.Text = "Trace";
			// 
			// P_Top
			// 
			this.P_Top.Controls.Add(this.B_Debug);
			this.P_Top.Controls.Add(this.B_RemoveProfile);
			this.P_Top.Controls.Add(this.B_AddProfile);
			this.P_Top.Controls.Add(this.CBProfile);
			this.P_Top.Controls.Add(this.L_Profile);
			this.P_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.P_Top.Name = "P_Top";
			this.P_Top.Size = new System.Drawing.Size(1264, 32);
			this.P_Top.TabIndex = 1;
			// 
			// L_Profile
			// 
			this.L_Profile.AccessibleName = "Profil|Profile";
			this.L_Profile.AutoSize = true;
			this.L_Profile.Location = new System.Drawing.Point(8, 9);
			this.L_Profile.Name = "L_Profile";
			this.L_Profile.Text = "Profil";
			// 
			// CBProfile
			// 
			this.CBProfile.Location = new System.Drawing.Point(60, 5);
			this.CBProfile.Name = "CBProfile";
			this.CBProfile.Size = new System.Drawing.Size(220, 21);
			this.CBProfile.TabIndex = 0;
			// 
			// B_AddProfile
			// 
			this.B_AddProfile.AccessibleName = "Profil speichern|Save profile";
			this.B_AddProfile.Location = new System.Drawing.Point(290, 4);
			this.B_AddProfile.Name = "B_AddProfile";
			this.B_AddProfile.Size = new System.Drawing.Size(120, 24);
			this.B_AddProfile.TabIndex = 1;
			this.B_AddProfile.Text = "Profil speichern";
			// 
			// B_RemoveProfile
			// 
			this.B_RemoveProfile.AccessibleName = "Profil löschen|Remove profile";
			this.B_RemoveProfile.Location = new System.Drawing.Point(420, 4);
			this.B_RemoveProfile.Name = "B_RemoveProfile";
			this.B_RemoveProfile.Size = new System.Drawing.Size(120, 24);
			this.B_RemoveProfile.TabIndex = 2;
			this.B_RemoveProfile.Text = "Profil löschen";
			// 
			// B_Debug
			// 
			this.B_Debug.AccessibleDescription = "Verbindung, Klick zeigt den Trace|Connection, click shows the trace";
			this.B_Debug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.B_Debug.BackColor = System.Drawing.Color.Gray;
			this.B_Debug.Location = new System.Drawing.Point(1232, 5);
			this.B_Debug.Name = "B_Debug";
			this.B_Debug.Size = new System.Drawing.Size(22, 22);
			this.B_Debug.TabIndex = 3;
			this.B_Debug.UseVisualStyleBackColor = false;
			// 
			// P_Hauptansicht
			// 
			this.P_Hauptansicht.Dock = System.Windows.Forms.DockStyle.Fill;
			this.P_Hauptansicht.Name = "P_Hauptansicht";
			this.P_Hauptansicht.Panel1.Controls.Add(this.TV_Views);
			this.P_Hauptansicht.Panel2.Controls.Add(this.P_Body);
			this.P_Hauptansicht.Size = new System.Drawing.Size(1264, 650);
			this.P_Hauptansicht.SplitterDistance = 180;
			this.P_Hauptansicht.TabIndex = 2;
			// 
			// TV_Views
			// 
			this.TV_Views.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TV_Views.HideSelection = false;
			this.TV_Views.Name = "TV_Views";
			this.TV_Views.TabIndex = 0;
			// 
			// P_Body
			// 
			this.P_Body.Controls.Add(this.P_Selectedview);
			this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
			this.P_Body.Name = "P_Body";
			this.P_Body.TabIndex = 0;
			// 
			// P_Selectedview
			// 
			this.P_Selectedview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.P_Selectedview.Name = "P_Selectedview";
			this.P_Selectedview.Panel2Collapsed = true;
			this.P_Selectedview.TabIndex = 0;
			// 
			// P_Bottom
			// 
			this.P_Bottom.Controls.Add(this.L_Job);
			this.P_Bottom.Controls.Add(this.TB_Status);
			this.P_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.P_Bottom.Name = "P_Bottom";
			this.P_Bottom.Size = new System.Drawing.Size(1264, 24);
			this.P_Bottom.TabIndex = 3;
			// 
			// L_Job
			// 
			this.L_Job.Dock = System.Windows.Forms.DockStyle.Fill;
			this.L_Job.Name = "L_Job";
			this.L_Job.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TB_Status
			// 
			this.TB_Status.Dock = System.Windows.Forms.DockStyle.Right;
			this.TB_Status.Name = "TB_Status";
			this.TB_Status.ReadOnly = true;
			this.TB_Status.Size = new System.Drawing.Size(500, 20);
			this.TB_Status.TabStop = false;
			// 
			// CMS
			// 
			this.CMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CMS_Ausschneiden,
			this.CMS_Kopieren,
			this.CMS_Einfuegen,
			this.CMS_ZeilenHinzufuegen,
			this.CMS_ZeilenLoeschen,
			this.CMS_ZeileHoch,
			this.CMS_ZeileRunter,
			this.CMS_AutoFill});
			this.CMS.Name = "CMS";
			// 
			// CMS_Ausschneiden
			// 
			this.CMS_Ausschneiden.AccessibleName = "Ausschneiden|Cut";
			this.CMS_Ausschneiden.Name = "CMS_Ausschneiden";
			this.CMS_Ausschneiden.Text = "Ausschneiden";
			// 
			// CMS_Kopieren
			// 
			this.CMS_Kopieren.AccessibleName = "Kopieren|Copy";
			this.CMS_Kopieren.Name = "CMS_Kopieren";
			this.CMS_Kopieren.Text = "Kopieren";
			// 
			// CMS_Einfuegen
			// 
			this.CMS_Einfuegen.AccessibleName = "Einfügen|Paste";
			this.CMS_Einfuegen.Name = "CMS_Einfuegen";
			this.CMS_Einfuegen.Text = "Einfügen";
			// 
			// CMS_ZeilenHinzufuegen
			// 
			this.CMS_ZeilenHinzufuegen.AccessibleName = "Zeilen hinzufügen|Add lines";
			this.CMS_ZeilenHinzufuegen.Name = "CMS_ZeilenHinzufuegen";
			this.CMS_ZeilenHinzufuegen.Text = "Zeilen hinzufügen";
			// 
			// CMS_ZeilenLoeschen
			// 
			this.CMS_ZeilenLoeschen.AccessibleName = "Zeilen löschen|Delete lines";
			this.CMS_ZeilenLoeschen.Name = "CMS_ZeilenLoeschen";
			this.CMS_ZeilenLoeschen.Text = "Zeilen löschen";
			// 
			// CMS_ZeileHoch
			// 
			this.CMS_ZeileHoch.AccessibleName = "Zeile nach oben|Move line up";
			this.CMS_ZeileHoch.Name = "CMS_ZeileHoch";
			this.CMS_ZeileHoch.Text = "Zeile nach oben";
			// 
			// CMS_ZeileRunter
			// 
			this.CMS_ZeileRunter.AccessibleName = "Zeile nach unten|Move line down";
			this.CMS_ZeileRunter.Name = "CMS_ZeileRunter";
			this.CMS_ZeileRunter.Text = "Zeile nach unten";
			// 
			// CMS_AutoFill
			// 
			this.CMS_AutoFill.AccessibleName = "Auffüllen|Auto fill";
			this.CMS_AutoFill.Name = "CMS_AutoFill";
			this.CMS_AutoFill.Text = "Auffüllen";
			// 
			// FMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1264, 735);
			this.Controls.Add(this.P_Hauptansicht);
			this.Controls.Add(this.P_Bottom);
			this.Controls.Add(this.P_Top);
			this.Controls.Add(this.MenuLeiste);
			this.MainMenuStrip = this.MenuLeiste;
			this.Name = "FMain";
			this.Text = "ObdeVik";
			this.MenuLeiste.ResumeLayout(false);
			this.MenuLeiste.PerformLayout();
			this.P_Top.ResumeLayout(false);
			this.P_Top.PerformLayout();
			this.P_Hauptansicht.Panel1.ResumeLayout(false);
			this.P_Hauptansicht.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.P_Hauptansicht)).EndInit();
			this.P_Hauptansicht.ResumeLayout(false);
			this.P_Body.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.P_Selectedview)).EndInit();
			this.P_Selectedview.ResumeLayout(false);
			this.P_Bottom.ResumeLayout(false);
			this.P_Bottom.PerformLayout();
			this.CMS.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public System.Windows.Forms.MenuStrip MenuLeiste;
		public System.Windows.Forms.Panel P_Top;
		public System.Windows.Forms.Label L_Profile;
		public System.Windows.Forms.ComboBox CBProfile;
		public System.Windows.Forms.Button B_AddProfile;
		public System.Windows.Forms.Button B_RemoveProfile;
		public System.Windows.Forms.Button B_Debug;
		public System.Windows.Forms.SplitContainer P_Hauptansicht;
		public System.Windows.Forms.TreeView TV_Views;
		public System.Windows.Forms.Panel P_Body;
		public System.Windows.Forms.SplitContainer P_Selectedview;
		public System.Windows.Forms.Panel P_Bottom;
		public System.Windows.Forms.Label L_Job;
		public System.Windows.Forms.TextBox TB_Status;
		public System.Windows.Forms.ContextMenuStrip CMS;
		public System.Windows.Forms.ToolStripMenuItem MU_Datei;
		public System.Windows.Forms.ToolStripMenuItem MU_Datenbank;
		public System.Windows.Forms.ToolStripMenuItem MU_Einstellungen;
		public System.Windows.Forms.ToolStripMenuItem MU_KonfigLaden;
		public System.Windows.Forms.ToolStripMenuItem MU_KonfigSpeichern;
		public System.Windows.Forms.ToolStripMenuItem MU_Beenden;
		public System.Windows.Forms.ToolStripMenuItem MU_Ansicht;
		public System.Windows.Forms.ToolStripMenuItem MU_Optionen;
		public System.Windows.Forms.ToolStripMenuItem MU_ToggleAutoConfig;
		public System.Windows.Forms.ToolStripMenuItem MU_ToggleAutoSave;
		public System.Windows.Forms.ToolStripMenuItem MU_AutoFormatValue;
		public System.Windows.Forms.ToolStripTextBox TB_AutoFormatDelay;
		public System.Windows.Forms.ToolStripMenuItem MU_GSMFarbe;
		public System.Windows.Forms.ToolStripMenuItem MU_TraceRichtungspfeile;
		public System.Windows.Forms.ToolStripMenuItem MU_Lizenz;
		public System.Windows.Forms.ToolStripTextBox TB_LicenseKey;
		public System.Windows.Forms.ToolStripMenuItem MU_Test;
		public System.Windows.Forms.ToolStripMenuItem MU_TO_AutoBreak;
		public System.Windows.Forms.ToolStripMenuItem MU_TO_AutoR3;
		public System.Windows.Forms.ToolStripMenuItem MU_TO_UseTimeout;
		public System.Windows.Forms.ToolStripMenuItem MU_TO_UsePPS;
		public System.Windows.Forms.ToolStripMenuItem MU_TO_UseMasterPass;
		public System.Windows.Forms.ToolStripMenuItem MU_PreDelay;
		public System.Windows.Forms.ToolStripTextBox TB_PreDelay;
		public System.Windows.Forms.ToolStripMenuItem MU_PostDelay;
		public System.Windows.Forms.ToolStripTextBox TB_PostDelay;
		public System.Windows.Forms.ToolStripMenuItem MU_Sprache;
		public System.Windows.Forms.ToolStripMenuItem MU_Deutsch;
		public System.Windows.Forms.ToolStripMenuItem MU_Englisch;
		public System.Windows.Forms.ToolStripMenuItem MU_Trace;
		private System.Windows.Forms.ToolStripMenuItem CMS_Ausschneiden;
		private System.Windows.Forms.ToolStripMenuItem CMS_Kopieren;
		private System.Windows.Forms.ToolStripMenuItem CMS_Einfuegen;
		private System.Windows.Forms.ToolStripMenuItem CMS_ZeilenHinzufuegen;
		private System.Windows.Forms.ToolStripMenuItem CMS_ZeilenLoeschen;
		private System.Windows.Forms.ToolStripMenuItem CMS_ZeileHoch;
		private System.Windows.Forms.ToolStripMenuItem CMS_ZeileRunter;
		private System.Windows.Forms.ToolStripMenuItem CMS_AutoFill;
		public System.Windows.Forms.ToolTip toolTip1;
	}
}
