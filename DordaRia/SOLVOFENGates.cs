/*
 * Builds MySQL statement text for the `gates` table and turns MySqlDataReader rows back into
 * JSON-style array text. The static column arrays fix both the order of SELECT columns and the
 * positions the response readers index into, so the query builders and the GetDBResponse methods
 * have to change together. buildQueryCond and the GetGRP helpers return JOIN and WHERE fragments
 * that go after a FROM clause, while the Get...QueryWI methods return whole statements. Edit locks
 * live in the table as a user name and session ID joined by an underscore; the lock UPDATE is
 * built in GetDBResponseIsGateEditableWI and cleared by GetResetEditLockQueryWI. The CSV overrides
 * check 23-field lines and turn them into INSERT tuples.
 */
using System;
using System.Text;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace DordaRia
{
    public class SOLVOFENGates : TSCTableTypes
    {
        #region Const
        /// <summary>
        /// Group name every new instance starts with, set in the constructor and also returned by
        /// DefaultGroup.
        /// </summary>
        public static string defaultGroup = "*"; 
        public static string unknownGroup = "unknown";

        /// <summary>
        /// Only GetLLAutoSuggestWI and getTableName read this constant; the other statements spell
        /// `gates` as a literal, so renaming the table means changing those strings as well.
        /// </summary>
        public const string TableName = "gates";

        #region COUNT
        //WI - query to get count of gate_name for Gates_WI.ashx only
        public const string CountGT_IDWI = "COUNT(DISTINCT(GT_ID))";
        /// <summary>
        /// These expressions fit the countnameWI argument of GetUniqueCallingIDQueryWI, which
        /// pastes the text unchanged right after SELECT.
        /// </summary>
        public const string CountGT_NameWI = "COUNT(GT_Name)";
        public const string CountGT_CallingIDWI = "COUNT(GT_CallingID)";
        #endregion COUNT

        #region Columns
        #region Gates
        /// <summary>
        /// Every column of the table in the same order as creatTableStructure declares them (31
        /// names). buildQueryCond walks this order, so the OR terms and the type/mode terms come
        /// out in this sequence.
        /// </summary>
        static string[] columIDGate_All = new string[] { "GT_Name", "GT_Password", "GT_Type", "GT_Mode", "GT_CallingID", "GT_Active", "GT_Status", "GT_ServingGateway", "GT_TimingClass", "GT_Watchdog", "GT_Memo1", "GT_Memo2", "GT_Memo3", "GT_Memo4", "GT_LastStatusChange", "GT_LastWatchdog", "GT_MaintenanceEnd", "GT_LoginFailure", "GT_IP", "GT_Trace", "GT_ExpendPushLicense", "GT_LockedForEdit", "GT_LockedByUser", "GT_IsActive", "GT_ID", "GT_RR_Redirected", "GT_LockedSince", "GT_Version", "GT_DeviceID", "GT_Protocol", "GT_UKN"};
        /// <summary>
        /// Gate columns plus GM_GroupName and GRP_Memo, which belong to the group tables rather
        /// than to `gates`.
        /// </summary>
        static string[] columID = new string[] { "GT_Name", "GT_Password", "GT_Type", "GT_Mode", "GT_CallingID", "GT_Active", "GT_TimingClass", "GT_Watchdog", "GT_Memo1", "GT_Memo2", "GT_Memo3", "GT_Memo4", "GT_Trace", "GT_ExpendPushLicense", "GT_RR_Redirected", "GM_GroupName", "GRP_Memo" };
        /// <summary>
        /// The 23-field CSV layout, index for index as documented in checkCSVSyntax. Its length is
        /// the minimum part count a CSV line needs, and GetInsertUpdateQueryWI and GetUpdateQueryWI
        /// accept only keys from this list; index 0 (GT_Name) is what GetUpdateQueryWI uses for its
        /// WHERE.
        /// </summary>
        static string[] columIDGate = new string[] { "GT_Name", "GT_Password", "GT_Type", "GT_Mode", "GT_CallingID", "GT_Active", "GT_TimingClass", "GT_Watchdog", "GT_Memo1", "GT_Memo2", "GT_Memo3", "GT_Memo4", "GT_LastStatusChange", "GT_LastWatchdog", "GT_MaintenanceEnd", "GT_LoginFailure", "GT_IP", "GT_Trace", "GT_ExpendPushLicense", "GT_IsActive", "GT_ID", "GT_RR_Redirected", "GT_LockedSince" };
        public static string DefaultGroup { get { return SOLVOFENGates.defaultGroup; } }
        public static string[] ColumID { get { return SOLVOFENGates.columID; } }
        public static string[] ColumIDGate { get { return SOLVOFENGates.columIDGate; } }
        public static string[] ColumIDGate_All { get { return SOLVOFENGates.columIDGate_All; } }
        #endregion Gates
        #region Gates WI
        /// <summary>
        /// SELECT list for the gate grid, 23 entries. The query builders replace entry 6 (password)
        /// for one user type and entry 8 with the timing class name, so the reader in
        /// GetDBResponseWI sees GT_IsActive at 1, GT_Active at 2, GT_Type at 3, GT_Status at 4 and
        /// copies positions 5 to 22 as they are. Dates come out in ISO text form.
        /// </summary>
        public static string[] columIDGateCellsWI = new string[] {
            "DISTINCT(GT_ID)", "GT_IsActive", "GT_Active", "GT_Type", "GT_Status", "GT_Name", "GT_Password", "GT_Watchdog", "GT_TimingClass",
            "GT_CallingID", "GT_Mode", "GT_Memo1", "GT_Memo2", "GT_Memo3", "GT_Memo4", "GT_IP", "GT_ServingGateway", "GT_ExpendPushLicense", "GT_Trace",
            "DATE_FORMAT(GT_LastWatchdog,GET_FORMAT(DATETIME,'ISO'))", "DATE_FORMAT(GT_LastStatusChange,GET_FORMAT(DATETIME,'ISO'))", "DATE_FORMAT(GT_LoginFailure,GET_FORMAT(DATETIME,'ISO'))", "DATE_FORMAT(GT_MaintenanceEnd,GET_FORMAT(DATETIME,'ISO'))" };
        /// <summary>
        /// SELECT list for lock checks. Entry 5 is the lock expiry, one minute after
        /// GT_LockedSince, and entry 6 is the server's current time, both as ISO strings so they
        /// can be compared as text. GetDBResponseIsGateEditableWI reads the columns by these exact
        /// expression strings, which MySQL uses as column labels when no alias is given.
        /// </summary>
        static string[] columIDIsGateEditableWI = new string[] {
            "DISTINCT(GT_ID)", "GT_Name", "GT_LockedForEdit", "GT_LockedByUser", "DATE_FORMAT(GT_LockedSince,GET_FORMAT(DATETIME,'ISO'))",
            "DATE_FORMAT((GT_LockedSince +interval 1 minute), GET_FORMAT(DATETIME,'ISO'))", "DATE_FORMAT(NOW(),GET_FORMAT(DATETIME,'ISO'))", "GT_Status", "GT_ServingGateway"};
        public const string GT_CallingIDWI = "GT_CallingID";
        #endregion

        #region Gates_expendPushLicense
        /// <summary>
        /// Returns one GT_ID row per gate whose GT_ExpendPushLicense is '1', so the row count is
        /// the number of such gates.
        /// </summary>
        public const string MySQLCmd_GetExpendPushLicenseCounterWI = "SELECT GT_ID FROM gates WHERE GT_ExpendPushLicense = '1';";
        #endregion Gates_expendPushLicense

        #region GetLasttimingclass
        /// <summary>
        /// No WHERE clause, so this yields one row per gate with its timing class name and ID, or
        /// NULLs when the LEFT JOIN finds no class.
        /// </summary>
        public const string MySQLCmd_GetLasttimingclass = "SELECT B.TC_Name AS TC_Name, B.TC_ID AS TC_ID FROM `gates` LEFT JOIN `timingclasses` AS B ON (GT_TimingClass=B.TC_ID)";
        #endregion GetLasttimingclass

        #endregion Columns
        #endregion Const


        #region Declarations
        /// <summary>
        /// Instance state mirroring one gate row; nothing in the statement builders or readers
        /// reads these fields, they are only reached through the properties.
        /// </summary>
        string Name, Password;
        int Type, Mode;
        string CallingID;
        int Active, Status;
        string ServingGateway;
        int TimingClass;
        int Watchdog;
        string Memo1, Memo2, Memo3, Memo4;
        string LastStatusChange, LastWatchdog, MaintenaceEnd, LoginFailure;
        string IP;
        int Trace;
        int ExpendPushLicense;
        int ID;
        string redirected;
        string groupName, groupMemo;
        #endregion Declarations

        #region Constructor
        /// <summary>
        /// Starts every instance in the default group "*"; groupMemo stays null.
        /// </summary>
        public SOLVOFENGates()
        {
            this.groupName = defaultGroup;
        }
        #endregion Constructor


        /// <summary>
        /// creat coded condition to MySQL condition
        /// </summary>
        /// <param name="codedCondition"></param>
        /// <param name="username"></param>
        /// <returns>MySQL condition</returns>
        public static string buildQueryCond(string codedCondition, string username)
        {
            string[] codedConditionPart = null, sepCond = null;
            Dictionary<string, string> pairs = new Dictionary<string, string> { };
            string value;
            int count = 0;
            bool typeOrModeFlag = false;        // check if type or mode is set
            StringBuilder condQuery = new StringBuilder();
            StringBuilder query = new StringBuilder();

            // Output shape: optional JOIN text from GetGRPByGRCondQuery3 followed by "WHERE(...)"
            // plus optional AND terms, meant to follow a FROM clause. GetGatesByCondQueryWI ends
            // with such a clause and uses alias A, which does not clash with the B and C aliases
            // of the join text.
            condQuery.Append("WHERE(");

            // collect condition pairs
            if (codedCondition != null && codedCondition.Length > 0)
            {
                // The coded form is column, "V%V", value, with pairs joined by "C%C", for example
                // "GT_NameV%VabcC%CGT_TypeV%V10C%CStatusV%VOnline".
                sepCond = codedCondition.Split(new string[] { "C%C" }, StringSplitOptions.None);

                // get out column and value
                if (sepCond.Length > 0)
                {
                    try
                    {
                        for (int i = 0; i < sepCond.Length; i++)
                        {
                            codedConditionPart = sepCond[i].Split(new string[] { "V%V" }, StringSplitOptions.None);
                            // A part without "V%V" throws IndexOutOfRangeException and a repeated
                            // column throws on Add. The empty catch then ends collection there,
                            // keeping the pairs already added and dropping the rest.
                            pairs.Add(codedConditionPart[0], codedConditionPart[1]);
                        }
                    }
                    catch { }
                }
            }

            // Keys that are not in columIDGate_All, such as "Status" and "GM_GroupName", never
            // become LIKE terms; they are read separately below.
            if (pairs.Count > 0)
            {
                // use only single search values to build query like "GT_Name LIKE %Sword_Number%" AND "GT_CallingID LIKE %0049XXXX"
                for (int i = 0; i < columIDGate_All.Length; i++)
                {
                    if (pairs.TryGetValue(columIDGate_All[i], out value))
                    {
                        // Type and mode are not part of the OR search; they are only flagged here
                        // and appended later as exact AND matches.
                        if (columIDGate_All[i].Equals("GT_Type") || columIDGate_All[i].Equals("GT_Mode"))
                        {
                            typeOrModeFlag = true;
                        }
                        else
                        {
                            if (value.Length > 0)
                            {
                                value = TSCTableTypes.addMySQLEscapeSequence(value);
                                // count tracks how many LIKE terms were written, so " OR " goes
                                // before every term except the first; empty values add no term.
                                if (count++ > 0)
                                {
                                    condQuery.Append(" OR ");
                                }
                                // Substring match on the escaped value, e.g. GT_Name=abc gives
                                // "`GT_Name` LIKE '%abc%'"; several search fields widen the result
                                // through OR rather than narrowing it.
                                condQuery.Append("`" + columIDGate_All[i] + "`" + " LIKE '%" + value + "%'");
                            }
                        }
                    }
                }
            }

            if (count == 0)
            {
                // With no search term the group reads "WHERE(1)", which matches every row, so the
                // AND terms below still have something to attach to.
                condQuery.Append("1");
            }
            condQuery.Append(")");

            // now we have OR assembled condition, is added type or mode
            if (typeOrModeFlag)
            {
                // Each non-empty type or mode value narrows the OR group, e.g. GT_Type=10 appends
                // " AND `GT_Type`='10'"; an empty value adds nothing even though the flag is set.
                for (int i = 0; i < columIDGate_All.Length; i++)
                {
                    if (columIDGate_All[i].Equals("GT_Type") || columIDGate_All[i].Equals("GT_Mode"))
                    {
                        if (pairs.TryGetValue(columIDGate_All[i], out value))
                        {
                            if (value.Length > 0)
                            {
                                value = TSCTableTypes.addMySQLEscapeSequence(value);
                                condQuery.Append(" AND " + "`" + columIDGate_All[i] + "`" + "=" + "'" + value + "'");
                            }
                        }
                    }
                }
            }

            // Maps a status keyword to fixed conditions on GT_Status, GT_IsActive and GT_Active;
            // any other keyword, or no "Status" pair, adds no condition.
            if (pairs.TryGetValue("Status", out value))
            {
                switch (value)
                {
                    case "Offline":
                        condQuery.Append(" AND GT_Status != '1'");
                        break;
                    case "Online":
                        condQuery.Append(" AND GT_IsActive = '0' AND GT_Status = '1'");
                        break;
                    case "OnlineAktiv":
                        condQuery.Append(" AND GT_Status = '1'");
                        break;
                    case "Aktiv":
                        condQuery.Append(" AND GT_IsActive != '0'");
                        break;
                    case "Deaktiviert":
                        condQuery.Append(" AND GT_Active = '0'");
                        break;
                }
            }

            // make group query
            value = null;
            // value is null when no group was given, which GetGRPByGRCondQuery3 treats the same as
            // an empty name.
            pairs.TryGetValue("GM_GroupName", out value);
            query.Append(GetGRPByGRCondQuery3(username, value));

            // For the example coded string and a user "u" the result is the two INNER JOINs of
            // GetGRPByGRCondQuery3 followed by "WHERE(`GT_Name` LIKE '%abc%') AND `GT_Type`='10'
            // AND GT_IsActive = '0' AND GT_Status = '1'".
            return (query.ToString() + condQuery.ToString());
        }


        #region Methods
        #region Overrides
        public override string creatTableStructure()
        {
            // Drops any existing table first, so the script wipes all gate rows. GT_Name is the
            // primary key, which is the key ON DUPLICATE KEY UPDATE in GetInsertUpdateQueryWI acts
            // on; GT_ID is auto_increment with its own index.
            return ("DROP TABLE IF EXISTS `gates`;" + "CREATE TABLE IF NOT EXISTS `gates` (" +
            "`GT_Name` varchar(255) collate latin1_general_cs NOT NULL," +
            "`GT_Password` varchar(255) collate latin1_general_cs NOT NULL," +
            "`GT_Type` varchar(255) collate latin1_general_cs default NULL," +
            "`GT_Mode` int(10) unsigned default NULL," +
            "`GT_CallingID` varchar(255) collate latin1_general_cs NOT NULL," +
            "`GT_Active` int(10) unsigned default NULL," +
            "`GT_Status` int(10) unsigned default NULL," +
            "`GT_ServingGateway` varchar(255) collate latin1_general_cs default NULL," +
            "`GT_TimingClass` int(10) unsigned default NULL," +
            "`GT_Watchdog` int(10) unsigned default NULL," +
            "`GT_Memo1` varchar(45) collate latin1_general_cs default NULL," +
            "`GT_Memo2` varchar(45) collate latin1_general_cs default NULL," +
            "`GT_Memo3` varchar(45) collate latin1_general_cs default NULL," +
            "`GT_Memo4` varchar(45) collate latin1_general_cs default NULL," +
            "`GT_LastStatusChange` datetime default NULL," +
            "`GT_LastWatchdog` datetime default NULL," +
            "`GT_MaintenanceEnd` datetime default NULL," +
            "`GT_LoginFailure` datetime default NULL," +
            "`GT_IP` varchar(20) collate latin1_general_cs default NULL," +
            "`GT_Trace` int(10) unsigned default NULL," +
            "`GT_ExpendPushLicense` int(10) unsigned default NULL," +
            "`GT_LockedForEdit` int(10) unsigned default NULL," +
            "`GT_LockedByUser` varchar(45) collate latin1_general_cs default NULL," +
            "`GT_IsActive` int(10) unsigned NOT NULL," +
            "`GT_ID` mediumint(9) unsigned NOT NULL auto_increment," +
            "`GT_RR_Redirected` datetime default NULL," +
            "`GT_LockedSince` datetime default NULL," +
            " `GT_Version` varchar(255) collate latin1_general_cs NOT NULL," +
            "`GT_DeviceID` varchar(255) collate latin1_general_cs NOT NULL," +
            "`GT_Protocol` int(10) NOT NULL," +
            "`GT_UKN` int(10) NOT NULL," +
            "PRIMARY KEY  (`GT_Name`)," +
            "KEY `Gates_IDX_number` (`GT_CallingID`)," +
            "KEY `GT_ID` (`GT_ID`)," +
            "KEY `Gateway_idx` (`GT_ServingGateway`)" +
            ") ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ;");
        }

        #region getInsertSQLCmdStr
        public override void getInsertSQLCmdStr(ref StringBuilder sb)
        {
            // Lists 27 columns, leaving out GT_Version, GT_DeviceID, GT_Protocol and GT_UKN. Each
            // getInsertSQLValueStr call must supply exactly this many values in this order.
            sb.Append("INSERT INTO `gates` (`GT_Name`, `GT_Password`, `GT_Type`, `GT_Mode`," +
            " `GT_CallingID`, `GT_Active`, `GT_Status`, `GT_ServingGateway`, `GT_TimingClass`," +
            " `GT_Watchdog`, `GT_Memo1`, `GT_Memo2`, `GT_Memo3`, `GT_Memo4`, `GT_LastStatusChange`," +
            " `GT_LastWatchdog`, `GT_MaintenanceEnd`, `GT_LoginFailure`, `GT_IP`," +
            " `GT_Trace`, `GT_ExpendPushLicense`, `GT_LockedForEdit`, `GT_LockedByUser`," +
            " `GT_IsActive`, `GT_ID`, `GT_RR_Redirected`, `GT_LockedSince`) VALUES");
        }
        #endregion getInsertSQLCmdStr

        #region checkCSVSyntax
        public override bool checkCSVSyntax(string line)
        {
            bool correct = true;
            // Returns false when the line has fewer parts than columIDGate (23); extra parts are
            // allowed.
            String[] strArr = CSV.getCSVParts(line);

            //0 GT_Name; 
            //1 GT_Password;
            //2 GT_Type;
            //3 GT_Mode;
            //4 GT_CallingID;
            //5 GT_Active;(can be empty)
            //6 GT_TimingClass;(can be empty)
            //7 GT_Watchdog;(can be empty)
            //8 GT_Memo1;
            //9 GT_Memo2;
            //10 GT_Memo3;
            //11 GT_Memo4;
            //12 GT_LastStatusChange;
            //13 GT_LastWatchdog;
            //14 GT_MaintenaceEnd;
            //15 GT_LoginFailure;
            //16 GT_IP;
            //17 GT_Trace;(can be empty)
            //18 GT_ExpendPushLicense;(can be empty)
            //19 IsActive; NOT EMPTY!!
            //20 ID;
            //21 GT_RR_Redirected;
            //22 GT_LockedSince;

            //check if all the elements are there (23 strings,index in example data: 0-22)
            if (strArr.Length >= columIDGate.Length)
            {
                if (strArr[0].Length > 0)
                {
                    // Type must be a number, while mode, active and timing class may also be
                    // empty. Watchdog and push license are only checked when these four pass,
                    // which does not change the result because any failure already makes it false.
                    if (!isANumber(strArr[2]) ||
                        !isANumberOrEmpty(strArr[3]) ||
                        !isANumberOrEmpty(strArr[5]) ||
                        !isANumberOrEmpty(strArr[6]))
                    {
                        correct = false;
                    }
                    else
                    {
                        if (!isANumberOrEmpty(strArr[7]))
                            correct = false;
                        if (!isANumberOrEmpty(strArr[18]))
                            correct = false;
                    }
                    // IsActive must be a number because the column is NOT NULL; this check runs
                    // whatever the earlier checks gave.
                    if (!isANumber(strArr[19]))
                        correct = false;
                }
            }
            else
                correct = false;

            return correct;
        }
        #endregion checkCSVSyntax

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `gates`;";
        }

        #region getInsertSQLValueStr
        public override void getInsertSQLValueStr(ref StringBuilder sb, string line)
        {
            // Lines with fewer than 23 parts append nothing at all, so a caller that skips
            // checkCSVSyntax silently loses such rows. Each call appends one bare tuple with no
            // separating comma, so several rows need commas added between calls.
            String[] strArr = CSV.getCSVParts(line);
            //_keep this as a reference of the definition for the columIDGate array_
            /*0 GT_Name(PRIMARY KEY);
            1 GT_Password;
            2 GT_Type;
            3 GT_Mode;
            4 GT_CallingID;
            5 GT_Active
            _until here must be not NULL_,
            6 GT_TimingClass;
            7 GT_Watchdog;
            8 GT_Memo1;
            9 GT_Memo2;
            10 GT_Memo3;
            11 GT_Memo4;
            12 GT_LastStatusChange;
            13 GT_LastWatchdog;
            14 GT_MaintenaceEnd;
            15 GT_LoginFailure;
            16 GT_IP;
            17 GT_Trace;
            18 GT_ExpendPushLicense;
            19 GT_IsActive; NOT EMPTY!!
            20 GT_ID;
            21 GT_RR_Redirected;
            22 GT_LockedSince;
            */
            if (strArr.Length >= columIDGate.Length)
            {
                for (int i = 0; i < strArr.Length; i++)
                {
                    // Every part is escaped before quoting, including numeric ones; empty CSV
                    // fields become '' values rather than NULL.
                    strArr[i] = escapeValue(strArr[i]);
                }
                // Status is fixed to '0', serving gateway, locked-by-user to NULL, and push
                // license and locked-for-edit to '0'; CSV field 18 is validated but not inserted.
                // That gives 27 values matching the header from getInsertSQLCmdStr.
                sb.Append("('" + strArr[0] + "','" +      //GT_Name
                strArr[1] + "','" +    //GT_Password
                strArr[2] + "','" +    //GT_Type
                strArr[3] + "','" +    //GT_Mode
                strArr[4] + "','" + 	//GT_CallingID
                strArr[5] + "','" +    //GT_Active
                "0',NULL,'"			 //GT_Status GT_ServingGateway
                        + strArr[6] + "','" +    //GT_TimingClass
                strArr[7] + "','" +     //GT_Watchdog
                strArr[8] + "','" +     //GT_Memo1
                strArr[9] + "','" +     //GT_Memo2
                strArr[10] + "','" +     //GT_Memo3
                strArr[11] + "','" +     //GT_Memo4
                strArr[12] + "','" +     //GT_LastStatusChange
                strArr[13] + "','" +    //GT_LastWatchdog
                strArr[14] + "','" +     //GT_MaintenanceEnd
                strArr[15] + "','" +     //GT_LoginFailure
                strArr[16] + "','" +     //GT_IP
                strArr[17] + "','" +     //GT_Trace
                "0','0',NULL,'" +        //GT_ExpendPushLicense GT_LockedForEdit GT_LockedByUser
                strArr[19] + "','" +     //GT_IsActive
                strArr[20] + "','" +   //GT_ID
                strArr[21] + "','" +     //GT_RR_Redirected
                strArr[22] + "')");      //GT_LockedSince

            }
        }
        #endregion getInsertSQLValueStr

        #endregion Overrides

        #region MySQLs
        private static string escapeValue(string v)
        {
            // Passes null straight through; a null concatenated into the statement strings below
            // becomes an empty string.
            return v == null ? null : TSCTableTypes.addMySQLEscapeSequence(v);
        }

        public static string GetUniqueCallingIDQueryWI(string countnameWI, string callingID, string gateName)
        {
            // Selects the given COUNT expression over gates with this calling ID other than the
            // named gate, so a result of 0 means no other gate uses the calling ID.
            return ("SELECT " + countnameWI + " FROM `gates` WHERE `GT_CallingID`='" + escapeValue(callingID) + "' AND GT_Name!='" + escapeValue(gateName) + "'");
        }

        public static string GetLLAutoSuggestWI(string input)
        {
            // Case-insensitive prefix match on both sides through UCASE, returning at most the
            // first 10 names in GT_Name order.
            return ("SELECT GT_Name FROM `" + TableName + "` WHERE UCASE(GT_Name) LIKE UCASE('" + escapeValue(input) + "%') ORDER BY GT_Name LIMIT 0,10 ");
        }

        public static string GetResetEditLockQueryWI(string lockingUser, string sessionID)
        {
            // Releases every lock held by this user and session pair, matching the "user_session"
            // format written by the lock UPDATE in GetDBResponseIsGateEditableWI.
            return("UPDATE `gates` SET GT_LockedForEdit=0, GT_LockedByUser=NULL, GT_LockedSince=NULL WHERE GT_LockedByUser='" + escapeValue(lockingUser + "_" + sessionID) + "'");
        }

        public static string GetUpdateOneColumQueryWI(string gateName,string columID,string columIDValue)
        {
            // The column name is inserted as an identifier with each backtick doubled, MySQL's
            // escape inside backtick quotes; the value is always quoted, so NOW() is stored as
            // text here rather than evaluated.
            return ("UPDATE `gates` SET `" + (columID == null ? null : columID.Replace("`", "``")) + "`='" + escapeValue(columIDValue) + "' WHERE `GT_Name`='" + escapeValue(gateName) + "';");
        }

        #region GetGatesByCondQueryWI()
        public static string GetGatesByCondQueryWI(int usertype)
        {
            StringBuilder query = new StringBuilder();

            //select part
            query.Append("SELECT " + columIDGateCellsWI[0]); //[0] must be DISTINCT(ID)
            
            for (int i = 1; i <= 5; i++) //add GT_IsActive,GT_Active,GT_Type,GT_Status,GT_Name
            {
                query.Append("," + columIDGateCellsWI[i]);
            }

            //Password must be sent as "xxxxx" to prevent reading of PW by javascript
            if (usertype == 7)
            {
                // For usertype 7 the password column is replaced by the literal 'xxxxx' under the
                // same column name, so the column count and positions stay the same for
                // GetDBResponseWI.
                query.Append(", 'xxxxx' AS " + columIDGateCellsWI[6]);
            }
            else
            {
                query.Append("," + columIDGateCellsWI[6]); //add GT_Password, special!!
            }

            query.Append("," + columIDGateCellsWI[7]); //GT_Watchdog
            // Position 8 is taken by the timing class name from the joined table instead of the
            // raw GT_TimingClass number, which is why the loop below restarts at 9.
            query.Append(", A.TC_Name AS GT_TimingClass"); //GT_TimingClass

            //now the remaining gates fields
            for (int i = 9; i < columIDGateCellsWI.Length; i++) //add the remaining ones
            {
                query.Append("," + columIDGateCellsWI[i]);
            }

            //from part
            query.Append(" FROM `gates` LEFT JOIN `timingclasses` AS A ON (GT_TimingClass=A.TC_ID) ");

            // The statement has no WHERE clause, so buildQueryCond's fragment can be appended
            // straight after the trailing LEFT JOIN.
            return (query.ToString());
        }
        #endregion GetGatesByCondQueryWI

        #region Get ComAppQueries
        public static string GetGRPByGRCondQuery3(string username, string groupname)
        {
            string command1 = "", command2 = "";

            // A non-empty group limits the join to memberships in that group; otherwise every
            // membership row of a gate joins, so a gate in two groups can appear twice, which the
            // DISTINCT(GT_ID) in the gate queries collapses.
            if (groupname != null && groupname.Length > 0)
            {
                command1 += "INNER JOIN `groupmembers` AS B ON (GT_Name=B.GM_GateName AND B.GM_GroupName='" + escapeValue(groupname) + "')";
            }
            else
            {
                command1 += "INNER JOIN `groupmembers` AS B ON (GT_Name=B.GM_GateName)";                
            }

            // A non-empty user adds the rights join, keeping only gates in groups the user has a
            // grouprights row for, with no check on the rights letters.
            if (username != null && username.Length > 0)
            {                
                command2 += "INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + escapeValue(username) + "')";
            }
            else if (groupname == null || groupname.Length==0   ) // no groups
            {
                // No user and no group drops the membership join too, so the result is empty and
                // no gate is filtered out; with a group but no user only the membership join
                // stays. Example: ("", "g") gives the single join on group 'g'.
                command1 = "";
            }

            return command1 + command2;
        }

        public static string GetGRPByGRCondQuery(string username, string gatename)
        {
            // Yields at most the named gate's rows, and only through groups where the user has a
            // grouprights row; aliases B and C must not be taken in the outer statement.
            return("INNER JOIN `groupmembers` AS B ON (GT_Name='" + escapeValue(gatename) + "' AND GT_Name=B.GM_GateName) " +
                   "INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + escapeValue(username) + "') ");
        }

        public static string GetGRPByGRCondQuery2(string username,string LL_GateName1,string LL_GateName2)
        {
            LL_GateName1 = escapeValue(LL_GateName1);
            LL_GateName2 = escapeValue(LL_GateName2);
            // Joins the two gates' memberships on a shared group and requires the user to hold
            // rights on that group. The fragment ends with its own WHERE, so nothing that starts
            // another WHERE can follow it.
            return ("INNER JOIN `groupmembers` AS A ON (GT_Name='" + LL_GateName1 + "' OR GT_Name='" + LL_GateName2 + "')" +
                "INNER JOIN `groupmembers` AS B ON (A.GM_GroupName=B.GM_GroupName) "+
                    "INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND "+
                    "A.GM_GateName='" + LL_GateName1 + "' AND B.GM_GateName='" + LL_GateName2 + "') WHERE(C.GR_UserName='" + escapeValue(username) + "')");
        }

        public static string GetGRPByGMCondQuery(string gatename)
        {
            // Keeps the named gate only if it belongs to at least one group, with one row per
            // membership.
            return ("INNER JOIN `groupmembers` AS B ON (GT_Name='" + escapeValue(gatename) + "' AND GT_Name=B.GM_GateName) ");
        }

        public static string GetGRPByGMCondQuery2(string LL_GateName1,string LL_GateName2)
        {
            LL_GateName1 = escapeValue(LL_GateName1);
            LL_GateName2 = escapeValue(LL_GateName2);
            // Like GetGRPByGRCondQuery2 without the rights check: rows exist only when the two
            // gates share at least one group.
            return ("INNER JOIN `groupmembers` AS A ON (GT_Name='" + LL_GateName1 + "' OR GT_Name='" + LL_GateName2 + "')" +
                "INNER JOIN `groupmembers` AS B ON (A.GM_GroupName=B.GM_GroupName AND " +
                "A.GM_GateName='" + LL_GateName1 + "' AND B.GM_GateName='" + LL_GateName2 + "') ");
        }
        #endregion GetGRPByGate

        #region GetGatesByGroupQueryWI()
        public static string GetGatesByGroupQueryWI(string groupName, int usertype)
        {
            StringBuilder query = new StringBuilder();

            //select part
            query.Append("SELECT " + columIDGateCellsWI[0]); //[0] must be DISTINCT(ID)

            for (int i = 1; i <= 5; i++) //add GT_IsActive,GT_Active,GT_Type,GT_Status,GT_Name
            {
                query.Append("," + columIDGateCellsWI[i]);
            }

            //Password must be sent as "xxxxx" to prevent reading of PW by javascript
            if (usertype == 7)
            {
                query.Append(", 'xxxxx' AS " + columIDGateCellsWI[6]);
            }
            else
            {
                query.Append("," + columIDGateCellsWI[6]); //add GT_Password, special!!
            }

            query.Append("," + columIDGateCellsWI[7]); //GT_Watchdog
            query.Append(", A.TC_Name AS GT_TimingClass"); //GT_TimingClass

            //now the remaining gates fields
            for (int i = 9; i < columIDGateCellsWI.Length; i++) //add the remaining ones
            {
                query.Append("," + columIDGateCellsWI[i]);
            }

            //now the from part
            query.Append(" FROM`gates` ");
            // The INNER JOIN keeps only gates that are members of groupName, and the LEFT JOIN
            // keeps gates with no matching timing class, whose name then comes out NULL.
            query.Append(" INNER JOIN `groupmembers` AS B ON (B.GM_GroupName='" + escapeValue(groupName) + "' AND GT_Name=B.GM_GateName) ");
            // The text ends with the LIMIT keyword, so a row count (and optional offset) has to be
            // appended before it is a complete statement.
            query.Append(" LEFT JOIN `timingclasses` AS A ON (GT_TimingClass=A.TC_ID) ORDER BY GT_Name ASC LIMIT ");

            return query.ToString();
        }
        #endregion GetGatesByGroupQueryWI

        #region GetCountByGroupQueryWI
        public static string GetCountByGroupQueryWI(string CountnameWI, string groupName)
        {
            // Returns one GT_ID row per gate in the group; GROUP BY removes duplicates, so the
            // number of rows is the count. The CountnameWI argument is not used in the text.
            return ("SELECT `GT_ID` "+ 
                    "FROM `groupmembers` AS A, `gates` "+
                    "WHERE A.GM_GroupName='" + escapeValue(groupName) + "' "+
                    "AND A.GM_GateName=`GT_Name` "+
                    "GROUP BY `GT_ID`;");
        }
        #endregion GetCountByGroupQueryWI

        #region GetIsGateEditableQueryWI
        public static string GetIsGateEditableQueryWI(string gatesToEdit,bool multiple)
        {
            StringBuilder query=new StringBuilder();
            string[] gateNames = null;

            query.Append("SELECT " + columIDIsGateEditableWI[0] + " ");
            for (int i = 1; i < columIDIsGateEditableWI.Length; i++)
            {
                query.Append("," + columIDIsGateEditableWI[i]);
            }

            // The whole list is escaped before it is split on ',' and ';', so each name in the OR
            // list is already escaped.
            gatesToEdit = escapeValue(gatesToEdit);
            query.Append(" FROM`gates` WHERE ");
            if (!multiple)
            {
                // Single mode treats the whole string as one name, so "a,b" matches only a gate
                // literally named "a,b".
                query.Append("`GT_Name`='" + gatesToEdit + "';");
            }
            else
            {
                if ((gateNames = gatesToEdit.Split(new char[] { ',', ';' })) != null)
                {
                    for (int i = 0; i < gateNames.Length; i++)
                    {
                        if (i > 0)
                            query.Append("OR");
                        // Names are joined by a bare OR, e.g. "a;b" gives
                        // `GT_Name`='a'OR`GT_Name`='b'; the quotes and backticks separate the
                        // tokens. No trailing ';' is added in this branch.
                        query.Append("`GT_Name`='" + gateNames[i] + "'");
                    }
                }
            }
            return query.ToString();
        }
        #endregion GetIsGateEditableQueryWI

        #region GetIsGateEditableOnGRQueryWI
        public static string GetIsGateEditableOnGRQueryWI(string gatesToEdit,string username,bool multiple)
        {
            StringBuilder query = new StringBuilder();
            string[] gateNames = null;

            query.Append("SELECT " + columIDIsGateEditableWI[0] + " ");
            for (int i = 1; i < columIDIsGateEditableWI.Length; i++)
            {
                query.Append("," + columIDIsGateEditableWI[i]);
            }
            gatesToEdit = escapeValue(gatesToEdit);
            // The name test sits inside the ON clause of the membership join, so a gate in no
            // group returns no row even when it exists.
            query.Append(" FROM`gates` INNER JOIN `groupmembers` AS B ON (");
            if (!multiple)
            {
                query.Append("`GT_Name`='" + gatesToEdit + "'");
            }
            else
            {
                // The OR list is wrapped in parentheses here because it is followed by AND
                // conditions inside the same ON clause.
                gateNames = gatesToEdit.Split(new char[] { ',', ';' });
                query.Append("(");
                for (int i = 0; i < gateNames.Length; i++)
                {
                    if (i > 0)
                        query.Append("OR");
                    query.Append("`GT_Name`='" + gateNames[i] + "'");
                }
                query.Append(")");
            }
            // Only groups whose rights string contains E anywhere allow the edit, and each
            // matching membership can return its own row, which DISTINCT(GT_ID) in the SELECT
            // collapses.
            query.Append(" AND GT_Name=B.GM_GateName) "+
                "INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + escapeValue(username) + "' AND C.GR_Rights LIKE '%E%') ");

            return query.ToString();
        }
        #endregion GetIsGateEditableOnGRQueryWI

        #region GetDeleteGateQueryWI
        public static string GetDeleteGateQueryWI(string gatesToEdit)
        {
            StringBuilder query = new StringBuilder();
            string[] gateNames = null;
            
            // gatesToEdit must not be null, since Split is called on it directly.
            gateNames = gatesToEdit.Split(new char[] { ',', ';' });

            for (int i = 0; i < gateNames.Length; i++)
            {
                gateNames[i] = escapeValue(gateNames[i]);
            }
            gatesToEdit = escapeValue(gatesToEdit);
            query.Append("DELETE FROM `gates` WHERE ");
            // One part after splitting uses the whole escaped string, which equals that single
            // name; this is the same value since no separator was present.
            if (gateNames.Length == 1)
            {
                query.Append("`GT_Name`='" + gatesToEdit + "' AND (GT_Status=0 OR GT_Status IS NULL) ");
            }
            else
            {
                query.Append("(");
                for (int i = 0; i < gateNames.Length; i++)
                {
                    if (i > 0)
                        query.Append("OR");
                    query.Append("`GT_Name`='" + gateNames[i] + "'");
                }
                query.Append(")");
                // Gates whose GT_Status is non-zero are left untouched by the DELETE; the caller
                // can compare the affected row count with the number of names to find them.
                query.Append(" AND (GT_Status=0 OR GT_Status IS NULL) ");
            }
            return query.ToString();
        }
        #endregion GetDeleteGateQueryWI

        #region GetDeleteGateOnGRQueryWI
        public static string GetDeleteGateOnGRQueryWI(string gatesToEdit, string username, bool ignoreGroupright)
        {
            StringBuilder query = new StringBuilder();
            string[] gateNames = null;

            gateNames = gatesToEdit.Split(new char[] { ',', ';' });

            for (int i = 0; i < gateNames.Length; i++)
            {
                gateNames[i] = escapeValue(gateNames[i]);
            }
            gatesToEdit = escapeValue(gatesToEdit);
            // The multi-table DELETE removes only rows from `gates`, never from the joined group
            // tables.
            query.Append("DELETE FROM `gates` USING `gates` INNER JOIN `groupmembers` AS B ON (");
            if (gateNames.Length == 1)
            {
                query.Append("GT_Name='" + gatesToEdit + "'");
            }
            else
            {
                query.Append("(");
                for (int i = 0; i < gateNames.Length; i++)
                {
                    if (i > 0)
                        query.Append("OR");
                    query.Append("`GT_Name`='" + gateNames[i] + "'");
                }
                query.Append(")");
            }
            // The status condition is in the ON clause, so gates with non-zero status, and gates
            // in no group at all, are never deleted, even when ignoreGroupright is true.
            query.Append(" AND GT_Name=B.GM_GateName AND (GT_Status=0 OR GT_Status IS NULL)) ");

            // When rights are checked, the user needs a grouprights row containing E for at least
            // one group the gate belongs to.
            if (!ignoreGroupright)
            {
                query.Append("INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + escapeValue(username) + "' AND C.GR_Rights LIKE '%E%') ");
            }

            return query.ToString();
        }
        #endregion GetDeleteGateOnGRQueryWI

        #region GetInsertUpdateQueryWI()
        public static string GetInsertUpdateQueryWI(Dictionary<string, string> pairs,bool alsoUpdate)
        {
            StringBuilder valQuery=new StringBuilder();
            StringBuilder keyQuery = new StringBuilder();
            StringBuilder additionalQuery = new StringBuilder();
            string value;
            int count = 0;

            valQuery.Append("INSERT INTO `gates` (");
            // Walks columIDGate in order, so column order in the statement follows that array
            // rather than the dictionary; keys outside it, and null or empty values, are skipped.
            for (int i = 0; i < columIDGate.Length; i++)
            {
                if (pairs.TryGetValue(columIDGate[i], out value))
                {
                    if (value != null && value.Length > 0)
                    {
                        // The exact text "NOW()" is written unquoted so MySQL evaluates it; any
                        // other value is escaped and quoted.
                        if (!value.Equals("NOW()"))
                        {
                            value = escapeValue(value);
                        }
                        if (count == 0)
                        {
                            valQuery.Append("`" + columIDGate[i] + "`");
                            // keyQuery collects the VALUES list and additionalQuery the matching
                            // col=value pairs for the update clause; the first column gets no
                            // leading comma.
                            if (value.Equals("NOW()"))
                            {
                                keyQuery.Append(value);
                                if (alsoUpdate)
                                {
                                    additionalQuery.Append("`" + columIDGate[i] + "`" + "=" + value);
                                }
                            }
                            else
                            {
                                keyQuery.Append("'" + value + "'");
                                if (alsoUpdate)
                                {
                                    additionalQuery.Append("`" + columIDGate[i] + "`" + "=" + "'" + value + "'");
                                }
                            }
                        }
                        else
                        {
                            valQuery.Append(",`" + columIDGate[i] + "`");
                            if (value.Equals("NOW()"))
                            {
                                keyQuery.Append("," + value + "");
                                if (alsoUpdate)
                                {
                                    additionalQuery.Append(",`" + columIDGate[i] + "`" + "=" + value);
                                }
                            }
                            else
                            {
                                keyQuery.Append(",'" + value + "'");
                                if (alsoUpdate)
                                {
                                    additionalQuery.Append(",`" + columIDGate[i] + "`" + "=" + "'" + value + "'");
                                }
                            }
                        }
                        count++;
                    }
                }
            }
            // Returns null when no column had a value, so callers must expect null rather than an
            // empty INSERT.
            if (count == 0)
            {
                return null;
            }
            if (alsoUpdate)
            {
                // Example: {GT_Name:"g1", GT_LastWatchdog:"NOW()"} with alsoUpdate gives INSERT
                // INTO `gates` (`GT_Name`,`GT_LastWatchdog`) VALUES('g1',NOW())ON DUPLICATE KEY
                // UPDATE `GT_Name`='g1',`GT_LastWatchdog`=NOW(); the key is GT_Name, the primary
                // key.
                valQuery.Append(") VALUES(" + keyQuery.ToString() + ")" + "ON DUPLICATE KEY UPDATE " + additionalQuery.ToString() + ";");
            }
            else
            {
                valQuery.Append(") VALUES(" + keyQuery.ToString() + ");");
            }
            
            return valQuery.ToString();
        }
        #endregion GetInsertUpdateQueryWI

        #region GetUpdateQueryWI()
        public static string GetUpdateQueryWI(Dictionary<string, string> pairs)
        {
            StringBuilder valQuery = new StringBuilder();
            string value;
            int count = 0;

            valQuery.Append("UPDATE `gates` SET ");
            // Starts at index 1 so GT_Name is never in SET; it only identifies the row in WHERE.
            for (int i = 1; i < columIDGate.Length; i++)
            {
                if (pairs.TryGetValue(columIDGate[i], out value))
                {
                    if (value != null && value.Length > 0)
                    {
                        if (!value.Equals("NOW()"))
                        {
                            value = escapeValue(value);
                        }
                        if (count == 0)
                        {
                            if(value.Equals("NOW()"))
                            {
                                valQuery.Append("`" + columIDGate[i] + "`" + "=" + value);
                            }
                            else
                            {
                                valQuery.Append("`" + columIDGate[i] + "`" + "=" + "'" + value + "'");
                            }
                        }
                        else
                        {
                            if (value.Equals("NOW()"))
                            {
                                valQuery.Append(",`" + columIDGate[i] + "`" + "=" + value);
                            }
                            else
                            {
                                valQuery.Append(",`" + columIDGate[i] + "`" + "=" + "'" + value + "'");
                            }
                        }
                        count++;
                    }
                }
            }
            pairs.TryGetValue(columIDGate[0], out value);
            // The update applies only while the gate's GT_Status is 0 or NULL, so it changes
            // nothing for a gate with any other status.
            valQuery.Append(" WHERE `GT_Name`='" + escapeValue(value) + "' AND (`GT_Status`=0 OR `GT_Status` IS NULL)");
            
            // Returns null when a GT_Name was given but none of the other columns had a value.
            if (count == 0 && value != null)
            {
                return null;
            }
            return valQuery.ToString();
        }
        #endregion GetUpdateQueryWI
        #endregion MySQLs


        #region GetDBResposeWI()
        public static int GetDBResponseWI(MySqlDataReader myReader,
                                          ref StringBuilder cells)
        {
            // Counts rows read, and is also used to put a comma before every row except the first.
            int totallinecount = 0; //needed for index array

            //cells=[["0100","1","1","10","0","GateName","Password","Watchdog","gates_IDX_number",
            //	"Mode","Memo1","Memo2","Memo3","Memo4","GT_IP","GT_ServingGateway","GT_ExpendPushLicensed",0,
            //	"2011-01-17 12:27:38","2011-01-17 12:27:38","NULL",
            //	"NULL"],["0100","1","1","10","0","TestNummer3","Password","Watchdog","1234567890",
            //	"Mode","Memo1","Memo2","Memo3","Memo4","GT_IP","GT_ServingGateway","GT_ExpendPushLicensed",0,
            //	"2011-01-17 12:27:38","2011-01-17 12:27:38","NULL",
            //	"NULL"]]

            string value;
            int subtype, type;
            // A null reader leaves cells untouched and returns 0; an empty reader appends "[]".
            if (myReader != null)
            {
                cells.Append("[");
                while (myReader.Read())
                {
                    totallinecount++;
                    try
                    {
                        if (totallinecount > 1)//add ',' except in the first line
                        {
                            cells.Append(",");
                        }

                        // Add GT_Type Position [0]
                        try
                        {
                            // Reads GT_Type (position 3): codes 10, 11 and 12 become the labels
                            // shown, then a value starting with 8 gets the FE prefix and one
                            // starting with 9 the OEM prefix, e.g. "85" becomes "FE85". A failed
                            // read leaves an empty string.
                            value = myReader.GetString(3);
                            switch (value)
                            {
                                case "10":
                                    value = "CPC";
                                    break;
                                case "11":
                                    value = "DNT";
                                    break;
                                case "12":
                                    value = "UNI";
                                    break;
                            }
                            if (value.StartsWith("8"))
                            {
                                value = "FE" + value;
                            }
                            else if (value.StartsWith("9"))
                            {
                                value = "OEM" + value;
                            }
                        }
                        catch
                        {
                            value = "";
                        }
                        cells.Append("[\"" + value + "\"");

                        // Add GT_Status Position [1]
                        try
                        {
                            // Position 2 is GT_Active. Example: Active 1, IsActive 0, Status 1
                            // gives "1"; Active 1, IsActive 3 gives "2"; Active 0, Status 1 gives
                            // "99"; Active 0, Status 0 gives "10".
                            value = myReader.GetString(2);
                            subtype = System.Convert.ToInt32(value);
                            if (subtype == 1)
                            {
                                value = myReader.GetString(1);
                                subtype = System.Convert.ToInt32(value);
                                if (subtype != 0)
                                {
                                    value = "2"; // user is logged in
                                }
                                else
                                {
                                    value = myReader.GetString(4);
                                }
                            }
                            else
                            {
                                try
                                {
                                    // A failed GT_Status read counts as 0 here, so the gate gets
                                    // "10".
                                    value = myReader.GetString(4);
                                }
                                catch
                                {
                                    value = "0";
                                }
                                type = System.Convert.ToInt32(value);
                                if (type == 1)
                                {
                                    value = "99";
                                }
                                else
                                {
                                    value = "10";
                                }
                            }
                        }
                        catch
                        {
                            // Any read or number conversion failing in the status logic, including
                            // a non-numeric GT_Active, produces "0".
                            value = "0";
                        }
                        cells.Append(",\"" + value + "\"");

                        // Add remaining Gates Cells starting at Position [2]
                        for (int i = 5; i < columIDGateCellsWI.Length; i++)
                        {

                            try
                            {
                                // Copies positions 5 to 22 as strings, so each row holds 20
                                // entries: type label, status code, then 18 values in SELECT
                                // order, with "" for values that fail to read.
                                value = myReader.GetString(i);
                            }
                            catch
                            {
                                value = "";
                            }

                            // JsString is applied to these copied values only; the type label and
                            // status code are appended as they are.
                            cells.Append(",\"" + JsString(value) + "\"");
                        }
                        cells.Append("]");
                    }
                    catch (Exception e)
                    {
                        // On an unexpected failure the array text built so far is replaced by the
                        // exception text and the number of rows read up to then is returned.
                        cells = new StringBuilder(e.ToString());
                        return totallinecount;
                    }
                }
                cells.Append("]");
            }
            return totallinecount;
        }

        public static bool GetDBResponseLastTimingclassFromGateWI(MySqlDataReader myReader,
                                                            ref StringBuilder cells)
        {
            string value;
            bool found = false;
            int linecount = 0;

            if (myReader != null)
            {
                cells.Append("[");
                while (myReader.Read())
                {
                    // found becomes true as soon as any row is read, even if its values fail to be
                    // read.
                    found = true;
                    try
                    {
                        try
                        {
                            value = myReader.GetString("TC_Name");
                            // linecount grows twice per row, once for the name and once for the
                            // ID, giving a flat array such as ["Name1","3","Name2","5"] instead of
                            // one pair per row.
                            if (linecount++ > 0)
                            {
                                cells.Append(",\"" + JsString(value) + "\"");
                            }
                            else
                            {
                                cells.Append("\"" + JsString(value) + "\"");
                            }

                            value = myReader.GetString("TC_ID");
                            if (linecount++ > 0)
                            {
                                cells.Append(",\"" + value + "\"");
                            }
                            else
                            {
                                cells.Append("\"" + value + "\"");
                            } 
                        }
                        catch
                        {
                            // A failed TC_Name read skips that row's ID as well; a failed TC_ID
                            // read after a good name leaves the name without its ID, shifting
                            // later pairs.
                            value = "";                            
                        }
                    }
                    catch
                    {
                        found = false;
                    }
                }
                cells.Append("]");
            }
            return found;
        }

        public static bool GetDBResponseExpendPushLicenseGrantCounterWI(MySqlDataReader myReader,
                                                            ref StringBuilder cells)
        {
            string value;
            bool found = false;
            int linecount = 0;

            if (myReader != null)
            {
                cells.Append("[");
                while (myReader.Read())
                {
                    found = true;
                    try
                    {
                        try
                        {
                            // Reads column LK_CounterGrant, which the reader's query must supply;
                            // each readable value becomes one quoted string in the array.
                            value = myReader.GetString("LK_CounterGrant");
                            if (linecount++ > 0)
                            {
                                cells.Append(",\"" + value + "\"");
                            }
                            else
                            {
                                cells.Append("\"" + value + "\"");
                            }
                        }
                        catch
                        {
                            value = "";
                        }
                    }
                    catch
                    {
                        found = false;
                    }
                }
                cells.Append("]");
            }
            return found;
        }
        #endregion GetDBResposeWI

        #region GetDBResponseIsGateEditableWI()
        public static bool GetDBResponseIsGateEditableWI(MySqlDataReader myReader, string username, string sessionID,
                                                        out string lockingUser,out string query,out int count,out bool gateIsOnline, out string servingNode ,bool multiple)
        {
            // Lock and status are declared outside the loop, so a failed read keeps the previous
            // row's value.
            int lockedForEdit = 0, gateStatus = 0;
            bool foundAndEditable = true;
            string gateName=null,GT_LockedByUser=null,serverTime=null,lockExpiry=null;
            lockingUser = null;
            gateIsOnline=false;
            servingNode = null;
            query=null;
            count=0;
            StringBuilder lockQuery=new StringBuilder();
            // Prefix of the UPDATE that locks every checked gate for this user and session; the
            // loop adds one name condition per row read.
            lockQuery.Append("UPDATE `gates` SET `GT_LockedForEdit`=1, `GT_LockedByUser`='" + escapeValue(username + "_" + sessionID) 
                + "', `GT_LockedSince`=NOW() WHERE ");

            if (myReader != null)
            {
                try
                {
                    // Stops at the first row locked by someone else whose lock has not run out;
                    // rows after it are not read or added to the lock list.
                    while (myReader.Read() && foundAndEditable!=false)
                    {
                        try
                        {
                            gateName = myReader.GetString(columIDIsGateEditableWI[1]);
                        }
                        catch
                        {
                            gateName = "";
                        }
                        try
                        {
                            lockedForEdit = System.Convert.ToInt32(myReader.GetString(columIDIsGateEditableWI[2]));
                        }
                        catch
                        {
                        }
                        try
                        {
                            GT_LockedByUser = myReader.GetString(columIDIsGateEditableWI[3]);
                        }
                        catch
                        {
                            GT_LockedByUser = "";
                        }
                        try
                        {
                            // GT_LockedSince is read only to probe it; the expiry expression at
                            // index 5 is what the lock decision uses.
                            myReader.GetString(columIDIsGateEditableWI[4]);
                        }
                        catch
                        {
                        }
                        try
                        {
                            lockExpiry = myReader.GetString(columIDIsGateEditableWI[5]);
                        }
                        catch
                        {
                            lockExpiry = "";
                        }
                        try
                        {
                            serverTime = myReader.GetString(columIDIsGateEditableWI[6]);
                        }
                        catch
                        {
                            serverTime = "";
                        }
                        try
                        {
                            gateStatus = System.Convert.ToInt32(myReader.GetString(columIDIsGateEditableWI[7]));
                        }
                        catch
                        {
                        }
                        try
                        {
                            servingNode = myReader.GetString(columIDIsGateEditableWI[8]);
                        }
                        catch
                        {
                        }
                        // gateIsOnline is true when any row read has a status above 0; it does not
                        // make the result false.
                        if (gateStatus>0) gateIsOnline = true;
                        if (count++ > 0)
                        {
                            lockQuery.Append("OR");
                        }
                        lockQuery.Append("`GT_Name`='" + escapeValue(gateName) + "'");
                        // A lock blocks only if it is set, belongs to another user_session and its
                        // expiry is at least the server time. The ISO strings sort like the times,
                        // so a lock from 10:00:00 expires 10:01:00 and blocks at 10:00:30 but not
                        // at 10:01:30. A NULL GT_LockedSince gives an empty expiry, which sorts
                        // before any time and so never blocks.
                        if (lockedForEdit != 0 && !GT_LockedByUser.Equals(username+"_"+sessionID) &&
                            lockExpiry.CompareTo(serverTime)>=0)
                        {                            
                            lockingUser = GT_LockedByUser;
                            foundAndEditable = false;
                            break;
                        }
                    }
                    // The terminating ';' is added after the loop, also when it ended through
                    // break.
                    lockQuery.Append(";");
                }
                catch
                {
                    // Any failure while reading rows makes the result false with query left null.
                    foundAndEditable = false;
                }
            }
            if (foundAndEditable)
            {
                // true with a null query means no row matched, so there is nothing to lock; the
                // caller has to check query before running it.
                if (count > 0)
                {
                    query = lockQuery.ToString();
                }
                return true;
            }
            return false;
        }
        #endregion GetDBResponseIsGateEditableWI()

        #region InterfaceTCSTableType
        public override string getTableName()
        {
            // Returns the same table name the literal statements use.
            return TableName;
        }
        #endregion InterfaceTCSTableType

        #region Properties
        public string GT_Name
        {
            get { return Name; }
            set { this.Name = value; }
        }
        public string GT_Password
        {
            get { return Password; }
            set { this.Password = value; }
        }
        public int GT_Type
        {
            get { return Type; }
            set { this.Type = value; }
        }
        public int GT_Mode
        {
            get { return Mode; }
            set { this.Mode = value; }
        }
        public string GT_CallingID
        {
            get { return CallingID; }
            set { this.CallingID = value; }
        }
        public int GT_Active
        {
            get { return Active; }
            set { this.Active = value; }
        }
        public int GT_Status
        {
            get { return Status; }
            set { this.Status = value; }
        }
        public string GT_ServingGateway
        {
            get { return ServingGateway; }
            set { this.ServingGateway = value; }
        }
        public int GT_TimingClass
        {
            get { return this.TimingClass; }
            set { this.TimingClass = value; }
        }
        public int GT_Watchdog
        {
            get { return Watchdog; }
            set { this.Watchdog = value; }
        }
        public string GT_Memo1
        {
            get { return Memo1; }
            set { this.Memo1 = value; }
        }
        public string GT_Memo2
        {
            get { return Memo2; }
            set { this.Memo2 = value; }
        }
        public string GT_Memo3
        {
            get { return Memo3; }
            set { this.Memo3 = value; }
        }
        public string GT_Memo4
        {
            get { return Memo4; }
            set { this.Memo4 = value; }
        }
        public string GT_LastStatusChange
        {
            get { return LastStatusChange; }
            set { this.LastStatusChange = value; }
        }
        public string GT_LastWatchdog
        {
            get { return LastWatchdog; }
            set { this.LastWatchdog = value; }
        }
        public string GT_MaintenaceEnd
        {
            get { return MaintenaceEnd; }
            set { this.MaintenaceEnd = value; }
        }
        public string GT_LoginFailure
        {
            get { return LoginFailure; }
            set { this.LoginFailure = value; }
        }
        public string GT_IP
        {
            get { return IP; }
            set { this.IP = value; }
        }
        public int GT_Trace
        {
            get { return Trace; }
            set { this.Trace = value; }
        }
        public int GT_ExpendPushLicense
        {
            get { return ExpendPushLicense; }
            set { this.ExpendPushLicense = value; }
        }
        public int GT_ID
        {
            get { return ID; }
            set { this.ID = value; }
        }
        public string GT_RR_Redirected
        {
            get { return redirected; }
            set { this.redirected = value; }
        }
        /// <summary>
        /// Holds the defaultGroup value from the constructor until it is set.
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { this.groupName = value; }
        }
        public string GroupMemo
        {
            get { return groupMemo; }
            set { this.groupMemo = value; }
        }
        #endregion Properties

        internal void getInsertMySQLStr()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion Methods
    }
}
