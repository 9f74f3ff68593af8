/*
 * Builds MySQL command text for the grouprights table, where each row gives one user a rights
 * string on one group and is keyed by that user and group pair. The count queries count rows whose
 * rights contain E, in one case reached through gate memberships. The delete builders remove rows
 * by user, by user and group pairs, or by group, and the insert builder reads the three core
 * columns from a dictionary. For CSV import, getInsertSQLCmdStr writes a five-column header and
 * each value method appends one tuple that fills the two lock columns with 0 and NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENGrouprights : TSCTableTypes
    {
        private string accountname;
        private string groupName;
        private string groupRights;
        private int replaceGroups;
        /// <summary>
        /// The CSV checks and imports read fields in this order: user, group, rights.
        /// </summary>
        private static string[] columID = { "GR_UserName", "GR_GroupName", "GR_Rights" };
        /// <summary>
        /// This lists all five columns in the order of the table definition, including the two lock
        /// columns that the insert builders never set from input.
        /// </summary>
        private static string[] columID_All = { "GR_UserName", "GR_GroupName", "GR_Rights", "GR_LockedForEdit", "GR_LockedByUser" };
        public const string CountGR_UserNameWI = "COUNT(GR_UserName)";
        /// <summary>
        /// "AET" contains E, so a rights row holding it passes every LIKE '%E%' check in this
        /// class.
        /// </summary>
        public const string AllRight = "AET";
        public const string TableName = "grouprights";

        private static string EscapeValue(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        //Queries

        public static string GetCountUserHasGrouprightQueryWI(string countnameWI, string username, string groupname)
        {
            // The result is nonzero only when this exact user and group pair has a rights string
            // containing E.
            return "SELECT " + countnameWI + " FROM grouprights WHERE (`GR_UserName`='" + EscapeValue(username) + "' AND `GR_GroupName`='" + EscapeValue(groupname) + "' AND `GR_Rights` LIKE '%E%')";
        }

        public static string GetCountUserHasGrouprightForGateQueryWI(string countname, string username, string gatename)
        {
            // The query counts nothing unless the gate exists, has at least one membership row and
            // the user exists in usersaccounts. The second OR branch ignores GR_UserName, so when
            // the account's UA_Type is '5' every grouprights row paired with the gate's
            // memberships is counted.
            return "SELECT " + countname + " FROM grouprights INNER JOIN gates AS B ON(B.GT_Name='" + EscapeValue(gatename) + "') INNER JOIN groupmembers AS C ON(C.GM_GateName=B.GT_Name) INNER JOIN usersaccounts AS D ON(D.UA_Name='" + EscapeValue(username) + "') WHERE ((`GR_UserName`='" + EscapeValue(username) + "' AND `GR_Rights` LIKE '%E%' AND `GR_GroupName`=C.GM_GroupName) OR D.UA_Type='" + 5 + "')";
        }

        /// <summary>
        /// For example, "u1;u2" gives DELETE FROM `grouprights` WHERE(GR_UserName='u1' OR
        /// GR_UserName='u2');. A name without separators removes every group right of that one
        /// user.
        /// </summary>
        public static string GetDeleteGrRQueryWI(string userNameOfGrRToDelete)
        {
            StringBuilder sbCmd = new StringBuilder();
            Boolean moreThanOne = false;
            string[] users= null;
            string[] del = { ",", ";" };

            users = userNameOfGrRToDelete.Split(del, StringSplitOptions.None);
            if (users.Length > 1)
            {
                moreThanOne = true;
            }

            sbCmd.Append("DELETE FROM `grouprights` WHERE(");
            if (!moreThanOne)
            {
                sbCmd.Append("GR_UserName='" + EscapeValue(userNameOfGrRToDelete) + "');");
            }
            else if (users != null)
            {
                for (int i = 0; i < users.Length; i++)
                {
                    if (i > 0) { sbCmd.Append(" OR "); }
                    sbCmd.Append("GR_UserName='" + EscapeValue(users[i]) + "'");
                }
                sbCmd.Append(");");
            }
            return sbCmd.ToString();
        }

        /// <summary>
        /// Users and groups are paired by position, so GR_GroupName needs at least as many comma-
        /// or semicolon-separated entries as the user list, or groups[i] throws. For example,
        /// "u1;u2" with "g1;g2" deletes (u1,g1) and (u2,g2).
        /// </summary>
        public static string GetDeleteGrRQueryWI(string userNameOfGrRToDelete, string GR_GroupName)
        {
            StringBuilder sbCmd = new StringBuilder();
            Boolean moreThanOne = false;
            string[] users = null;
            string[] groups = null;
            string[] del = { ",", ";" };

            users = userNameOfGrRToDelete.Split(del, StringSplitOptions.None);
            groups = GR_GroupName.Split(del, StringSplitOptions.None);
            if (users.Length > 1)
            {
                moreThanOne = true;
            }

            sbCmd.Append("DELETE FROM `grouprights` WHERE(");
            if (!moreThanOne)
            {
                // With a single user, the group string is used whole, even if it contains
                // separators.
                sbCmd.Append("GR_UserName='" + EscapeValue(userNameOfGrRToDelete) + "' AND GR_GroupName='" + EscapeValue(GR_GroupName) + "');");
            }
            else if (users != null)
            {
                for (int i = 0; i < users.Length; i++)
                {
                    if (i > 0) { sbCmd.Append(" OR "); }
                    sbCmd.Append("(GR_UserName='" + EscapeValue(users[i]) + "' AND GR_GroupName='" + EscapeValue(groups[i]) + "')");
                }
                sbCmd.Append(");");
            }
            return sbCmd.ToString();
        }
        /// <summary>
        /// This removes every user's rights on the listed groups. An empty string still produces
        /// the condition GR_GroupName=''.
        /// </summary>
        public static string GetDeleteGrRByGroupNameQueryWI(string groupsToDelete)
        {
            StringBuilder sbCmd = new StringBuilder();
            Boolean moreThanOne = false;
            string[] gr = null;
            string[] del = { ",", ";" };

            gr = groupsToDelete.Split(del, StringSplitOptions.None);
            if (gr.Length > 1)
            {
                moreThanOne = true;
            }

            sbCmd.Append("DELETE FROM `grouprights` WHERE(");
            if (!moreThanOne)
            {
                sbCmd.Append("GR_GroupName='" + EscapeValue(groupsToDelete) + "');");
            }
            else
            {
                for (int i = 0; i < gr.Length; i++)
                {
                    if (i > 0) { sbCmd.Append(" OR "); }
                    sbCmd.Append("(GR_GroupName='" + EscapeValue(gr[i]) + "')");
                }
                sbCmd.Append(");");
            }
            return sbCmd.ToString();
        }

        /// <summary>
        /// The loop starts at 0, so all three columns can be written. Because the primary key is
        /// the user and group pair, alsoUpdate turns a repeat pair into an overwrite of its values.
        /// The method returns null when pairs holds none of the three keys.
        /// </summary>
        public static string GetInsertUpdateQueryWI(Dictionary<string, string> pairs, Boolean alsoUpdate)
        {
            StringBuilder sbCmd = new StringBuilder();
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValue = new StringBuilder();
            String outValue;
            Int32 ctColumns = 0;
            sbCmd.Append("INSERT INTO `grouprights` (");
            for (int i = 0; i < SOLVOFENGrouprights.columID.Length; i++)
            {
                if (pairs.TryGetValue(SOLVOFENGrouprights.columID[i], out outValue))
                {
                    outValue = EscapeValue(outValue);
                    if (ctColumns == 0)
                    {
                        sbCmd.Append("`" + SOLVOFENGrouprights.columID[i] + "`");
                        sbValue.Append("'" + outValue + "'");
                        if (alsoUpdate) { sbColumn.Append("`" + SOLVOFENGrouprights.columID[i] + "`='" + outValue + "'"); }
                    }
                    else
                    {
                        sbCmd.Append(",`" + SOLVOFENGrouprights.columID[i] + "`");
                        sbValue.Append(",'" + outValue + "'");
                        if (alsoUpdate) { sbColumn.Append(",`" + SOLVOFENGrouprights.columID[i] + "`='" + outValue + "'"); }
                    }
                    ctColumns++;
                }
            }
            if (ctColumns == 0) { return null; }
            if (alsoUpdate) { sbCmd.Append(") VALUES(" + sbValue.ToString() + ")" + "ON DUPLICATE KEY UPDATE " + sbColumn.ToString() + ";"); }
            else { sbCmd.Append(") VALUES(" + sbValue.ToString() + ");"); }
            return sbCmd.ToString();
        }

        public override string creatTableStructure()
        {
            // The existing table is dropped first, so running this removes every rights row.
            return "DROP TABLE IF EXISTS `grouprights`;" +
"CREATE TABLE IF NOT EXISTS `grouprights` (" +
" `GR_UserName` varchar(255) collate latin1_general_cs NOT NULL," +
" `GR_GroupName` varchar(255) collate latin1_general_cs NOT NULL," +
" `GR_Rights` varchar(20) collate latin1_general_cs NOT NULL," +
" `GR_LockedForEdit` int(10) unsigned default NULL," +
" `GR_LockedByUser` varchar(45) collate latin1_general_cs default NULL," +
" PRIMARY KEY  (`GR_UserName`,`GR_GroupName`)" +
" ) ENGINE=MyISAM DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs; ";
        }

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `grouprights`;";
        }

        public override Boolean checkCSVSyntax(String line)
        {
            Boolean type = true;
            String[] parts = CSV.getCSVParts(line);

            if (parts.Length >= columID.Length)
            {
                // Only the user and group fields must be non-empty; an empty rights field still
                // passes.
                for (int i = 0; i <= 1; i++)
                {
                    if (parts[i].Length <= 0) { type = false; }
                }
            }
            else { type = false; }
            return type;
        }

        public override void getInsertSQLCmdStr(ref StringBuilder sb)
        {
            // The header names five columns because each value tuple appended below adds '0' for
            // GR_LockedForEdit and NULL for GR_LockedByUser after the three CSV fields.
            sb.Append("INSERT INTO `grouprights` (`GR_UserName`, `GR_GroupName`, `GR_Rights`, `GR_LockedForEdit`, `GR_LockedByUser`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref StringBuilder sb, String line)
        {
            String[] parts = CSV.getCSVParts(line);
            if (parts.Length >= columID.Length)
            {
                sb.Append("('" + EscapeValue(parts[0]) + "','" + EscapeValue(parts[1]) + "','" + EscapeValue(parts[2]) + "','0',NULL)");
            }
        }

        public void getInsertUpdateSQLValueStr(ref StringBuilder sb, String line)
        {
            String[] parts = CSV.getCSVParts(line);
            if (parts.Length >= columID.Length)
            {
                // The ON DUPLICATE KEY clause and the closing semicolon make this tuple finish a
                // one-row statement after getInsertSQLCmdStr's header. An existing user and group
                // pair then gets only its GR_Rights replaced, and its lock columns stay as they
                // were.
                sb.Append("('" + EscapeValue(parts[0]) + "','" + EscapeValue(parts[1]) + "','" + EscapeValue(parts[2]) + "','0',NULL) ON DUPLICATE KEY UPDATE `GR_Rights`='" + EscapeValue(parts[2]) + "';");
            }
        }

        public override String getTableName()
        {
            return SOLVOFENGrouprights.TableName;
        }

        /// <summary>
        /// The UA_Name.
        /// </summary>
        public String UA_Name
        {
            get { return accountname; }
            set { accountname = value; }
        }
        /// <summary>
        /// The GroupRights.
        /// </summary>
        public String GroupRights
        {
            get { return groupRights; }
            set { groupRights = value; }
        }
        /// <summary>
        /// The id of the columns.
        /// </summary>
        public static String[] ColumID
        {
            get
            {
                return columID;
            }
        }
        /// <summary>
        /// The id of all columns.
        /// </summary>
        public static String[] ColumID_All
        {
            get
            {
                return columID_All;
            }
        }
        /// <summary>
        /// The GroupName.
        /// </summary>
        public String GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        /// <summary>
        /// Option for replace grouprights.
        /// </summary>
        public int ReplaceGroupright
        {
            get { return replaceGroups; }
            set { replaceGroups = value; }
        }
    }
}
