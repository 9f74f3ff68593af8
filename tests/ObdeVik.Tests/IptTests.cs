using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
	// A batch row of connection type IPT, run through the IP-T gateway stand-in (stubs/iptgw) to the
	// device stand-in (stubs/zdue), both started here as processes on free loopback ports. The IPT
	// config "default" gets its server addresses in the connection configs grid, as a user would.
	public class IptTests : IDisposable
	{
		readonly List<Process> standIns = new List<Process>();
		readonly List<string> gateway = new List<string>();
		/// <summary>
		/// Every text the status box takes, in order, including texts that are later overwritten.
		/// </summary>
		readonly List<string> statusTexts = new List<string>();

		void StandIn(string exe, string args)
		{
			string repo = Path.GetFullPath(Path.Combine(FileIO.PATH_APP, "../../../../.."));
			var p = new Process { StartInfo = new ProcessStartInfo("mono", Path.Combine(repo, exe) + " " + args) { UseShellExecute = false, RedirectStandardOutput = true } };
			var up = new ManualResetEvent(false);
			// A null Data marks the end of output and is skipped. A "listening" line releases the
			// start wait, and every other line is logged under the lock.
			p.OutputDataReceived += (s, e) => { if (e.Data == null) return; if (e.Data.Contains("listening")) up.Set(); else lock (gateway) gateway.Add(e.Data); };
			p.Start();
			p.BeginOutputReadLine();
			standIns.Add(p);
			Assert.True(up.WaitOne(15000), exe + " did not start");
		}

		public void Dispose()
		{
			foreach (var p in standIns) p.Kill();
			// The connect timeout is static, so it is set back to 300 after each test, because one
			// test lowers it.
			Main.TIMEOUT_CONNECT = 300;
		}

		/// <summary>
		/// Returns the logged lines that contain part. It retries every 50 ms until some appear or
		/// waitMs has passed, and with the default of 0 it looks only once. Monitor.Wait releases
		/// the lock while waiting, so the reader threads can keep adding lines.
		/// </summary>
		string[] GatewayLog(string part, int waitMs = 0)
		{
			var t0 = DateTime.Now;
			while (true)
				lock (gateway)
				{
					string[] lines = gateway.Where(l => l.Contains(part)).ToArray();
					if (lines.Length > 0 || (DateTime.Now - t0).TotalMilliseconds >= waitMs) return lines;
					Monitor.Wait(gateway, 50);
				}
		}

		// Starts the device, the gateway and the program; the first server of config "default" is
		// firstPort (the gateway when 0), the second the gateway; the passwords are the given ones.
		FMain Start(int firstPort, string firstPass, string secondPass, string gatewayArgs = "")
		{
			TestStore.NewStore();
			int zdue = TestStore.FreePort(), gw = TestStore.FreePort();
			StandIn("stubs/zdue/bin/Debug/net48/ZdueStandIn.exe", "--tcp 127.0.0.1:" + zdue);
			// The gateway connects calls for ZDUEipt1 to the device port and accepts two accounts.
			// gatewayArgs adds the option for each scenario.
			StandIn("stubs/iptgw/bin/Debug/net48/IptGatewayStandIn.exe", "--listen 127.0.0.1:" + gw + " --device ZDUEipt1=127.0.0.1:" + zdue
				+ " --account mustermann:pass1 --account musterfrau:pass2 " + gatewayArgs);
			FMain f = TestStore.Start();
			f.TB_Status.TextChanged += (s, e) => statusTexts.Add(f.TB_Status.Text);
			f.TB_PreDelay.Text = "100";
			f.TB_PostDelay.Text = "500";
			var g = IptGrid(f);
			// Each value goes into the column whose tooltip is its key. The second server is
			// always the gateway.
			var values = new Dictionary<string, string>
			{
				{ "primipaddr", "127.0.0.1" }, { "primipport", (firstPort > 0 ? firstPort : gw).ToString() }, { "primpass", firstPass },
				{ "secipaddr", "127.0.0.1" }, { "secport", gw.ToString() }, { "secpass", secondPass }
			};
			foreach (DataGridViewColumn c in g.Columns)
				if (values.TryGetValue(c.ToolTipText, out string v)) g[c.Index, 0].Value = v;
			TestStore.Find<Button>(Main.CurrentUI, "B_Save").PerformClick();
			return f;
		}

		/// <summary>
		/// Opens the connection configs view on its IPT tab. DoEvents lets the tab switch take
		/// effect before the grid is looked up.
		/// </summary>
		static DataGridView IptGrid(FMain f)
		{
			f.LoadUC(typeof(UCMultiConfigs));
			var tabs = TestStore.Find<TabControl>(Main.CurrentUI, "tabControl1");
			tabs.SelectedTab = tabs.TabPages["tabPageIPT"];
			Application.DoEvents();
			return TestStore.Find<DataGridView>(Main.CurrentUI, "DGVIPT");
		}

		// Runs one read row of the class 82 batch view over IPT with config "default"; returns the
		// row's status and its first value (the server port).
		static string[] RunRow(FMain f)
		{
			f.LoadUC(typeof(UCMultiClass82));
			var g = TestStore.Find<DataGridView>(Main.CurrentUI, "DGV");
			g.Rows.Add();
			g[HelperDGV.ColIdxConfigname(g), 0].Value = "default";
			// The connection type is set on the row, so this row runs over IPT.
			g[HelperDGV.ColIdxConType(g), 0].Value = Setting.TIPT;
			g[HelperDGV.ColIdxRead(g), 0].Value = "True";
			TestStore.Find<Button>(Main.CurrentUI, "B_Execute").PerformClick();
			int st = HelperDGV.ColIdxStatus(g);
			var t0 = DateTime.Now;
			while (Main.ui.Job != Main.Get(Language.Label.TESTS_DONE) && (DateTime.Now - t0).TotalSeconds < 25) Application.DoEvents();
			int port = g.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == "1").Index;
			return new[] { g[st, 0].Value?.ToString(), g[port, 0].Value?.ToString() };
		}

		[Fact]
		public void BatchRowLogsInCallsReadsAClassAndEndsTheCall()
		{
			FMain f = Start(0, "pass1", "pass2", "--maintenance 0");
			string[] row = RunRow(f);
			Assert.Equal(new[] { "OK", "26864" }, new[] { row[0], row[1].TrimStart('0') });
			// The gateway log must show exactly one scrambled login answered with response 1, one
			// call to the device, and five answers, the first carrying the device identifier.
			Assert.Single(GatewayLog("login mustermann from 127.0.0.1 (scrambled): response 1"));
			Assert.Single(GatewayLog("call ZDUEipt1"));
			Assert.Equal(5, GatewayLog("answer:").Length);
			Assert.Contains("device identifier RENVOVEL3128", GatewayLog("answer:")[0]);
			Assert.Empty(GatewayLog("matches no query"));
			// The caller's disconnect can reach the gateway after the run has ended, so up to 5 s
			// is allowed for it.
			Assert.Single(GatewayLog("caller disconnected", 5000));
			f.Close();
		}

		[Fact]
		public void RefusedLoginTriesTheSecondServerThenShowsTheProgramsMessage()
		{
			// The connect timeout is lowered for this test only, and Dispose sets it back.
			Main.TIMEOUT_CONNECT = 40;
			FMain f = Start(0, "wrong", "wrong");
			string[] row = RunRow(f);
			// The row shows the localized login-failed message with the second account, the last
			// one tried.
			Assert.Equal("NOK " + string.Format(Main.Get(Language.Label.TSCLOGIN_FAILED), "musterfrau"), row[0]);
			Assert.Single(GatewayLog("login mustermann from 127.0.0.1 (scrambled): response 3"));
			Assert.Single(GatewayLog("login musterfrau from 127.0.0.1 (scrambled): response 3"));
			// Both logins are refused, so no call is ever made.
			Assert.Empty(GatewayLog("call "));
			f.Close();
		}

		[Fact]
		public void UnreachableFirstServerIsReportedAndTheSecondServesTheRow()
		{
			// A free port with nothing listening on it, used as the first server, makes that
			// server unreachable.
			FMain f = Start(TestStore.FreePort(), "pass1", "pass2");
			string[] row = RunRow(f);
			Assert.Equal("OK", row[0]);
			// The login-failed message for the first account appears only in the status box, so
			// the recorded status texts are searched.
			Assert.Contains(string.Format(Main.Get(Language.Label.TSCLOGIN_FAILED), "mustermann"), statusTexts);
			Assert.Single(GatewayLog("login musterfrau from 127.0.0.1 (scrambled): response 1"));
			f.Close();
		}

		[Fact]
		public void LoginRedirectIsFollowedToTheNewAddress()
		{
			// With --redirect, the gateway answers the first login with response 5 and an address,
			// and the program logs in again at that address.
			FMain f = Start(0, "pass1", "pass2", "--redirect 127.0.0.1");
			string[] row = RunRow(f);
			Assert.Equal("OK", row[0]);
			string[] logins = GatewayLog("login mustermann");
			// Two logins of the first account: the redirected one, then the one that succeeds.
			Assert.Equal(2, logins.Length);
			Assert.EndsWith("response 5 127.0.0.1", logins[0]);
			Assert.EndsWith("response 1 ", logins[1]);
			f.Close();
		}

		[Fact]
		public void ConfigCheckFlagsAGatewayAddressThatIsNoIpAddress()
		{
			TestStore.NewStore();
			FMain f = TestStore.Start();
			var g = IptGrid(f);
			int prim = g.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == "primipaddr").Index;
			int sec = g.Columns.Cast<DataGridViewColumn>().First(c => c.ToolTipText == "secipaddr").Index;
			// An address with three parts is colored NOK by the check, while the full dotted
			// address next to it is colored OK.
			g[prim, 0].Value = "127.0.0";
			g[sec, 0].Value = "127.0.0.1";
			TestStore.Find<Button>(Main.CurrentUI, "B_Check").PerformClick();
			Assert.Equal(Validator.COLOR_NOK, g[prim, 0].Style.ForeColor);
			Assert.Equal(Validator.COLOR_OK, g[sec, 0].Style.ForeColor);
			f.Close();
		}
	}
}
