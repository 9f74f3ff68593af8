using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
	// The meter jobs over IP against the device stand-in on loopback: the time-set test
	// (UCTableTime) and the load-profile readout (UITableMeterProfile).
	public class MeterTests
	{
		static Process StandIn(string meters, out int port)
		{
			port = TestStore.FreePort();
			string exe = Path.GetFullPath(Path.Combine(FileIO.PATH_APP, "../../../../../stubs/zdue/bin/Debug/net48/ZdueStandIn.exe"));
			var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --tcp 127.0.0.1:" + port + " --meter-id " + meters)
				{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			var listening = new ManualResetEvent(false);
			p.OutputDataReceived += (s, e) => { if (e.Data?.Contains("listening") == true) listening.Set(); };
			p.BeginOutputReadLine();
			Assert.True(listening.WaitOne(10000), "stand-in did not start");
			return p;
		}

		static void Until(Func<bool> done, int seconds)
		{
			var t0 = DateTime.Now;
			while (!done() && (DateTime.Now - t0).TotalSeconds < seconds)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		// Starts the program on a new store, connects over IP and shows the view.
		static FMain Connect(int port, Type view)
		{
			TestStore.NewStore();
			FMain f = TestStore.Start();
			f.LoadUC(typeof(UITableIP));
			TestStore.Find<TextBox>(Main.CurrentUI, "TB_IPAddr").Text = "127.0.0.1";
			TestStore.Find<NumericUpDown>(Main.CurrentUI, "NUD_IPPort").Value = port;
			TestStore.Find<TextBox>(Main.CurrentUI, "TB_Leitstellenpasswort").Text = "PW0";
			TestStore.Find<Button>(Main.CurrentUI, "B_Connect").PerformClick();
			Until(() => Main.parser1107.In.StartsWith("PW0") && !Main.parser1107.IsSequenceRunning, 10);
			Assert.True(Main.connection.Driver.IsConnected);
			f.LoadUC(view);
			return f;
		}

		// The password list is shown instead of the master password and loaded from its path, the
		// power supply is left out (menu), and the click on Execute enters the view first, as a
		// mouse click does.
		static UCTableTime TimeView(FMain f, string csv)
		{
			var tt = (UCTableTime)Main.CurrentUI;
			if (f.MU_TO_UseMasterPass.Checked) f.MU_TO_UseMasterPass.PerformClick();
			TestStore.Find<TextBox>(tt, "TB_FilePath").Text = csv;
			TestStore.Find<Button>(tt, "B_Reload").PerformClick();
			if (f.MU_TO_UsePPS.Checked) f.MU_TO_UsePPS.PerformClick();
			tt.B_Execute.Focus();
			return tt;
		}

		// The view's clock display restarts itself while the view is shown: it is let stop before
		// the window closes. The supply window, kept in a static, goes with this program window.
		static void Close(FMain f)
		{
			if (f == null) return;
			f.LoadUC(typeof(UITableIP));
			Until(() => false, 1);
			f.Close();
			Main.pps?.Dispose();
			Main.pps = null;
		}

		static string[] Run(UCTableTime tt, DataGridView dgv)
		{
			int n = dgv.Rows.Count;
			tt.B_Execute.PerformClick();
			Until(() => dgv.Rows.Count > n, 30);
			return new[] { "colMeterID", "colPassed", "colReadEqWrite", "colTraceWRITE" }.Select(c => dgv.Rows[n].Cells[c].Value?.ToString()).ToArray();
		}

		static string Desktop(string csvText)
		{
			string desktop = Path.Combine(Path.GetTempPath(), "obdevik-desk-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(desktop);
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop); // Mono's Desktop folder
			File.WriteAllText(Path.Combine(desktop, "meters.csv"), csvText);
			return desktop;
		}

		[Fact]
		public void TimeTestOverTwoMetersWritesReadsBackAndWritesTheTable()
		{
			string desktop = Desktop("11111111;pw111111\r\n22222222;pw222222\r\n");
			// both clocks are off, so only a written time reads back as right
			Process zdue = StandIn("11111111:pw111111:-3600,22222222:pw222222:-600", out int port);
			FMain f = null;
			try
			{
				f = Connect(port, typeof(UCTableTime));
				UCTableTime tt = TimeView(f, Path.Combine(desktop, "meters.csv"));
				var dgv = TestStore.Find<DataGridView>(tt, "DGV");
				Assert.Equal(new[] { "11111111", "OK", "OK" }, Run(tt, dgv).Take(3));
				zdue.StandardInput.WriteLine("meter 22222222");
				Assert.Equal(new[] { "22222222", "OK", "OK" }, Run(tt, dgv).Take(3));

				string[] table = File.ReadAllLines(Path.Combine(desktop, "metertimetable.csv"));
				Assert.Equal(3, table.Length);
				Assert.StartsWith("1;11111111;", table[1]);
				Assert.StartsWith("2;22222222;", table[2]);
				Assert.True(table.Skip(1).All(l => l.Contains(";OK;OK;")));

				// a manual time stays in the boxes when the view is left and entered again
				TestStore.Find<RadioButton>(tt, "RB_Manuell").Checked = true;
				tt.DTP_Manual.Value = new DateTime(2031, 5, 6, 7, 8, 0);
				string manual = TestStore.Find<TextBox>(tt, "TB_Date").Text;
				TestStore.Find<ComboBox>(f, "CBProfile").Focus();
				tt.B_Execute.Focus();
				Until(() => false, 2);
				Assert.Equal(manual, TestStore.Find<TextBox>(tt, "TB_Date").Text);
			}
			finally
			{
				Close(f);
				zdue.Kill();
			}
		}

		[Fact]
		public void WrongPasswordShowsTheFailureAndReloadingTheListKeepsTheResults()
		{
			string desktop = Desktop("33333333;wrong\r\n");
			Process zdue = StandIn("33333333:pw333333:-3600", out int port);
			FMain f = null;
			try
			{
				f = Connect(port, typeof(UCTableTime));
				UCTableTime tt = TimeView(f, Path.Combine(desktop, "meters.csv"));
				var dgv = TestStore.Find<DataGridView>(tt, "DGV");
				string[] row = Run(tt, dgv);
				Assert.Equal(new[] { "33333333", "NOK", "NOK" }, row.Take(3));
				Assert.Contains("(wrong)<ETX>", row[3]);
				Assert.Contains("<NAK>", row[3]);
				// the failed write ends the run: no read follows, one row in the grid and the table
				Until(() => dgv.Rows.Count > 1, 8);
				Assert.Equal(2, File.ReadAllLines(Path.Combine(desktop, "metertimetable.csv")).Length);

				// the corrected list is loaded again; the results stay
				File.WriteAllText(Path.Combine(desktop, "meters.csv"), "33333333;pw333333\r\n");
				TestStore.Find<Button>(tt, "B_Reload").PerformClick();
				Assert.Equal(1, dgv.Rows.Count);
				Assert.Contains("33333333;pw333333", TestStore.Find<RichTextBox>(tt, "RTB").Text);

				// with the master password the list is not needed: its panels are hidden
				f.MU_TO_UseMasterPass.PerformClick();
				Assert.False(TestStore.Find<Panel>(tt, "P_FileView").Visible);
			}
			finally
			{
				Close(f);
				zdue.Kill();
			}
		}

		[Fact]
		public void ProfileReadoutOverASpanIsShownStoredAndParsedBack()
		{
			Process zdue = StandIn("12345678", out int port);
			FMain f = null;
			try
			{
				f = Connect(port, typeof(UITableMeterProfile));
				var mp = (UITableMeterProfile)Main.CurrentUI;
				mp.CBConfig.Text = "12345678";
				DateTime from = DateTime.Now.Date.AddHours(DateTime.Now.Hour - 3);
				TestStore.Find<CheckBox>(mp, "CHB_From").Checked = true;
				TestStore.Find<DateTimePicker>(mp, "DTP_From").Value = from;
				TestStore.Find<CheckBox>(mp, "CHB_To").Checked = true;
				TestStore.Find<DateTimePicker>(mp, "DTP_To").Value = from.AddHours(2);
				TestStore.Find<Button>(mp, "B_Read").PerformClick();
				Until(() => !Main.parser1107.IsSequenceRunning, 20);

				// 15-minute periods from..to: 9 rows
				var dgv = TestStore.Find<DataGridView>(mp, "DGV");
				Assert.Equal(9, dgv.Rows.Count);
				Assert.Equal(from.ToString("yyMMddHHmm"), dgv[1, 0].Value);
				string data = dgv[4, 0].Value.ToString();
				Assert.StartsWith("1.5.0(", data);

				// column chooser: a channel of the data line as a column of its own
				var clb = TestStore.Find<CheckedListBox>(mp, "CLB");
				clb.SelectedIndex = clb.Items.IndexOf("1.5.0");
				clb.SetItemChecked(clb.SelectedIndex, true);
				Assert.Equal(data.Substring(6, data.IndexOf(')') - 6), dgv["1.5.0", 0].Value);

				// stored under today's date and parsed back from the database
				var cbDate = TestStore.Find<ComboBox>(mp, "CB_Date");
				Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), cbDate.Items[0].ToString());
				cbDate.SelectedIndex = 0;
				Assert.Equal(9, dgv.Rows.Count);
				Assert.Equal(data, dgv[4, 0].Value);
			}
			finally
			{
				f?.Close();
				zdue.Kill();
			}
		}
	}
}
