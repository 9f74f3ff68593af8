/*
 * Drives the program's device workflows end to end. Each test gets a fresh store and main form,
 * starts an external device process, connects through the IP or COM view, and then runs views by
 * invoking their click handlers or clicking their buttons. Results are checked in the parser
 * transcript P.In, the trace window, grid cells and the form's status text. Because the program
 * answers through UI events, most waits go through Pump, which keeps the WinForms message loop
 * turning. Dispose closes the connections and the form, kills spawned processes and deletes the
 * link files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
	// The program's device jobs against the ZDUE stand-in (stubs/zdue), over TCP on loopback and
	// over a pty pair whose one end is linked as COMnn in the working folder.
	public class DeviceTests : IDisposable
	{
		/// <summary>
		/// Spawned processes and created link files, removed in Dispose even when a test fails.
		/// </summary>
		readonly List<Process> procs = new List<Process>();
		readonly List<string> links = new List<string>();
		readonly FMain f;
		static Parser1107 P => Main.parser1107;

		public DeviceTests()
		{
			TestStore.NewStore();
			f = TestStore.Start();
		}

		public void Dispose()
		{
			Main.connection?.CloseAll();
			f.Close();
			// Kill errors are swallowed, for example for a process that has already exited.
			foreach (Process p in procs) { try { p.Kill(); p.WaitForExit(2000); } catch { } }
			foreach (string l in links) File.Delete(l);
		}

		// starts a process and waits until its output has a line containing ready
		Process Spawn(string file, string args, string ready)
		{
			var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			procs.Add(p);
			// Starts set when ready is null, so the wait returns at once for processes that print
			// no ready line.
			var up = new ManualResetEventSlim(ready == null);
			p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains(ready)) up.Set(); };
			p.BeginOutputReadLine();
			// Stderr is read too, because an unread redirected stream can block the child once its
			// pipe buffer fills.
			p.BeginErrorReadLine();
			Assert.True(up.Wait(15000), file + " did not start");
			return p;
		}

		/// <summary>
		/// Walks up from the test binaries to the folder holding ObdeVik.csproj. Past the root,
		/// GetDirectoryName yields null and Path.Combine throws.
		/// </summary>
		static string Root(string dir) => File.Exists(Path.Combine(dir, "ObdeVik.csproj")) ? dir : Root(Path.GetDirectoryName(dir));

		void StandIn(string args) =>
			Spawn("mono", Path.Combine(Root(AppDomain.CurrentDomain.BaseDirectory), "stubs/zdue/bin/Debug/net48/ZdueStandIn.exe") + " " + args, "listening");

		static bool Pump(Func<bool> done, int ms = 20000)
		{
			var t0 = DateTime.Now;
			// Polls every 10 ms while pumping messages, for at most ms. The ten extra rounds
			// afterwards let callbacks queued just before done turned true still run.
			while (!done() && (DateTime.Now - t0).TotalMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
			for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(10); }
			return done();
		}

		// calls the view's click handler, as its button would
		static void Call(UIview v, string handler) =>
			v.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(v, new object[] { null, EventArgs.Empty });

		static void Run(UIview v, string handler)
		{
			Call(v, handler);
			Assert.True(Pump(() => !P.IsSequenceRunning), handler + " did not end");
		}

		// clicks the button and answers its confirm boxes with Yes, as the operator would, until its sequence ended
		static void ClickConfirmed(UIview v, string button)
		{
			using (var t = new System.Windows.Forms.Timer { Interval = 200 })
			{
				// The UI timer ticks inside a message box's modal loop, so it can set Yes on the
				// open modal form, which closes it.
				t.Tick += (s, e) => { Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal); if (box != null) box.DialogResult = DialogResult.Yes; };
				t.Start();
				TestStore.Find<Button>(v, button).PerformClick();
				Assert.True(Pump(() => !P.IsSequenceRunning), button + " did not end");
			}
		}

		static T View<T>(FMain f) where T : UIview
		{
			f.LoadUC(typeof(T));
			// LoadUC makes the view current, and the instance is taken from there.
			return (T)Main.CurrentUI;
		}

		static void Set(Control v, string name, object value)
		{
			Control c = TestStore.Find<Control>(v, name);
			// A NumericUpDown takes a Value, which throws if outside its Minimum and Maximum;
			// other controls get Text.
			if (c is NumericUpDown n) n.Value = Convert.ToDecimal(value);
			else c.Text = value.ToString();
		}

		static Control ByTag(Control c, string tag)
		{
			// Labels are skipped so that a value control sharing a tag with its caption is found
			// instead. The search is depth first, and the first match wins.
			if (c.Tag?.ToString() == tag && !(c is Label)) return c;
			return c.Controls.Cast<Control>().Select(k => ByTag(k, tag)).FirstOrDefault(r => r != null);
		}

		void ConnectIp(int port, string password = "00000000", string ccPassword = "PW0")
		{
			var ip = View<UITableIP>(f);
			Set(ip, "CB_ConfigID", "standin");
			Set(ip, "TB_IPAddr", "127.0.0.1");
			Set(ip, "NUD_IPPort", port);
			Set(ip, "TB_DeviceId", "99999999");
			Set(ip, "TB_Passwort", password);
			Set(ip, "TB_Leitstellenpasswort", ccPassword);
			// An empty ccPassword skips the transcript check, for peers that never answer.
			ip.B_Connect_Click(null, null);
			// connected, then the control-centre login runs on its own
			Assert.True(Pump(() => Main.connection.Driver.IsConnected && (ccPassword == "" || P.In.StartsWith(ccPassword + "<CR><LF>")) && !P.IsSequenceRunning), "no IP connection");
		}

		[Fact]
		public void ComConnectReadsAClassIntoItsViewAndTracesIt()
		{
			// Random names from COM50 to COM89 make a collision with a leftover link unlikely.
			string com = "COM" + (50 + new Random().Next(40)), pty = Path.GetFullPath("zdue-pty-" + com);
			links.Add(com); links.Add(pty);
			// socat creates two linked ptys named by symlinks in the working folder; the program
			// opens one as a COM port and the device process opens the other.
			Spawn("socat", "-d -d pty,raw,echo=0,link=" + com + " pty,raw,echo=0,link=" + pty, null);
			Assert.True(Pump(() => File.Exists(com) && File.Exists(pty), 5000), "no pty pair");
			StandIn("--serial " + pty);

			f.MU_TraceRichtungspfeile.Checked = true;
			var v = View<UITableCom>(f);
			Set(v, "CB_ConfigID", "standin");
			// The dropdown handler fills the port list, which must now include the new link name.
			Call(v, "CB_Comport_DropDown");
			Assert.Contains(com, TestStore.Find<ComboBox>(v, "CB_Comport").Items.Cast<string>());
			Set(v, "CB_Comport", com);
			Set(v, "TB_DeviceID", "99999999");
			Set(v, "TB_Password", "00000000");
			v.B_Connect_Click(null, null);
			// A DodgerBlue debug button is taken as connected, and Gray later as disconnected.
			Assert.True(Pump(() => Main.connection.Driver.IsConnected && f.B_Debug.BackColor == System.Drawing.Color.DodgerBlue, 5000), "COM not connected");

			var v79 = View<UITable79>(f);
			Run(v79, "B_Read_Click");
			// Tag 20 must show 99999999, the value entered as device id.
			Assert.Equal("99999999", ByTag(TestStore.Find<Control>(v79, "P_Class79Values"), "20").Text);
			// typed into the raw boxes: a number that names no item, the first digit of a time
			int mode = TestStore.Find<ComboBox>(v79, "cb203").SelectedIndex;
			TestStore.Find<TextBox>(v79, "tb203").Text = "9";
			TestStore.Find<TextBox>(v79, "tb502").Text = "1";
			Assert.Equal(mode, TestStore.Find<ComboBox>(v79, "cb203").SelectedIndex);

			f.B_Debug.PerformClick();
			Assert.True(P.SerialUI.Visible);
			string trace = P.SerialUI.RTBTraceText.Text;
			Assert.Contains("→ /?99999999!<CR><LF>", trace);
			Assert.Contains("← /XXX", trace);
			Assert.Contains("<SOH>R3<STX>C7900000000()", trace);
			// A second Connect click disconnects.
			v.B_Connect_Click(null, null);
			Assert.True(Pump(() => f.B_Debug.BackColor == System.Drawing.Color.Gray, 5000), "COM not disconnected");
		}

		[Fact]
		public void IpConnectWithControlCentreLoginWritesAValueAndReadsItBack()
		{
			int port = TestStore.FreePort();
			StandIn("--tcp 127.0.0.1:" + port);
			ConnectIp(port);

			var v82 = View<UITable82>(f);
			var port1 = (NumericUpDown)ByTag(TestStore.Find<Control>(v82, "P_Class82Values"), "1");
			port1.Value = 26999;
			Call(v82, "B_Write_Click");
			// the driver that the connect replaced is collected while the write runs
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.True(Pump(() => !P.IsSequenceRunning));
			Assert.Contains("<SOH>W1<STX>P01(00000000)", P.In);
			// Reset here so that 26999 can come back only from the later device read.
			port1.Value = 1;
			// the class 78 delay code, typed whole (ten 4-digit fields), is written
			var v78 = View<UITable78>(f);
			var tb10 = TestStore.Find<TextBox>(v78, "tb10");
			tb10.SelectAll();
			foreach (char ch in "0021002200230024002500260027002800290030")
				TestStore.Send(tb10, 0x0102 /* WM_CHAR */, (IntPtr)ch, IntPtr.Zero);
			Run(v78, "B_Write_Click");
			// read back: all classes in UITableAll, handed on to the class views
			var all = View<UITableAll>(f);
			ClickConfirmed(all, "B_Read");
			Assert.Equal(26999, port1.Value);
			int mode = TestStore.Find<ComboBox>(all, "cb79L203").SelectedIndex;
			TestStore.Find<TextBox>(all, "tb79L203").Text = "9";
			TestStore.Find<TextBox>(all, "tb79R202").Text = "1";
			Assert.Equal(mode, TestStore.Find<ComboBox>(all, "cb79L203").SelectedIndex);
			// The expected 30 is the last group, 0030, of the typed code.
			Assert.Equal(30, TestStore.Find<NumericUpDown>(v78, "nud09").Value);
		}

		[Fact]
		public void StatusReadFillsTheGridWithColouredFieldStrength()
		{
			int port = TestStore.FreePort();
			StandIn("--tcp 127.0.0.1:" + port);
			ConnectIp(port);
			// Colour coding is on before the read, so the field strength cell gets a back colour.
			f.MU_GSMFarbe.Checked = true;

			var vs = View<UITableStatus>(f);
			Run(vs, "B_Read_Click");
			var dgv = TestStore.Find<DataGridView>(vs, "DGV");
			// Maps label text to its value cell, skipping rows without a value.
			var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Value != null).ToDictionary(r => r.Cells[0].Value.ToString(), r => r.Cells[1]);
			Assert.Equal("LTE B20", rows[Main.Get(Language.Label.GSM_TECHBAND)].Value);
			var strength = rows[Main.Get(Language.Label.GSM_FIELD_STRENGTH)];
			Assert.Equal("-71", strength.Value.ToString());
			// LTE: -65 .. -74 is good
			Assert.Equal(System.Drawing.Color.FromArgb(219, 241, 12), strength.Style.BackColor);
			// the same reading saved by hand under a new config name is kept under that name as well
			f.MU_ToggleAutoConfig.PerformClick();
			vs.CBConfig.Text = "zweite";
			TestStore.Find<Button>(vs, "B_AddConfig").PerformClick();
			Assert.Single(Main.CurrentDatabase.GetListValues((int)DBTables.TableStatus, (int)TableStatus.date, Setting.TCONFIGNAME + "='zweite'"));
		}

		[Fact]
		public void PinChangeFactoryResetAndRestartReachTheDevice()
		{
			int port = TestStore.FreePort();
			StandIn("--tcp 127.0.0.1:" + port);
			ConnectIp(port);
			// Reads class 79 afresh on each call and returns the text tagged 111.
			Func<string> pin = () => { var v79 = View<UITable79>(f); Run(v79, "B_Read_Click"); return ByTag(TestStore.Find<Control>(v79, "P_Class79Values"), "111").Text; };
			string pin0 = pin();

			var vp = View<UCPINchange>(f);
			Set(vp, "MTB_Pin", "4321");
			ClickConfirmed(vp, "B_Write");
			// The regex allows one byte after ETX, written either as a bracketed name or as a
			// plain character.
			Assert.Matches(@"<SOH>W1<STX>S93\(44321\)<ETX>(<\w+>|.)<ACK>", P.In);
			Assert.Equal("4321", pin());

			ClickConfirmed(View<UCWerksreset>(f), "B_Reset");
			Assert.Matches(@"<SOH>W1<STX>S98\(\)<ETX>(<\w+>|.)<ACK>", P.In);
			// After the factory reset, the first value read is back.
			Assert.Equal(pin0, pin());

			ClickConfirmed(View<UCNeustart>(f), "B_Neustart");
			Assert.Matches(@"<SOH>W1<STX>S92\(\)<ETX>(<\w+>|.)<ACK>", P.In);
			// the device drops the link as it restarts: the link is shown as down
			Assert.True(Pump(() => f.B_Debug.BackColor == System.Drawing.Color.Gray && !Main.connection.Driver.IsConnected, 5000), "restart: link still shown as up");
		}

		[Fact]
		public void WrongPasswordsEndInTheProgramsErrorTexts()
		{
			int port = TestStore.FreePort();
			StandIn("--tcp 127.0.0.1:" + port);
			// Both passwords are wrong here, and ConnectIp still waits for PW1 to reach the
			// device.
			ConnectIp(port, "wrong", "PW1");
			// the status text comes through BeginInvoke after the sequence has ended
			Assert.True(Pump(() => f.Status == Main.Get(Language.Label.LOGIN_FAILED), 10000), f.Status);

			Main.connection.CloseAll();
			// The result is ignored, since the reconnect below asserts the link.
			Pump(() => !Main.connection.Driver.IsConnected);
			// The default control-centre password is used this time, so only the device password
			// is wrong and the read gets a NAK.
			ConnectIp(port, "wrong");
			Run(View<UITable82>(f), "B_Read_Click");
			Assert.Contains("<NAK>", P.In);
			Assert.True(Pump(() => f.Status == Main.Get(Language.Label.ERROR_INRESPONSE), 10000), f.Status);
		}

		[Fact]
		public void SilentDeviceEndsInTheProgramsErrorText()
		{
			int port = TestStore.FreePort();
			// The listener completes connections from its backlog but never reads or writes.
			var silent = new TcpListener(IPAddress.Loopback, port);
			silent.Start();
			try
			{
				ConnectIp(port, ccPassword: "");
				Run(View<UITable82>(f), "B_Read_Click");
				Assert.Equal(Main.Get(Language.Label.NOTCONNECTED), f.Status);
			}
			finally { silent.Stop(); }
		}
	}
}
