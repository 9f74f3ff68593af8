/*
 * Builds MySQL text for the timingclasses table and turns query results into JavaScript-style
 * arrays for a web interface, with a per-row edit lock. GetIsTCEditableQueryWI selects names with
 * their lock state and a one-minute expiry. GetDBResponseIsTCEditableWI reads that result and, if
 * no other holder's lock is still live, returns an UPDATE locking every row read for
 * username_sessionID. GetResetEditLockQueryWI releases the rows held under that value. Other
 * methods build delete, insert-or-update and overview queries, and the CSV overrides check lines
 * and form INSERT tuples.
 */
using System;
using MySql.Data.MySqlClient;
namespace DordaRia
{
    public class SOLVOFENTimmingclass : TSCTableTypes
    {
        // Names as they appear in the database
        public const string CountTC_NameWI = "COUNT(TC_Name)";
        /// <summary>
        /// Returns ID and name ordered by name; these are the two columns GetDBResponseTC_NameWI
        /// reads by name.
        /// </summary>
        public const string MySQLCmd_Gettimingclasses = "SELECT TC_ID, TC_Name FROM `timingclasses` ORDER BY TC_Name;";

        public const string TableName = "timingclasses";
        private int id;
        private string name;
        private int defaultWatchdog;
        private int watchdogWindow;
        /// <summary>
        /// The five data columns in CSV and INSERT order. GetInsertUpdateQueryWI skips index 0,
        /// TC_ID, so for rows it inserts the value comes from the table's auto_increment.
        /// </summary>
        private static string[] columID = { "TC_ID",
                                          "TC_Name",
                                          "TC_DefaultWatchdog",
                                          "TC_WatchdogWindow",
                                          "TC_Memo"
                                          };
        /// <summary>
        /// The data columns plus the three lock columns; used here only by the ColumID_All getter.
        /// </summary>
        private static string[] columID_All = { "TC_ID",
                                          "TC_Name",
                                          "TC_DefaultWatchdog",
                                          "TC_WatchdogWindow",
                                          "TC_Memo",
                                          "TC_LockedForEdit",
                                          "TC_LockedByUser",
                                          "TC_LockedSince"
                                          };
        /// <summary>
        /// Gets the ColumID array.
        /// </summary>
        /// <returns>The columID array.</returns>
        public static string[] ColumID
        {
            get { return SOLVOFENTimmingclass.columID; }
        }
        /// <summary>
        /// Gets the ColumID_All array.
        /// </summary>
        /// <returns>The columID_All array.</returns>
        public static string[] ColumID_All
        {
            get { return SOLVOFENTimmingclass.columID_All; }
        }

        //specific for tcOverview
        private static string[] columIDWI = { "TC_Name",
                                              "TC_DefaultWatchdog",
                                              "TC_WatchdogWindow",
                                              "TC_Memo"
                                          };
        /// <summary>
        /// Gets the ColumIDWI array.
        /// </summary>
        /// <returns>The columIDWI array.</returns>
        public static string[] ColumIDWI
        {
            get { return SOLVOFENTimmingclass.columIDWI; }
        }

        /// <summary>
        /// For isTCEditable
        /// </summary>
        private static string[] columIDIsTCEditableWI ={"DISTINCT(TC_ID)",
                                                        "TC_Name",
                                                        "TC_LockedForEdit",
                                                        "TC_LockedByUser",
                                                        "DATE_FORMAT(TC_LockedSince,GET_FORMAT(DATETIME,'ISO'))",
                                                        "DATE_FORMAT((TC_LockedSince +interval 1 minute), GET_FORMAT(DATETIME,'ISO'))",
                                                        "DATE_FORMAT(NOW(),GET_FORMAT(DATETIME,'ISO'))"
                                                };

        /// <summary>
        /// Clears the lock on every row whose holder equals user_session, however old the lock is.
        /// Both parts are escaped in the same way GetDBResponseIsTCEditableWI used when it wrote
        /// the holder. For example, user1 with session s9 releases the rows held by user1_s9.
        /// </summary>
        public static string GetResetEditLockQueryWI(string lockingUser, string sessionID)
        {
            return "UPDATE `timingclasses` SET TC_LockedForEdit=0, TC_LockedByUser=NULL, TC_LockedSince=NULL WHERE TC_LockedByUser='" + SqlValue.Escape(lockingUser) + "_" + SqlValue.Escape(sessionID) + "'";
        }

