// Stand-in for the IP-T gateway (a server host: the exchange that ObdeVik logs in to and that connects
// it to the ZDUE called by number). It is not the product's gateway; it is built on the project's own
// gateway-side classes, xServerTCP<TscDevice> (005) and TscDevice.OnLogin/SendLoginRspMsg (003), and
// does what the program's IptProtClient expects of a gateway:
//   login (public or scrambled)  accepted with the watchdog minutes (--wdt), refused (2 account unknown,
//                                3 wrong password) when --account pairs are given and none matches,
//                                or, with --redirect, the first login answered 5 with that address
//   after a login                the queries device identifier, firmware, protocol version and
//                                IP statistic (and with --maintenance a maintenance request); the
//                                answers are logged
//   connection open (number)     a TCP link to the device named for that number (--device), answered
//                                1, or 4 (not reachable) for an unknown number or a device that
//                                does not answer
//   data                         relayed both ways between the caller and the device
//   connection close / watchdog  the call's device link closed and answered / logged; when the device
//                                closes its link the gateway asks the caller to close the call
// Every step is written to stdout as a line.
//
// Usage: mono IptGatewayStandIn.exe --listen 127.0.0.1:26863 --device ZDUEipt1=127.0.0.1:22222
//        [--account user:password]... [--wdt 1] [--redirect 127.0.0.1] [--maintenance 5]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BELRILIO;
using BELRILIO.Device;
using xSocket;

namespace IptGatewayStandIn
{
	internal static class Program
	{
		static readonly Dictionary<string, string> devices = new Dictionary<string, string>();
		static readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
		static int wdt = 1;
		static string redirect;
		static int maintenance = -1;

		private static int Main(string[] args)
		{
			string listen = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				string v = args[i + 1];
				if (args[i] == "--listen") listen = v;
				else if (args[i] == "--device") devices[v.Split('=')[0]] = v.Split('=')[1];
				else if (args[i] == "--account") accounts[v.Split(':')[0]] = v.Substring(v.IndexOf(':') + 1);
				else if (args[i] == "--wdt") wdt = int.Parse(v);
				else if (args[i] == "--redirect") redirect = v;
				else if (args[i] == "--maintenance") maintenance = int.Parse(v);
				else { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
			}
			if (listen == null)
			{
				Console.Error.WriteLine("usage: IptGatewayStandIn.exe --listen HOST:PORT [--device NUMBER=HOST:PORT]... [--account USER:PASSWORD]... [--wdt MIN] [--redirect ADDRESS] [--maintenance MIN]");
				return 2;
			}
			string[] hp = listen.Split(':');
			var server = new xServerTCP<TscDevice>(IPAddress.Parse(hp[0]), int.Parse(hp[1]));
			server.OnClientConnect += dev => new Call(dev);
			server.Start(false);
			Log("listening on " + listen);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		public static void Log(string s)
		{
			lock (devices) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s);
		}

		/// <summary>One caller's session: its login, its queries and the device link of its call.</summary>
		private class Call
		{
			readonly TscDevice dev;
			readonly Dictionary<byte, string> asked = new Dictionary<byte, string>();
			Socket device;

			public Call(TscDevice d)
			{
				dev = d;
				Log("caller connected");
				dev.OnLogin += OnLogin;
				dev.OnIptConnectionOpenRequest += OnOpen;
				dev.OnIptConnectionCloseRequest += (x, seq) => { Log("call closed by the caller"); Hangup(); Send(new TscDeviceMsg_IptConnectionCloseResponse(seq) { response = { val = 1 } }); };
				dev.OnIptConnectionCloseResponse += (x, rsp, seq) => Log("caller closed the call, response " + rsp);
				dev.OnData += (x, buff, count) => { try { device?.Send(buff, count, SocketFlags.None); } catch (Exception e) { Log("device link: " + e.Message); } };
				dev.OnWatchdog += x => Log("watchdog from the caller");
				dev.OnIptDeviceIdentifierResponse += (x, id, seq) => Answer(seq, "device identifier " + id);
				dev.OnIptDeviceFirmwareResponse += (x, v, seq) => Answer(seq, "firmware " + v);
				dev.OnIptProtocolVersionResponse += (x, rsp, seq) => Answer(seq, "protocol version " + rsp);
				dev.OnIptIPStatisticResponse += (x, rsp, rx, tx, seq) => Answer(seq, "IP statistic " + rsp + " rx " + rx + " tx " + tx);
				dev.OnIptMaintenanceResponse += (x, rsp, seq) => Answer(seq, "maintenance " + rsp);
				dev.OnClosed += x => { Log("caller disconnected"); Hangup(); };
			}

