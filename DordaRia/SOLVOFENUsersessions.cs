/*
 * Builds MySQL statement strings for the usersessions table; nothing here opens a connection or
 * runs a query. String arguments go through MySqlHelper.EscapeString before being placed inside
 * single-quoted literals, while integers and column lists are concatenated as given. The timestamp
 * column drives session expiry: GetUpdateQueryByCondWI sets it to NOW(), and the timeout builders
 * select, count or delete rows of one session type whose stamp is older than a given number of
 * minutes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENUsersessions : TSCTableTypes
    {
        public const String TableName = "usersessions";

        /// <summary>
        /// Builders address columns by index into this array (0 session id, 1 name, 2 type, 3
        /// timestamp), so reordering it changes which column each query filters or sets.
        /// </summary>
        public static String[] columID_All = {"US_SessionId","US_Name","US_Type","US_TimeStamp"};

        public static String[] columID_LoginWI = {"US_SessionId", "US_Name", "US_Type"};

        public const String CountUS_SessionId = "COUNT(US_SessionId)";

        /// <summary>
        /// Returns null for null input; otherwise the escaped text, meant to sit between single
        /// quotes.
        /// </summary>
        private static String EscapeValue(String value)
        {
            return (value == null) ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Selects the given columns from every row with no WHERE clause; columID needs at least
        /// one entry because element 0 is read unconditionally.
        /// </summary>
        public static String GetUSByCondQueryWI(String[] columID)
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT " + columID[0] + "");
            for (int i = 1; i < columID.Length; i++)
            {
                query.Append("," + columID[i]);
            }
            query.Append(" FROM`" + TableName + "` ");
            return query.ToString();
        }


        /* Return: Query if at least one condition was found, else returns null. All specific Conditions are connected with "and", thus all conditions must be met */
        public static String GetUSByCondQueryWI(String[] columID, String sessionId,String username)
        {
            StringBuilder query = new StringBuilder();
            int conditionCount = 0;
            query.Append("SELECT " + columID[0] + "");
            for (int i = 1; i < columID.Length; i++)
            {
                query.Append("," + columID[i]);
            }
            query.Append(" FROM`" + TableName + "` WHERE (");
            // Filters always use columID_All positions 0 and 1, whatever columns are selected.
            // Example: sessionId "abc" and username null give ...WHERE (US_SessionId='abc');
            if (sessionId != null && sessionId.Length > 0)
            {
                query.Append(columID_All[0] + "='" + EscapeValue(sessionId) + "'");
                conditionCount++;
            }
            if (username != null && username.Length > 0)
            {
                if (conditionCount > 0)
                    query.Append(" AND ");
                query.Append(columID_All[1] + " = '" + EscapeValue(username) + "'");
                conditionCount++;
            }
            query.Append(");");
            // With neither argument non-empty the text would end in an empty WHERE (), so null is
            // returned instead.
            return (conditionCount == 0) ? null : query.ToString();
        }

        public static String GetUpdateQueryByCondWI(String sessionId, String username)
        {
            return "UPDATE `" + TableName + "` SET " + columID_All[3] + "=NOW() WHERE " + columID_All[0] + "='" + EscapeValue(sessionId) + "' AND " + columID_All[1] + " = '" + EscapeValue(username) + "';";
        }

        /// <summary>
        /// Example: timeToLive 30 and usType 1 delete rows of type '1' whose US_TimeStamp is more
        /// than 30 minutes before the server's NOW(); the type is compared as a quoted string.
        /// </summary>
        public static String GetDeleteQueryByTimeoutWI(int timeToLive,int usType)
        {
            return "DELETE FROM `" + TableName + "` WHERE " + columID_All[3] + " < DATE_SUB(NOW(), INTERVAL " + timeToLive + " MINUTE) AND "+ columID_All[2] +" = '" + usType + "';";
        }

        /// <summary>
        /// CountId is placed unquoted as the select expression, for example CountUS_SessionId; the
        /// WHERE matches GetDeleteQueryByTimeoutWI, so it counts the rows that delete would remove.
        /// </summary>
        public static String GetCountQueryByTimeoutWI(String CountId, int timeToLive, int usType)
        {
            return "SELECT "+CountId+" FROM `" + TableName + "` WHERE "+ columID_All[3] + " < DATE_SUB(NOW(), INTERVAL " + timeToLive + " MINUTE) AND " + columID_All[2] + " = '" + usType + "';";
        }

        public static String GetColumByIDQueryByTimeoutWI(String ColumID, int timeToLive, int usType)
        {
            return "SELECT " + ColumID + " FROM `" + TableName + "` WHERE " + columID_All[3] + " < DATE_SUB(NOW(), INTERVAL " + timeToLive + " MINUTE) AND " + columID_All[2] + " = '" + usType + "';";
        }

        /// <summary>
        /// Removes every row with this session id, whatever name it carries.
        /// </summary>
        public static String GetDeleteByIDQueryByCondWI(String sessionId)
        {
            return "DELETE FROM `" + TableName + "` WHERE " + columID_All[0] + "='" + EscapeValue(sessionId) + "';";
        }

        public static String GetDeleteQueryByCondWI(String sessionId, String username)
        {
            return "DELETE FROM `" + TableName + "` WHERE " + columID_All[0] + "='" + EscapeValue(sessionId) + "' AND " + columID_All[1] + " = '" + EscapeValue(username) + "';";
        }

        /* Insert or Update Statement */
        public static String GetInsertUpdateQueryWI(Dictionary<String, String> pairs, Boolean alsoUpdate)
        {
            StringBuilder insertColums = new StringBuilder();
            StringBuilder insertValues = new StringBuilder();
            StringBuilder updateValues = new StringBuilder();
            String valuePair;
            int count = 0;
            insertColums.Append("INSERT INTO `" + TableName + "` (");
            // Walks columID_All in fixed order, so the statement's column order follows that
            // array, not the dictionary; keys that are not column names are ignored, and a null
            // value throws on the Equals call below.
            for (int i = 0; i < columID_All.Length; i++)
            {
                if (pairs.TryGetValue(columID_All[i], out valuePair))
                {
                    if (count == 0)
                    {
                        insertColums.Append("`" + columID_All[i] + "`");
                        // The exact text NOW() is emitted unquoted so MySQL evaluates it; any
                        // other value becomes an escaped quoted literal.
                        if (valuePair.Equals("NOW()"))
                        {
                            insertValues.Append(valuePair);
                            if (alsoUpdate)
                            {
                                updateValues.Append("`"+columID_All[i] + "`=" + valuePair);
                            }
                        }
                        else
                        {
                            insertValues.Append("'" + EscapeValue(valuePair)+"'");
                            if (alsoUpdate)
                            {
                                updateValues.Append("`" + columID_All[i] + "`='" + EscapeValue(valuePair) + "'");
                            }
                        }
                        
                    }
                    else
                    {
                        insertColums.Append(",`" + columID_All[i] + "`");
                        if (valuePair.Equals("NOW()"))
                        {
                            insertValues.Append("," + valuePair + "");
                            if (alsoUpdate)
                            {
                                updateValues.Append(",`"+ columID_All[i] + "`=" + valuePair);
                            }
                                
                        }
                        else
                        {
                            insertValues.Append(",'" + EscapeValue(valuePair) + "'");
                            if (alsoUpdate)
                            {
                                updateValues.Append(",`" + columID_All[i] + "`='" + EscapeValue(valuePair) + "'");
                            }
                        }
                    }
                    count++;
                }
            }
            if (count == 0) //IF nothing found, exit
                return null;

            // With alsoUpdate the same assignments are repeated after ON DUPLICATE KEY UPDATE.
            // Example: {US_SessionId:"s1", US_TimeStamp:"NOW()"} gives INSERT INTO `usersessions`
            // (`US_SessionId`,`US_TimeStamp`) VALUES('s1',NOW())ON DUPLICATE KEY UPDATE
            // `US_SessionId`='s1',`US_TimeStamp`=NOW();
            if (alsoUpdate)
            {
                insertColums.Append(") VALUES(" + insertValues.ToString() + ")" + "ON DUPLICATE KEY UPDATE " + updateValues.ToString() + ";");
            }
            else
            {
                insertColums.Append(") VALUES(" + insertValues.ToString() + ");");
            }
            return insertColums.ToString();
        }

        /// <summary>
        /// Overrides the TSCTableTypes member with a statement that empties the whole table.
        /// </summary>
        public override String truncateTable()
        {
            return "TRUNCATE TABLE `"+TableName+"`;";
        }
    }
}
