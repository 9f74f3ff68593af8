/*
 * Builds MySQL statement strings for the `usersaccounts` table and turns query results into
 * JSON-style array text. Static builders cover listing with session counts, upserting from a
 * key/value dictionary, deleting by name, login lookup, session set/clear and password
 * verification. Instance overrides serve CSV import, where getInsertSQLValueStr writes a complete
 * guarded INSERT per line and getInsertSQLCmdStr adds nothing. The reader methods GetDBResponseWI
 * and GetDBResponseUserDataWI read columns by name and turn any column read failure into an empty
 * string. Instances also carry one account's fields, and isActive checks the activation flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;

namespace DordaRia
{
	public class SOLVOFENUserAccount : TSCTableTypes
	{
		//user type
		public const int Usertype_Admin = 5;
		/// <summary>
		/// UA_Type values 5 to 9 are rendered by GetDBResponseWI as "Ad", "Op", "Vi", "Au" and
		/// "Sc".
		/// </summary>
		public const int Usertype_Operator = 6;
		public const int Usertype_Viewer = 7;
		public const int Usertype_Auditor = 8;
		public const int Usertype_Script = 9;
		public const string TableName = "usersaccounts";
		/// <summary>
		/// UA_Active must equal exactly this value for isActive to return true.
		/// </summary>
		public const int Useractivated = 1;

		public const string GroupGatePrivilege = "G";
		public const string LLPrivilege = "S";
		public const string CountUS_NameWI = "COUNT(DISTINCT(UA_Name))";

		private static int columCount = 11;
		private static string[] columID = { "UA_Name","UA_Password","UA_Type",
			"UA_Rights","UA_Active","UA_Memo","UA_Session","UA_BadLoginCount","GR_GroupName","GR_Rights","GRP_Memo"
		};
		private static string[] columIDUA = { "UA_ID", "UA_Name","UA_Password","UA_Type",
			"UA_Rights","UA_Active","UA_Memo","UA_Session","UA_BadLoginCount","UA_ForceNewPassword"
		};
		/// <summary>
		/// Select list for GetUserByCondQueryWI; element 1 is UA_Type, which GetDBResponseWI
		/// translates when given this array.
		/// </summary>
		private static string[] columIDCellWI = { "DISTINCT(UA_ID)", "UA_Type", "COUNT(B.US_TimeStamp)", "UA_Name", "UA_Memo",
			"UA_Rights","UA_Active" , "UA_ForceNewPassword"	};

		/// <summary>
		/// Columns that GetDBResponseUserDataWI writes, in order.
		/// </summary>
		private static string[] columWIID = { "UA_ID", "UA_Type" };

		int id;
		string Password;
		int Type;
		string Rights;
		string Accountname;
		string Memo;
		/// <summary>
		/// Starts at -1, so a new instance is inactive until UA_Active is set to 1.
		/// </summary>
		int Active = -1;
		string Session;
		int BadLoginCount;
		int ForceNewPassword;

		string groupName;
		string groupRights;
		string groupMemo;

		public SOLVOFENUserAccount()
		{

		}

		private static string EscapeValue(string value)
		{
			return value == null ? null : MySqlHelper.EscapeString(value);
		}

		/// <summary>
		/// Writes one inner array per row, built from columID_[1] onward; element 0 is not read.
		/// When element 1 is "UA_Type", a value of "6" is written as "Op" and any value outside 5
		/// to 9 as "?". Two rows give [["Op","3",...],["Ad","0",...]]. The return value is the
		/// number of rows read. A null reader appends nothing and returns 0.
		/// </summary>
		public static int GetDBResponseWI(MySqlDataReader myReader, string[] columID_, ref StringBuilder jsArray)
		{
			int count = 0;
			if (myReader != null)
			{
				jsArray.Append("[");

				while (myReader.Read())
				{
					count++;
					try
					{
						if (count > 1)
						{
							jsArray.Append(",");
						}
						int i;
						string response;
						try
						{
							response = myReader.GetString(columID_[1]);
							if (columID_[1] == "UA_Type")
							{
								switch (response)
								{
									case "5": response = "Ad"; break;
									case "6": response = "Op"; break;
									case "7": response = "Vi"; break;
									case "8": response = "Au"; break;
									case "9": response = "Sc"; break;
									default: response = "?"; break;
								}
							}
						}
						catch
						{
							response = "";
						}
						jsArray.Append("[\"" + JsString(response) + "\"");

						//append other columns
						for (i = 2; i < columID_.Length; i++)
						{
							try
							{
								response = myReader.GetString(columID_[i]);
							}
							catch
							{
								response = "";
							}
							jsArray.Append(",\"" + JsString(response) + "\"");
						}
						jsArray.Append("]");
					}
					catch (System.Exception e)
					{
						jsArray = new StringBuilder(e.ToString());
					}
				}
				jsArray.Append("]");
			}
			return count;
		}

		/// <summary>
		/// Returns SELECT DISTINCT(UA_ID),UA_Type,COUNT(B.US_TimeStamp),UA_Name,... ending after
		/// the join, with no WHERE or GROUP BY. The LEFT JOIN keeps accounts that have no sessions,
		/// and for them COUNT gives 0.
		/// </summary>
		public static String GetUserByCondQueryWI()
		{
			StringBuilder query = new StringBuilder();
			query.Append("SELECT " + columIDCellWI[0] + "");	//0:"Distinct(UA_ID)"
			for (int i = 1; i < columIDCellWI.Length; i++)
			{
				query.Append("," + columIDCellWI[i]);
			}
			query.Append(" FROM`usersaccounts` ");
			query.Append(" LEFT JOIN usersessions AS B ON (B.US_Name=UA_Name) ");
			return query.ToString();
		}

		/// <summary>
		/// Columns appear in columIDUA order, and only for keys present in pairs; other keys are
		/// ignored. Every value is quoted as a string. For {UA_Name:"bob", UA_Type:"6"} with
		/// alsoUpdate this gives (`UA_Name`,`UA_Type`) VALUES('bob','6') ON DUPLICATE KEY UPDATE
		/// `UA_Name`='bob',`UA_Type`='6';. Without alsoUpdate, a clash on a key raises a
		/// duplicate-key error. Null is returned when no key matches.
		/// </summary>
		public static string GetInsertUpdateQueryWI(Dictionary<string, string> pairs, bool alsoUpdate)
		{
			StringBuilder query = new StringBuilder();
			StringBuilder query_values = new StringBuilder();
			StringBuilder query_values_update = new StringBuilder();
			string value;
			int insertCount = 0;

			query.Append("INSERT INTO `usersaccounts` (");

			for (int i = 0; i < columIDUA.Length; i++)
			{
				if (pairs.TryGetValue(columIDUA[i], out value))
				{
					value = EscapeValue(value);
					if (insertCount == 0)
					{
						query.Append("`" + columIDUA[i] + "`");
						query_values.Append("'" + value + "'");
						if (alsoUpdate)
						{
							query_values_update.Append("`" + columIDUA[i] + "`='" + value + "'");
						}
					}
					else
					{
						query.Append(",`" + columIDUA[i] + "`");
						query_values.Append(",'" + value + "'");
						if (alsoUpdate)
						{
							query_values_update.Append(",`" + columIDUA[i] + "`='" + value + "'");
						}
					}
					insertCount++;
				}
			}
			if (insertCount == 0)
			{
				return null;
			}

			if (alsoUpdate)
			{
				query.Append(") VALUES(" + query_values.ToString() + ") ON DUPLICATE KEY UPDATE " + query_values_update.ToString() + ";");
			}
			else
			{
				query.Append(") VALUES(" + query_values.ToString() + ");");
			}
			return query.ToString();
		}

		/// <summary>
		/// Splits on commas and semicolons. "a;b" gives DELETE FROM `usersaccounts`
		/// WHERE(UA_Name='a' OR UA_Name='b');. An input with no delimiter is escaped whole into a
		/// single condition.
		/// </summary>
		public static String GetDeleteUAQueryWI(String usersToDelete)
		{
			StringBuilder usersQuery = new StringBuilder();
			bool userInArray = false;
			String[] userStringArray = null;

			char[] delimiters = { ',', ';' };
			userStringArray = usersToDelete.Split(delimiters);

			if (userStringArray.Length > 1)
			{
				userInArray = true;
			}

			usersQuery.Append("DELETE FROM `usersaccounts` WHERE(");

			if (!userInArray)
			{
				usersQuery.Append("UA_Name='" + EscapeValue(usersToDelete) + "');");
			}
			else
			{
				if (userStringArray != null)
				{
					for (int i = 0; i < userStringArray.Length; i++)
					{
						if (i > 0)
						{
							usersQuery.Append(" OR ");
						}
						usersQuery.Append("UA_Name='" + EscapeValue(userStringArray[i]) + "'");
					}
					usersQuery.Append(");");
				}
			}

			return usersQuery.ToString();
		}

		public static int ColumCount
		{
			get { return columCount; }
		}

		public String GroupName
		{
			get { return groupName; }
			set { groupName = value; }
		}

		public String GroupMemo
		{
			get { return groupMemo; }
			set { groupMemo = value; }
		}

		public String GroupRights
		{
			get { return groupRights; }
			set { groupRights = value; }
		}

		public static string[] ColumID
		{
			get { return columID; }
		}

		public static string[] ColumIDUA
		{
			get { return columIDUA; }
		}

		public static string[] ColumIDCellWI
		{
			get { return columIDCellWI; }
		}

		public String UA_Password
		{
			get { return Password; }
			set { Password = value; }
		}

		public int UA_Type
		{
			get { return Type; }
			set { Type = value; }
		}

		public String UA_Rights
		{
			get { return Rights; }
			set { Rights = value; }
		}

		public String UA_Name
		{
			get { return Accountname; }
			set { Accountname = value; }
		}

		public string UA_Memo
		{
			get { return Memo; }
			set { Memo = value; }
		}

		public int UA_Active
		{
			get { return Active; }
			set { Active = value; }
		}

		public string UA_Session
		{
			get { return Session; }
			set { Session = value; }
		}

		public int UA_BadLoginCount
		{
			get { return BadLoginCount; }
			set { BadLoginCount = value; }
		}

		public int UA_ForceNewPassword
		{
			get { return ForceNewPassword; }
			set { ForceNewPassword = value; }
		}

		public int UA_ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// The UNIQUE key on UA_Name is what lets the ON DUPLICATE KEY clauses elsewhere fire,
		/// since UA_ID is inserted as NULL. Unlike the group member table, this table is not
		/// dropped first.
		/// </summary>
		public override string creatTableStructure()
		{
			return "CREATE TABLE IF NOT EXISTS `usersaccounts` ( `UA_ID` int(10) NOT NULL auto_increment, `UA_Name` varchar(45) collate latin1_general_cs NOT NULL," +
" `UA_Password` varchar(45) collate latin1_general_cs default NULL, `UA_Type` int(10) unsigned default NULL, `UA_Rights` varchar(20) collate latin1_general_cs NOT NULL, `UA_Active` int(10) unsigned default NULL, "+
"`UA_Memo` varchar(45) collate latin1_general_cs default NULL, `UA_LockedForEdit` int(10) unsigned default NULL, "+
"`UA_LockedByUser` varchar(45) collate latin1_general_cs default NULL, `UA_Session` varchar(40) collate latin1_general_cs NOT NULL, `UA_BadLoginCount` int(11) NOT NULL," +
" `UA_ForceNewPassword` int(10) unsigned NOT NULL default '0'," +
" PRIMARY KEY  (`UA_ID`), UNIQUE KEY `UA_Name` (`UA_Name`) ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=22 ;";
		}

		public override string truncateTable()
		{
			return "TRUNCATE TABLE `usersaccounts`;";
		}

		/// <summary>
		/// Needs at least ten CSV fields. Field 0, field 3 and field 5 must pass isANumber, and
		/// fields 1 and 2 must be non-empty. For example "x,bob,pw,6,..." fails on field 0.
		/// </summary>
		public override bool checkCSVSyntax(string line)
		{
			bool returnValue = true;
			string[] usersaccountsUnparsed = CSV.getCSVParts(line);

			if (usersaccountsUnparsed.Length >= columIDUA.Length)
			{
				if (!isANumber(usersaccountsUnparsed[0]) || usersaccountsUnparsed[1].Length <= 0 ||
				    usersaccountsUnparsed[2].Length <= 0)
				{
					returnValue = false;
				}
				if (!isANumber(usersaccountsUnparsed[3]) || !isANumber(usersaccountsUnparsed[5]))
				{
					returnValue = false;
				}
			}
			else
			{
				returnValue = false;
			}
			return returnValue;
		}

		public override void getInsertSQLCmdStr(ref StringBuilder sb)
		{
		}

		/// <summary>
		/// Field 0 is not used; UA_ID is given NULL so auto_increment assigns it. Fields 1 to 8
		/// fill name through bad-login count. The SELECT ... FROM DUAL WHERE NOT EXISTS form
		/// inserts nothing when the name already exists, so existing accounts are left unchanged.
		/// </summary>
		public override void getInsertSQLValueStr(ref StringBuilder sb, string line)
		{
			string[] usersaccountsUnparsed = CSV.getCSVParts(line);
			if (usersaccountsUnparsed.Length >= columIDUA.Length)
			{
				for (int i = 0; i < usersaccountsUnparsed.Length; i++)
				{
					usersaccountsUnparsed[i] = EscapeValue(usersaccountsUnparsed[i]);
				}

				sb.Append("INSERT INTO `usersaccounts` (`UA_ID`, `UA_Name`, `UA_Password`, `UA_Type`, `UA_Rights`, `UA_Active`, `UA_Memo`," +
					  " `UA_LockedForEdit`,`UA_LockedByUser`, `UA_Session`, `UA_BadLoginCount`) ");
				sb.Append("SELECT NULL,'" + usersaccountsUnparsed[1] + "','" + usersaccountsUnparsed[2] +
					"','" + usersaccountsUnparsed[3] + "','" + usersaccountsUnparsed[4] + "','" + usersaccountsUnparsed[5] +
					"','" + usersaccountsUnparsed[6] + "','0',NULL,'" + usersaccountsUnparsed[7] + "','" + usersaccountsUnparsed[8] +
					"' FROM DUAL WHERE NOT EXISTS(SELECT `UA_Name` FROM `usersaccounts` WHERE `UA_Name`='" +
					usersaccountsUnparsed[1] + "')");

			}
		}

		/// <summary>
		/// Accepts nine or more fields. On a clash with an existing UA_Name it overwrites name,
		/// password, type, rights, active and memo, but leaves session and bad-login count as they
		/// were.
		/// </summary>
		public void getInsertUpdateSQLValueStr(ref StringBuilder sb, string line)
		{
			string[] usersaccountsUnparsed = CSV.getCSVParts(line);
			if (usersaccountsUnparsed.Length >= columIDUA.Length-1)
			{
				for (int i = 0; i < usersaccountsUnparsed.Length; i++)
				{
					usersaccountsUnparsed[i] = EscapeValue(usersaccountsUnparsed[i]);
				}

				sb.Append("INSERT INTO `usersaccounts` (`UA_ID`, `UA_Name`, `UA_Password`, `UA_Type`, `UA_Rights`, `UA_Active`, `UA_Memo`," +
				"`UA_LockedForEdit`, `UA_LockedByUser`, `UA_Session`, `UA_BadLoginCount`)" +
				"VALUES(NULL,'" + usersaccountsUnparsed[1] + "','" + usersaccountsUnparsed[2] + "','" +
				usersaccountsUnparsed[3] + "','" + usersaccountsUnparsed[4] + "','" + usersaccountsUnparsed[5] + "','" + usersaccountsUnparsed[6] + "','0',NULL,'" + usersaccountsUnparsed[7] +
				"','" + usersaccountsUnparsed[8] +
			 "') ON DUPLICATE KEY UPDATE `UA_Name`='" + usersaccountsUnparsed[1] + "', `UA_Password`='" + usersaccountsUnparsed[2] + "', `UA_Type`='" +
				usersaccountsUnparsed[3] + "', `UA_Rights`='" + usersaccountsUnparsed[4] + "', `UA_Active`='" + usersaccountsUnparsed[5] + "', `UA_Memo`='" +
					  usersaccountsUnparsed[6] + "';");
			}
		}

		/// <summary>
		/// The password is compared after MySQL's MD5() is applied to it, so the stored value must
		/// be the MD5 hex digest. getVerifyUersMySQLCmd instead expects an already-hashed value.
		/// </summary>
		public string getUserDataSQLCmd(string username, string password)
		{
			return "SELECT * FROM `usersaccounts` WHERE UA_Name='" + EscapeValue(username) + "' AND UA_Password=MD5('" + EscapeValue(password) + "') LIMIT 1";
		}

		public static String getLogoutSQLCmd(String sessionID)
		{
			return "UPDATE `usersaccounts` SET UA_Session=NULL WHERE UA_Session='" + EscapeValue(sessionID) + "';";
		}

		/// <summary>
		/// Writes the UA_ID and UA_Type of each row as a flat array, such as ["12","5"], without
		/// translating the type. It returns true when at least one row was read, and closes the
		/// reader when it is not null.
		/// </summary>
		public static bool GetDBResponseUserDataWI(MySqlDataReader myReader, ref StringBuilder jsArray)
		{
			string response;
			bool returnValue = false;
			if (myReader != null)
			{
				//append [
				jsArray.Append("[");

				//append data
				while (myReader.Read())
				{
					returnValue = true;
					try
					{
						try
						{
							response = myReader.GetString(columWIID[0]);
						}
						catch
						{
							response = "";
						}
						jsArray.Append("\"" + JsString(response) + "\"");

						//append other columns
						for (int i = 1; i < columWIID.Length; i++)
						{
							try
							{
								response = myReader.GetString(columWIID[i]);
							}
							catch
							{
								response = "";
							}
							jsArray.Append(",\"" + JsString(response) + "\"");
						}
					}
					catch
					{
						returnValue = false;
					}
				}

				//append ]
				jsArray.Append("]");

				myReader.Close();
			}
			return returnValue;
		}

		/// <summary>
		/// UA_ID is an int, so it is concatenated without quotes or escaping.
		/// </summary>
		public static String getUpdateUserSQLCmd(String UA_Session, int UA_ID)
		{
			return "UPDATE `usersaccounts` SET UA_Session='" + EscapeValue(UA_Session) + "' WHERE UA_ID=" + UA_ID + ";";
		}

		public bool isActive()
		{
			if (UA_Active != Useractivated)
			{
				return false;
			}
			return true;
		}

		public override string getTableName()
		{
			return TableName;
		}

		public String getVerifyUersMySQLCmd(string username, string hashedPassword)
		{
			return "SELECT * FROM `usersaccounts` WHERE `UA_Name`='" + EscapeValue(username) +
				"' AND `UA_Password`='" + EscapeValue(hashedPassword) + "' ORDER BY `UA_Name`";
		}

	}
}
