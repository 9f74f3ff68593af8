/*
 * Each enum member's value is its column index, so every table starts with id at 0 and configname
 * at 1, the column SQLiteDB.AddDefaultRow compares as the row name.
 */
namespace ObdeVik
{
	// Column names of each database table (see DBTables), in column order; the defaults in Setting
	// fill them by index.
	public enum TableProfile { id, configname, TableCom, TableIP, TableIPT, Table6061, Table7076, Table78, Table79, Table82, TableAll, TableStatus, TableRecord, TableMeterRecord, TableMeterProfile }
	public enum TableCom { id, configname, parameter }
	public enum TableIP { id, configname, parameter }
	public enum TableIPT { id, configname, parameter }
	public enum Table6061 { id, configname, C60, C61 }
	public enum Table7076 { id, configname, C70, C76 }
	public enum Table78 { id, configname, C78 }
	public enum Table79 { id, configname, C79 }
	public enum Table82 { id, configname, C82 }
	/// <summary>
	/// Holds the value columns of Table6061 through Table82 together, in the same order.
	/// </summary>
	public enum TableAll { id, configname, C60, C61, C70, C76, C78, C79, C82 }
	public enum TableStatus { id, configname, date, dgvStatus, dgvBits }
	public enum TableRecord { id, configname, date, dgvRecord, dgvBits }
	public enum TableMeterRecord { id, configname, date, dgvRecord }
	public enum TableMeterProfile { id, configname, date, profilename, base64 }

	/// <summary>
	/// The names match the COM, IP and IPT entries of the connection type box and the TableCom,
	/// TableIP and TableIPT column sets.
	/// </summary>
	public enum ConnectionType { COM, IP, IPT }
}
