using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
	/// <summary>
	/// Holds the active driver (COM, IP or IPT). The driver exists from the start, so the views can
	/// ask it for its state before any connection was made.
	/// </summary>
	public class Connection
	{
		public CDriver Driver { get; private set; } = new CDriverCOM();

		private static CDriver NewDriver(ConnectionType type) =>
			type == ConnectionType.IP ? new CDriverIP() : type == ConnectionType.IPT ? (CDriver)new CDriverIPT() : new CDriverCOM();

		/// <summary>
		/// The connect buttons toggle: connected, it disconnects; otherwise it connects with a new
		/// driver of the given type to the named config.
		/// </summary>
		public void Connect(ConnectionType type, string configname, string deviceId, string pass, string passOptional, Button b)
		{
			if (Driver.IsConnected)
			{
				CloseAll();
				return;
			}
			Driver.StopDriver();
			Driver = NewDriver(type);
			Driver.Connect(configname, deviceId, pass, passOptional, b);
		}

		/// <summary>
		/// Connects by type with the configs of the selected profile, as its connection view would
		/// (the batch runs call this after selecting the row's profile). IPT has no view: its config
		/// is the profile's IPT entry.
		/// </summary>
		public void AutoConnect(int type)
		{
			switch ((ConnectionType)type)
			{
				case ConnectionType.COM:
					((UITableCom)Main.UIviewByType(typeof(UITableCom))).B_Connect_Click(null, null);
					break;
				case ConnectionType.IP:
					((UITableIP)Main.UIviewByType(typeof(UITableIP))).B_Connect_Click(null, null);
					break;
				default:
					string profile = Main.ui.CBProfile.Text;
					string configname = Setting.GetConfigValues(DBTables.TableProfile, profile).GetValue(DBTables.TableIPT.Enumname());
					if (configname.IsNullOrEmpty()) configname = profile;
					Dictionary<string, string> p = Main.ParameterTable(DBTables.TableIPT, configname);
					Connect(ConnectionType.IPT, configname, p.GetValue(Setting.TDEVICEID), p.GetValue(Setting.TPASSWORD), p.GetValue("iptlpass"), null);
					break;
			}
		}

		public void CloseAll()
		{
			Driver.StopDriver();
		}
	}
}
