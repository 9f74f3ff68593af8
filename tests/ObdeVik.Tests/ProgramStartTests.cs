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
			f.Close();

			f = TestStore.Start();
			Assert.Equal("werk", Setting.DatabaseName);
			Assert.Contains("anlage1", f.CBProfile.Items.Cast<string>());
			Assert.Equal("anlage1", f.CBProfile.Text);
			Assert.Equal("127.0.0.1", TestStore.Find<TextBox>(Main.UIviewByType(typeof(UITableIP)), "TB_IPAddr").Text);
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
			Application.DoEvents();
			var keys = Main.config.Controls.OfType<TableLayoutPanel>().First().Controls.OfType<Label>().Select(l => l.Text);
			Assert.Contains(Setting.NUM_LANGUAGE, keys);
			Main.config.Hide();
			f.Close();
		}
	}
}
