/*
 * Builds MySQL command text for the groups table and gives the shared table-type base the table's
 * schema, name and CSV import strings. The static builders only return strings. The SELECTs join
 * groups with grouprights, groupmembers and gates to filter by a user's rights or to count gates
 * per group. The insert, delete and edit-check builders splice escaped values straight into the
 * SQL text. The column-name arrays drive both the generated statements and the CSV import, where
 * getInsertSQLCmdStr writes the INSERT header and getInsertSQLValueStr appends one value tuple per
 * line. Instances carry one group's name, memo, rights and account fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    /// <summary>
    /// The per-instance fields only hold values for callers, because every query builder below is
    /// static and reads none of them.
    /// </summary>
    public class SOLVOFENGroup : TSCTableTypes
    {
        private string accountname;
        private string groupName;
        private string groupMemo;
        private string groupRights;
        private int replaceGroups;
        public const string TableName = "groups";

        /// <summary>
        /// Null passes through unchanged, and concatenating a null string in C# adds nothing, so a
        /// null name ends up as the empty literal '' in the generated SQL.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// These are ready-made count expressions; GetCountIsGroupEditableOnGRQueryWI splices
        /// whatever expression it is given directly after SELECT.
        /// </summary>
        public const string CountGRP_IDWI = "COUNT(DISTINCT(GRP_ID))";
        public const string CountGRP_NameWI = "COUNT(DISTINCT(GRP_Name))";
        /// <summary>
        /// New instances start with this name, and the DefaultGroup property exposes it.
        /// </summary>
        private static string defaultGroup = "*";
        private static string[] columID = { "GR_GroupName", "GR_Rights", "GRP_Memo" };
        /// <summary>
        /// The order matters: index 0 is the auto-increment id, which the insert builders skip by
        /// starting at 1, and the CSV import reads its fields in this same order.
        /// </summary>
        private static string[] columIDGroup = { "GRP_ID", "GRP_Name", "GRP_Memo" };
        /// <summary>
        /// These names match the aliases selected by GetGroupsByJoinQueryWI, including the computed
        /// sumGates column.
        /// </summary>
        private static string[] columIDGroupByJoin = { "GRP_Name", "GRP_Memo", "sumGates" };
        private static string[] columIDGroupByJoinGroupright = { "GRP_Name", "GRP_Memo", "GR_Rights" };

        //Queries
        public static string GetGroupByCondQueryWI(String[] columID_)
        {
            // The first column is wrapped in backticks and the rest are appended bare, so columID_
            // must hold at least one name or indexing throws. For example, {"GRP_Name","GRP_Memo"}
            // gives SELECT `GRP_Name`,GRP_Memo FROM`groups`.
            StringBuilder sbCmd = new StringBuilder();
            sbCmd.Append("SELECT `" + columID_[0] + "`");
            for (int i = 1; i < columID_.Length; i++)
            {
                sbCmd.Append("," + columID_[i]);
            }
            sbCmd.Append(" FROM`groups`");
            return sbCmd.ToString();
        }
        public static string GetGRPByGRCondQuery(string username)
        {
            // This returns only a JOIN fragment, to be appended after a FROM on groups; the
            // unqualified GRP_Name resolves against that outer table.
            return "INNER JOIN `grouprights` AS B ON (GRP_Name=B.GR_GroupName AND B.GR_UserName='" + EscapeValue(username) + "') ";
        }
        public static string GetGRPByGREditCondQuery(string username)
        {
            // This is the same fragment as above, except that it keeps only rights entries whose
            // rights string contains E.
            return "INNER JOIN `grouprights` AS B ON (GRP_Name=B.GR_GroupName AND B.GR_UserName='" + EscapeValue(username) + "' AND B.GR_Rights LIKE '%E%') ";
        }

        public static string GetGroupsByJoinQueryWI()
        {
            // The LEFT JOINs keep groups that have no members, which get sumGates 0. COUNT
            // DISTINCT counts a gate once even if it is linked to the group more than once.
            return "SELECT A.GRP_Name, A.GRP_Memo, Count(DISTINCT(C.GT_Name)) AS sumGates FROM `groups` AS A LEFT JOIN `groupmembers` AS B ON (A.GRP_Name=B.GM_GroupName) LEFT JOIN `gates` AS C ON (B.GM_GateName=C.GT_Name) GROUP BY A.GRP_Name;";
        }
        public static string GetGroupsByJoinQueryWI(string username)
        {
            // The INNER JOIN on grouprights limits the result to groups the user has any rights
            // row for, whatever letters that row holds.
            return "SELECT A.GRP_Name, A.GRP_Memo, Count(DISTINCT(D.GT_Name)) AS sumGates FROM `groups` AS A INNER JOIN `grouprights` AS B ON (A.GRP_Name=B.GR_GroupName AND B.GR_UserName='" + EscapeValue(username) + "') LEFT JOIN `groupmembers` AS C ON (B.GR_GroupName=C.GM_GroupName) LEFT JOIN `gates` AS D ON (C.GM_GateName=D.GT_Name) GROUP BY A.GRP_Name;";
            
        }
        public static string GetGroupsByJoinGrouprightsQueryWI(string username)
        {
            // The outer join keeps every group. GR_UserName and GR_Rights come back NULL for
            // groups where this user has no rights row.
            return "SELECT GRP_Name, GRP_Memo, grouprights.GR_UserName, grouprights.GR_Rights FROM `groups`" +
                "LEFT OUTER JOIN `grouprights`" +
                "ON GRP_Name=grouprights.GR_GroupName AND grouprights.GR_UserName='" + EscapeValue(username) + "'" +
                "ORDER BY GRP_Name ";
        }

        /// <summary>
        /// Only GRP_Name and GRP_Memo are read from pairs, and all other keys are ignored. For
        /// example, {GRP_Name:"A", GRP_Memo:"m"} with alsoUpdate gives INSERT INTO `groups`
        /// (`GRP_Name`,`GRP_Memo`) VALUES('A','m')ON DUPLICATE KEY UPDATE
        /// `GRP_Name`='A',`GRP_Memo`='m';
        /// </summary>
        public static string GetInsertUpdateQueryWI(Dictionary<string, string> pairs, Boolean alsoUpdate)
        {
            StringBuilder sbCmd = new StringBuilder();
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbValue = new StringBuilder();
            String outValue;
            Int32 ctColumns = 0;
            sbCmd.Append("INSERT INTO `groups` (");
            // The loop starts at 1 so that GRP_ID is never written and the database assigns it.
            for (int i = 1; i < SOLVOFENGroup.columIDGroup.Length; i++)
            {
                if (pairs.TryGetValue(SOLVOFENGroup.columIDGroup[i], out outValue))
                {
                    outValue = EscapeValue(outValue);
                    // The first matched column gets no leading comma. ctColumns counts matches
                    // rather than using i, because a missing GRP_Name would otherwise leave a
                    // stray comma before GRP_Memo.
                    if (ctColumns == 0)
                    {
                        sbCmd.Append("`" + SOLVOFENGroup.columIDGroup[i] + "`");
                        sbValue.Append("'" + outValue + "'");
                        if(alsoUpdate){ sbColumn.Append("`" + SOLVOFENGroup.columIDGroup[i] + "`='" + outValue + "'");}
                    }
                    else
                    {
                        sbCmd.Append(",`" + SOLVOFENGroup.columIDGroup[i] + "`");
                        sbValue.Append(",'" + outValue + "'");
                        if (alsoUpdate) { sbColumn.Append(",`" + SOLVOFENGroup.columIDGroup[i] + "`='" + outValue + "'"); }
                    }
                    ctColumns++;
                }
            }
            // If pairs holds neither column, the method returns null instead of an INSERT with an
            // empty column list, so callers must check for null.
            if (ctColumns == 0) { return null; }
            // ON DUPLICATE KEY matches on the unique key GRP_Name of creatTableStructure.
            if(alsoUpdate){ sbCmd.Append(") VALUES(" + sbValue.ToString() + ")" + "ON DUPLICATE KEY UPDATE " + sbColumn.ToString() + ";");}
            else { sbCmd.Append(") VALUES(" + sbValue.ToString() + ");"); }
            return sbCmd.ToString();
        }

       /// <summary>
       /// For the same arguments this builds exactly the same text as GetInsertUpdateQueryWI, with
       /// the same null result when neither group column is present.
       /// </summary>
       public static string GetInsertUpdateOnGRQueryWI(Dictionary<string, string> pairs, Boolean alsoUpdate)
       {
           StringBuilder sbCmd = new StringBuilder();
           StringBuilder sbColumn = new StringBuilder();
           StringBuilder sbValue = new StringBuilder();
           String outValue;
           Int32 ctColumns = 0;
           sbCmd.Append("INSERT INTO `groups` (");
           for (int i = 1; i < SOLVOFENGroup.columIDGroup.Length; i++)
           {
               if (pairs.TryGetValue(SOLVOFENGroup.columIDGroup[i], out outValue))
               {
                   outValue = EscapeValue(outValue);
                   if (ctColumns == 0)
                   {
                       sbCmd.Append("`" + SOLVOFENGroup.columIDGroup[i] + "`");
                       sbValue.Append("'" + outValue + "'");
                       if (alsoUpdate) { sbColumn.Append("`" + SOLVOFENGroup.columIDGroup[i] + "`='" + outValue + "'"); }
                   }
                   else
                   {
                       sbCmd.Append(",`" + SOLVOFENGroup.columIDGroup[i] + "`");
                       sbValue.Append(",'" + outValue + "'");
                       if (alsoUpdate) { sbColumn.Append(",`" + SOLVOFENGroup.columIDGroup[i] + "`='" + outValue + "'"); }
                   }
                   ctColumns++;
               }
           }
           if (ctColumns == 0) { return null; }
           if (alsoUpdate) { sbCmd.Append(") VALUES(" + sbValue.ToString() + ")" + "ON DUPLICATE KEY UPDATE " + sbColumn.ToString() + ";"); }
           else { sbCmd.Append(") VALUES(" + sbValue.ToString() + ");"); }
           return sbCmd.ToString();
       }

        /// <summary>
        /// The result counts groups from groupsToEdit that the user may edit, meaning the user's
        /// rights row for that group contains E. When multiple is false, the whole string is
        /// treated as one name even if it contains separators.
        /// </summary>
        public static string GetCountIsGroupEditableOnGRQueryWI(String countname, String groupsToEdit, string username, Boolean multiple)
        {
            StringBuilder sbCmd = new StringBuilder();

            sbCmd.Append("SELECT " + countname + " ");
            sbCmd.Append(" FROM `groups` INNER JOIN `grouprights` AS B ON (");
            if (!multiple)
            {
                sbCmd.Append("`GRP_Name`='" + EscapeValue(groupsToEdit) +  "'");
            }
            else
            {
                string[] gr = null;
                string[] del = { ",", ";" }; 
                // The split is on commas and semicolons and keeps empty pieces, so "a,,b" adds a
                // condition for GRP_Name=''.
                gr = groupsToEdit.Split(del, StringSplitOptions.None);
                sbCmd.Append("(");
                for (int i = 0; i < gr.Length; i++)
                {
                    if (i > 0) { sbCmd.Append("OR"); }
                    sbCmd.Append("`GRP_Name`='" + EscapeValue(gr[i]) + "'");
                }
                sbCmd.Append(")");
            }
            // The name filter and the user filter both sit inside the ON clause, so a listed group
            // without an E right for this user adds no joined row.
            sbCmd.Append(" AND GRP_Name=B.GR_GroupName AND B.GR_UserName='" + EscapeValue(username) + "' AND B.GR_Rights LIKE '%E%') ");
            return sbCmd.ToString();
        }

        /// <summary>
        /// A single name is used whole, while several names separated by commas or semicolons
        /// become OR conditions. For example, "a;b" gives WHERE (G.GRP_Name='a' OR G.GRP_Name='b')
        /// AND NOT EXISTS (...).
        /// </summary>
        public static string GetDeleteGroupsQueryWI(String groupsToEdit)
        {
            StringBuilder sbCmd = new StringBuilder();
            Boolean moreThanOne = false;
            string[] gm = null;
            string[] del = { ",", ";" };

            gm = groupsToEdit.Split(del, StringSplitOptions.None);
            // An empty string splits into one empty piece, so it takes the single-name branch and
            // targets GRP_Name=''.
            if (gm.Length > 1)
            {
                moreThanOne = true;
            }

            sbCmd.Append("DELETE FROM G USING `groups` AS G WHERE (");
            if(!moreThanOne)
            {
                sbCmd.Append("G.GRP_Name='" + EscapeValue(groupsToEdit) + "')");
            }
            else if (gm != null)
            {
                for (int i = 0; i < gm.Length; i++)
                {
                    if (i > 0) { sbCmd.Append(" OR "); }
                    sbCmd.Append("G.GRP_Name='" + EscapeValue(gm[i]) + "'");
                }
                sbCmd.Append(")");
            }
            // A group is deleted only when none of its membership rows joins an existing gate.
            // Membership rows that point at a gate name missing from gates do not stop the delete.
            sbCmd.Append(" AND NOT EXISTS (SELECT `GM_GroupName` FROM `groupmembers` INNER JOIN `gates` ON (GT_Name=GM_GateName) WHERE (`GM_GroupName`=G.GRP_Name)) ");
            return sbCmd.ToString();
        }

        public SOLVOFENGroup()
        {
            groupName = defaultGroup;
        }

        public override string creatTableStructure()
        {
            // The existing table is dropped first, so running this loses all groups. The unique
            // key on GRP_Name is what the ON DUPLICATE KEY inserts match on, and the
            // case-sensitive collation treats "A" and "a" as different groups.
            return "DROP TABLE IF EXISTS `groups`;" +
"CREATE TABLE IF NOT EXISTS `groups` (" +
" `GRP_ID` int(10) unsigned NOT NULL auto_increment," +
" `GRP_Name` varchar(255) collate latin1_general_cs default NULL," +
" `GRP_Memo` varchar(45) collate latin1_general_cs default NULL," +
" PRIMARY KEY  (`GRP_ID`), UNIQUE KEY `GRP_Name` (`GRP_Name`)" +
") ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ;";
        }
        public override string truncateTable()
        {
            return "TRUNCATE TABLE `groups`;";
        }
        public override Boolean checkCSVSyntax(String line)
        {
            Boolean type = true;
            String[] parts = CSV.getCSVParts(line);

            if (parts.Length >= columIDGroup.Length)
            {
                // A line needs at least three fields, a first field that passes isANumber and a
                // non-empty name; the memo may be empty.
                if (parts[1].Length <= 0 || !isANumber(parts[0])) { type = false; }
            }
            else { type = false; }
            return type;
        }

        public override void getInsertSQLCmdStr(ref StringBuilder sb)
        {
            // The header names GRP_ID too, so imported rows keep the ids from the CSV instead of
            // getting new auto-increment values.
            sb.Append("INSERT INTO `groups` (`" + columIDGroup[0] + "`, `" + columIDGroup[1] + "`, `" + columIDGroup[2] + "`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref StringBuilder sb, String line)
        {
            String[] parts = CSV.getCSVParts(line);
            // Lines with fewer than three fields add nothing. No comma is written between tuples,
            // so separating them is left to the code that joins them.
            if (parts.Length >= columIDGroup.Length)
            {
                sb.Append("('" + EscapeValue(parts[0]) + "','" + EscapeValue(parts[1]) + "','" + EscapeValue(parts[2])+ "')");
            }
        }

        public override String getTableName()
        {
            return SOLVOFENGroup.TableName;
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
        /// The default name for new Groups
        /// </summary>
        public static String DefaultGroup
        {
            get { return SOLVOFENGroup.defaultGroup; }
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
        public static string[] ColumIDGroup
        {
            get
            {
                return columIDGroup;
            }
        }
        public static string[] ColumIDGroupByJoin
        {
            get
            {
                return columIDGroupByJoin;
            }
        }
        public static string[] ColumIDGroupByJoinGroupright
        {
            get
            {
                return columIDGroupByJoinGroupright;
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
        /// The GroupMemo.
        /// </summary>
        public String GroupMemo
        {
            get { return groupMemo; }
            set { groupMemo = value; }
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
