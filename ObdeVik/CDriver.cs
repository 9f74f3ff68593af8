/*
 * Base for the serial and network links. It holds the active configuration name, the credentials,
 * the link state and two WinForms timers, and its subclasses override Send, StartDriver and
 * StopDriver. Connect stores the configuration name and the connect button, calls StartDriver,
 * then keeps the credentials. Each notification (link state, bytes sent or received, timeouts,
 * status text, login start) is posted with BeginInvoke onto Main.ui or the serial view. The static
 * handlers act on Main.connection.Driver rather than on a particular instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ObdeVik
{
	public class CDriver
	{
		/// <summary>
		/// This is a one-shot read timeout: each tick stops it and reports OnTimeout, so StartTimer
		/// must start it again for each wait.
		/// </summary>
		public System.Windows.Forms.Timer timerRead = null;
		public System.Windows.Forms.Timer timerNoConnection = null;
		private System.Windows.Forms.Button bConnect;
		private bool connected;
		private int m_Baudrate;
		private int timeoutNoConnection;
		public int TimeoutFWUpdate => 60000;
		public int TimeoutNoResponse { get; set; }
		/// <summary>
		/// Connect sets this before StartDriver, because CurrentConfig looks the parameters up by
		/// this name.
		/// </summary>
		public string Configname { get; private set; } // name in database; ID

		/// <summary>
		/// Returns the stored values of the active configuration in the given table; subclasses
		/// read their parameter column from it.
		/// </summary>
		public Dictionary<string, string> CurrentConfig(DBTables tableType)
		{
			return Setting.GetConfigValues(tableType, Configname);
		}

		public virtual int Maxbaudrate { get; set; } // in bit per sec
		public virtual int Startbaudrate { get; set; } // in bit per sec
		public virtual int Baudrate // current port speed too
		{
			get => m_Baudrate;
			// Blocks the calling thread for one second after storing the value, so IP and IPT
			// StartDriver pause here.
			set
			{
				m_Baudrate = value;
				Thread.Sleep(1000);
			}
		}
		public virtual ConnectionType ConnectionType { get; }
		public String DeviceID { get; set; }
		public String Password { get; set; }
		public String PasswordLeitstelle { get; set; }
		public bool IsConnected
		{
			get
			{
				return connected;
			}
			// Posts the change to the UI thread, where OnConnectChangedMethod writes the backing
			// field again and relabels the buttons.
			private set
			{
				connected = value;
				OnConnectChanged(value);
			}
		}

		public CDriver()
		{
			// The field initializers leave both timers null, so these checks always create them
			// here.
			if (timerRead == null)
			{
				timerRead = new System.Windows.Forms.Timer();
				timerRead.Tick += TimerRead_Tick;
			}
			if (timerNoConnection == null)
			{
				timerNoConnection = new System.Windows.Forms.Timer();
				timerNoConnection.Tick += TimerNoConnection_Tick;
			}

			// These are defaults; COM, IP and IPT StartDriver replace the read interval and
			// TimeoutNoResponse from their configuration.
			timerNoConnection.Interval = 100;
			timerRead.Interval = 200;
			TimeoutNoResponse = 3000;
		}
		private void TimerRead_Tick(object sender, EventArgs e)
		{
			timerRead.Stop();
			OnTimeout();
		}
		/// <summary>
		/// Counts down once per 100 ms tick and shows the number left as status. It restarts itself
		/// while the current driver is not connected and steps remain, and otherwise clears the
		/// status. Example: starting at 30, ticks show 29 down to 0 over about three seconds and
		/// then clear it.
		/// </summary>
		private void TimerNoConnection_Tick(object sender, EventArgs e)
		{
			timerNoConnection.Stop();
			timeoutNoConnection--;
			Status(timeoutNoConnection.ToString());
			if (!Main.connection.Driver.IsConnected && timeoutNoConnection > 0)
				timerNoConnection.Start();
			else
				Status("");
		}
		public void StartConnectionTimer()
		{
			timeoutNoConnection = Main.TIMEOUT_CONNECT;
			if (timerNoConnection != null)
				timerNoConnection.Start();
		}
		public void StopConnectionTimer()
		{
			if (timerNoConnection != null)
				timerNoConnection.Stop();
		}

		public void StartTimer()
		{
			if (timerRead != null)
				timerRead.Start();
		}
		/// <summary>
		/// Also stops the connect countdown, so StopDriver ends both timers.
		/// </summary>
		public void StopTimer()
		{
			if (timerRead != null)
				timerRead.Stop();
			StopConnectionTimer();
		}

		// method to call when the driver is ready
		private delegate void OnConfirmLoginDelegate();
		/// <summary>
		/// Starts the CONFIRMLOGIN sequence with PasswordLeitstelle read when the posted call runs
		/// on the UI thread. Nothing happens if the parser, connection or driver is missing.
		/// </summary>
		private static void OnConfirmLoginMethod()
		{
			if (Main.parser1107 != null && Main.connection != null && Main.connection.Driver != null)
			{
				Main.parser1107.RealStartSequence(Parser1107.Sequences.CONFIRMLOGIN, Main.connection.Driver.PasswordLeitstelle, null, null, null);
			}
		}
		public void OnConfirmLoginLocal()
		{
			if (Main.ui == null)
				return;
			try
			{
				Main.ui.BeginInvoke(new OnConfirmLoginDelegate(OnConfirmLoginMethod));
			}
			catch
			{
			}
		}
		public static void OnConfirmLogin()
		{
			if (Main.ui == null)
				return;
			try
			{
				Main.ui.BeginInvoke(new OnConfirmLoginDelegate(OnConfirmLoginMethod));
			}
			catch
			{
			}
		}
		// method to call when the driver's state has changed
		private delegate void OnConnectChangedFormDelegate(bool con);
		/// <summary>
		/// Writes the backing field, not IsConnected, because the setter would post this method
		/// again. If Main.lang is null the button text stays unchanged.
		/// </summary>
		private static void OnConnectChangedMethod(bool con)
		{
			Main.connection.Driver.connected = con;

			if (con)
				Main.ui.Job = Main.Get(Language.Label.CONNECTED);

			if (Main.connection.Driver.bConnect != null)
				Main.connection.Driver.bConnect.Text = Main.lang == null ? Main.connection.Driver.bConnect.Text : (con ? Main.Get(Language.Label.BU_DISCONNECT) : Main.Get(Language.Label.BU_CONNECT));
			if (Main.ui.B_Debug != null)
				Main.ui.B_Debug.BackColor = con ? Color.DodgerBlue : Color.Gray;
		}
		/// <summary>
		/// Skipped until the main form's handle exists, since BeginInvoke needs one.
		/// </summary>
		public static void OnConnectChanged(bool con)
		{
			if (Main.ui == null || !Main.ui.IsHandleCreated)
				return;
			try
			{
				Main.ui.BeginInvoke(new OnConnectChangedFormDelegate(OnConnectChangedMethod), con);
			}
			catch
			{
			}
		}

		// method to call when the driver has read something
		private delegate void OnReceivedFormDelegate(byte[] data);
		private static void OnReceivedMethod(byte[] data)
		{
			Main.parser1107.SerialUI.AddOrAppendRecv(data);
		}
		public static void OnReceived(byte[] data)
		{
			if (Main.parser1107 != null)
			{
				Main.parser1107.SerialUI.BeginInvoke(new OnReceivedFormDelegate(OnReceivedMethod), data);
			}
		}

		// method to call when the driver has written something
		private delegate void OnSendFormDelegate(byte[] data);
		private static void OnSendMethod(byte[] data)
		{
			Main.parser1107.SerialUI.AddOrAppendSend(data);
		}
		public static void OnSend(byte[] data)
		{
			if (Main.parser1107 != null)
			{
				Main.parser1107.SerialUI.BeginInvoke(new OnSendFormDelegate(OnSendMethod), data);
			}
		}

		// method to call when something went wrong
		private delegate void OnTimeoutFormDelegate();
		private static void OnTimeoutMethod()
		{
			Main.parser1107.OnTimeout();
		}
		/// <summary>
		/// Posted to Main.ui with no null check or catch, so the main form must exist when the read
		/// timer fires.
		/// </summary>
		public static void OnTimeout()
		{
			Main.ui.BeginInvoke(new OnTimeoutFormDelegate(OnTimeoutMethod));
		}

		// method to call with a status change
		private delegate void OnStatusDelegate(string text);
		private delegate void OnJobDelegate(string text);
		private delegate void OnStatusAndJobDelegate(string text);

		private static void OnStatusMethod(string s)
		{
			Main.ui.Status = s;
			Main.ui.toolTip1.SetToolTip(Main.ui.TB_Status, s);
		}
		private static void OnJobMethod(string s)
		{
			Main.ui.Job = s;
		}
		private static void OnStatusAndJobMethod(string s)
		{
			Main.ui.StatusAndJob(s);
		}
		/// <summary>
		/// Status, Job and StatusAndJob post text to the UI thread and ignore BeginInvoke failures.
		/// </summary>
		public static void Status(string x)
		{
			try
			{
				Main.ui.BeginInvoke(new OnStatusDelegate(OnStatusMethod), x);
			}
			catch { }
		}
		public static void Job(string x)
		{
			try
			{
				Main.ui.BeginInvoke(new OnJobDelegate(OnJobMethod), x);
			}
			catch { }
		}
		public static void StatusAndJob(string x)
		{
			try
			{
				Main.ui.BeginInvoke(new OnStatusAndJobDelegate(OnStatusAndJobMethod), x);
			}
			catch { }
		}

		// here the implementations of the subclasses is made
		public virtual void Send(byte[] data) { }

		/// <summary>
		/// The base has no link and reports failure; a true return makes Connect mark the driver
		/// connected.
		/// </summary>
		public virtual bool StartDriver() // initialize connection
		{
			return false;
		}
		/// <summary>
		/// Stops both timers, zeroes the countdown, ends any running parser sequence and clears the
		/// serial view; subclasses call this first and then close their own link.
		/// </summary>
		public virtual void StopDriver() // stop data transmission
		{
			StopTimer();
			timeoutNoConnection = 0;
			if (Main.parser1107 != null)
			{
				if (Main.parser1107.IsSequenceRunning)
					Main.parser1107.EndSequence(false, false);
				Main.parser1107.SerialUI.Clear();
			}
		}
		public virtual void TrySecondConnection() { }

		// connect to TSC
		internal void Connect(string configname, string deviceId, string pass, string passOptional, Button b)
		{
			// Both must be set before StartDriver: it reads the configuration through Configname,
			// and the state changes it posts relabel bConnect.
			Configname = configname;
			bConnect = b;

			Cursor.Current = Cursors.WaitCursor;
			// StartDriver runs before the credentials are stored, so a synchronous start cannot
			// see the new DeviceID or passwords. Only a synchronous start (COM) is reported here: the
			// asynchronous ones (IP, IPT) may already have posted their connect, which a false would undo.
			if (StartDriver())
				IsConnected = true;
			DeviceID = deviceId;
			Password = pass;
			PasswordLeitstelle = passOptional;
		}
	}
}
