/*
 * TCP link driver. StartDriver connects asynchronously and returns false; BeginConnectResponse
 * then reports the state, starts receiving and posts the login. Each Send writes the block and
 * posts a receive into a buffer shared by all instances. The callback masks bytes to seven bits,
 * forwards them and posts another receive only while the parser wants data. receivePending keeps
 * at most one receive posted, and a ten-second timer rechecks the socket while connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ObdeVik
{
	public class CDriverIP : CDriver
	{
		private const int BUFFERSIZE = 4096;

		public override ConnectionType ConnectionType => ConnectionType.IP;

		private Socket client = null;
		/// <summary>
		/// Static, so every instance reads into this one array; StopDriver replaces it through
		/// ForceBufferFlush.
		/// </summary>
		private static byte[] buffer = new byte[BUFFERSIZE];
		private Timer timerAlive;
		/// <summary>
		/// 1 while a receive is posted; a second one would share the static buffer.
		/// </summary>
		private int receivePending;

		// start
		public CDriverIP()
		{
			timerAlive = new Timer();
			timerAlive.Tick += TimerAlive_Tick;

			timerAlive.Interval = 10000;
		}
		/// <summary>
		/// Rechecks every 10 s and restarts only while connected, so it stops after the link drops.
		/// </summary>
		private void TimerAlive_Tick(object sender, EventArgs e)
		{
			timerAlive.Stop();
			CheckConnection();
			if (IsConnected)
				timerAlive.Start();
		}
		private void CheckConnection()
		{
			// Only the driver in Main.connection reports, and only when the socket state differs
			// from IsConnected.
			if (Main.connection != null && Main.connection.Driver == this)
			{
				if (client != null && client.Connected)
				{
					bool con = IsReallyConnected(client);
					if (con != Main.connection.Driver.IsConnected)
						OnConnectChanged(con);
				}
			}
		}
		// end

		public static bool IsReallyConnected(Socket socket)
		{
			try
			{
				if (socket == null)
				{
					return false;
				}
				return socket.Connected;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		// do not use beginreceive outside this class
		private void BeginReceive()
		{
			// Atomically sets the flag from 0 to 1. If it was already 1, a receive is pending and
			// this call does nothing; a failed post clears the flag again.
			if (System.Threading.Interlocked.CompareExchange(ref receivePending, 1, 0) != 0) return;
			try
			{
				client.BeginReceive(buffer, 0, buffer.Length, 0, new AsyncCallback(OnReceiveCallback), this);
			}
			catch (Exception e)
			{
				System.Threading.Interlocked.Exchange(ref receivePending, 0);
				Status(Main.Get(Language.Label.ERROR) + " " + e.Message);
			}
		}
		public void OnReceiveInvoker(byte[] buf, int cnt)
		{
			try
			{
				if (!client.Connected)
					return; // else continue forever

				byte[] bytes = buf.SubBytes(0, cnt);
				byte[] receivedBytes = null;
				if (!bytes.IsNullOrEmpty())
					receivedBytes = bytes.Select(bt => (byte)(bt % 128)).ToArray();
				OnReceived(receivedBytes);

				// The loop continues only for wanted data; otherwise the next Send posts the
				// receive again.
				if (HasValidData(receivedBytes))
					BeginReceive();
			}
			catch (Exception e)
			{
				Status(Main.Get(Language.Label.ERROR) + " " + e.Message);
			}
		}

		/// <summary>
		/// Data is wanted only while a parser sequence runs; during CONFIRMLOGIN, a block holding
		/// five NUL characters in a row is not wanted.
		/// </summary>
		private bool HasValidData(byte[] data)
		{
			if (Main.parser1107 == null)
				return false;
			else if (!data.IsNullOrEmpty() && Main.parser1107.IsSequenceRunning)
			{
				if (Main.parser1107.LastSequence == Parser1107.Sequences.CONFIRMLOGIN)
				{
					string s = data.AsString1252();
					if (s.Contains("\0\0\0\0\0")) // forget about this
						return false;
				}
				return true;
			}
			else
				return false;

		}

		private static void OnReceiveCallback(IAsyncResult ar)
		{
			if (ar == null || ar.AsyncState == null || ar.AsyncState.GetType() != typeof(CDriverIP))
			{ // received invalid result
				OnConnectChanged(false);
				Status("async state - invalid result");
				return;
			}
			CDriverIP driver = (CDriverIP)ar.AsyncState;
			if (driver == null || driver.client == null)
				return;
			int bytesRead = 0;
			try
			{
				bytesRead = driver.client.EndReceive(ar);
			}
			catch { }
			// Cleared before any further handling, so OnReceiveInvoker or a later Send can post
			// the next receive.
			System.Threading.Interlocked.Exchange(ref driver.receivePending, 0);
			if (bytesRead == 0)
			{
				// A failed EndReceive, such as a closed socket, or a read of 0 bytes (the peer closed)
				// tears the link down.
				driver.StopDriver();
				OnConnectChanged(false);
				return;
			}
			try
			{
				if (driver.client == null || !driver.client.Connected)
					return;
				driver.OnReceiveInvoker(buffer, bytesRead);
			}
			catch { }
		}

		// end

		public static void ForceBufferFlush()
		{
			buffer = new byte[BUFFERSIZE];
		}

		// send one byte block
		public override void Send(byte[] data)
		{
			if (client == null || !client.Connected)
			{ // error in driver
				OnConnectChanged(false);
				return;
			}

			try
			{
				OnSend(data);
				client.Send(data);
				// Each send is followed by a receive for its reply; if one is still pending, this
				// does nothing.
				BeginReceive();
			}
			catch (Exception e)
			{
				Status(Main.Get(Language.Label.ERROR) + " " + e.Message);
				return;
			}
		}

		// initialize connection
		public override bool StartDriver()
		{
			Dictionary<string, string> dc = CurrentConfig(DBTables.TableIP);
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			parameters.FromParameterString(dc.GetValue(Setting.ColumnName(TableIP.parameter)));
			// Fixed speeds for a network link; the Baudrate setter blocks one second, and the
			// Sleep below adds another.
			Baudrate = 19200;
			Startbaudrate = 19200;
			Maxbaudrate = 115200;
			timerRead.Interval = parameters.GetValue("timeoutread").AsInt();
			TimeoutNoResponse = parameters.GetValue("timeout").AsInt();
			StopDriver();
			try
			{
				System.Threading.Thread.Sleep(1000);
				StartConnectionTimer();
				timerAlive.Start();
				client = new Socket(SocketType.Stream, ProtocolType.Tcp);
				client.ReceiveTimeout = TimeoutNoResponse;
				// The setting is in seconds: a value of 5 gives a 5000 ms send timeout.
				client.SendTimeout = parameters.GetValue("ipcontimeout").AsInt() * 1000;
				client.ReceiveBufferSize = BUFFERSIZE;

				// Parse accepts only a literal address; a host name throws and ends in the catch.
				IPAddress ip = IPAddress.Parse(parameters.GetValue("ipaddr"));
				int port = parameters.GetValue("ipport").AsInt();
				client.BeginConnect(ip, port, BeginConnectResponse, this);
			}
			catch (Exception e)
			{
				StopDriver();
				StatusAndJob(Main.Get(Language.Label.ERROR) + " " + e.Message); // error in driver
			}
			// The result arrives later in BeginConnectResponse, so Connect does not mark the link
			// connected here.
			return false;
		}
		// stop driver
		public override void StopDriver() // stop data transmission
		{
			base.StopDriver();
			if (client != null)
			{
				try
				{
					if (client.Connected)
						client.Disconnect(true);
				}
				catch { }
				try
				{
					client?.Close();
				}
				catch { }
				// Cleared so the next connection can post its first receive.
				System.Threading.Interlocked.Exchange(ref receivePending, 0);
			}
			OnConnectChanged(false);
			ForceBufferFlush();
		}

		/// <summary>
		/// Runs as the BeginConnect callback, so every UI update goes through the posting helpers.
		/// </summary>
		private void BeginConnectResponse(IAsyncResult ar)
		{
			if (ar == null || ar.AsyncState == null || ar.AsyncState.GetType() != typeof(CDriverIP))
			{ // received invalid result
				OnConnectChanged(false);
				Status("async state - invalid result");
				return;
			}
			CDriverIP driver = (CDriverIP)ar.AsyncState;
			if (driver == null || driver.client == null)
				return;
			try
			{
				driver.client.EndConnect(ar);
			}
			catch (Exception e)
			{
				driver.StopDriver();
				StatusAndJob(e.Message); // error in driver
				OnConnectChanged(false);
				return;
			}

			try
			{
				OnConnectChanged(driver.client.Connected);
				string s1 = driver.client.LocalEndPoint == null ? "" : driver.client.LocalEndPoint.ToString();
				string s2 = driver.client.RemoteEndPoint == null ? "" : driver.client.RemoteEndPoint.ToString();

				Status(s1 + " <=> " + s2);

				if (driver.client.Connected)
				{
					driver.BeginReceive();
				}

				// Posted whether or not the socket connected; the UI thread reads
				// PasswordLeitstelle when the call runs.
				driver.OnConfirmLoginLocal();
			}
			catch (Exception e)
			{
				driver.StopDriver();
				StatusAndJob("Error! " + e.Message);
				OnConnectChanged(false);
			}
		}
	}
}
