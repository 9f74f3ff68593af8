/*
 * Builds the main window and connects its menus, buttons and context menu to the program's views
 * and settings. For each entry in ViewGroups it creates one instance of every listed view type and
 * docks it in the panel. It also adds a tree node and a View menu item for each view, named from
 * the view's title. The menu items and tree selection both show a view through LoadUC, and LoadUC
 * keeps the tree selection in step. RestoreSettings copies stored values from Main.config into
 * controls, at start and after OK in the settings window. PreviewFileContent turns a configuration
 * file into keys and values, which LoadUCAndVisualize puts into the first view whose columns all
 * appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Main window: menu, profile selector, a tree of the views and the panel that holds one
	/// instance of every view; the shown view is the one at index 0 (Main.CurrentUI).
	/// </summary>
	public partial class FMain : Form
	{
		/// <summary>Groups of the tree and the View menu: "DE|EN" text and the views in it.</summary>
		private static readonly List<KeyValuePair<string, Type[]>> ViewGroups = new List<KeyValuePair<string, Type[]>>
		{
			new KeyValuePair<string, Type[]>("Verbindung|Connection", new[] { typeof(UITableCom), typeof(UITableIP), typeof(UCMultiConfigs) }),
			new KeyValuePair<string, Type[]>("Parameter|Parameters", new[] { typeof(UITableAll), typeof(UITable6061), typeof(UITable7076), typeof(UITable78), typeof(UITable79), typeof(UITable82) }),
			new KeyValuePair<string, Type[]>("Mehrfach|Batch", new[] { typeof(UCMultiClass60), typeof(UCMultiClass70), typeof(UCMultiClass78), typeof(UCMultiClass79), typeof(UCMultiClass82), typeof(UCTableINI), typeof(UCMultiUpdate) }),
			new KeyValuePair<string, Type[]>("Status|Status", new[] { typeof(UITableStatus), typeof(UCMultiStatus) }),
			new KeyValuePair<string, Type[]>("Befehle|Commands", new[] { typeof(UCNeustart), typeof(UCPINchange), typeof(UCWerksreset) }),
			new KeyValuePair<string, Type[]>("Zähler|Meter", new[] { typeof(UCTableTime), typeof(UITableMeterProfile) }),
		};

		public FMain()
		{
			InitializeComponent();
			Main.Init(this);

			foreach (var group in ViewGroups)
			{
				// Group nodes get a Tag but no Name, so their Name stays "" and the AfterSelect
				// handler below ignores them.
				var groupNode = TV_Views.Nodes.Add(group.Key.SubstringTo("|"));
				groupNode.Tag = group.Key;
				var groupMenu = new ToolStripMenuItem(group.Key.SubstringTo("|")) { AccessibleName = group.Key };
				MU_Ansicht.DropDownItems.Add(groupMenu);
				foreach (Type t in group.Value)
				{
					var view = (UIview)Activator.CreateInstance(t);
					view.Dock = DockStyle.Fill;
					P_Selectedview.Panel1.Controls.Add(view);
					// The view's own title ("DE|EN" of its head label) names it in the tree and the menu.
					string title = ViewTitle(view);
					// Name = t.Name ties the node to its view: LoadUC finds nodes by this name and
					// AfterSelect finds the panel's instance by it.
					groupNode.Nodes.Add(new TreeNode(title.SubstringTo("|")) { Tag = title, Name = t.Name });
					var item = new ToolStripMenuItem(title.SubstringTo("|")) { AccessibleName = title };
					item.Click += (s, e) => LoadUC(t);
					groupMenu.DropDownItems.Add(item);
				}
			}
			TV_Views.ExpandAll();
			// LoadUC sets SelectedNode, which raises this event and calls LoadUC again. That
			// second call stops because the node is already selected, so a menu click selects the
			// node once and does not loop.
			TV_Views.AfterSelect += (s, e) => { if (e.Node.Name != "") LoadUC(P_Selectedview.Panel1.Controls.OfType<UIview>().First(v => v.GetType().Name == e.Node.Name).GetType()); };

			// Needs a UCTableTime among the views; First throws when there is none.
			MU_TO_UseMasterPass.CheckedChanged += (s, e) => Main.ListOfUITables.OfType<UCTableTime>().First().UpdateViewForMasterPass(MU_TO_UseMasterPass.Checked);
			// Settings are restored before the database and the last profile are selected. Then
			// the stored connection type picks the start view: ConnectionType.IP gives UITableIP,
			// and any other value gives UITableCom.
			RestoreSettings();
			Setting.OnDatabaseSelected(Setting.DatabaseName);
			Setting.OnProfileSelectedProgrammatically(Main.config.Get(Setting.LAST_PROFILE));
			LoadUC((ConnectionType)Main.config.Get(Setting.NUM_LAST_CONNECTIONTYPE).AsInt() == ConnectionType.IP ? typeof(UITableIP) : typeof(UITableCom));
			// Runs after every view, node and menu item exists, so all of them are present when
			// the language is applied.
			Main.lang.ChangeLanguage(Main.lang.CurrentLanguage);

			MU_Datenbank.Click += (s, e) => new FDatenbank().ShowDialog(this);
			// The window shows the program's current values; what OK stores is put into effect as at start.
			MU_Einstellungen.Click += (s, e) =>
			{
				Setting.StoreSettings();
				if (Main.config.ShowDialog(this) != DialogResult.OK) return;
				RestoreSettings();
				Main.lang.ChangeLanguage((Language.CountryCode)Main.config.Get(Setting.NUM_LANGUAGE).AsInt());
			};
			MU_KonfigLaden.Click += (s, e) => Main.CurrentUI.LoadFromFile();
			MU_KonfigSpeichern.Click += (s, e) => Main.CurrentUI.SaveToFile();
			MU_Beenden.Click += (s, e) => Close();
			MU_ToggleAutoConfig.Click += (s, e) => Main.Autoconfig = !Main.Autoconfig;
			MU_TraceRichtungspfeile.CheckedChanged += (s, e) => Main.TraceArrows = MU_TraceRichtungspfeile.Checked;
			MU_GSMFarbe.CheckedChanged += (s, e) => { foreach (UIview v in Main.ListOfUITables) v.SetColorCoding(MU_GSMFarbe.Checked); };
			// Each change of the text passes its AsInt value to the timer of every view.
			TB_AutoFormatDelay.TextChanged += (s, e) => { foreach (UIview v in Main.ListOfUITables) v.SetTimerCheckInterval(TB_AutoFormatDelay.Text.AsInt()); };
			MU_Deutsch.Click += (s, e) => Main.lang.ChangeLanguage(Language.CountryCode.DE);
			MU_Englisch.Click += (s, e) => Main.lang.ChangeLanguage(Language.CountryCode.EN);
			MU_Trace.Click += (s, e) => ShowTrace();
			B_Debug.Click += (s, e) => ShowTrace();

			CBProfile.SelectedIndexChanged += (s, e) => Setting.OnProfileSelected(CBProfile.Text);
			B_AddProfile.Click += (s, e) => Setting.CreateProfile(CBProfile.Text);
			B_RemoveProfile.Click += (s, e) =>
			{
				Setting.RemoveProfile(CBProfile.Text);
				// The profile is removed from the settings first, then from the combo box, which
				// moves the selection on.
				CBProfile.DeleteSelectedItemAndSelectNext();
			};

			// These context menu actions work on the grid that opened the menu; when that control
			// is not a DataGridView, Grid is null and nothing happens.
			CMS_Ausschneiden.Click += (s, e) => Grid?.Cut();
			CMS_Kopieren.Click += (s, e) => Grid?.Copy();
			CMS_Einfuegen.Click += (s, e) => Grid?.Paste();
			CMS_ZeilenHinzufuegen.Click += (s, e) => Grid?.AddLines();
			CMS_ZeilenLoeschen.Click += (s, e) => Grid?.DeleteSelectedLines();
			CMS_ZeileHoch.Click += (s, e) => Grid?.MoveLineUp();
			CMS_ZeileRunter.Click += (s, e) => Grid?.MoveLineDown();
			CMS_AutoFill.Click += (s, e) => Grid?.AutoFill();

			// Main.DeInitAll runs on every close, whatever the close reason.
			FormClosing += (s, e) => Main.DeInitAll();
		}

		private DataGridView Grid => CMS.SourceControl as DataGridView;

		private static string ViewTitle(UIview view)
		{
			// The head label's AccessibleName is used only if it contains "|". Otherwise the
			// view's Name fills both halves, so a view named "V" without such a title gets "V|V".
			Control head = view.GetControlByName("L_Title");
			string title = head?.AccessibleName;
			return title != null && title.Contains("|") ? title : view.Name + "|" + view.Name;
		}

		private void ShowTrace()
		{
			// BringToFront after Show lifts the trace window above other windows when it was
			// already open.
			Main.parser1107.SerialUI.Show();
			Main.parser1107.SerialUI.BringToFront();
		}

		/// <summary>Puts back what Setting.StoreSettings stored (at the last close, or OK in the settings window).</summary>
		private void RestoreSettings()
		{
			FKonfig c = Main.config;
			Width = c.Get(Setting.APP_WIDTH).AsInt();
			Height = c.Get(Setting.APP_HEIGHT).AsInt();
			TB_LicenseKey.Text = c.Get(Setting.LICENSE);
			// Needs a UCTableINI and a UCTableTime among the views, so this can run only after the
			// constructor has created them.
			UCTableINI ini = Main.ListOfUITables.OfType<UCTableINI>().First();
			ini.TB_FolderMulti.Text = c.Get(Setting.TESTFOLDER);
			ini.TB_FilePathSingle.Text = c.Get(Setting.TESTFILE);
			MU_TO_AutoBreak.Checked = c.Get(Setting.INIBREAK).AsBool();
			MU_TO_AutoR3.Checked = c.Get(Setting.INIREAD).AsBool();
			MU_TO_UseTimeout.Checked = c.Get(Setting.INITIMEOUT).AsBool();
			TB_PreDelay.Text = c.Get(Setting.INIDELAY);
			MU_TraceRichtungspfeile.Checked = c.Get(Setting.RICHTUNGSPFEILE).AsBool();
			// Setting Checked raises CheckedChanged only when the value changes, so
			// Main.TraceArrows is set here directly as well.
			Main.TraceArrows = MU_TraceRichtungspfeile.Checked;
			P_Hauptansicht.SplitterDistance = c.Get(Setting.TREEVIEW_WIDTH).AsInt();
			MU_AutoFormatValue.Checked = c.Get(Setting.AUTOIPFORMAT).AsBool();
			TB_AutoFormatDelay.Text = c.Get(Setting.IPFORMATDELAY);
			Main.ListOfUITables.OfType<UCTableTime>().First().TB_FilePath.Text = c.Get(Setting.METERCSVPATH);
			MU_TO_UsePPS.Checked = c.Get(Setting.USEPPS).AsBool();
			MU_TO_UseMasterPass.Checked = c.Get(Setting.USEMASTERPASS).AsBool();
			MU_GSMFarbe.Checked = c.Get(Setting.COLORCODING).AsBool();
			Main.Autoconfig = c.Get(Setting.AUTOCONFIG).AsBool();
			Main.Autosave = c.Get(Setting.AUTOSAVE).AsBool();
			TB_PostDelay.Text = c.Get(Setting.POSTDELAY);
		}

		/// <summary>The job line at the bottom.</summary>
		public string Job
		{
			get => L_Job.Text;
			set => L_Job.Text = value;
		}

		/// <summary>The status box at the bottom right.</summary>
		public string Status
		{
			get => TB_Status.Text;
			set => TB_Status.Text = value;
		}

		public void StatusAndJob(string text)
		{
			// Both the status box and the job line get the same text.
			Status = text;
			Job = text;
		}

		/// <summary>Shows the view of this type: it moves to index 0 of the panel.</summary>
		public void LoadUC(Type type)
		{
			// A null type does nothing.
			if (type == null) return;
			UIview view = Main.UIviewByType(type);
			view.BringToFront();
			// The search includes child nodes, since view nodes sit under the group nodes; a type
			// without a node leaves the selection as it is.
			TreeNode[] nodes = TV_Views.Nodes.Find(type.Name, true);
			if (nodes.Length > 0 && TV_Views.SelectedNode != nodes[0]) TV_Views.SelectedNode = nodes[0];
		}

		/// <summary>
		/// Reads a configuration file as written by UIview.SaveToFile (one "key;value" line each),
		/// shows it for editing and returns its keys and values.
		/// </summary>
		public Dictionary<string, string> PreviewFileContent(string fileName)
		{
			// The file is read as Windows-1252, and the text that comes back from the dialog
			// titled with the file name is what gets parsed.
			string text = FileIO.ReadAsString1252(fileName).ShowDialog(FileIO.ExtractFileName(fileName));
			var dic = new Dictionary<string, string>();
			foreach (string line in text.SplitNo("\n"))
				if (line.Contains(";")) dic[line.SubstringTo(";").Trim()] = line.SubstringFrom(";").TrimEnd('\r');
			return dic;
		}

		/// <summary>
		/// Shows the view whose table has the file's columns (the current one first) and fills it.
		/// </summary>
		public void LoadUCAndVisualize(Dictionary<string, string> dic)
		{
			// A null or empty dictionary leaves the current view unchanged.
			if (dic.IsNullOrEmpty()) return;
			// The current view is tried first, so it wins when several views fit. Views with table
			// DBTables.None are skipped. The first two column names are not required: for columns
			// A, B, C and D, only keys C and D must be present.
			UIview view = new[] { Main.CurrentUI }.Concat(Main.ListOfUITables).FirstOrDefault(v => v.Table != DBTables.None &&
				Setting.ListOfColumnNames(v.Table).Skip(2).All(dic.ContainsKey));
			// If no view has all the columns, nothing is shown or filled.
			if (view == null) return;
			LoadUC(view.GetType());
			view.VisualizeFromDB(dic);
		}
	}
}
