/*
 * Driver for the IPT link through an IptProtClient. StartDriver builds a client for the primary
 * server from the configuration and returns false. TrySecondConnection builds one for the
 * secondary server, at most once per start. Send needs the client's device_ref before it echoes
 * and passes on a block.
 */
using static ObdeVik.Language;
using System;
using System.Collections.Generic;
using System.Net;

namespace ObdeVik
{
	public class CDriverIPT : CDriver
	{
		private const string TSC_ID = "RENVOVEL3128";
		public override ConnectionType ConnectionType => ConnectionType.IPT;

		private IptProtClient client = null;
		/// <summary>
		/// Kept from StartDriver so TrySecondConnection can read the secondary server settings.
		/// </summary>
		private Dictionary<string, string> paramDic;

		// start
		public CDriverIPT()
		{
		}
		// end

		// send one byte block
		public override void Send(byte[] data)
		{
			if (client == null || client.device_ref == null)
			{ // error in driver
				OnConnectChanged(false);
				return;
			}

			OnSend(data);
			client.SendData(data);
		}

		// initialize connection
		public override bool StartDriver()
		{
			var dc = CurrentConfig(DBTables.TableIPT);
			paramDic = new Dictionary<string, string>();
			paramDic.FromParameterString(dc.GetValue(Setting.ColumnName(TableIPT.parameter)));
			Baudrate = 19200;
			Startbaudrate = 19200;
			Maxbaudrate = 115200;
			timerRead.Interval = paramDic.GetValue("timeoutread").AsInt();
			TimeoutNoResponse = paramDic.GetValue("timeout").AsInt();
			// Reset on each start, so each start allows one fallback to the secondary server.
			secondConnectionTried = false;
			StopDriver();
			try
			{
				StartConnectionTimer();
				// The configured address is used unless the host name resolves, in which case its
				// first address replaces it.
				string ip = paramDic.GetValue("primipaddr");
				GetIpFromDnsHost(paramDic.GetValue("primurl"), ref ip);
				client = new IptProtClient(ip, paramDic.GetValue("primipport").AsInt(), paramDic.GetValue("primuser"), paramDic.GetValue("primpass"), TSC_ID);
				client.opt.NumToCall = paramDic.GetValue("iptnumber");
			}
			catch (Exception e)
			{
				Status(Main.Get(Label.ERROR) + " " + e.Message); // error in driver
			}
			// The link state is reported later, so Connect does not mark the driver connected
			// here.
			return false;
		}
		/// <summary>
		/// An empty host name or a failed lookup leaves ipadresse unchanged.
		/// </summary>
		private void GetIpFromDnsHost(string hostname, ref string ipadresse)
		{
			if (hostname.IsNullOrEmpty())
				return;
			try
			{
				IPHostEntry h = Dns.GetHostEntry(hostname);
				ipadresse = h.AddressList[0].ToString();
			}
			catch { }
		}

		// stop driver
		public override void StopDriver() // stop data transmission
		{
			base.StopDriver();
			if (client != null)
			{
				client.Close();
			}
			OnConnectChanged(false);
		}

		private bool secondConnectionTried;
		public override void TrySecondConnection()
		{
			if (secondConnectionTried)
			{
				// No server is left: the countdown stops, so the failure message stays shown.
				StopConnectionTimer();
				return;
			}
			secondConnectionTried = true;
			try
			{
				string ip = paramDic.GetValue("secipaddr");
				GetIpFromDnsHost(paramDic.GetValue("securl"), ref ip);
				client = new IptProtClient(ip, paramDic.GetValue("secport").AsInt(), paramDic.GetValue("secuser"), paramDic.GetValue("secpass"), TSC_ID);
				client.opt.NumToCall = paramDic.GetValue("iptnumber");
			}
			catch (Exception e)
			{
				Status(Main.Get(Label.ERROR) + " " + e.Message); // error in driver
			}
		}
	}
}
