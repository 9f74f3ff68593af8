/*
 * Describes the MySQL `ll_connections` table, whose rows name a link between two gates with a
 * status, a memo and an edit lock, and builds the SQL to read, insert, update, lock and delete
 * those rows. Editing follows a sequence: GetIsLLEditableQueryWI selects the named rows, and
 * GetDBResponseIsLLEditableWI reads them and returns an UPDATE placing the caller's lock when no
 * other live lock exists. GetResetEditLockQueryWI then releases the lock. The lock owner is
 * written and matched as username_sessionID. Listing combines GetLLByCondQueryWI,
 * GetGMByGRCondQuery and GetDBResponseWI, and the CSV methods serve bulk import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class TSCLLConnection : TSCTableTypes
    {
        /// <summary>
        /// Every column in table order. creatTableStructure and the lock queries index into this
        /// list, so index 6 must stay LL_LockedForEdit and index 7 LL_LockedByUser.
        /// </summary>
        private static string[] columIDLL_All = new string[] { "LL_ID",
                                                               "LL_Name", 
                                                               "LL_GateName1", 
                                                               "LL_GateName2", 
                                                               "LL_Status", 
                                                               "LL_Memo", 
                                                               "LL_LockedForEdit", 
                                                               "LL_LockedByUser",
                                                               "LL_LockedSince"};

        /// <summary>
        /// Select list for the edit check. GetDBResponseIsLLEditableWI reads columns by these exact
        /// texts, so any change here must still match the column name MySQL reports. Index 5 is the
        /// lock time plus one minute, which serves as the lock expiry and is compared with the
        /// server time at index 6.
        /// </summary>
        private static string[] columIDIsLLEditableWI = new string[] {"DISTINCT(LL_ID)",
                                                                      "LL_Name", 
                                                                      "LL_LockedForEdit", 
                                                                      "LL_LockedByUser",
                                                                      "DATE_FORMAT(LL_LockedSince,GET_FORMAT(DATETIME,'ISO'))",
                                                                      "DATE_FORMAT((LL_LockedSince +interval 1 minute), GET_FORMAT(DATETIME,'ISO'))",
                                                                      "DATE_FORMAT(NOW(),GET_FORMAT(DATETIME,'ISO'))",
                                                                      "LL_Status",
                                                                      "LL_GateName1",
                                                                      "LL_GateName2"};

        /// <summary>
        /// Columns for the web listing and for inserts; GetDBResponseWI emits them in this order.
        /// </summary>
        private static string[] columIDLLWI = new string[] {"LL_Name", 
                                                            "LL_GateName1", 
                                                            "LL_GateName2", 
                                                            "LL_Memo", 
                                                            "LL_Status"};

        /// <summary>
        /// Editable data columns. GetUpdateQueryWI can set only these, so it cannot change
        /// LL_Status.
        /// </summary>
        private static string[] columID = new string[] {"LL_Name", 
                                                        "LL_GateName1", 
                                                        "LL_GateName2", 
                                                        "LL_Memo"};

        /// <summary>
        /// Field layout of a CSV import line: id, name, the two gates, and the memo.
        /// </summary>
        private static string[] columIDLLConnection = new string[] {"LL_ID",
                                                                     "LL_Name", 
                                                                     "LL_GateName1", 
                                                                     "LL_GateName2", 
                                                                     "LL_Memo"};

        /// <summary>
        /// Count expressions for GetCountByCondQueryWI, which inserts the chosen text unquoted.
        /// </summary>
        public const string CountLL_IDWI = "COUNT(DISTINCT(LL_ID))";
        public const string CountLL_GateName1WI = "COUNT(LL_GateName1)";
        public const string CountLL_GateName2WI = "COUNT(LL_GateName2)";

        public const string TableName = "ll_connections";

        /// <summary>
        /// Backing fields for the properties; no SQL-building method in this class reads them.
        /// </summary>
        private int ID;
        private string Name;
        private string GateName1;
        private string GateName2;
        private int Status;
        private string Memo;

        public TSCLLConnection() { }

        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Sets the memo on the row with the given name. Because LL_Name is a unique key, at most
        /// one row changes.
        /// </summary>
        public static string GetUpdateMemoQueryWI(string LL_Name, string LL_Memo)
        {
            return "UPDATE `" + TSCLLConnection.TableName + "` SET `" + columID[3] + "` = '" + EscapeSql(LL_Memo) + "' WHERE `" + columID[0] + "`='" + EscapeSql(LL_Name) + "';";
        }

        /// <summary>
        /// Clears every lock held by the given user and session, matching the username_sessionID
        /// text that GetDBResponseIsLLEditableWI writes.
        /// </summary>
        public static string GetResetEditLockQueryWI(string lockingUser, string sessionID)
        {
            return "UPDATE `" + TSCLLConnection.TableName + "` SET LL_LockedForEdit=0, LL_LockedByUser=NULL, LL_LockedSince=NULL WHERE " + columIDLL_All[7] + "='" + EscapeSql(lockingUser) + "_" + EscapeSql(sessionID) + "'";
        }

        /// <summary>
        /// Returns false and sets lockingUser when a read row is locked by another user or session
        /// and the lock is under a minute old; it returns false without lockingUser if reading
        /// fails. Otherwise it returns true, and if any row was read, query holds an UPDATE that
        /// locks all read rows for this user and session. count is the number of rows read,
        /// llIsOnline is true when any row had a status above zero, and the gate outputs keep the
        /// last row's values.
        /// </summary>
        public static bool GetDBResponseIsLLEditableWI(MySqlDataReader myReader, string username, string sessionID, out string lockingUser, out string query, out int count, out bool llIsOnline, out string LL_GateName1, out string LL_GateName2, bool multiple)
        {
            int tmpLLEditLock = 0;
            int tmpLLIsOnline = 0;
            bool isEditable = true;
            string tmpLLName = null;
            string tmpLLLockedByUser = null;
            string tmpServerTime = null;
            string tmpLLLockExpiry = null;

            LL_GateName1 = "";
            LL_GateName2 = "";

            lockingUser = null;
            llIsOnline = false;
            query = null;
            count = 0;
            StringBuilder ss = new StringBuilder();

            // The lock UPDATE is started before reading, and each row read adds its name to the
            // WHERE list.
            ss.Append("UPDATE `" + TSCLLConnection.TableName + "` SET `" + columIDLL_All[6] + "`=1, `" + columIDLL_All[7] + "`='" + EscapeSql(username) + "_" + EscapeSql(sessionID) + "', `LL_LockedSince`=NOW() WHERE (");

            if (myReader != null)
            {
                try
                {
                    // Reading stops at the first row found locked by someone else.
                    while (myReader.Read() && isEditable != false)
                    {
                        try { tmpLLName = myReader.GetString(columIDIsLLEditableWI[1]); }
                        catch { tmpLLName = ""; }
                        try { tmpLLEditLock = Convert.ToInt32(myReader.GetString(columIDIsLLEditableWI[2])); }
                        catch { }
                        try { tmpLLLockedByUser = myReader.GetString(columIDIsLLEditableWI[3]); }
                        catch { tmpLLLockedByUser = ""; }
                        // The plain lock time is read and then replaced by the lock time plus one
                        // minute, so the comparison below uses the expiry.
                        try { tmpLLLockExpiry = myReader.GetString(columIDIsLLEditableWI[4]); }
                        catch { }
                        try { tmpLLLockExpiry = myReader.GetString(columIDIsLLEditableWI[5]); }
                        catch { tmpLLLockExpiry = ""; }
                        try { tmpServerTime = myReader.GetString(columIDIsLLEditableWI[6]); }
                        catch { tmpServerTime = ""; }
                        try { tmpLLIsOnline = Convert.ToInt32(myReader.GetString(columIDIsLLEditableWI[7])); }
                        catch { }
                        try { LL_GateName1 = myReader.GetString(columIDIsLLEditableWI[8]); }
                        catch { }
                        try { LL_GateName2 = myReader.GetString(columIDIsLLEditableWI[9]); }
                        catch { }

                        if (tmpLLIsOnline > 0)
                            llIsOnline = true;

                        // Names are joined with OR, so two rows give WHERE
                        // (`LL_Name`='a'OR`LL_Name`='b');
                        if (count++ > 0)
                            ss.Append("OR");
                        ss.Append("`LL_Name`='" + EscapeSql(tmpLLName) + "'");
                        
                        // Both times are ISO text with the same layout, so string order matches
                        // time order. Example: with the lock flag set by another session, expiry
                        // 10:01:00 and server time 10:00:30, the expiry is not earlier, so the row
                        // counts as locked. At 10:01:01 the lock counts as expired and the caller
                        // may take it over.
                        if (tmpLLEditLock != 0 && tmpLLLockedByUser.Equals(username + "_" + sessionID) == false && tmpLLLockExpiry.CompareTo(tmpServerTime) >= 0)
                        {
                            lockingUser = tmpLLLockedByUser;
                            isEditable = false;
                            break;
                        }
                    }
                    ss.Append(");");

                }
                catch
                {
                    // Any read failure refuses the edit, and no lock query is returned.
                    isEditable = false;
                }
            }

            if (isEditable)
            {
                // With no matching rows the edit is allowed but query stays null, so there is
                // nothing to lock.
                if (count > 0)
                    query = ss.ToString();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the SELECT that GetDBResponseIsLLEditableWI reads. When multiple is true,
        /// llToEdit is split on commas and semicolons, so 'a,b' yields WHERE
        /// `LL_Name`='a'OR`LL_Name`='b'.
        /// </summary>
        public static string GetIsLLEditableQueryWI(string llToEdit, bool multiple)
        {
            StringBuilder ss = new StringBuilder();

            ss.Append("SELECT " + columIDIsLLEditableWI[0] + " ");
            for(int i = 1; i < columIDIsLLEditableWI.Length; i++)
                ss.Append("," + columIDIsLLEditableWI[i]);
            
            ss.Append(" FROM`" + TSCLLConnection.TableName + "` WHERE ");

            if(multiple == false)
                ss.Append("`LL_Name`='" + EscapeSql(llToEdit) + "'");
            else
            {
                string[] tmpllNames = null;

                tmpllNames = llToEdit.Split(new char[] { ',', ';' });

                if (tmpllNames != null)
                {
                    for (int i = 0; i < tmpllNames.Length; i++)
                    {
                        if (i > 0) ss.Append("OR");
                        ss.Append("`LL_Name`='" + EscapeSql(tmpllNames[i]) + "'");
                    }
                }
            }
                
            

            return ss.ToString();
        }

        public static string GetGMByGRCondQuery(string username)
        {
            // Keeps only links whose two gates both belong to one shared group that is granted to
            // the user, so a link whose gates sit in different groups is hidden.
            return "INNER JOIN `groupmembers` AS B ON (LL_GateName1=B.GM_GateName) INNER JOIN `groupmembers` AS C ON (LL_GateName2=C.GM_GateName AND B.GM_GroupName=C.GM_GroupName) INNER JOIN `grouprights` AS D ON (C.GM_GroupName=D.GR_GroupName AND D.GR_UserName='" + EscapeSql(username) + "')";
        }

        /// <summary>
        /// Builds an INSERT from the entries of pairs whose keys appear in columIDLLWI, in that
        /// list's order; other keys are ignored, and null is returned when none match. Example:
        /// {LL_Name:'a', LL_Memo:'m'} with alsoUpdate gives INSERT INTO `ll_connections`
        /// (`LL_Name`,`LL_Memo`) VALUES('a','m')ON DUPLICATE KEY UPDATE
        /// `LL_Name`='a',`LL_Memo`='m'; because LL_Name is a unique key, an existing name is
        /// updated instead of failing.
        /// </summary>
        public static string GetInsertUpdateQueryWI(Dictionary<string, string> pairs, bool alsoUpdate)
        {
            StringBuilder queryBuilder = new StringBuilder();
            StringBuilder colBuilder = new StringBuilder();
            StringBuilder valBuilder = new StringBuilder();
            StringBuilder duplicateKeyBuilder = new StringBuilder();
            string value;
            int count = 0;

            queryBuilder.Append("INSERT INTO `" + TSCLLConnection.TableName + "` (");
            for(int i = 0; i < columIDLLWI.Length; i++)
            {
                if (pairs.TryGetValue(columIDLLWI[i], out value))
                {
                    if (count == 0)
                    {
                        queryBuilder.Append("`" + columIDLLWI[i] + "`");
                        valBuilder.Append("'" + EscapeSql(value) + "'");

                        if (alsoUpdate)
                            duplicateKeyBuilder.Append("`" + columIDLLWI[i] + "`='" + EscapeSql(value) + "'");
                    }
                    else
                    {
                        queryBuilder.Append(",`" + columIDLLWI[i] + "`");
                        valBuilder.Append(",'" + EscapeSql(value) + "'");
                        
                        if (alsoUpdate)
                            duplicateKeyBuilder.Append(",`" + columIDLLWI[i] + "`='" + EscapeSql(value) + "'");
                    }
                    count++;
                }
            }

            if (count == 0) return null;

            if(alsoUpdate)
                queryBuilder.Append(") VALUES(" + valBuilder.ToString() + ")ON DUPLICATE KEY UPDATE " + duplicateKeyBuilder.ToString() + ";");
            else 
                queryBuilder.Append(") VALUES(" + valBuilder.ToString() + ");");

            return queryBuilder.ToString();
        }

        /// <summary>
        /// Builds an UPDATE from the entries of pairs that fall within the four columIDs, and can
        /// rename the row called oldLLName. The exact value NOW() is written unquoted so MySQL
        /// stores the current time, while any other value is quoted. Null is returned when no key
        /// matches.
        /// </summary>
        public static string GetUpdateQueryWI(Dictionary<string, string> pairs, string oldLLName)
        {
            StringBuilder queryBuilder = new StringBuilder();
            string value;
            int count = 0;

            queryBuilder.Append("UPDATE `" + TSCLLConnection.TableName + "` SET ");
            for(int i = 0; i < columID.Length; i++)
            {
                if (pairs.TryGetValue(columID[i], out value))
                {
                    if (count == 0)
                    {
                        if (value.Equals("NOW()"))
                            queryBuilder.Append("`" + columID[i] + "`=" + value + "");
                        else
                            queryBuilder.Append("`" + columID[i] + "`='" + EscapeSql(value) + "'");
                    }
                    else
                    {
                        if (value.Equals("NOW()"))
                            queryBuilder.Append(",`" + columID[i] + "`=" + value + "");
                        else
                            queryBuilder.Append(",`" + columID[i] + "`='" + EscapeSql(value) + "'");
                    }
                    
                    count++;
                }
            }

            // Only links whose status is 0 or NULL are changed; a link with a positive status is
            // left as it is.
            queryBuilder.Append(" WHERE `LL_Name`='" + EscapeSql(oldLLName) + "' AND (`LL_Status`=0 OR `LL_Status` IS NULL)");

            if (count == 0) return null;

            return queryBuilder.ToString();
        }

        public static string GetLLByCondQueryWI()
        {
            StringBuilder ss = new StringBuilder();

            ss.Append("SELECT " + columIDLLWI[0] + "");
            for (int i = 1; i < columIDLLWI.Length; i++)
                ss.Append("," + columIDLLWI[i]);

            ss.Append(" FROM`" + TSCLLConnection.TableName + "` ");

            return ss.ToString();
        }

        /// <summary>
        /// Counts rows that use the gate on either side, excluding the link named LL_Name.
        /// countnameWI is placed unquoted. Example: gate g and name a give
        /// WHERE((`LL_GateName1`='g' OR `LL_GateName2`='g') AND LL_Name!='a').
        /// </summary>
        public static string GetCountByCondQueryWI(string countnameWI, string LL_GateNameX, string LL_Name)
        {
            return "SELECT " + countnameWI + " FROM `" + TSCLLConnection.TableName + "` WHERE((`" + columID[1] + "`='" + EscapeSql(LL_GateNameX) + "' OR `" + columID[2] + "`='" + EscapeSql(LL_GateNameX) + "') AND LL_Name!='" + EscapeSql(LL_Name) + "')";
        }

        /// <summary>
        /// Deletes by name with no status or rights check. Names separated by commas or semicolons
        /// become an OR list, so 'a;b' gives DELETE FROM `ll_connections` WHERE(LL_Name='a' OR
        /// LL_Name='b');.
        /// </summary>
        public static string GetDeleteLLsQueryWI(string LLsToEdit)
        {
            StringBuilder builder = new StringBuilder();
            bool multiple = false;
            string[] tmpLLNames = null;

            tmpLLNames = LLsToEdit.Split(new char[] { ',', ';' });
            if (tmpLLNames.Length > 1)
                multiple = true;

            builder.Append("DELETE FROM `" + TSCLLConnection.TableName + "` WHERE(");
            if (multiple == false)
                builder.Append("LL_Name='" + EscapeSql(LLsToEdit) + "');");
            else if (tmpLLNames != null)
            {
                for (int i = 0; i < tmpLLNames.Length; i++)
                {
                    if (i > 0)
                        builder.Append(" OR ");
                    builder.Append("LL_Name='" + EscapeSql(tmpLLNames[i]) + "'");
                }
                builder.Append(");");
            }

            return builder.ToString();
        }

        /// <summary>
        /// A multi-table DELETE that removes only the named links whose status is 0 or NULL and
        /// whose first or second gate belongs to a group where the user's rights text contains E.
        /// Unlike GetGMByGRCondQuery, one matching gate is enough here.
        /// </summary>
        public static string GetDeleteLLsOnGRQueryWI(string LLsToEdit, string username)
        {
            StringBuilder builder = new StringBuilder();
            string[] tmpLLNames = null;

            tmpLLNames = LLsToEdit.Split(new char[] { ',', ';' });

            builder.Append("DELETE FROM `" + TSCLLConnection.TableName + "` USING `" + TSCLLConnection.TableName + "` " +
                           "INNER JOIN `groupmembers` AS B ON (");
            
            // A single name uses the whole input unsplit. With several names the OR list is
            // bracketed, so the AND conditions that follow apply to every name.
            if(tmpLLNames.Length == 1)
                builder.Append("LL_Name='" + EscapeSql(LLsToEdit) + "'");
            else
            {
                builder.Append("(");
                for (int i = 0; i < tmpLLNames.Length; i++)
                {
                    if (i > 0) builder.Append("OR");
                    builder.Append("`LL_Name`='" + EscapeSql(tmpLLNames[i]) + "'");
                }
                builder.Append(")");
            }
            builder.Append(" AND (LL_GateName1=B.GM_GateName OR LL_GateName2=B.GM_GateName) AND (`LL_Status`=0 OR `LL_Status` IS NULL)) ");
            
            builder.Append("INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + EscapeSql(username) + "' AND C.GR_Rights LIKE '%E%') ");

            return builder.ToString();
        }

        /// <summary>
        /// Writes each row as an array of the five columIDLLWI values as strings and returns the
        /// number of rows read; a NULL or unreadable value becomes an empty string. On an
        /// exception, cells is replaced by the exception text and the count so far is returned.
        /// </summary>
        public static int GetDBResponseWI(MySqlDataReader myReader, ref StringBuilder cells)
        {
            int tmpCount = 0;

            if (myReader != null)
            {
                cells.Append("[");
                while (myReader.Read())
                {
                    tmpCount++;
                    try{
                        if(tmpCount > 1)
                            cells.Append(",");

                        string LL_Name;
                        try { LL_Name = myReader.GetString(columIDLLWI[0]); }
                        catch { LL_Name = ""; }
                        cells.Append("[\"" + JsString(LL_Name) + "\"");
                        for (int i = 1; i < columIDLLWI.Length; i++)
                        {
                            try { LL_Name = myReader.GetString(columIDLLWI[i]); }
                            catch { LL_Name = ""; }
                            cells.Append(",\"" + JsString(LL_Name) + "\"");
                        }
                        cells.Append("]");
                    }
                    catch (Exception ex)
                    {
                        cells = new StringBuilder(ex.ToString());
                        return tmpCount;
                    }
                }
                cells.Append("]");
            }

            return tmpCount;
        }

        public static string[] ColumIDLL_All
        {
            get { return TSCLLConnection.columIDLL_All; }
        }

        public static string[] ColumID
        {
            get { return TSCLLConnection.columID; }
        }

        public static string[] ColumIDLLConnection
        {
            get { return TSCLLConnection.columIDLLConnection; }
        }

        public int LL_ID
        {
            get { return ID; }
            set { ID = value; }
        }

        public string LL_Name
        {
            get { return Name; }
            set { Name = value; }
        }

        public string LL_GateName1
        {
            get { return GateName1; }
            set { GateName1 = value; }
        }

        public string LL_GateName2
        {
            get { return GateName2; }
            set { GateName2 = value; }
        }

        public int LL_Status
        {
            get { return Status; }
            set { Status = value; }
        }

        public string LL_Memo
        {
            get { return Memo; }
            set { Memo = value; }
        }
        /// <summary>
        /// Drops the table and recreates it. LL_Name is a unique key, which the ON DUPLICATE KEY
        /// branch of GetInsertUpdateQueryWI depends on, and both gate columns are indexed for the
        /// gate lookups.
        /// </summary>
        public override string creatTableStructure()
        {
            return
                    "DROP TABLE IF EXISTS `" + TSCLLConnection.TableName + "`;" +
                    "CREATE TABLE IF NOT EXISTS `" + TSCLLConnection.TableName + "` (" +
                        " `" + TSCLLConnection.columIDLL_All[0] + "` int(10) unsigned NOT NULL auto_increment," +
                        " `" + TSCLLConnection.columIDLL_All[1] + "` varchar(45) collate latin1_general_cs default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[2] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[3] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[4] + "` int(10) unsigned default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[5] + "` varchar(45) collate latin1_general_cs default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[6] + "` int(10) unsigned default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[7] + "` varchar(45) collate latin1_general_cs default NULL," +
                        " `" + TSCLLConnection.columIDLL_All[8] + "` datetime default NULL,"  +
                        "PRIMARY KEY  (`" + TSCLLConnection.columIDLL_All[0] + "`),"+
                        " UNIQUE KEY `LL_Name` (`" + TSCLLConnection.columIDLL_All[1] + "`),"+
                        " KEY `LL_GN1_idx` (`" + TSCLLConnection.columIDLL_All[2] + "`)," +
                        " KEY `LL_GN2_idx` (`" + TSCLLConnection.columIDLL_All[3] + "`)" + 
                        " ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ; ";
        }


        public override string truncateTable()
        {
            //only COLUMN ID is AUTO_INCREMENT
            return "TRUNCATE TABLE `" + TSCLLConnection.TableName + "`;";
        }

        /// <summary>
        /// A line needs at least the five import fields. The id must be numeric and the name and
        /// both gates must be non-empty, while the memo may be empty.
        /// </summary>
        public override bool checkCSVSyntax(string line)
        {
            bool ret = true;
            string[] parts = CSV.getCSVParts(line);

            if (parts.Length >= columIDLLConnection.Length)
            {
                if (!isANumber(parts[0]))
                    ret = false;

                for (int i = 1; i <= 3; i++)
                    if (parts[i].Length <= 0)
                        ret = false;
            }
            else
                ret = false;

            return ret;
        }

        public override void getInsertSQLCmdStr(ref StringBuilder sb)
        {
            // Lists eight columns; LL_LockedSince is left out and so takes its NULL default.
            sb.Append("INSERT INTO `" + TSCLLConnection.TableName + "` (`LL_ID`, `LL_Name`, `LL_GateName1`, `LL_GateName2`, `LL_Status`, `LL_Memo`, `LL_LockedForEdit`, `LL_LockedByUser`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref StringBuilder sb, string line)
        {
            string[] parts = CSV.getCSVParts(line);

            // Takes the id, name and gates from the line, sets status 0, reads the memo from the
            // fifth field, and writes the row unlocked with no lock owner. A line with fewer than
            // five fields appends nothing.
            if (parts.Length >= columIDLLConnection.Length)
            {
                //id is given
                sb.Append("('" + EscapeSql(parts[0]) + "','" +
                                    EscapeSql(parts[1]) + "','" +
                                    EscapeSql(parts[2]) + "','" +
                                    EscapeSql(parts[3]) + "','0','" +
                                    EscapeSql(parts[4]) + "','0',NULL)");
            }
        }

        public override string getTableName()
        {
            return TableName;
        }
    }
}