			void Send(TscDeviceMsg m) { lock (asked) dev.SendMsg(m); }

			void Ask(TscDeviceMsg m, string what)
			{
				lock (asked) asked[m.Header.Sequence] = what;
				Send(m);
			}

			void Answer(byte seq, string text)
			{
				string what;
				lock (asked) { asked.TryGetValue(seq, out what); asked.Remove(seq); }
				Log("answer: " + text + (what == null ? " (sequence " + seq + " matches no query)" : ""));
			}

			void OnLogin(TscDevice d, string user, string pwd, string ip, byte seq)
			{
				int flag = IPT_Value.Login_Response.Login_erfolgreich;
				string address = "";
				if (redirect != null && Interlocked.Exchange(ref redirect, null) is string to)
				{
					flag = IPT_Value.Login_Response.Anmeldung_abgelehnt_newAddress;
					address = to;
				}
				else if (accounts.Count > 0 && !accounts.ContainsKey(user))
					flag = IPT_Value.Login_Response.Account_unbekannt;
				else if (accounts.Count > 0 && accounts[user] != pwd)
					flag = IPT_Value.Login_Response.Passwort_fehlerhaft;
				Log("login " + user + " from " + ip + (d.device_status.IPT_is_scambled ? " (scrambled)" : " (public)") + ": response " + flag + " " + address);
				if (d.device_status.IPT_is_scambled)
					d.SendLoginRspMsg(new TscDeviceMsg_IptScrambledLoginResponse(seq) { SuccessFlag = { val = flag }, WDT = { val = wdt }, newAddress = address });
				else
					d.SendLoginRspMsg(new TscDeviceMsg_IptPublicLoginResponse(seq) { SuccessFlag = { val = flag }, WDT = { val = wdt }, newAddress = address });
				if (flag != IPT_Value.Login_Response.Login_erfolgreich)
					return;
				Ask(new TscDeviceMsg_IptDeviceIdentifierRequest(d.getNextSeqNo()), "device identifier");
				Ask(new TscDeviceMsg_IptDeviceFirmwareRequest(d.getNextSeqNo()), "firmware");
				Ask(new TscDeviceMsg_IptProtocolVersionRequest(d.getNextSeqNo()), "protocol version");
				Ask(new TscDeviceMsg_IptIPStatisticRequest(d.getNextSeqNo()), "IP statistic");
				if (maintenance >= 0)
					Ask(new TscDeviceMsg_IptMaintenanceRequest(d.getNextSeqNo()) { idleTime = { val = maintenance } }, "maintenance");
			}

			void OnOpen(TscDevice d, string number, byte seq)
			{
				int rsp = IPT_Value.Connection_Open_Response.Verbindungspartner_nicht_erreichbar;
				if (devices.TryGetValue(number, out string ep))
				{
					try
					{
						string[] hp = ep.Split(':');
						var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
						s.Connect(IPAddress.Parse(hp[0]), int.Parse(hp[1]));
						device = s;
						rsp = IPT_Value.Connection_Open_Response.Verbindungsaufbau_erfolgreich;
						new Thread(() => Relay(s)) { IsBackground = true }.Start();
					}
					catch (Exception e) { Log("device " + ep + ": " + e.Message); }
				}
				Log("call " + number + " -> " + (ep ?? "unknown number") + ": response " + rsp);
				Send(new TscDeviceMsg_IptConnectionOpenResponse(seq) { response = { val = rsp } });
			}

			void Relay(Socket s)
			{
				var buf = new byte[4096];
				try
				{
					int n;
					while ((n = s.Receive(buf)) > 0)
						lock (asked) dev.SendData(buf, n);
				}
				catch (Exception) { }
				if (device != s) return;
				device = null;
				Log("device closed the call");
				Send(new TscDeviceMsg_IptConnectionCloseRequest(dev.getNextSeqNo()));
			}

			void Hangup()
			{
				Socket s = device;
				device = null;
				try { s?.Close(); } catch { }
			}
		}
	}
}
