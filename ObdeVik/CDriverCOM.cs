/*
 * Serial link driver. StartDriver reads the COM parameters of the active configuration, shuts any
 * earlier link and opens a new Transmission port; the open result is what Connect reports. Send
 * echoes each block to the serial view before writing it, and the speeds come from the port.
 */
using System.Collections.Generic;

namespace ObdeVik
{
	public class CDriverCOM : CDriver
	{
		/// <summary>
		/// Reads 0 while no port exists; setting it needs StartDriver to have created one first.
		/// </summary>
		public override int Baudrate // current port speed too
		{
			get => port == null ? 0 : port.Baud;
			set => port.SetBaudrate(value, true);
		}
		public override ConnectionType ConnectionType => ConnectionType.COM;
		public override int Maxbaudrate => port.Maxbaudrate;

		public override int Startbaudrate => port.Startbaudrate;

		private Transmission port = null;

		// start
		public CDriverCOM()
		{
		}
		// end


		// send one byte block
		public override void Send(byte[] data)
		{
			// Sending without an open port reports the link as down and drops the block.
			if (port == null || !port.IsOpen)
			{ // error in driver
				OnConnectChanged(false);
				return;
			}
			OnSend(data);
			port.Send(data);
		}

		// initialize connection
		public override bool StartDriver()
		{
			Dictionary<string, string> dc = CurrentConfig(DBTables.TableCom);
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			parameters.FromParameterString(dc.GetValue(Setting.ColumnName(TableCom.parameter)));
			string portname = parameters.GetValue("comport");
			int baudr = parameters.GetValue("startbaudrate").AsInt();
			int maxBaud = parameters.GetValue("maxbaudrate").AsInt();
			int dataBits = parameters.GetValue("databits").AsInt();
			string par = parameters.GetValue("parity");
			int stop = parameters.GetValue("stopbits").AsInt();
			int tout = parameters.GetValue("timeoutread").AsInt();
			int tnr = parameters.GetValue("timeout").AsInt();
			// Runs before the new port is created, so an earlier port is closed and the timers are
			// stopped.
			StopDriver();
			port = new Transmission(portname, baudr, maxBaud, dataBits, stop, par, tout, false);
			// A WinForms Interval must be positive, so timeoutread must be at least 1 ms.
			timerRead.Interval = tout;
			TimeoutNoResponse = tnr;
			return port.OpenPort();
		}
		// stop driver
		public override void StopDriver() // stop data transmission
		{
			base.StopDriver();
			if (port != null)
				port.ClosePort();
			OnConnectChanged(false);
		}
	}
}
