using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ObdeVik.Tests
{
	// The jobs started from the views' buttons: batch runs over grid rows (Sequencer), value check,
	// CSV import/export, configuration files and the configuration export. The device stand-in
	// runs on loopback for the batch runs.
	public class BatchTests : IDisposable
	{
		Process standIn;
		int port;
		/// <summary>
		/// Store directory of this test instance. xUnit makes a new instance for each test, so
		/// every test gets its own folder for ini, firmware, CSV and workbook files.
		/// </summary>
		readonly string dir = TestStore.NewStore();

		public void Dispose()
		{
			// HasExited is checked first, because killing a process that has already ended throws.
			if (standIn != null && !standIn.HasExited) standIn.Kill();
			// Stops a dialog timer that is still running, so it cannot close windows later on.
			answering?.Stop();
		}

		void StartStandIn()
		{
			port = TestStore.FreePort();
			string exe = Path.GetFullPath(Path.Combine(FileIO.PATH_APP, "../../../../../stubs/zdue/bin/Debug/net48/ZdueStandIn.exe"));
			standIn = Process.Start(new ProcessStartInfo("mono", exe + " --tcp 127.0.0.1:" + port) { UseShellExecute = false, RedirectStandardOutput = true });
			// Output is read asynchronously. The first line containing "listening" releases the
			// wait, and 15 s without it fails the test instead of hanging it.
			var listening = new ManualResetEvent(false);
			standIn.OutputDataReceived += (s, e) => { if (e.Data?.Contains("listening") == true) listening.Set(); };
			standIn.BeginOutputReadLine();
			Assert.True(listening.WaitOne(15000), "stand-in not listening");
		}

		/// <summary>
		/// Polls done every 20 ms while pumping the message loop, so the program's timers and
		/// BeginInvoke callbacks keep running on this thread. Afterwards done is evaluated once
		/// more and that result is returned, so a condition met right at the deadline still counts.
		/// </summary>
		static bool Until(Func<bool> done, int seconds)
		{
			var end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
			return done();
		}

		/// <summary>
		/// A run counts as finished when the main window's job text equals the localized "tests
		/// done" label. It has up to 40 s to get there.
		/// </summary>
		static bool RunDone(FMain f) => Until(() => f.Job == Main.Get(Language.Label.TESTS_DONE), 40);

		/// <summary>
		/// Depth-first search that returns the first control whose Tag reads tag, or null if none
		/// does. Labels carrying that tag are passed over.
		/// </summary>
		static Control ByTag(Control c, string tag)
		{
			if (c.Tag?.ToString() == tag && !(c is Label)) return c;
			foreach (Control k in c.Controls) { var r = ByTag(k, tag); if (r != null) return r; }
			return null;
		}

		/// <summary>
		/// OnCellContentClick is protected, so it is invoked through reflection. This raises
		/// CellContentClick for the cell, as a click on its button would.
		/// </summary>
		static void ClickCell(DataGridView g, int col, int row) =>
			typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(col, row) });

		/// <summary>
		/// Returns the index of the first row whose config name cell equals configname. The ?.
		/// keeps the empty new-row line from throwing, and First fails the test when no row
		/// matches.
		/// </summary>
		static int Row(DataGridView g, string configname) => g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[HelperDGV.ColIdxConfigname(g)].Value?.ToString() == configname).Index;

		// A stored config of this name, as a new user makes one: the IP view filled in, then the
		// profile added (with Autoconfig every view keeps a config of that name).
		FMain StartWithConfigs(params (string name, string password)[] configs)
		{
			StartStandIn();
			FMain f = TestStore.Start();
			foreach (var c in configs)
			{
				// Each config is made in the IP view, so the values typed below are what the
				// profile stores.
				f.LoadUC(typeof(UITableIP));
				var ip = Main.CurrentUI;
				TestStore.Find<TextBox>(ip, "TB_IPAddr").Text = "127.0.0.1";
				TestStore.Find<NumericUpDown>(ip, "NUD_IPPort").Value = port;
				TestStore.Find<NumericUpDown>(ip, "NU_TimeoutRead").Value = 200;
				TestStore.Find<TextBox>(ip, "TB_DeviceId").Text = "99999999";
				TestStore.Find<TextBox>(ip, "TB_Passwort").Text = c.password;
				TestStore.Find<TextBox>(ip, "TB_Leitstellenpasswort").Text = "PW0";
				// Typing the name in the profile box and clicking Add stores the view's current
				// settings under that name.
				f.CBProfile.Text = c.name;
				f.B_AddProfile.PerformClick();
			}
			// Pre- and post-delays of zero let the batch rows run without pauses.
			f.TB_PreDelay.Text = "0";
			f.TB_PostDelay.Text = "0";
			return f;
		}

		// The file dialogs are modal: a timer answers each one in turn as it shows (and after 30 s
		// closes what is still open, so that a dialog that is not met, or an error box, fails the test
		// instead of blocking the run). Only the newest timer answers: an older one, kept running by a
		// window left open, would close the next dialogs when its 30 s are up.
		static Timer answering;

		/// <summary>
		/// Steps are answered strictly in order. On each 200 ms tick, the most recently opened
		/// visible non-main form that has not been answered and that matches the head step receives
		/// that step's action. When the queue is empty and no other form is open, or 30 s have
		/// passed, the timer stops and closes whatever forms remain.
		/// </summary>
		static void Answer(params (Func<Form, bool> match, Action<Form> act)[] steps)
		{
			var q = new Queue<(Func<Form, bool> match, Action<Form> act)>(steps);
			// Remembers each form that has already had an action, so a dialog that is still
			// closing cannot take the next step.
			var done = new HashSet<Form>();
			// The previous timer is stopped before a new one replaces it in the shared field.
			answering?.Stop();
			var t = answering = new Timer { Interval = 200 };
			var end = DateTime.Now.AddSeconds(30);
			t.Tick += (s, e) =>
			{
				var others = Application.OpenForms.Cast<Form>().Where(g => !(g is FMain)).ToList();
				if (DateTime.Now > end || (q.Count == 0 && others.Count == 0))
				{
					t.Stop();
					others.ForEach(g => g.Close());
					return;
				}
				// The head step is only peeked. It is dequeued once a form matches, so a dialog
				// whose button cannot be selected yet is simply tried again on a later tick.
				var form = q.Count == 0 ? null : others.LastOrDefault(g => g.Visible && !done.Contains(g) && q.Peek().match(g));
				if (form == null) return;
				var step = q.Dequeue();
				done.Add(form);
				// The action is posted with BeginInvoke, so the tick handler returns first and the
				// action runs from the dialog's own message loop.
				form.BeginInvoke(step.act, form);
			};
			t.Start();
		}

		// Mono's SaveFileDialog shows as a form with a file name box and a Save button. PerformClick
		// does nothing while CanSelect is false, so a step waits for it.
		static (Func<Form, bool>, Action<Form>) SaveAs(string path) => (f => f.GetType().Name == "DialogForm" && f.Controls.OfType<Button>().Any(b => b.Text == "Save" && b.CanSelect), f =>
		{
			// First picks the combo box in DropDown style, the dialog's file name box. The full
			// path typed there names the file to be saved.
			f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
		});

		/// <summary>
		/// Returns the item in the FOpen list whose text is exactly file, or null.
		/// </summary>
		static ListViewItem Listed(Form f, string file) => TestStore.Find<ListView>(f, "LV").Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == file);

		/// <summary>
		/// Matches an FOpen window only once its list shows the file and its open button can be
		/// selected. The action then selects that item and clicks open.
		/// </summary>
		static (Func<Form, bool>, Action<Form>) Choose(string file) => (f => f is FOpen && Listed(f, file) != null && TestStore.Find<Button>(f, "B_OpenFile").CanSelect, f =>
		{
			Listed(f, file).Selected = true;
			TestStore.Find<Button>(f, "B_OpenFile").PerformClick();
		});

		/// <summary>
		/// Clicks the named button of the configuration viewer, but only once that button can be
		/// selected.
		/// </summary>
		static (Func<Form, bool>, Action<Form>) Viewer(string button) => (f => f is FKonfigViewer && TestStore.Find<Button>(f, button).CanSelect, f => TestStore.Find<Button>(f, button).PerformClick());

		[Fact]
		public void BatchReadsEachConfigAndAWrongPasswordFailsOnlyItsRow()
		{
			FMain f = StartWithConfigs(("dev1", "00000000"), ("dev2", "wrong"));
			f.LoadUC(typeof(UCMultiClass82));
			var v = Main.CurrentUI;
			var g = TestStore.Find<DataGridView>(v, "DGV");
			TestStore.Find<Button>(v, "B_Reload").PerformClick();
			TestStore.Find<ComboBox>(v, "CB_ConnectionType").Text = "IP";
			// The port 1 column is found by its tooltip "1", not by its position.
			int port1 = g.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == "1").Index;
			foreach (string name in new[] { "dev1", "dev2" })
			{
				g[HelperDGV.ColIdxRead(g), Row(g, name)].Value = "True";
				// Port 1 starts as "1" in both rows. The failed row still holds "1" afterwards,
				// which shows it wrote no value back.
				g[port1, Row(g, name)].Value = "1";
			}
			TestStore.Find<Button>(v, "B_Execute").PerformClick();
			Assert.True(RunDone(f), f.Job);

			int r1 = Row(g, "dev1"), r2 = Row(g, "dev2");
			Assert.Equal("OK", g.GetVal(HelperDGV.ColIdxStatus(g), r1));
			// Leading zeros are removed before comparing, so the check does not depend on the
			// field width.
			Assert.Equal("26864", g.GetVal(port1, r1).TrimStart('0'));
			Assert.Contains("<SOH>R3<STX>C8200000000()", g.GetVal(HelperDGV.ColIdxTrace1(g), r1));
			Assert.NotEqual("", g.GetVal(HelperDGV.ColIdxRuntime(g), r1));
			Assert.Equal("NOK " + Main.Get(Language.Label.ERROR_INRESPONSE), g.GetVal(HelperDGV.ColIdxStatus(g), r2));
			Assert.Equal("1", g.GetVal(port1, r2));
			// the runtime count ends with the run, so it cannot drop a later link
			Assert.False(((Timer)typeof(Sequencer).GetField("timerMax", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(v.sequencer)).Enabled);

			// Edit opens the row's config in its single-class view, whose Back returns here.
			ClickCell(g, HelperDGV.ColIdxEdit(g), r1);
			// Edit on a class 82 row opens the single class 82 view with that row's config.
			Assert.Equal(typeof(UITable82), Main.CurrentUI.GetType());
			Assert.Equal("dev1", Main.CurrentUI.ConfigName);
			TestStore.Find<Button>(Main.CurrentUI, "B_Back").PerformClick();
			Assert.Same(v, Main.CurrentUI);
			f.Close();
		}

		[Fact]
		public void StatusBatchFillsTheStatusColumnsAndEditsARowInTheStatusView()
		{
			FMain f = StartWithConfigs(("dev1", "00000000"));
			f.LoadUC(typeof(UITableIP));
			((UITableIP)Main.CurrentUI).B_Connect_Click(null, null);
			// Waits until the link is up and the parser has finished its sequence, before the
			// status read is started.
			Assert.True(Until(() => Main.connection.Driver.IsConnected && !Main.parser1107.IsSequenceRunning, 15));
			// A status read is done in the single view before the batch view is loaded. The batch
			// view's reload must then show status value columns, which the assertion below checks.
			f.LoadUC(typeof(UITableStatus));
			TestStore.Find<Button>(Main.CurrentUI, "B_Read").PerformClick();
			Assert.True(Until(() => !Main.parser1107.IsSequenceRunning, 15));
			// The single view's link is closed before the batch runs.
			Main.connection.CloseAll();

			f.LoadUC(typeof(UCMultiStatus));
			var v = Main.CurrentUI;
			var g = TestStore.Find<DataGridView>(v, "DGV");
			TestStore.Find<Button>(v, "B_Reload").PerformClick();
			int field = g.GetColumnIndexEquals(Main.Get(Language.Label.GSM_FIELD_STRENGTH));
			Assert.True(field >= 0, "no status value columns after reload");
			int r = Row(g, "dev1");
			// The date before the run is kept, because a successful run must change it.
			string before = g.GetVal(HelperDGV.ColIdxDate(g), r);
			// The field cell is emptied, so the -71 checked below can only come from this run.
			g[field, r].Value = "";
			g[HelperDGV.ColIdxConType(g), r].Value = "IP";
			g[HelperDGV.ColIdxRead(g), r].Value = "True";
			TestStore.Find<Button>(v, "B_Execute").PerformClick();
			Assert.True(RunDone(f), f.Job);
			Assert.Equal("OK", g.GetVal(HelperDGV.ColIdxStatus(g), r));
			Assert.Equal("-71", g.GetVal(field, r));
			Assert.NotEqual(before, g.GetVal(HelperDGV.ColIdxDate(g), r));

			ClickCell(g, HelperDGV.ColIdxEdit(g), r);
			Assert.Equal(typeof(UITableStatus), Main.CurrentUI.GetType());
			Assert.Equal("dev1", Main.CurrentUI.ConfigName);
			TestStore.Find<Button>(Main.CurrentUI, "B_Back").PerformClick();
			Assert.Same(v, Main.CurrentUI);
			f.Close();
		}

		[Fact]
		public void IniFilesRunAndCompareTheirExpectedResult()
		{
			FMain f = StartWithConfigs(("dev1", "00000000"));
			// Shared [Allgemein] section of the three files. Each file then adds its type,
			// command, bracket content and expected result.
			string head = "[Allgemein]\r\nConnectionType=IP\r\nConfigname=dev1\r\nAbfragestring=/?99999999!\r\nSetzpasswort=00000000\r\nMitBreakBox=TRUE\r\nTimeoutBox=3000 ms\r\n";
			File.WriteAllText(Path.Combine(dir, "a.ini"), head + "TypBox=R3\r\nBefehlsBox=C8200000000()\r\nKlammerBox=\r\nExpectedResult=(126864\r\n");
			// a.ini and b.ini send the same read command but expect different answers, so the
			// first row passes and the second fails.
			File.WriteAllText(Path.Combine(dir, "b.ini"), head + "TypBox=R3\r\nBefehlsBox=C8200000000()\r\nKlammerBox=\r\nExpectedResult=(126999\r\n");
			// c78 is 150 characters: 40 zeros, two 40-character groups and 30 zeros. It is written
			// in c.ini with a W1 command that expects <ACK>.
			string c78 = new string('0', 40) + "0003000500070011001600000000000000000000" + "0003000600070011001600000000000000000000" + new string('0', 30);
			File.WriteAllText(Path.Combine(dir, "c.ini"), head + "TypBox=W1\r\nBefehlsBox=C7800000000(" + c78 + ")\r\nKlammerBox=(00000000)\r\nExpectedResult=<ACK>\r\n");
			// With the automatic R3 option on, the written class is read back after the write. The
			// trace 2 and write-equals-read checks on the third row rely on this.
			f.MU_TO_AutoR3.Checked = true;
			f.LoadUC(typeof(UCTableINI));
			var ini = (UCTableINI)Main.CurrentUI;
			// Setting the folder fills the grid from its files. The three files written above give
			// three rows, in the order a, b, c.
			ini.TB_FolderMulti.Text = dir;
			Assert.Equal(3, ini.DGV.Rows.Count);
			ini.B_Execute.PerformClick();
			Assert.True(RunDone(f), f.Job);

			var g = ini.DGV;
			Assert.Equal("OK", g.GetVal(HelperDGV.ColIdxStatus(g), 0));
			Assert.StartsWith("NOK", g.GetVal(HelperDGV.ColIdxStatus(g), 1));
			Assert.Equal("OK", g.GetVal(HelperDGV.ColIdxStatus(g), 2));
			// read back after the write: the written class is what the device holds now
			Assert.Contains("<SOH>R3<STX>C7800000000()", g.GetVal(HelperDGV.ColIdxTrace2(g), 2));
			Assert.Equal("JA", g.GetVal(HelperDGV.ColIdxWriteERead(g), 2));

			// a single file instead of the folder
			ini.TB_FilePathSingle.Text = dir;
			// Answer is armed before the click, because the FOpen dialog blocks until it is
			// answered.
			Answer(Choose("b.ini"));
			TestStore.Find<Button>(ini, "B_FileSingle").PerformClick();
			// Column 1 holds the file path. Backslashes are changed to slashes so the comparison
			// holds for either separator.
			Assert.Equal(new[] { Path.Combine(dir, "b.ini") }, g.Rows.Cast<DataGridViewRow>().Select(r => g.GetVal(1, r.Index).Replace('\\', '/')));
			// a typed path that names no file lists nothing, and the run ends
			ini.TB_FilePathSingle.Text = Path.Combine(dir, "none.ini");
			Assert.Equal(0, g.Rows.Count);
			// The job text is cleared, so RunDone waits for this run's end and not the previous
			// one.
			f.Job = "";
			ini.B_Execute.PerformClick();
			Assert.True(RunDone(f), f.Job);
			f.Close();
		}

		[Fact]
		public void FirmwareFileGoesThroughS97WithTheBarMoving()
		{
			FMain f = StartWithConfigs(("dev1", "00000000"));
			// 5000 bytes that cycle through the 90 character codes from 32 to 121.
			File.WriteAllBytes(Path.Combine(dir, "fw.bin"), Enumerable.Range(0, 5000).Select(n => (byte)(32 + n % 90)).ToArray());
			f.LoadUC(typeof(UCMultiUpdate));
			var u = (UCMultiUpdate)Main.CurrentUI;
			TestStore.Find<TextBox>(u, "TB_FilePath").Text = dir;
			Answer(Choose("fw.bin"));
			TestStore.Find<Button>(u, "B_LoadFile").PerformClick();
			Assert.Equal(5000, u.data.Length);
			var g = TestStore.Find<DataGridView>(u, "DGV");
			// Rows.Add returns the new row's index, which is used to set that row's config name.
			g[HelperDGV.ColIdxConfigname(g), g.Rows.Add()].Value = "dev1";
			TestStore.Find<ComboBox>(u, "CB_ConnectionType").Text = "IP";
			TestStore.Find<CheckBox>(u, "CHB_DoWrite").Checked = true;
			// The progress bar starts at 0 and must reach 100 by the end of the run.
			Assert.Equal(0, u.PBar.Value);
			u.B_Execute.PerformClick();
			Assert.True(RunDone(f), f.Job);
			Assert.Equal(100, u.PBar.Value);
			Assert.Equal("OK", g.GetVal(HelperDGV.ColIdxStatus(g), 0));
			Assert.Contains("Download succesfull", g.GetVal(HelperDGV.ColIdxTrace1(g), 0));
			f.Close();
		}

		[Fact]
		public void GridGoesOutToCsvAndComesBackIn()
		{
			// The program's start directory is pointed at the store before the program starts.
			FileIO.DIR_START = dir;
			FMain f = TestStore.Start();
			f.LoadUC(typeof(UCMultiClass82));
			var v = Main.CurrentUI;
			var g = TestStore.Find<DataGridView>(v, "DGV");
			g[HelperDGV.ColIdxConfigname(g), g.Rows.Add()].Value = "anlage7";
			// the grid's menu moves the rows down to the last one, not into the new-row line below it
			g.CurrentCell = g[HelperDGV.ColIdxConfigname(g), 0];
			// Rows.Count - 2 is the last data row, because the grid's last row is its new-row
			// line.
			g[HelperDGV.ColIdxConfigname(g), g.Rows.Count - 2].Selected = true;
			// WM_CONTEXTMENU with an lParam of -1 is the keyboard form of the message, so the grid
			// opens its context menu without a mouse position.
			TestStore.Send(g, 0x007B /* WM_CONTEXTMENU */, g.Handle, (IntPtr)(-1));
			f.CMS.Items["CMS_ZeileRunter"].PerformClick();
			f.CMS.Close();
			// Snapshot of every row's text cells, joined with "|", leaving out check box and
			// button cells. After the import the grid must produce the same list.
			var rows = g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => !(c is DataGridViewCheckBoxCell || c is DataGridViewButtonCell)).Select(c => c.Value?.ToString()))).ToList();
			Answer(SaveAs(Path.Combine(dir, "grid.csv")));
			TestStore.Find<Button>(v, "B_Export").PerformClick();
			Assert.Contains("anlage7", File.ReadAllText(Path.Combine(dir, "grid.csv")));

			// The grid is cleared, so only the import can bring the rows back.
			g.Rows.Clear();
			Answer(Choose("grid.csv"));
			TestStore.Find<Button>(v, "B_Import").PerformClick();
			Assert.Equal(rows, g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => !(c is DataGridViewCheckBoxCell || c is DataGridViewButtonCell)).Select(c => c.Value?.ToString()))).ToList());
			f.Close();
		}

		[Fact]
		public void CheckMarksAValueOutOfRangeInItsRow()
		{
			FMain f = TestStore.Start();
			f.LoadUC(typeof(UCMultiClass82));
			var v = Main.CurrentUI;
			var g = TestStore.Find<DataGridView>(v, "DGV");
			var port1 = g.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == "1");
			// The check rejects 70000 and writes "NOK-" plus the column header into the row's
			// status.
			g[port1.Index, 0].Value = "70000";
			TestStore.Find<Button>(v, "B_Check").PerformClick();
			Assert.Equal("NOK-" + port1.HeaderText + " ", g.GetVal(HelperDGV.ColIdxStatus(g), 0));
			g[port1.Index, 0].Value = "26864";
			TestStore.Find<Button>(v, "B_Check").PerformClick();
			// Once the value is valid, the check empties the status again.
			Assert.Equal("", g.GetVal(HelperDGV.ColIdxStatus(g), 0));
			f.Close();
		}

		[Fact]
		public void ConfigurationSavedToAFileLoadsBackIntoItsView()
		{
			FileIO.DIR_START = dir;
			FMain f = TestStore.Start();
			f.LoadUC(typeof(UITableIP));
			var address = TestStore.Find<TextBox>(Main.CurrentUI, "TB_IPAddr");
			address.Text = "127.0.0.9";
			Answer(SaveAs(Path.Combine(dir, "ip.csv")));
			f.MU_KonfigSpeichern.PerformClick();
			address.Text = "127.0.0.5";

			// The second step confirms a message window whose text box shows the loaded content,
			// recognized by "parameter;", with its OK button.
			Answer(Choose("ip.csv"), (g => g.Controls.OfType<TextBox>().Any(t => t.Text.Contains("parameter;")), g => g.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick()));
			f.MU_KonfigLaden.PerformClick();
			Assert.Equal(typeof(UITableIP), Main.CurrentUI.GetType());
			// The same TextBox instance shows the loaded address, so the view was reused and not
			// rebuilt.
			Assert.Equal("127.0.0.9", address.Text);
			f.Close();
		}

		[Fact]
		public void ExportWritesTheParametersToAWorkbookAndToCsv()
		{
			FileIO.DIR_START = dir;
			FMain f = TestStore.Start();
			f.LoadUC(typeof(UITableAll));
			// Parameter 82 of class 70 is set in the all-parameters view. Its input is found by
			// its tag inside the P70Values panel.
			ByTag(TestStore.Find<Control>(Main.CurrentUI, "P70Values"), "82").Text = "mustermann";
			// First save: the viewer's OK button leads to the workbook and then to a technical
			// CSV, answered in that order.
			Answer(Viewer("B_OK"), SaveAs(Path.Combine(dir, "p.xlsx")), SaveAs(Path.Combine(dir, "tech.csv")));
			f.MU_KonfigSpeichern.PerformClick();
			// Second save: the viewer's CSV button leads to three CSV files, answered in the order
			// English, German, technical.
			Answer(Viewer("B_SaveCSV"), SaveAs(Path.Combine(dir, "en.csv")), SaveAs(Path.Combine(dir, "de.csv")), SaveAs(Path.Combine(dir, "tech2.csv")));
			f.MU_KonfigSpeichern.PerformClick();

			using (var book = new XLWorkbook(Path.Combine(dir, "p.xlsx")))
			{
				// On the German sheet, the row for class C70 and parameter 82 must show the
				// parameter's name and the value typed above.
				var row = book.Worksheet("Parameter DE").RowsUsed().First(r => r.Cell(1).GetString() == "C70" && r.Cell(2).GetString() == "82");
				Assert.Equal("IPT Login Name", row.Cell(3).GetString());
				Assert.Equal("mustermann", row.Cell(4).GetString());
				Assert.Contains(book.Worksheet("Parameter EN").RowsUsed(), r => r.Cell(3).GetString() == "Server Port 1 (Data reception)");
			}
			Assert.Contains("C70;82;IPT Login Name;'mustermann';", File.ReadAllText(Path.Combine(dir, "de.csv")));
			Assert.Contains("C70;82;IPT Login Name;'mustermann';", File.ReadAllText(Path.Combine(dir, "en.csv")));
			Assert.Contains("C7000000000;", File.ReadAllText(Path.Combine(dir, "tech.csv")));
			f.Close();
		}
	}
}
