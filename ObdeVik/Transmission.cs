using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Serial port of the COM driver. A reader thread hands every received chunk, cut to 7 bits as
	/// CDriverIP does, to CDriver.OnReceived (Mono's SerialPort raises no DataReceived event).
	/// Mono refuses to open a pseudo terminal (e.g. a socat pty linked as COM11) as SerialPort,
	/// because setting its DTR line fails there; such a port is then read and written as a file.
	/// </summary>
	public class Transmission
	{
		private static readonly string[] ControlNames =
		{
			"NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
			"DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US"
		};

		private readonly SerialPort port;
		private FileStream pty;
		private Thread reader;
		private volatile bool reading;

		public int Baud => port.BaudRate;
		public int Maxbaudrate { get; private set; }
		public int Startbaudrate { get; private set; }
		public bool IsOpen => port.IsOpen || pty != null;

		/// <param name="parity">NONE, EVEN, ODD, SPACE or MARK</param>
		/// <param name="timeoutread">read timeout of the port in ms</param>
		/// <param name="open">open the port at once</param>
		public Transmission(string portname, int baudrate, int maxbaudrate, int databits, int stopbits, string parity, int timeoutread, bool open)
		{
			Startbaudrate = baudrate;
			Maxbaudrate = maxbaudrate;
			port = new SerialPort(portname, baudrate, (Parity)Enum.Parse(typeof(Parity), parity, true), databits, (StopBits)stopbits);
			port.ReadTimeout = timeoutread;
			if (open) OpenPort();
		}

		/// <summary>
		/// Opens the port and starts the reader; false when the port cannot be opened.
		/// </summary>
		public bool OpenPort()
		{
			try
			{
				if (!port.IsOpen) port.Open();
			}
			catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(port.PortName))
			{
				pty = new FileStream(port.PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
			}
			catch (Exception e)
			{
				CDriver.StatusAndJob(Main.Get(Language.Label.ERROR) + " " + e.Message);
				return false;
			}
			reading = true;
			reader = new Thread(ReadLoop) { IsBackground = true, Name = "Transmission " + port.PortName };
			reader.Start();
			return true;
		}

		public void ClosePort()
		{
			reading = false;
			try
			{
				if (port.IsOpen) port.Close();
			}
			catch { }
			if (reader != null && reader != Thread.CurrentThread) reader.Join(1000);
			reader = null;
			pty?.Dispose();
			pty = null;
		}

		public void Send(byte[] data)
		{
			try
			{
				if (pty != null) pty.Write(data, 0, data.Length);
				else port.Write(data, 0, data.Length);
			}
			catch (Exception e)
			{
				CDriver.Status(Main.Get(Language.Label.ERROR) + " " + e.Message);
			}
		}

		/// <summary>
		/// Changes the port speed; with waitSent the bytes still in the output buffer (the
		/// acknowledge that announced the new speed) go out at the old speed first.
		/// </summary>
		public void SetBaudrate(int baudrate, bool waitSent)
		{
			if (baudrate <= 0 || baudrate == port.BaudRate) return;
			// a pseudo terminal has no line speed: the value is only kept
			if (waitSent && port.IsOpen)
			{
				while (port.BytesToWrite > 0) Thread.Sleep(5);
				// the UART still shifts out its last characters: 10 bits each at the old speed
				Thread.Sleep(1 + 20000 / port.BaudRate);
			}
			port.BaudRate = baudrate;
		}

		private void ReadLoop()
		{
			byte[] buffer = new byte[4096];
			while (reading)
			{
				int n;
				try
				{
					if (pty != null)
						n = WaitReadable(pty, port.ReadTimeout) ? pty.Read(buffer, 0, buffer.Length) : 0;
					else
						n = port.Read(buffer, 0, buffer.Length);
				}
				catch (TimeoutException)
				{
					continue;
				}
				catch (Exception)
				{
					// port closed or gone
					if (reading) CDriver.OnConnectChanged(false);
					return;
				}
				if (n > 0)
					CDriver.OnReceived(buffer.Take(n).Select(b => (byte)(b % 128)).ToArray());
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct PollFd
		{
			public int fd;
			public short events;
			public short revents;
		}
		[DllImport("libc", SetLastError = true)]
		private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

		/// <summary>
		/// Waits up to timeout ms for data on the pseudo terminal, so that the reader can stop
		/// without a blocking read; throws when the other end is gone.
		/// </summary>
		private static bool WaitReadable(FileStream f, int timeout)
		{
			PollFd[] p = { new PollFd { fd = (int)f.SafeFileHandle.DangerousGetHandle(), events = 1 } };
			if (poll(p, 1, timeout) <= 0) return false;
			if ((p[0].revents & 1) == 0) throw new IOException("pseudo terminal closed");
			return true;
		}

		/// <summary>
		/// Bytes as text with the control characters written as names, e.g. "&lt;SOH&gt;R3&lt;STX&gt;".
		/// NUL stays a raw character, so runs of zeros remain visible as "\0".
		/// </summary>
		public static string TranslateToReadableASCII(byte[] data)
		{
			if (data == null) return "";
			return TranslateToReadableASCII(Encoding.GetEncoding(1252).GetString(data));
		}
		public static string TranslateToReadableASCII(string data)
		{
			if (data == null) return "";
			StringBuilder sb = new StringBuilder(data.Length);
			foreach (char c in data)
			{
				if (c > 0 && c < 32) sb.Append('<').Append(ControlNames[c]).Append('>');
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Fills the box with the serial ports of the system. Mono lists /dev/tty* names; the
		/// entries named COM* in the working folder (e.g. links to pseudo terminals) are added,
		/// because Mono opens a port name as a path.
		/// </summary>
		public static void UpdateAvailablePorts(ComboBox cb)
		{
			if (cb == null) return;
			string text = cb.Text;
			List<string> names = SerialPort.GetPortNames().ToList();
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				foreach (string f in Directory.GetFiles(Directory.GetCurrentDirectory(), "COM*"))
					names.Add(Path.GetFileName(f));
			}
			cb.Items.Clear();
			foreach (string n in names.Distinct().OrderBy(n => n)) cb.Items.Add(n);
			cb.Text = text;
		}
	}
}
