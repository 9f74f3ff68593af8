/*
 * Forwards start, stop and completion-flag access to the sequencer of the current UI, and opens
 * the trace text of a clicked cell in a text viewer. It also relabels grid column headers from
 * each column's tooltip. A numeric tooltip is resolved through ZDUE, using the grid's Tag as the
 * class string. Any other tooltip goes through a fixed key-to-label table, and an optional caller
 * map can override that label.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace ObdeVik
{
	public static class MultiSequencer
	{
		/// <summary>
		/// Reads and writes the flag directly on the current UI's sequencer, so a sequencer must
		/// exist whenever this is used.
		/// </summary>
		public static bool CommandDone
		{
			get { return Main.CurrentUI.sequencer.bSequenceCompleted; }
			set { Main.CurrentUI.sequencer.bSequenceCompleted = value; }
		}

		public static void Start(DataGridView d)
		{
			// The null-conditional call makes this do nothing when the current UI has no
			// sequencer.
			Main.CurrentUI.sequencer?.Start(d);
		}

		public static void Stop()
		{
			Main.CurrentUI.sequencer?.Stop();
		}

		public static void ShowIfTrace(DataGridView dgv, DataGridViewCellEventArgs e)
		{
			// Only columns 5 and 6 hold trace text; clicks on any other column are ignored.
			if (e.ColumnIndex == 5)
				ShowTrace1(dgv, e.RowIndex);
			else if (e.ColumnIndex == 6)
				ShowTrace2(dgv, e.RowIndex);
		}

		private static void ShowTrace1(DataGridView dgv, int rowIdx)
		{
			ExtString.Show(dgv.GetVal(5, rowIdx), dgv.Columns[5].HeaderText, true);
		}

		private static void ShowTrace2(DataGridView dgv, int rowIdx)
		{
			ExtString.Show(dgv.GetVal(6, rowIdx), dgv.Columns[6].HeaderText, true);
		}

		/// <summary>
		/// Maps a stored column key to a localized label. Keys prefixed prim or sec get a "#1" or
		/// "#2" suffix, so "secuser" gives the user label plus "#2". An unknown key is returned
		/// unchanged.
		/// </summary>
		private static string GetName(string s)
		{
			if (s == Setting.TCONFIGNAME)
				return Main.Get(Language.Label.CONFIGNAME);
			else if (s == Setting.TID)
				return Main.Get(Language.Label.ID);
			else if (s == Setting.TDATE)
				return Main.Get(Language.Label.DATE);
			else if (s == "connectiontype")
				return Main.Get(Language.Label.CONNECTIONTYPE);
			else if (s == "write")
				return Main.Get(Language.Label.WRITE);
			else if (s == "read")
				return Main.Get(Language.Label.READ);
			else if (s == "trace1")
				return Main.Get(Language.Label.TRACE) + "1";
			else if (s == "trace2")
				return Main.Get(Language.Label.TRACE) + "2";
			else if (s == "status")
				return Main.Get(Language.Label.STATUS);
			else if (s == "write=read")
				return Main.Get(Language.Label.WRITEEQUALSREAD);
			else if (s == Setting.TDEVICEID)
				return Main.Get(Language.Label.DEVICE_ADDRESS);
			else if (s == Setting.TPASSWORD)
				return Main.Get(Language.Label.PASSWORD);
			else if (s == "comport")
				return Main.Get(Language.Label.COMPORT);
			else if (s == "startbaudrate")
				return Main.Get(Language.Label.START_BAUDRATE);
			else if (s == "maxbaudrate")
				return Main.Get(Language.Label.MAX_BAUDRATE);
			else if (s == "databits")
				return Main.Get(Language.Label.DATABITS);
			else if (s == "parity")
				return Main.Get(Language.Label.PARITY);
			else if (s == "stopbits")
				return Main.Get(Language.Label.STOPBITS);
			else if (s == "timeoutread")
				return Main.Get(Language.Label.TIMEOUTREAD);
			else if (s == "timeout")
				return Main.Get(Language.Label.TIMEOUT);
			else if (s == "ipaddr")
				return Main.Get(Language.Label.IP_ADDRESS);
			else if (s == "ipport")
				return Main.Get(Language.Label.IP_PORT);
			else if (s == "iplpass")
				return Main.Get(Language.Label.CONTROL_CENTER_PASSWORD);
			else if (s == "iptnumber")
				return Main.Get(Language.Label.IPT_NUMBER);
			else if (s == "iptlpass")
				return Main.Get(Language.Label.CONTROL_CENTER_PASSWORD);
			else if (s == "primipaddr")
				return Main.Get(Language.Label.IP_ADDRESS) + "#1";
			else if (s == "primipport")
				return Main.Get(Language.Label.IP_PORT) + "#1";
			else if (s == "primuser")
				return Main.Get(Language.Label.USER) + "#1";
			else if (s == "primpass")
				return Main.Get(Language.Label.PASS) + "#1";
			else if (s == "primurl")
				return Main.Get(Language.Label.HOSTNAME) + "#1";
			else if (s == "secipaddr")
				return Main.Get(Language.Label.IP_ADDRESS) + "#2";
			else if (s == "secport")
				return Main.Get(Language.Label.IP_PORT) + "#2";
			else if (s == "secuser")
				return Main.Get(Language.Label.USER) + "#2";
			else if (s == "secpass")
				return Main.Get(Language.Label.PASS) + "#2";
			else if (s == "securl")
				return Main.Get(Language.Label.HOSTNAME) + "#2";
			else
				return s;
		}

		/// <summary>
		/// The tooltip is read as an integer parameter number, and the grid's class string is
		/// converted to a class id for the lookup.
		/// </summary>
		static string GetName(string tip, string cstring)
		{
			//hier sind die Spalten nicht gelabelt aber die Selektor schon
			return ZDUE.GetParameterName(ZDUE.ClassIDFromString(cstring), ExtString.AsInt(tip));
		}

		public static void SetColumnHeaders(DataGridView dgv, Dictionary<string, string> map = null)
		{
			foreach (DataGridViewColumn c in dgv.Columns)
			{
				// A numeric tooltip marks a column that holds a device parameter rather than a
				// named field.
				if (int.TryParse(c.ToolTipText, out int testInt))
				{
					// dgv.Tag must be set, since its string form supplies the class for the
					// lookup.
					string name = GetName(c.ToolTipText, dgv.Tag.ToString());

					// An empty lookup result keeps the header the column already has.
					if (!name.IsNullOrEmpty())
						c.HeaderText = name;
				}
				else
				{
					string orgName = GetName(c.ToolTipText);
					// The map is keyed by the localized label, not the raw tooltip, and the date
					// column is never overridden.
					if (map != null && map.ContainsKey(orgName) && c.ToolTipText != Setting.TDATE)
					{
						orgName = map[orgName];
						c.HeaderText = orgName;
						// The tooltip is replaced by the mapped name, so a later call passes that
						// name to GetName and looks it up in the map again.
						c.ToolTipText = orgName;
					}

					else
						c.HeaderText = GetName(c.ToolTipText);
				}
			}
		}


	}



}
