using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObdeVik.Tests
{
	// The program keeps its databases in the folder named by OptionalStorePath.txt beside it:
	// each test that starts the program points it at a new empty folder.
	static class TestStore
	{
		public static string NewStore()
		{
			string dir = Path.Combine(Path.GetTempPath(), "obdevik-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(FileIO.PATH_APP, "OptionalStorePath.txt"), dir + Path.DirectorySeparatorChar);
			return dir;
		}

		public static FMain Start()
		{
			var f = new FMain();
			f.Show();
			Application.DoEvents();
			return f;
		}

		// A loopback port that is free now, for a stand-in to listen on.
		public static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

		// A window message handed to the control as the system would, e.g. a typed key or a menu key.
		public static void Send(Control c, int msg, IntPtr wParam, IntPtr lParam) =>
			typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, msg, wParam, lParam) });
	}
}
