/*
 * Builds MySQL statement strings for the `groupmembers` table, whose rows link a gate name to a
 * group name. Instance overrides serve CSV import: creatTableStructure and truncateTable prepare
 * the table, checkCSVSyntax validates a line, getInsertSQLCmdStr writes the INSERT header and
 * getInsertSQLValueStr appends one value tuple per line, with no separator between tuples. Static
 * builders return rename, count, select, delete and upsert statements. Every caller-supplied value
 * passes through EscapeValue except the column expression given to
 * GetCountGroupmembersByGrpQueryWI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
	public class SOLVOFENGroupmember : TSCTableTypes
	{
		/// <summary>
		/// Group name a new instance starts with, set in the constructor.
		/// </summary>
		private static string defaultGroup = "*";
		/// <summary>
		/// Meant as the countname argument of GetCountGroupmembersByGrpQueryWI, where it is
		/// inserted unescaped.
		/// </summary>
		public const string CountGM_GateNameWI = "COUNT(GM_GateName)";
		public const string TableName = "groupmembers";

		string gateName;
		string groupName;
		string groupMemo;
		string groupRights;

		/// <summary>
		/// Member columns plus the group columns GRP_Memo and GR_Rights; only its length of four is
		/// used here, to bound the loop in GetInsertUpdateQueryWI.
		/// </summary>
		private static string[] columID = { 
											  "GM_GateName","GM_GroupName","GRP_Memo","GR_Rights"
										  };
		/// <summary>
		/// The real columns of `groupmembers`, in table order; GetInsertUpdateQueryWI reads its
		/// dictionary keys by these names.
		/// </summary>
		private static string[] columIDGM = { 
											  "GM_GateName" ,"GM_GroupName","GM_LockedForEdit","GM_LockedByUser"
										  };
		/// <summary>
		/// The two fields a CSV import line must supply, in this order.
		/// </summary>
		private static string[] columIDGroupmember = { "GM_GateName","GM_GroupName"};

		public SOLVOFENGroupmember()
		{
			groupName = defaultGroup;
		}

		/// <summary>
		/// A null value stays null, and concatenating null gives an empty string in C#, so it ends
		/// up as '' in the SQL.
		/// </summary>
		private static string EscapeValue(string value)
		{
			return value == null ? null : MySqlHelper.EscapeString(value);
		}

		/// <summary>
		/// Drops the table first, so all existing rows are lost. The composite primary key lets a
		/// gate appear at most once per group, and the case-sensitive collation keeps "GateA" and
		/// "gatea" distinct.
		/// </summary>
		public override string creatTableStructure()
		{
			return "DROP TABLE IF EXISTS `groupmembers`;" +
"CREATE TABLE IF NOT EXISTS `groupmembers` "+
"( `GM_GateName` varchar(255) collate latin1_general_cs NOT NULL, `GM_GroupName` varchar(255) collate latin1_general_cs NOT NULL, `GM_LockedForEdit` int(10) unsigned default NULL, "+
"`GM_LockedByUser` varchar(45) collate latin1_general_cs default NULL, PRIMARY KEY  (`GM_GateName`,`GM_GroupName`) ) ENGINE=MyISAM" +
" DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs; ";
		}

		public override string truncateTable()
		{
			return "TRUNCATE TABLE `groupmembers`;";
		}

		/// <summary>
		/// Needs at least two CSV fields, both non-empty; extra fields are ignored. For example
		/// "G1,Admins" passes, while "G1," and "G1" fail.
		/// </summary>
		public override bool checkCSVSyntax(string line)
		{
			bool returnValue = true;
			string[] groupmemberUnparsed = CSV.getCSVParts(line);

			if (groupmemberUnparsed.Length >= columIDGroupmember.Length)
			{
				for (int i = 0; i < columIDGroupmember.Length; i++)
				{
					if (groupmemberUnparsed[i].Length <= 0)
					{
						returnValue = false;
					}
				}
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}

		public string GroupRights
		{
			get { return groupRights; }
			set { groupRights = value; }
		}

		public static string DefaultGroup
		{
			get { return defaultGroup; }
		}

		public static string[] ColumID
		{
			get { return columID; }
		}

		public static string[] ColumIDGM
		{
			get { return columIDGM; }
		}

		public static string[] ColumIDGroupMember
		{
			get { return columIDGroupmember; }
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

		public String GateName
		{
			get { return gateName; }
			set { gateName = value; }
		}

		/// <summary>
		/// Renames a gate across all of its memberships in one statement.
		/// </summary>
		public static String getUpdateGroupmembersQueryWI(string oldGatename, string newGatename)
		{
			return "UPDATE groupmembers SET `GM_GateName`='" + EscapeValue(newGatename) + "' WHERE (`GM_GateName`='" + EscapeValue(oldGatename) + "')";
		}

		/// <summary>
		/// With countname CountGM_GateNameWI and groupname "Admins" this gives SELECT
		/// COUNT(GM_GateName) ... B.GRP_Name='Admins'), so it counts only memberships whose group
		/// also has a row in `groups`.
		/// </summary>
		public static String GetCountGroupmembersByGrpQueryWI(string countname, string groupname)
		{
			return "SELECT " + countname + " FROM groupmembers INNER JOIN groups AS B ON(B.GRP_Name=`GM_GroupName`" +
				" AND B.GRP_Name='" + EscapeValue(groupname) + "')";
		}

		public override void getInsertSQLCmdStr(ref StringBuilder sb)
		{
			sb.Append("INSERT INTO `groupmembers` (`GM_GateName`, `GM_GroupName`, `GM_LockedForEdit`, `GM_LockedByUser`)" +
			" VALUES ");
		}

		/// <summary>
		/// Lines with fewer than two fields append nothing; GM_LockedForEdit is written as '0' and
		/// GM_LockedByUser as NULL.
		/// </summary>
		public override void getInsertSQLValueStr(ref StringBuilder sb, string line)
		{
			//GM_GateName,GM_GroupName
			string[] groupmemberUnparsed = CSV.getCSVParts(line);
			if (groupmemberUnparsed.Length >= columIDGroupmember.Length)
			{
				sb.Append("('" + EscapeValue(groupmemberUnparsed[0]) + "','" + EscapeValue(groupmemberUnparsed[1]) + "','0', NULL)");
			}
		}

		public static String GetGM_NameQueryWI(String gatename)
		{
			return "SELECT GM_GroupName FROM `groupmembers` WHERE GM_GateName='" + EscapeValue(gatename) + "' ";
		}

		/// <summary>
		/// Splits on commas and semicolons. "g1" gives WHERE `GM_GateName`='g1'; while "g1;g2"
		/// gives WHERE `GM_GateName`='g1'OR`GM_GateName`='g2';. An empty entry, as from "g1,",
		/// becomes `GM_GateName`=''.
		/// </summary>
		public static String GetDeleteGMQueryWI(String gatesToEdit)
		{
			StringBuilder gmQuery = new StringBuilder();
			bool gatesInArray = false;
			String[] gatesStringArray = null;

			char[] delimiters = { ',', ';' };
			gatesStringArray = gatesToEdit.Split(delimiters);

			if (gatesStringArray.Length > 1)
			{
				gatesInArray = true;
			}

			gmQuery.Append("DELETE FROM `groupmembers` WHERE ");

			if (!gatesInArray)
			{
				gmQuery.Append("`GM_GateName`='" + EscapeValue(gatesToEdit) + "';");
			}
			else
			{
				if (gatesStringArray != null)
				{
					for (int i = 0; i < gatesStringArray.Length; i++)
					{
						if (i > 0)
						{
							gmQuery.Append("OR");
						}
						gmQuery.Append("`GM_GateName`='" + EscapeValue(gatesStringArray[i]) + "'");
					}
					gmQuery.Append(";");
				}
			}

			return gmQuery.ToString();
		}

		/// <summary>
		/// Same splitting and OR chaining as GetDeleteGMQueryWI, but it matches GM_GroupName, so it
		/// removes every membership of the listed groups.
		/// </summary>
		public static String GetDeleteGMBYGrounameQueryWI(String groupsToDelete)
		{
			StringBuilder gmQuery = new StringBuilder();
			bool gatesInArray = false;
			String[] gatesStringArray = null;

			char[] delimiters = { ',', ';' };
			gatesStringArray = groupsToDelete.Split(delimiters);

			if (gatesStringArray.Length > 1)
			{
				gatesInArray = true;
			}

			gmQuery.Append("DELETE FROM `groupmembers` WHERE ");

			if (!gatesInArray)
			{
				gmQuery.Append("`GM_GroupName`='" + EscapeValue(groupsToDelete) + "';");
			}
			else
			{
				if (gatesStringArray != null)
				{
					for (int i = 0; i < gatesStringArray.Length; i++)
					{
						if (i > 0)
						{
							gmQuery.Append("OR");
						}
						gmQuery.Append("`GM_GroupName`='" + EscapeValue(gatesStringArray[i]) + "'");
					}
					gmQuery.Append(";");
				}
			}

			return gmQuery.ToString();
		}

		/// <summary>
		/// The gate conditions are wrapped in parentheses so the AND on the group applies to all of
		/// them. For example "g1,g2" and "Admins" give WHERE
		/// (`GM_GateName`='g1'OR`GM_GateName`='g2') AND `GM_GroupName`='Admins';
		/// </summary>
		public static String GetDeleteGMQueryWI(String gatesToEdit, string groupname)
		{
			StringBuilder gmQuery = new StringBuilder();
			bool gatesInArray = false;
			String[] gatesStringArray = null;

			char[] delimiters = { ',', ';' };
			gatesStringArray = gatesToEdit.Split(delimiters);

			if (gatesStringArray.Length > 1)
			{
				gatesInArray = true;
			}

			gmQuery.Append("DELETE FROM `groupmembers` WHERE (");

			if (!gatesInArray)
			{
				gmQuery.Append("`GM_GateName`='" + EscapeValue(gatesToEdit) + "' AND `GM_GroupName`='" + EscapeValue(groupname) + "');");
			}
			else
			{
				if (gatesStringArray != null)
				{
					for (int i = 0; i < gatesStringArray.Length; i++)
					{
						if (i > 0)
						{
							gmQuery.Append("OR");
						}
						gmQuery.Append("`GM_GateName`='" + EscapeValue(gatesStringArray[i]) + "'");
					}
					gmQuery.Append(") AND `GM_GroupName`='" + EscapeValue(groupname) + "';");
				}
			}

			return gmQuery.ToString();
		}

		/// <summary>
		/// Reading pairs[GM_GroupName] with the indexer throws KeyNotFoundException when that key
		/// is absent. For a group other than SOLVOFENGates.unknownGroup, the result first removes
		/// the gate from unknownGroup and sets one gate column to "0", then upserts the row. Only
		/// keys present in pairs become columns. Because the key is (gate, group), a duplicate row
		/// is overwritten with the same values. If no key matches, null is returned and the
		/// prefixed statements are discarded.
		/// </summary>
		public static String GetInsertUpdateQueryWI(Dictionary<string, string> pairs)
		{
			StringBuilder query = new StringBuilder();
			StringBuilder query_values = new StringBuilder();
			StringBuilder query_values_update = new StringBuilder();
			string value;
			int insertCount = 0;

			//one gate can have multiple groups, but has only one memo
			if (!pairs[columIDGM[1]].Equals(SOLVOFENGates.unknownGroup))
			{
				query.Append(GetDeleteGMQueryWI(pairs[columIDGM[0]], SOLVOFENGates.unknownGroup));
				query.Append(SOLVOFENGates.GetUpdateOneColumQueryWI(pairs[columIDGM[0]], SOLVOFENGates.ColumIDGate_All[30], "0"));
			}

			query.Append("INSERT INTO `groupmembers` (");

			for (int i = 0; i < columID.Length; i++)
			{
				if (pairs.TryGetValue(columIDGM[i], out value))
				{
					value = EscapeValue(value);
					if (insertCount == 0)
					{
						query.Append("`" + columIDGM[i] + "`");
						query_values.Append("'" + value + "'");
						query_values_update.Append("`" + columIDGM[i] + "`='" + value + "'");
					}
					else
					{
						query.Append(",`" + columIDGM[i] + "`");
						query_values.Append(",'" + value + "'");
						query_values_update.Append(",`" + columIDGM[i] + "`='" + value + "'");
					}
					insertCount++;
				}
			}
			if (insertCount == 0)
			{
				return null;
			}
			query.Append(") VALUES(" + query_values.ToString() +
				")ON DUPLICATE KEY UPDATE " + query_values_update.ToString() + ";");

			return query.ToString();
		}

		public override string getTableName()
		{
			return TableName;
		}

	}
}
