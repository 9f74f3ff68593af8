/*
 * Checks the file chooser. ChooseFile opens an FOpen window on a folder with a .csv filter, and a
 * timer acting as the user checks the listed .csv names, selects b.csv and clicks open. The test
 * then expects that path to be returned and also stored as the last file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
	public class HelperLibraryTests
	{
		[Fact]
		public void FOpenListsTheFilesOfAFolderAndReturnsTheChosenOne()
		{
			string dir = Path.Combine(Path.GetTempPath(), "fopen-" + System.Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "a.csv"), "1");
			File.WriteAllText(Path.Combine(dir, "b.csv"), "2");
			File.WriteAllText(Path.Combine(dir, "c.txt"), "3");

			string chosen = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				var form = Application.OpenForms.OfType<FOpen>().FirstOrDefault();
				if (form == null) return;
				timer.Stop();
				var list = TestStore.Find<ListView>(form, "LV");
				// Only names ending in .csv are compared, so other entries the list may show do
				// not affect the check.
				Assert.Equal(new[] { "a.csv", "b.csv" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).Where(t => t.EndsWith(".csv")).ToArray());
				list.Items.Cast<ListViewItem>().First(i => i.Text == "b.csv").Selected = true;
				TestStore.Find<Button>(form, "B_OpenFile").PerformClick();
			};
			timer.Start();
			// ChooseFile blocks until the window closes, so the timer has to be running before
			// this call.
			chosen = FileIO.ChooseFile(dir, "*.csv", "CSV|*.csv", "CSV");

			Assert.Equal("b.csv", Path.GetFileName(chosen.Replace('\\', '/')));
			Assert.Equal(chosen, FileIO.FILEPATH_LASTFILE);
		}
	}
}