        /// <summary>
        /// Splits on commas and semicolons. If there is one piece, the whole input is matched as a
        /// single name; otherwise the names are OR-ed inside parentheses. Example: A;B gives DELETE
        /// FROM `timingclasses` WHERE (`TC_Name`='A'OR`TC_Name`='B'), which MySQL parses without
        /// spaces because a quote and a backtick surround OR. An empty piece, as in A,,B, adds a
        /// match on an empty name.
        /// </summary>
        public static string GetDeleteTCQueryWI(string tcsToEdit)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();

            string[] analyseIDs = null;
            char[] delimiters = { ',', ';' };
            analyseIDs = tcsToEdit.Split(delimiters);
            query.Append("DELETE FROM `timingclasses` WHERE ");
            if (analyseIDs.Length == 1)
            {
                query.Append("`TC_Name`='" + SqlValue.Escape(tcsToEdit) + "'");
            }
            else
            {
                query.Append("(");
                for (int i = 0; i < analyseIDs.Length; i++)
                {
                    if (i > 0) query.Append("OR");
                    query.Append("`TC_Name`='" + SqlValue.Escape(analyseIDs[i]) + "'");
                    

                }
                query.Append(")");
            }

            return query.ToString();
        }

        /// <summary>
        /// With multiple false, the whole string is one name even if it contains commas; with
        /// multiple true, it is split and OR-ed as in GetDeleteTCQueryWI. The select list is taken
        /// from columIDIsTCEditableWI so that GetDBResponseIsTCEditableWI can look up each column
        /// by the same text, because MySQL names an unaliased expression column after the
        /// expression.
        /// </summary>
        public static string GetIsTCEditableQueryWI(string tcToEdit, bool multiple)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("SELECT " + SOLVOFENTimmingclass.columIDIsTCEditableWI[1]); //TC_Name
            for (int i = 1; i < SOLVOFENTimmingclass.columIDIsTCEditableWI.Length; i++)
            {
                query.Append("," + SOLVOFENTimmingclass.columIDIsTCEditableWI[i]); //TC_NAME, TC_LockedForEdit, TC_LockedBy..., ...

            }
            query.Append(" FROM`timingclasses` WHERE");
            if (!multiple){
                query.Append("`TC_Name`='" + SqlValue.Escape(tcToEdit) + "'");
            }
            else
            {
                string[] analyseIDs = null;
                char[] delimiters = { ',', ';' };
                analyseIDs = tcToEdit.Split(delimiters);
                query.Append("(");
                for (int i = 0; i < analyseIDs.Length; i++)
                {
                    if (i > 0) query.Append("OR");
                    query.Append("`TC_Name`='" + SqlValue.Escape(analyseIDs[i]) + "'");
                }
                query.Append(")");
            }
            return query.ToString();

        }

        /// <summary>
        /// In the WebInterface the webserver queries the DB whether a
        /// certain time class is editable at the moment.
        /// This method returns either 
        /// a) a list of locking users
        /// b) a query that lets all (given) time classes be edited from the calling user.
        /// </summary>
        /// <param name="myReader">The mysql reader.</param>
        /// <param name="username">The username of the calling user.</param>
        /// <param name="sessionID">The calling user's session ID.</param>
        /// <param name="lockingUser">[Out] The locking user.</param>
        /// <param name="query">[Out] The query.</param>
        /// <param name="count">[Out] The count.</param>
        /// <returns>True, iff all ids to be edited are editable.</returns>
        public static bool GetDBResponseIsTCEditableWI(MySqlDataReader myReader, string username, string sessionID, out string lockingUser, out string query, out int count, bool multiple)
        {
            int lockedForEdit = 0;
            bool notLocked = true;

            string lockExpiry = null;
            string userEdit = null;
            string tc_Name = null;
            string now = null;
            lockingUser = null;
            query = null;
            count = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The lock UPDATE is built while reading: each row read adds its name to the WHERE
            // list, and the text is handed out only if no live lock held by someone else turns up.
            // The holder is stored as username_sessionID, the form the comparison below and
            // GetResetEditLockQueryWI both use.
            sb.Append("UPDATE `timingclasses` SET `TC_LockedForEdit`=1, `TC_LockedByUser`='" + SqlValue.Escape(username) + "_" + SqlValue.Escape(sessionID) + "', `TC_LockedSince`=NOW() WHERE ");
            if (myReader != null)
            {
                try
                {
                    // Reading ends at the last row or at the first row that blocks.
                    while (myReader.Read() && notLocked!=false)
                    {
                        try
                        {
                            // Columns are looked up by the exact strings the select listed; a NULL
                            // makes GetString throw, and the value falls back to an empty string.
                            tc_Name = myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[1]);
                        }
                        catch
                        {
                            tc_Name = "";
                        }

                        try
                        {
                            lockedForEdit = Convert.ToInt32(myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[2]));
                        }
                        catch
                        {
                        }

                        try
                        {
                            userEdit = myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[3]);
                        }
                        catch
                        {
                            userEdit = "";
                        }

                        try
                        {
                            myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[4]);
                        }
                        catch
                        {

                        }

                        try
                        {
                            // The expiry is the lock time plus one minute, computed by MySQL, so a
                            // lock's age is judged by the database clock, which also supplies now.
                            lockExpiry = myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[5]);
                        }
                        catch
                        {
                            lockExpiry = "";
                        }
                        try
                        {
                            now = myReader.GetString(SOLVOFENTimmingclass.columIDIsTCEditableWI[6]);
                        }
                        catch
                        {
                            now = "";
                        }
                        // count++ > 0 puts OR before every name after the first; count ends as the
                        // number of rows read, including a blocking row.
                        if (count++ > 0) sb.Append("OR");
                        sb.Append("`TC_Name`='" + SqlValue.Escape(tc_Name) + "'");

                        // A row blocks only if its flag is set, its holder is not this user and
                        // session, and its lock has not expired. The caller's own lock never
                        // blocks. ISO datetimes sort as text in time order. Example: a lock set at
                        // 10:00:00 by someone else expires at 10:01:00, so it blocks at 10:00:30
                        // but not at 10:01:30. A NULL lock time reads as an empty expiry, which
                        // sorts before now, so that row does not block.
                        if (lockedForEdit != 0 && (!userEdit.Equals(username + "_" + sessionID) && lockExpiry.CompareTo(now) >= 0))
                        {
                            lockingUser = userEdit;
                            notLocked = false;
                            break;
                        }
                    }
                    // The closing semicolon is added only when reading finishes without an
                    // exception.
                    sb.Append(";");
                }
                catch
                {
                    // Any failure while reading reports the rows as not editable; lockingUser may
                    // then still be null.
                    notLocked = false;
                }


            }
            // If nothing blocks but no rows were read, as with a null reader or names that match
            // nothing, the method returns true and query stays null.
            if (notLocked)
            {
                if (count > 0) query = sb.ToString();
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Builds a mysql query.
        /// 
        /// </summary>
        /// <param name="pairs">The paris to be inserted (e.g. {TC_Save:name} (all others will not be overwritten....}.</param>
        /// <param name="alsoUpdate">If true, additionally, for each key/value pairs in Dic, a ON DUPLICATE UPDATE command is appended.</param>
        public static string GetInsertUpdateQueryWI(System.Collections.Generic.Dictionary<string, string> pairs, bool alsoUpdate)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            System.Text.StringBuilder valuesSB = new System.Text.StringBuilder();
            System.Text.StringBuilder updateSB = new System.Text.StringBuilder();

            string value;
            int count = 0;

            query.Append("INSERT INTO `timingclasses` (");

            // Only keys equal to a column name from TC_Name onward are used. They are added in
            // columID order, not dictionary order. Other keys are ignored, and TC_ID is never
            // written.
            for (int i = 1; i < SOLVOFENTimmingclass.columID.Length; i++)
            {
                if (pairs.TryGetValue(SOLVOFENTimmingclass.columID[i], out value))
                {
                    // Every value is escaped and quoted, including the ones for numeric columns.
                    value = SqlValue.Escape(value);
                    if (count == 0)
                    {
                        query.Append("`" + SOLVOFENTimmingclass.columID[i] + "`");
                        valuesSB.Append("'" + value + "'");
                        if (alsoUpdate)
                        {
                            updateSB.Append("`" + SOLVOFENTimmingclass.columID[i] + "`='" + value + "'");
                        }
                    }
                    else
                    {
                        query.Append(",`" + SOLVOFENTimmingclass.columID[i] + "`");
                        valuesSB.Append(",'" + value + "'");
                        if (alsoUpdate)
                        {
                            updateSB.Append(",`" + SOLVOFENTimmingclass.columID[i] + "`='" + value + "'");
                        }
                    }
                    count++;
                }
            }

            // Null is returned when no key matched a column, so there is no statement to run.
            if (count == 0) return null;


            // Example: {TC_Name:X, TC_Memo:m} with alsoUpdate gives INSERT INTO `timingclasses`
            // (`TC_Name`,`TC_Memo`) VALUES('X','m')ON DUPLICATE KEY UPDATE
            // `TC_Name`='X',`TC_Memo`='m'; the update list repeats the same pairs.
            if (alsoUpdate) query.Append(") VALUES(" + valuesSB.ToString() + ")ON DUPLICATE KEY UPDATE " + updateSB.ToString() + ";");
            else query.Append(") VALUES(" + valuesSB.ToString() + ");");

            return query.ToString();
        }

        /// <summary>
        /// Gets the TC by cond query for the webinterface.
        /// </summary>
        /// <returns>The query string <c>SELECT TC_Name,TC_DefaultWatchdog,TC_WatchdogWindow,TC_Memo FROM`timingclasses` </c>.</returns>
        public static string GetTCByCondQueryWI()
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("SELECT " + SOLVOFENTimmingclass.columIDWI[0]); //TimingClass
            for (int i = 1; i < SOLVOFENTimmingclass.columIDWI.Length; i++)
            {
                query.Append("," + SOLVOFENTimmingclass.columIDWI[i]); //default watchdog, windows, memo

            }
            // The trailing space lets a WHERE or ORDER BY clause be appended directly.
            query.Append(" FROM`timingclasses` ");
            return query.ToString();
        }
 
        /// <summary>
        /// Writes one flat array in which each row's name is followed by its ID, rather than one
        /// array per row. Example: rows (1,A) and (2,B) give ["A","1","B","2"]. Returns true once
        /// any row has been read. A null reader leaves jsArray unchanged and returns false.
        /// </summary>
        public static bool GetDBResponseTC_NameWI(MySqlDataReader myReader, ref System.Text.StringBuilder jsArray)
        {
            bool result = false;
            int count = 0;

            if (myReader != null)
            {
                jsArray.Append("[");
                while (myReader.Read())
                {
                    result = true;

                    try
                    {
                        try
                        {
                            string column = myReader.GetString("TC_Name");
                            // One counter covers both values, so every value after the very first
                            // gets a comma. If TC_ID cannot be read after the name was written,
                            // the name stays in the array without its ID.
                            if (count++ > 0) jsArray.Append(",\"" + JsString(column) + "\"");
                            else jsArray.Append("\"" + JsString(column) + "\"");
                            column = myReader.GetString("TC_ID");
                            if (count++ > 0) jsArray.Append(",\"" + JsString(column) + "\"");
                            else jsArray.Append("\"" + JsString(column) + "\"");
                        }
                        catch {}
                    }
                    catch { result = false; }
                }
                jsArray.Append("]");
            }
            return result;
        }

        
        #region UpLoadCSV nur Virtueller Master

        /// <summary>
        /// Drops the table first, so loading starts from an empty table with all locks cleared.
        /// TC_Memo is NOT NULL; getInsertSQLValueStr always writes a quoted string for it, which
        /// meets that rule.
        /// </summary>
        public override string creatTableStructure()
        {
            return "DROP TABLE IF EXISTS `timingclasses`;" +
                "CREATE TABLE IF NOT EXISTS `timingclasses` (" +
                "`TC_ID` int(10) unsigned NOT NULL auto_increment,"+
                "`TC_Name` varchar(45) collate latin1_general_cs default NULL,"+
                "`TC_DefaultWatchdog` int(10) unsigned default NULL,"+
                "`TC_WatchdogWindow` int(10) unsigned default NULL,"+
                "`TC_Memo` varchar(45) collate latin1_general_cs NOT NULL,"+
                "`TC_LockedForEdit` int(10) unsigned default NULL,"+
                "`TC_LockedByUser` varchar(45) collate latin1_general_cs default NULL,"+
                "`TC_LockedSince` datetime default NULL,"+
                "PRIMARY KEY  (`TC_ID`) "+
                ") ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ;";
        }

        #endregion
        #region simple Insert CSV for virtual master

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `timingclasses`;";
        }
        /// <summary>
        /// 
        /// 1. Success criterium: A CSV-line MUST HAVE at least 5 columns, two of them
        ///                       TC_ID (1.) and TC_Name (2.) MUST NOT BE EMPTY.
        ///                       The MUST COLUMNS are:
        ///                       TC_ID, TC_Name, TC_DefaultWatchdog,
        ///                       TC_WatchdogWidow, TC_Memo.
        ///                       Any number of additional columns may follow.
        /// 
        /// 2. Success criterium: TC_ID must be a number, TC_DefaultWatchdog and
        ///                       TC_WatchdogWindow must be numeric or empty.
        /// </summary>
        /// 
        /// <param name="line">The CSV-line to be checked.</param>
        /// <returns>True, iff the CSV-line is syntactically correct.</returns>
        public override bool checkCSVSyntax(string line)
        {
            bool syntaxOK = true;
            string[] fields = CSV.getCSVParts(line);
            
            // At least five fields are required. TC_ID must pass isANumber rather than
            // isANumberOrEmpty, so it cannot be left blank. TC_Memo at index 4 is not checked.
            if (fields.Length >= SOLVOFENTimmingclass.columID.Length)
            {
                if (!isANumber(fields[0])) syntaxOK = false;

                if (fields[1].Length <= 0) syntaxOK = false;

                if (!isANumberOrEmpty(fields[2])) syntaxOK = false;

                if (!isANumberOrEmpty(fields[3])) syntaxOK = false;
            }
            else
            {
                syntaxOK = false;
            }
            return syntaxOK;
        }

        public override void getInsertSQLCmdStr(ref System.Text.StringBuilder sb)
        {
            sb.Append("INSERT INTO `timingclasses` (`TC_ID`, `TC_Name`, `TC_DefaultWatchdog`, `TC_WatchdogWindow`, `TC_Memo`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref System.Text.StringBuilder sb, string line)
        {
            string[] fields = CSV.getCSVParts(line);
            if (fields.Length >= SOLVOFENTimmingclass.columID.Length)
            {
                // TC_ID is written explicitly, so loaded rows keep their IDs instead of
                // auto_increment values. Blank watchdog fields become NULL. Example: the fields 3,
                // Fast, (empty), 500, note give ('3','Fast',NULL,'500','note').
                sb.Append("('" + SqlValue.Escape(fields[0]) + "','" + SqlValue.Escape(fields[1]) + "'," +
                                 SqlValue.NumberOrNull(fields[2]) + "," +
                                 SqlValue.NumberOrNull(fields[3]) + ",'" +
                                 SqlValue.Escape(fields[4]) + "')");
            }
        }

        public override string getTableName()
        {
            return SOLVOFENTimmingclass.TableName;
        }
        #endregion

        #region propertyies

        public int TC_ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string TC_Name
        {
            get { return this.name; }
            set { this.name = value; }
        }


        public int TC_DefaultWatchdog
        {
            get { return this.defaultWatchdog; }
            set { this.defaultWatchdog = value; }
        }

        public int TC_WatchdogWindow
        {
            get { return this.watchdogWindow; }
            set { this.watchdogWindow = value; }
        }
        #endregion

    }
}
