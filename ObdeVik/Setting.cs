/*
 * Holds the program's persistent settings and its per-store SQLite databases. CreateConfig
 * registers the UI settings with defaults in an FKonfig backed by settings.db. InitDatabases then
 * opens each data*.db file in the store folder, creating a default one when none are found, and
 * the current database is picked by name. Profiles are rows of the profile table that name, per
 * table view, which config that view should load; CreateProfile, OnProfileSelected and
 * RemoveProfile move values between those rows and the views in Main.ListOfUITables. A new
 * database gets one table per DBTables member, with columns from the enum mapped in
 * TableColumnType and a default row from the Default dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
	public class Setting
	{
		/// <summary>
		/// These are the keys under which CreateConfig registers values in Main.config and
		/// StoreSettings writes them back.
		/// </summary>
		public const string LAST_PROFILE = "LASTPROFILE";
		public const string LAST_DATABASE = "LASTDATABASE";
		public const string NUM_LAST_CONNECTIONTYPE = "LASTCONNECTIONTYPE";
		public const string NUM_LANGUAGE = "LANGUAGE";
		public const string AUTOCONFIG = "AUTOCONFIG";
		public const string AUTOSAVE = "AUTOSAVE";
		public const string APP_WIDTH = "APPWIDTH";
		public const string APP_HEIGHT = "APPHEIGHT";

		public const string LICENSE = "LICENSE";
		public const string TESTFOLDER = "TESTFOLDER";
		public const string TESTFILE = "TESTFILE";
		public const string INIBREAK = "INIBREAK";
		public const string INIREAD = "INIREAD";
		public const string INITIMEOUT = "INITIMEOUT";
		public const string INIDELAY = "INIDELAY";
		public const string POSTDELAY = "POSTDELAY";
		public const string RICHTUNGSPFEILE = "RICHTUNGSPFEILE";
		public const string TREEVIEW_WIDTH = "TREEVIEWWIDTH";
		public const string AUTOIPFORMAT = "AUTOIPFORMAT";
		public const string IPFORMATDELAY = "IPFORMATDELAY";
		public const string METERCSVPATH = "METERCSVPATH";
		public const string USEPPS = "USEPPS";
		public const string USEMASTERPASS = "USEMASTERPASS";
		public const string COLORCODING = "COLORCODING";

		/// <summary>
		/// These separators work inside one default cell, where each entry is a key, VALUESEP, its
		/// value, then PAIRSEP. For example, DefaultCOM's cell begins delayrw, VALUESEP, 300,
		/// PAIRSEP, which is the pair delayrw = 300.
		/// </summary>
		private const string PAIRSEP = "\u0002";
		private const string VALUESEP = "\u0003";

		/// <summary>
		/// Open databases keyed by the part of the file name between data and .db. The dictionary
		/// is created by InitDatabases, so CurrentDatabase and CreateDatabase need that call first.
		/// </summary>
		public static Dictionary<string, SQLiteDB> databases;

		/// <summary>
		/// Maps each table to the enum whose member names are its columns, in order.
		/// ListOfColumnNames reads it, so a table missing here makes that lookup throw
		/// KeyNotFoundException.
		/// </summary>
		public static Dictionary<DBTables, Type> TableColumnType = new Dictionary<DBTables, Type>
		{
			{ DBTables.TableProfile, typeof(TableProfile) },
			{ DBTables.TableCom, typeof(TableCom) },
			{ DBTables.TableIP, typeof(TableIP) },
			{ DBTables.TableIPT, typeof(TableIPT) },
			{ DBTables.Table6061, typeof(Table6061) },
			{ DBTables.Table7076, typeof(Table7076) },
			{ DBTables.Table78, typeof(Table78) },
			{ DBTables.Table79, typeof(Table79) },
			{ DBTables.Table82, typeof(Table82) },
			{ DBTables.TableAll, typeof(TableAll) },
			{ DBTables.TableRecord, typeof(TableRecord) },
			{ DBTables.TableStatus, typeof(TableStatus) },
			{ DBTables.TableMeterRecord, typeof(TableMeterRecord) },
			{ DBTables.TableMeterProfile, typeof(TableMeterProfile) }
		};
		/// <summary>
		/// Set by OnProfileSelectedProgrammatically while it writes the profile combo text, so any
		/// OnProfileSelected call made meanwhile returns early; OnProfileSelected clears it when it
		/// does return early.
		/// </summary>
		public static bool bIgnore = false;

		#region DefaultConfig
		/// <summary>
		/// Default cells for a new database, keyed by column index; SetDefaultLine writes cell i
		/// into column i. Each of these properties builds a new dictionary on every access, so no
		/// caller shares an instance. In all of them index 0 holds 0 and index 1 holds default, and
		/// the later cells hold key/value lists in the PAIRSEP/VALUESEP format.
		/// </summary>
		private static Dictionary<int, string> DefaultClass6061
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "2" + VALUESEP +

						"T-Mobile Deutschland" + PAIRSEP +  "35" + VALUESEP +
						"26201" + PAIRSEP +  "47" + VALUESEP +
						"1,\"IP\",\"internet.t-d1.de\",\"0.0.0.0\",0,0" + PAIRSEP +
						"177" + VALUESEP +  "gast" + PAIRSEP +
						"211" + VALUESEP +  "gast" + PAIRSEP +
						"245" + VALUESEP +  "*99***1#" + PAIRSEP +
						"277" + VALUESEP +  "193.254.160.001" + PAIRSEP +
						"292" + VALUESEP +  "194.025.002.131" + PAIRSEP +
						"307" + VALUESEP +  "00000000000000000000" + PAIRSEP  },

					{ 3,  "2" + VALUESEP +

						"Vodafone Deutschland" + PAIRSEP +  "35" + VALUESEP +
						"26202" + PAIRSEP +  "47" + VALUESEP +
						"1,\"IP\",\"web.vodafone.de\",\"0.0.0.0\",0,0" + PAIRSEP +
						"177" + VALUESEP +  "gast" + PAIRSEP +
						"211" + VALUESEP +  "gast" + PAIRSEP +
						"245" + VALUESEP +  "*99***1#" + PAIRSEP +
						"277" + VALUESEP +  "139.007.030.125" + PAIRSEP +
						"292" + VALUESEP +  "139.007.030.126" + PAIRSEP +
						"307" + VALUESEP +  "00000000000000000000" + PAIRSEP  },

				};
			}
		}
		private static Dictionary<int, string> DefaultClass7076
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },
					{ 2,  "" },

					{ 3,  "66" + VALUESEP +  "26862" + PAIRSEP +
						
						"2" + VALUESEP +  "" + PAIRSEP +  "79" + VALUESEP +
						"" + PAIRSEP +
						"113" + VALUESEP +  "PW0" + PAIRSEP +
						"71" + VALUESEP +  "00000" + PAIRSEP +
						"76" + VALUESEP +  "0" + PAIRSEP +
						"145" + VALUESEP +  "03" + PAIRSEP +
						"147" + VALUESEP +  "0" + PAIRSEP +
						"148" + VALUESEP +  "000000000000000000000000000000" + PAIRSEP  }
				};
			}
		}
		private static Dictionary<int, string> DefaultClass78
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "40" + VALUESEP +  "0002000400060010001500000000000000000000" + PAIRSEP +
						"0" + VALUESEP +  "0000000000000000000000000000000000000000" + PAIRSEP +
						"80" + VALUESEP +  "0002000400060010001500000000000000000000" + PAIRSEP +
						"120" + VALUESEP +  "000000000000000000000000000000" + PAIRSEP  }
				};
			}
		}
		private static Dictionary<int, string> DefaultClass79
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },
					{ 2,  "" }
				};
			}
		}
		private static Dictionary<int, string> DefaultClass82
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,   "0" },
					{ 1,   "default" },
					{ 2,   "113" + VALUESEP +  "0" + PAIRSEP +
						"114" + VALUESEP +  "30" + PAIRSEP +
						"118" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"133" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"148" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"163" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"178" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"203" + VALUESEP +  "80" + PAIRSEP +
						"193" + VALUESEP +  "300" + PAIRSEP +
						"196" + VALUESEP +  "3" + PAIRSEP +
						"197" + VALUESEP +  "0" + PAIRSEP +
						"200" + VALUESEP +  "60" + PAIRSEP +
						"11" + VALUESEP +  "0" + PAIRSEP +
						"12" + VALUESEP +  "0" + PAIRSEP +
						"28" + VALUESEP +  "0" + PAIRSEP +
						"13" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"48" + VALUESEP +  "0" + PAIRSEP +
						"33" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"68" + VALUESEP +  "0" + PAIRSEP +
						"53" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"88" + VALUESEP +  "0" + PAIRSEP +
						"73" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"108" + VALUESEP +  "0" + PAIRSEP +
						"93" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"0" + VALUESEP +  "1" + PAIRSEP +
						"1" + VALUESEP +  "26864" + PAIRSEP +
						"6" + VALUESEP +  "0" + PAIRSEP  }
				};
			}
		}
		/// <summary>
		/// Repeats the per-class defaults in one row, each taken from that class's own index 2
		/// onward. Indexes 2 and 3 repeat DefaultClass6061, 4 and 5 DefaultClass7076, 6
		/// DefaultClass78, 7 DefaultClass79 and 8 DefaultClass82.
		/// </summary>
		private static Dictionary<int, string> DefaultClassAll
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "2" + VALUESEP +
						"T-Mobile Deutschland" + PAIRSEP +  "35" + VALUESEP +
						"26201" + PAIRSEP +  "47" + VALUESEP +
						"1,\"IP\",\"internet.t-d1.de\",\"0.0.0.0\",0,0" + PAIRSEP +  "177" +
						VALUESEP +  "gast" + PAIRSEP +  "211" + VALUESEP +
						"gast" + PAIRSEP +  "245" + VALUESEP +
						"*99***1#" + PAIRSEP +	"277" + VALUESEP +
						"193.254.160.001" + PAIRSEP +  "292" + VALUESEP +
						"194.025.002.131" + PAIRSEP +  "307" + VALUESEP +
						"00000000000000000000" + PAIRSEP  },

					{ 3,  "2" + VALUESEP +
						"Vodafone Deutschland" + PAIRSEP +  "35" + VALUESEP +
						"26202" + PAIRSEP +  "47" + VALUESEP +
						"1,\"IP\",\"web.vodafone.de\",\"0.0.0.0\",0,0" + PAIRSEP +  "177" +
						VALUESEP +  "gast" + PAIRSEP +  "211" + VALUESEP +
						"gast" + PAIRSEP +  "245" + VALUESEP +
						"*99***1#" + PAIRSEP +  "277" + VALUESEP +
						"139.007.030.125" + PAIRSEP +  "292" + VALUESEP +
						"139.007.030.126" + PAIRSEP +  "307" + VALUESEP +
						"00000000000000000000" + PAIRSEP  },

					{ 4,  "" },

					{ 5,  "66" + VALUESEP +  "26862" + PAIRSEP +
						"2" + VALUESEP +  "" + PAIRSEP +  "79" + VALUESEP +
						"" + PAIRSEP +  "113" + VALUESEP +  "PW0" + PAIRSEP +
						"71" + VALUESEP +  "00000" + PAIRSEP +  "76" + VALUESEP +
						"0" + PAIRSEP +  "145" + VALUESEP +  "03" + PAIRSEP +
						"147" + VALUESEP +  "0" + PAIRSEP +  "148" + VALUESEP +
						"000000000000000000000000000000" + PAIRSEP  },

					{ 6,  "40" + VALUESEP +  "0002000400060010001500000000000000000000" + PAIRSEP +
						"0" + VALUESEP +  "0000000000000000000000000000000000000000" + PAIRSEP +
						"80" + VALUESEP +  "0002000400060010001500000000000000000000" + PAIRSEP +
						"120" + VALUESEP +  "000000000000000000000000000000" + PAIRSEP  },

					{ 7,  "" },

					{ 8,  "113" + VALUESEP +  "0" + PAIRSEP +  "114" + VALUESEP +
						"30" + PAIRSEP +  "118" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"133" + VALUESEP +  "000.000.000.000" + PAIRSEP +  "148" + VALUESEP +
						"000.000.000.000" + PAIRSEP +  "163" + VALUESEP +  "000.000.000.000" +
						PAIRSEP +  "178" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"203" + VALUESEP +  "80" + PAIRSEP +  "193" + VALUESEP +
						"300" + PAIRSEP +  "196" + VALUESEP +  "3" + PAIRSEP +  "197" +
						VALUESEP +  "0" + PAIRSEP +  "200" + VALUESEP +  "60" + PAIRSEP +
						"11" + VALUESEP +  "0" + PAIRSEP +  "12" + VALUESEP +  "0" +
						PAIRSEP +  "28" + VALUESEP +  "0" + PAIRSEP +  "13" +
						VALUESEP +  "000.000.000.000" + PAIRSEP +  "48" + VALUESEP +
						"0" + PAIRSEP +  "33" + VALUESEP +  "000.000.000.000" + PAIRSEP +
						"68" + VALUESEP +  "0" + PAIRSEP +  "53" + VALUESEP +  "000.000.000.000" +
						PAIRSEP +  "88" + VALUESEP +  "0" + PAIRSEP +  "73" +
						VALUESEP +  "000.000.000.000" + PAIRSEP +  "108" + VALUESEP +
						"0" + PAIRSEP +  "93" + VALUESEP +  "000.000.000.000" + PAIRSEP +  "0"
						+ VALUESEP +  "1" + PAIRSEP +  "1" + VALUESEP +  "26864" +
						PAIRSEP +  "6" + VALUESEP +  "0" + PAIRSEP }
				};
			}
		}
		private static Dictionary<int, string> DefaultCOM
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "delayrw" + VALUESEP +  "300" + PAIRSEP +  "timeoutread" +
						VALUESEP +  "200" + PAIRSEP +  "stopbits" + VALUESEP +  "1"
						+ PAIRSEP +  "parity" + VALUESEP +  "NONE" + PAIRSEP +
						"databits" + VALUESEP +  "8" + PAIRSEP +  "maxbaudrate" + VALUESEP +
						"19200" + PAIRSEP +  "startbaudrate" + VALUESEP +  "19200" + PAIRSEP +
						"comport" + VALUESEP +  "COM11" + PAIRSEP +  "password" + VALUESEP +
						"00000000" + PAIRSEP +  "deviceid" + VALUESEP +  "99999999" + PAIRSEP }
				};
			}
		}
		private static Dictionary<int, string> DefaultIP
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "antwortdelay" + VALUESEP +  "42" + PAIRSEP +  "ipreadtimeout" +
					VALUESEP +  "3" + PAIRSEP +  "ipport" + VALUESEP +  "22222" +
					PAIRSEP +  "ipaddr" + VALUESEP +  "0.0.0.1" + PAIRSEP +
					"ipcontimeout" + VALUESEP +  "30" + PAIRSEP +  "password" + VALUESEP +
					"00000000" + PAIRSEP +  "deviceid" + VALUESEP +  "99999999" + PAIRSEP +
					"iplpass" + VALUESEP +  "PW0" + PAIRSEP }
				};
			}
		}
		private static Dictionary<int, string> DefaultIPT
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "secpass" + VALUESEP +  "pass2" + PAIRSEP +  "secuser" +
					VALUESEP +  "musterfrau" + PAIRSEP +  "secport" + VALUESEP +
					"26863" + PAIRSEP +  "secipaddr" + VALUESEP +  "0.0.0.2" + PAIRSEP +
					"iptnumber" + VALUESEP +  "ZDUEipt1" + PAIRSEP +  "primpass" + VALUESEP +
					"pass1" + PAIRSEP +  "primuser" + VALUESEP +  "mustermann" + PAIRSEP +
					"iptpassword" + VALUESEP +  "123456" + PAIRSEP +  "primipport" + VALUESEP +
					"26863" + PAIRSEP +  "primipaddr" + VALUESEP +  "0.0.0.1" + PAIRSEP +
					"antwortdelay" + VALUESEP +  "60" + PAIRSEP +  "password" + VALUESEP +
					"00000000" + PAIRSEP +  "deviceid" + VALUESEP +  "99999999" + PAIRSEP +
					"iptlpass" + VALUESEP +  "PW0" + PAIRSEP +  "timeoutread" + VALUESEP +
					"200" + PAIRSEP +  "timeout" + VALUESEP +  "3000" + PAIRSEP }
				};
			}
		}
		/// <summary>
		/// Indexes 2 to 10 hold default, and indexes 11 to 14 stay empty.
		/// </summary>
		private static Dictionary<int, string> DefaultProfile
		{
			get
			{
				return new Dictionary<int, string>
				{
					{ 0,  "0" },
					{ 1,  "default" },

					{ 2,  "default" },
					{ 3,  "default" },
					{ 4,  "default" },
					{ 5,  "default" },
					{ 6,  "default" },
					{ 7,  "default" },
					{ 8,  "default" },
					{ 9,  "default" },
					{ 10, "default" },
					{ 11, "" },
					{ 12, "" },
					{ 13, "" },
					{ 14, "" }
				};
			}
		}
		/// <summary>
		/// Returns null for any table without a case here, which includes TableRecord, TableStatus,
		/// TableMeterRecord and TableMeterProfile from TableColumnType.
		/// </summary>
		private static Dictionary<int, string> DefaultColumnValues(DBTables tableType)
		{
			switch (tableType)
			{
				case DBTables.Table6061:
					return DefaultClass6061;
				case DBTables.Table7076:
					return DefaultClass7076;
				case DBTables.Table78:
					return DefaultClass78;
				case DBTables.Table79:
					return DefaultClass79;
				case DBTables.Table82:
					return DefaultClass82;
				case DBTables.TableAll:
					return DefaultClassAll;
				case DBTables.TableIP:
					return DefaultIP;
				case DBTables.TableIPT:
					return DefaultIPT;
				case DBTables.TableCom:
					return DefaultCOM;
				case DBTables.TableProfile:
					return DefaultProfile;
				default:
					return null;
			}
		}
		#endregion

		/// <summary>
		/// Sets a default line in the table of a database.
		/// </summary>
		/// <param name="db">Which database.</param>
		/// <param name="tableType">Which table.</param>
		private static void SetDefaultLine(SQLiteDB db, DBTables tableType)
		{
			// There is one cell per column name of the table's enum. Cell i takes the dictionary
			// entry for index i, so a column past the dictionary's last key gets whatever GetValue
			// returns for a missing key.
			string[] valueArray = new string[ListOfColumnNames(tableType).Count];

			Dictionary<int, string> defaultColumnValues = DefaultColumnValues(tableType);

			for (int i = 0; i < valueArray.Length; i++)
				valueArray[i] = defaultColumnValues.GetValue(i);

			db.AddDefaultRow((int)tableType, valueArray, 0);
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside the '...' literals the callers
		/// build; for example, it's becomes it''s. A null value stays null through the ?. operator.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value?.Replace("'", "''");
		}

		#region Get/Set

		/// <summary>
		/// These column and table names are used to build the SQL conditions in this class, such as
		/// configname in configname='x'.
		/// </summary>
		public static string TBASE64 { get { return "base64"; } }
		public static string TCONFIGNAME { get { return "configname"; } }
		public static string TDATE { get { return "date"; } }
		public static string TPROFILENAME { get { return "profilename"; } }
		public static string TID { get { return "id"; } }
		public static string TDGVBITS { get { return "dgvBits"; } }
		public static string TDGVRECORD { get { return "dgvRecord"; } }
		public static string TDGVSTATUS { get { return "dgvStatus"; } }
		public static string TPASSWORD { get { return "password"; } }
		public static string TDEVICEID { get { return "deviceid"; } }
		public static string TPARAMETER { get { return "parameter"; } }
		public static string TCOM { get { return "COM"; } }
		public static string TIP { get { return "IP"; } }
		public static string TIPT { get { return "IPT"; } }
		public static string C60 { get { return "C60"; } }
		public static string C61 { get { return "C61"; } }
		public static string C70 { get { return "C70"; } }
		public static string C76 { get { return "C76"; } }
		public static string C78 { get { return "C78"; } }
		public static string C79 { get { return "C79"; } }
		public static string C82 { get { return "C82"; } }
		public static string TSTATUS { get { return "Status"; } }
		public static string TRECORD { get { return "Record"; } }
		public static string TPROFILE { get { return "Profile"; } }

		/// <summary>
		/// These are string defaults handed to AddNumeric in CreateConfig, and each lies inside its
		/// registered range. For example, 3000 lies within 1000 to 60000 for INIDELAY, and 6000
		/// within 4000 to 60000 for POSTDELAY.
		/// </summary>
		public static string DEFAULT_PREDELAY { get { return "3000"; } }
		public static string DEFAULT_POSTDELAY { get { return "6000"; } }
		public static string DEFAULT_AUTOFORMATDELAY { get { return "4"; } }
		public static string DEFAULT_OPTIONALPATH { get { return "\\OptionalStorePath.txt"; } }

		/// <summary>
		/// Name of the selected database and a key of databases. CurrentDatabase resolves it on
		/// every access, so changing it switches the database at once.
		/// </summary>
		public static string DatabaseName { get; set; }

		public static int DatabaseVersion { get { return 35; } }
		public static SQLiteDB CurrentDatabase { get { return databases.GetValue(DatabaseName); } }
		public static bool CurrentDatabaseExists { get { return databases.ContainsKey(DatabaseName); } }

		public static Dictionary<string, string> GetConfigValues(DBTables tableType, string configname)
		{
			// Reads the row whose configname matches, quoted through SqlQuote; for example,
			// standin yields the condition configname='standin'.
			return CurrentDatabase.GetTableRow((int)tableType, TCONFIGNAME + "='" + SqlQuote(configname) + "'");
		}
		/// <summary>
		/// Gets the column name of an enum value through Enumname; callers pass members such as
		/// TableAll.configname.
		/// </summary>
		public static string ColumnName(object eVal) { return eVal.Enumname(); }

		public static List<string> ListOfColumnNames(DBTables tableType)
		{
			return Enum.GetNames(TableColumnType[tableType]).ToList();
		}
		#endregion

		#region Init & Deinit

		/// <summary>
		/// Order matters here. Every setting is registered with its default and range before
		/// InitDatabase loads settings.db, and InitDatabases fills databases before the stored name
		/// is checked against it. The method returns false, leaving databases unset, when
		/// settings.db cannot be initialised.
		/// </summary>
		public static bool CreateConfig()
		{
			Main.config = new FKonfig();

			Main.config.AddNumeric(NUM_LANGUAGE, "0", 0, 1);

			Main.config.AddText(LAST_PROFILE, "default");
			Main.config.AddText(LAST_DATABASE, "default");
			Main.config.AddNumeric(NUM_LAST_CONNECTIONTYPE, "0", 0, 2);
			Main.config.AddNumeric(APP_WIDTH, "1280", 400, 3840);
			Main.config.AddNumeric(APP_HEIGHT, "774", 400, 2160);
			Main.config.AddCheckbox(AUTOCONFIG, "true");

			Main.config.AddText(LICENSE, "");
			Main.config.AddText(TESTFOLDER, "");
			Main.config.AddText(TESTFILE, "");

			Main.config.AddCheckbox(INIBREAK, "true");
			Main.config.AddCheckbox(INIREAD, "true");
			Main.config.AddCheckbox(INITIMEOUT, "true");
			Main.config.AddNumeric(INIDELAY, DEFAULT_PREDELAY, 1000, 60000);

			Main.config.AddCheckbox(RICHTUNGSPFEILE, "false");
			Main.config.AddNumeric(TREEVIEW_WIDTH, "180", 0, 500);

			Main.config.AddCheckbox(AUTOIPFORMAT, "true");
			Main.config.AddNumeric(IPFORMATDELAY, DEFAULT_AUTOFORMATDELAY, 1, 30);

			Main.config.AddText(METERCSVPATH, "");

			Main.config.AddCheckbox(USEPPS, "true");
			Main.config.AddCheckbox(USEMASTERPASS, "true");
			Main.config.AddCheckbox(COLORCODING, "false");
			Main.config.AddCheckbox(AUTOSAVE, "true");
			Main.config.AddNumeric(POSTDELAY, DEFAULT_POSTDELAY, 4000, 60000);

			if (!Main.config.InitDatabase("settings.db", DatabaseVersion, false))
				return false;

			InitDatabases();

			DatabaseName = Main.config.Get(LAST_DATABASE);
			// Keeps the stored name if that database is open, else takes the first opened one,
			// else an empty name. For example, a stored default with only datatest.db present
			// gives test.
			DatabaseName = CurrentDatabaseExists ? DatabaseName : databases.IsNullOrEmpty() ? "" : databases.First().Key;

			return true;
		}
		public static List<string> ListDatabases()
		{
			// Cuts data and .db out of each file name, so datatest.db gives test, the same name
			// CreateDatabase turns back into that path.
			return FileIO.GetDirFileList(FileIO.PATH_STORE, "data*.db", false)
				.Select(td => FileIO.ExtractFileName(td).Replace("data", "").Replace(".db", ""))
				.ToList();
		}
		public static void InitDatabases()
		{
			// Opens or creates each listed database. If none was added, a database named default
			// is created, so there is one to select unless creating it fails too.
			databases = new Dictionary<string, SQLiteDB>();
			List<string> listOfDatabases = ListDatabases();
			foreach (string dbName in listOfDatabases)
				CreateDatabase(dbName);
			if (databases.Count == 0) CreateDatabase("default");
		}
		public static void DeInit()
		{
			// Settings are stored first, while the UI and Main.config are still usable.
			// Main.config closes last because StoreSettings writes into it.
			StoreSettings();

			CurrentDatabase?.Close();
			databases?.Clear();

			Main.config.Close();
		}
		public static void StoreSettings()
		{
			// Reads UI controls directly, so this must run while the main form and its views
			// exist. The First calls throw InvalidOperationException if Main.ListOfUITables has no
			// UCTableINI or UCTableTime view.
			Main.config.Set(LAST_PROFILE, Main.ui.CBProfile.Text);
			Main.config.Set(LAST_DATABASE, DatabaseName);
			Main.config.Set(NUM_LANGUAGE, ((int)Main.lang.CurrentLanguage).ToString());
			Main.config.Set(NUM_LAST_CONNECTIONTYPE, ((int)Main.connection.Driver.ConnectionType).ToString());
			// Size is stored only when the window is not minimized, so a minimized window does not
			// replace the last usable size.
			if (Main.ui.WindowState != FormWindowState.Minimized)
			{
				Main.config.Set(APP_WIDTH, Main.ui.Width.ToString());
				Main.config.Set(APP_HEIGHT, Main.ui.Height.ToString());
			}
			// Booleans are stored as lowercase true or false, the same form as the checkbox
			// defaults in CreateConfig.
			Main.config.Set(AUTOCONFIG, Main.Autoconfig.ToString().ToLower());

			Main.config.Set(LICENSE, Main.ui.TB_LicenseKey.Text);
			Main.config.Set(TESTFOLDER, Main.ListOfUITables.OfType<UCTableINI>().First().TB_FolderMulti.Text);
			Main.config.Set(TESTFILE, Main.ListOfUITables.OfType<UCTableINI>().First().TB_FilePathSingle.Text);

			Main.config.Set(INIBREAK, Main.ui.MU_TO_AutoBreak.Checked.ToString().ToLower());
			Main.config.Set(INIREAD, Main.ui.MU_TO_AutoR3.Checked.ToString().ToLower());
			Main.config.Set(INITIMEOUT, Main.ui.MU_TO_UseTimeout.Checked.ToString().ToLower());
			Main.config.Set(INIDELAY, Main.ui.TB_PreDelay.Text);

			Main.config.Set(RICHTUNGSPFEILE, Main.ui.MU_TraceRichtungspfeile.Checked.ToString().ToLower());
			Main.config.Set(TREEVIEW_WIDTH, Main.ui.P_Hauptansicht.SplitterDistance.ToString());

			Main.config.Set(AUTOIPFORMAT, Main.ui.MU_AutoFormatValue.Checked.ToString().ToLower());
			Main.config.Set(IPFORMATDELAY, Main.ui.TB_AutoFormatDelay.Text);

			Main.config.Set(METERCSVPATH, Main.ListOfUITables.OfType<UCTableTime>().First().TB_FilePath.Text);

			Main.config.Set(USEPPS, Main.ui.MU_TO_UsePPS.Checked.ToString().ToLower());
			Main.config.Set(USEMASTERPASS, Main.ui.MU_TO_UseMasterPass.Checked.ToString().ToLower());
			Main.config.Set(COLORCODING, Main.ui.MU_GSMFarbe.Checked.ToString().ToLower());

			Main.config.Set(AUTOSAVE, Main.Autosave.ToString().ToLower());
			Main.config.Set(POSTDELAY, Main.ui.TB_PostDelay.Text);
		}
		#endregion

		#region Profile

		/// <summary>
		/// add current table configuration as profile
		/// </summary>
		public static void CreateProfile(string name)
		{
			// With Autoconfig on, each view that has a config combo, other than the meter views,
			// first saves its current values as a config with the profile's name.
			if (name.IsNullOrEmpty()) return;

			if (Main.Autoconfig)
			{
				foreach (UIview currentTable in Main.ListOfUITables)
				{
					if (currentTable.CBConfig != null &&
						currentTable.Table != DBTables.TableMeterProfile &&
						currentTable.Table != DBTables.TableMeterRecord)
					{
						if (currentTable.CBConfig.Text != name)
							currentTable.CBConfig.Text = name;
						currentTable.AddConfig();
					}
				}
			}

			Dictionary<string, string> newProfile = new Dictionary<string, string>();
			// Starts from one key per profile column. Keys starting with Table are then pointed at
			// the config the matching view shows; for example, key TableIP takes UITableIP's
			// ConfigName.
			newProfile.PrefillFromEnum(TableColumnType[DBTables.TableProfile]);

			newProfile[Setting.TCONFIGNAME] = name;

			foreach (string key in newProfile.Keys.ToList())
			{
				// Tables without a view (IPT, records) keep their prefilled value.
				if (key.StartsWith("Table") && Main.ListOfUITables.Any(td => td.Name == "UI" + key))
				{
					string referToConfigName = Main.UIviewByName("UI" + key).ConfigName;

					if (newProfile[key] != referToConfigName)
						newProfile[key] = referToConfigName;
				}
			}

			// Matches on configname, so saving an existing profile name overwrites its row instead
			// of adding a second one.
			AddOrUpdateTableRow(DBTables.TableProfile, TableAll.configname, name, newProfile);

			// New names go to the top of the profile list, and names already listed keep their
			// place.
			if (!Main.ui.CBProfile.Items.Contains(name))
				Main.ui.CBProfile.Items.Insert(0, name);
		}

		public static void OnProfileSelectedProgrammatically(string name)
		{
			// bIgnore is raised only around the text assignment, so the profile is loaded once, by
			// the explicit call that follows.
			bIgnore = true;
			Main.ui.CBProfile.Text = name;
			bIgnore = false;
			OnProfileSelected(name);
		}

		public static void OnProfileSelected(string name)
		{
			// Returns without work for an empty name, while bIgnore is set, or when no database is
			// open. bIgnore is cleared here so one suppressed call does not block the next.
			if (name.IsNullOrEmpty() || bIgnore || Main.CurrentDatabase == null)
			{ bIgnore = false; return; }

			// Layout is suspended on the form and on each view while their configs are switched,
			// and resumed afterwards.
			Main.ui.SuspendLayout();

			Main.ui.Job = Main.Get(Language.Label.LOADING_DATABASE_PROFILE) + name;
			Dictionary<string, string> linkedConfigs = Main.CurrentDatabase.GetTableRow((int)DBTables.TableProfile, Setting.TCONFIGNAME + "='" + SqlQuote(name) + "'");

			foreach (UIview ucTable in Main.ListOfUITables)
			{
				if (ucTable.Table == DBTables.TableMeterProfile ||
					ucTable.Table == DBTables.TableMeterRecord)
				{ continue; }

				ucTable.SuspendLayout();

				if (ucTable.CBConfig != null && !ucTable.CBConfig.Items.Contains(name))
				{
					ucTable.CBConfig.Items.Add(name);
				}

				string referToConfigName = linkedConfigs.GetValue(ucTable.TableName);

				// A view follows the config its profile row names. Only with Autoconfig on and an
				// empty entry for that view does it take the profile name itself; for example,
				// profile office with an empty entry loads config office.
				if (Main.Autoconfig && referToConfigName.IsNullOrEmpty())
				{
					ucTable.ConfigName = name;
				}
				else
				{
					ucTable.ConfigName = linkedConfigs.GetValue(ucTable.TableName);
				}

				ucTable.ResumeLayout();
			}

			Main.ui.ResumeLayout();
		}

		public static void RemoveProfile(string name)
		{
			if (name.IsNullOrEmpty()) return;

			// Mirrors CreateProfile: with Autoconfig on, each view's config of the same name is
			// removed before the profile row is deleted.
			if (Main.Autoconfig)
			{
				foreach (UIview currentTable in Main.ListOfUITables)
				{
					if (currentTable.CBConfig != null &&
						currentTable.Table != DBTables.TableMeterProfile &&
						currentTable.Table != DBTables.TableMeterRecord)
					{
						if (currentTable.CBConfig.Text != name)
							currentTable.CBConfig.Text = name;
						currentTable.RemoveConfig();
					}
				}
			}

			DeleteRow(DBTables.TableProfile, TableAll.configname, name);
		}
		#endregion

		#region SQlite

		/// <summary>
		/// creates a new SQLite-Database
		/// </summary>
		/// <param name="name">name of the database</param>
		public static void CreateDatabase(string name)
		{
			// Ignores empty names and names already open, so a second call for the same name
			// changes nothing.
			if (name.IsNullOrEmpty() || databases.ContainsKey(name)) return;

			try
			{
				//create new database
				databases.Add(name, new SQLiteDB(FileIO.PATH_STORE + "data" + name + ".db"));

				// add Tables & default content
				foreach (DBTables currentTableType in Enum.GetValues(typeof(DBTables)))
				{
					// DBTables.None gets no table; each other member gets a table named after it
					// and one default row.
					if (currentTableType == DBTables.None) continue;

					databases[name].AddTable(currentTableType.Enumname(), ListOfColumnNames(currentTableType));
					SetDefaultLine(databases[name], currentTableType);
				}
			}
			catch (Exception ex)
			{
				// Failures are shown, not thrown, and the entry stays in databases if it was added
				// before the failure.
				MessageBox.Show(ex.Message, "Error - CreateDatabase", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static void OnDatabaseSelected(string name)
		{
			if (name.IsNullOrEmpty()) return;

			// The main panel is usable only while DatabaseName names an open database.
			Main.ui.P_Body.Enabled = CurrentDatabaseExists;

			//load from currently selected database
			List<string> listOfProfiles = Main.CurrentDatabase?.GetListValues((int)DBTables.TableProfile, (int)TableProfile.configname);

			//fill in values
			Main.ui.CBProfile.Items.Clear();

			Main.ui.CBProfile.AddItemsFromList(listOfProfiles);

			foreach (UIview ucTable in Main.ListOfUITables)
			{
				if (ucTable.CBConfig != null)
				{
					// Configs come from column 1 of each view's table and are deduplicated through
					// the HashSet. With no current database, the ?. chain passes null on.
					HashSet<string> configs = Main.CurrentDatabase?.GetListValues((int)ucTable.Table, 1)?.ToHashSet();

					ucTable.CBConfig.Items.Clear();

					ucTable.CBConfig.AddItemsFromList(configs?.ToList());
				}
			}
		}

		public static bool RemoveDatabase(string name)
		{
			if (name.IsNullOrEmpty() || !databases.ContainsKey(name)) return false;

			String path = FileIO.PATH_STORE + "data" + name + ".db";

			databases[name].Close();
			databases.Remove(name);
			if (CurrentDatabase != null && name == DatabaseName)
				CurrentDatabase.Close();

			// Collecting and waiting for finalizers lets objects that still hold the file release
			// it before the lock check.
			GC.Collect();
			GC.WaitForPendingFinalizers();

			// A still-locked file ends with a warning and false, and by then the database is
			// already closed and removed from databases.
			if (FileIO.IsFileLocked(path))
			{
				MessageBox.Show(Main.Get(Language.Label.DBISLOCKEDBYANOTERPROCESS), Main.Get(Language.Label.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			try
			{
				FileIO.DeleteFile(FileIO.PATH_STORE + "data" + name + ".db");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Main.Get(Language.Label.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The panel stays enabled only while some database remains open.
			Main.ui.P_Body.Enabled = !databases.IsNullOrEmpty();

			return true;
		}

		/// <summary>
		/// Adds the row when no match exists and updates the match otherwise. Date tables match on
		/// configname and date, both taken from dic; other tables match on column columnID equal to
		/// colVal. For example, a date-table row with configname zweite and date d updates where
		/// configname='zweite' AND date='d', so one config keeps one row per date.
		/// </summary>
		public static void AddOrUpdateTableRow(DBTables tableType, object columnID, string colVal, Dictionary<string, string> dic)
		{
			//Decide wether to add or update
			bool isDateTable = HelperDGV.IsDateTable(tableType);

			bool alreadyExists = CurrentDatabase.HasTableRowWithValue((int)tableType, (int)columnID, colVal);
			string dateRow = Setting.TCONFIGNAME + "='" + SqlQuote(dic.GetValue(Setting.TCONFIGNAME)) + "' AND " + TDATE + "='" + SqlQuote(dic.GetValue(TDATE)) + "'";
			if (isDateTable)
				alreadyExists = CurrentDatabase.GetTableRow((int)tableType, dateRow).Count > 0;

			//and do it
			if (!alreadyExists)
				CurrentDatabase.AddTableRow((int)tableType, dic);
			else
			{
				// The id key is dropped before an update so the stored row keeps its own id.
				if (dic.ContainsKey(TID)) dic.Remove(TID);

				if (isDateTable)
					CurrentDatabase.UpdateTableRow((int)tableType, dic, dateRow);
				else
					CurrentDatabase.UpdateTableRow((int)tableType, dic, ColumnName(columnID) + "='" + SqlQuote(colVal) + "'");
			}
		}
		/// <summary>
		/// Deletes every row whose column columnID equals columnVal.
		/// </summary>
		public static void DeleteRow(DBTables tableType, object columnID, string columnVal) =>
			CurrentDatabase.DeleteFrom((int)tableType, ColumnName(columnID) + "='" + SqlQuote(columnVal) + "'");

		/// <summary>
		/// Deletes by the id column; for example, rowIndex 5 gives id='5'.
		/// </summary>
		public static void DeleteRowByID(DBTables tableType, int rowIndex) =>
			CurrentDatabase.DeleteFrom((int)tableType, TID + "='" + rowIndex.ToString() + "'");

		#endregion
	}
}
