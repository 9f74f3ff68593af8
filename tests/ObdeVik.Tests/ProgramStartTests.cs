/*
 * Drives the main window through UI tests against a fresh empty store, then closes it and starts
 * it again to check that what was set is read back. The first test adds a database, a profile and
 * an IP config, and compares table row counts across the restart. The second edits the settings
 * window by its labels and confirms with OK. The third switches the menu language and checks the
 * relabelled texts. Each test calls TestStore.NewStore before TestStore.Start so the started
 * program uses the new folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
	public class ProgramStartTests
	{
		[Fact]
		public void DatabaseProfileAndConfigSurviveARestart()
		{
			string store = TestStore.NewStore();
			FMain f = TestStore.Start();
			Assert.True(File.Exists(Path.Combine(store, "datadefault.db")));
			Assert.Equal(typeof(UITableCom), Main.CurrentUI.GetType());

			var db = new FDatenbank();
			db.Show();
			db.CBDatabase.Text = "werk";
			TestStore.Find<Button>(db, "B_AddDatabase").PerformClick();
			db.B_Ok.PerformClick();
			db.Close();
			Assert.True(File.Exists(Path.Combine(store, "datawerk.db")));

			f.LoadUC(typeof(UITableIP));
			Assert.Equal(typeof(UITableIP), Main.CurrentUI.GetType());
			TestStore.Find<TextBox>(Main.CurrentUI, "TB_IPAddr").Text = "127.0.0.1";
			f.CBProfile.Text = "anlage1";
			f.B_AddProfile.PerformClick();
			// Saved in MULTI-VERBINDUNGEN, the IP configs are numbered from 1 ("default" loses id 0).
			f.LoadUC(typeof(UCMultiConfigs));
			var tabs = TestStore.Find<TabControl>(Main.CurrentUI, "tabControl1");
			tabs.SelectedTab = tabs.TabPages["tabPageIP"];
			// Lets the tab switch be processed before Reload reads the page.
			Application.DoEvents();
			TestStore.Find<Button>(Main.CurrentUI, "B_Reload").PerformClick();
			TestStore.Find<Button>(Main.CurrentUI, "B_Save").PerformClick();
			var rows = RowCounts();
			f.Close();

			// A second start adds no rows, and no second "default".
			f = TestStore.Start();
			Assert.Equal(rows, RowCounts());
			// A restart must not seed "default" again, so it has to appear exactly once among the
			// IP config names.
			Assert.Single(Setting.CurrentDatabase.GetListValues((int)DBTables.TableIP, 1), n => n == "default");
			Assert.Equal("werk", Setting.DatabaseName);
			Assert.Contains("anlage1", f.CBProfile.Items.Cast<string>());
			Assert.Equal("anlage1", f.CBProfile.Text);
			Assert.Equal("127.0.0.1", TestStore.Find<TextBox>(Main.UIviewByType(typeof(UITableIP)), "TB_IPAddr").Text);
			f.Close();
		}

		/// <summary>
		/// Counts the rows of every table listed in Setting.TableColumnType under an empty filter,
		/// so two whole-database snapshots can be compared.
		/// </summary>
		static Dictionary<DBTables, int> RowCounts() =>
			Setting.TableColumnType.Keys.ToDictionary(t => t, t => Setting.CurrentDatabase.GetFiltered((int)t, "", false).Rows.Count);

		[Fact]
		public void SettingsWindowOkTakesEffectAndLastsARestart()
		{
			TestStore.NewStore();
			FMain f = TestStore.Start();
			f.TB_PreDelay.Text = "4000";
			EventHandler shown = null;
			// BeginInvoke defers the edits until the Shown event has finished. The handler removes
			// itself, so a later showing of the window does not run it again.
			shown = (s, e) => Main.config.BeginInvoke((Action)(() =>
			{
				Main.config.Shown -= shown;
				var c = Main.config.Controls.OfType<TableLayoutPanel>().First().Controls.Cast<Control>().ToList();
				// Each editor is taken as the control right after the label whose text is the key,
				// so this relies on that order in the panel.
				Control Editor(string key) => c[c.FindIndex(l => l is Label && l.Text == key) + 1];
				((NumericUpDown)Editor(Setting.IPFORMATDELAY)).Value = 9;
				Editor(Setting.LICENSE).Text = "LIC-TEST-42";
				((CheckBox)Editor(Setting.COLORCODING)).Checked = true;
				Main.config.AcceptButton.PerformClick();
			}));
			Main.config.Shown += shown;
			// Opening the window here lets the handler above fill it in and press OK.
			f.MU_Einstellungen.PerformClick();
			// What the program held before (the delay) is shown in the window and kept by OK.
			void Check(FMain g)
			{
				Assert.Equal("4000", g.TB_PreDelay.Text);
				Assert.Equal("9", g.TB_AutoFormatDelay.Text);
				Assert.Equal("LIC-TEST-42", g.TB_LicenseKey.Text);
				Assert.True(g.MU_GSMFarbe.Checked);
			}
			Check(f);
			f.Close();
			f = TestStore.Start();
			Check(f);
			f.Close();
		}

		[Fact]
		public void LanguageSwitchRelabelsMenuAndViewsAndSettingsWindowLists()
		{
			TestStore.NewStore();
			FMain f = TestStore.Start();
			f.MU_Englisch.PerformClick();
			Assert.Equal("File", f.MU_Datei.Text);
			Assert.Equal("IP-CONNECTION", TestStore.Find<Label>(Main.UIviewByType(typeof(UITableIP)), "L_Title").Text);
			f.MU_Deutsch.PerformClick();
			Assert.Equal("Datei", f.MU_Datei.Text);

			Main.config.Show();
			// Processes pending messages before the panel's labels are read.
			Application.DoEvents();
			var keys = Main.config.Controls.OfType<TableLayoutPanel>().First().Controls.OfType<Label>().Select(l => l.Text);
			Assert.Contains(Setting.NUM_LANGUAGE, keys);
			Main.config.Hide();
			f.Close();
		}
	}
}
