/*
 * Builds MySQL statement strings for the logevents table and turns a query result into a
 * JavaScript-style nested array text. The select builders take one of three column lists, and the
 * condition builders return only a fragment starting with a space, so it can follow
 * GetLGByCondQueryWI's output. GetLGDBResponseWI reads each row by position, so the reader's
 * columns must line up with the list used for the query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
	public class SOLVOFENLogevents : TSCTableTypes
	{
		#region Constant Attributes

		public const String TableName = "logevents";


		/// <summary>
		/// Raw column names; GetLGCondQuery matches dictionary keys against these and treats index
		/// 0, the timestamp, specially, and index 10, LE_ID, sets the delete order in
		/// GetDeleteLGByLimitQueryWI.
		/// </summary>
		private static String[] columID = new String[]	{ "LE_TimeStamp", "LE_EventID", "LE_DataSource","LE_ConnectionStatus","LE_GateName",
                                                          "LE_GateStatus","LE_Gateway","LE_GatewayStatus","LE_LogText", "LE_TLevel", "LE_ID"};

        /// <summary>
        /// Same order as columID, with the timestamp formatted as an ISO datetime string, so a
        /// reader over this list gets text in column 0.
        /// </summary>
        private static String[] columIDWI = new String[]{   "DATE_FORMAT(LE_TimeStamp,GET_FORMAT(DATETIME,'ISO'))", "LE_EventID", "LE_DataSource","LE_ConnectionStatus","LE_GateName",
                                                            "LE_GateStatus","LE_Gateway","LE_GatewayStatus","LE_LogText", "LE_TLevel", "LE_ID"};

        /// <summary>
        /// Each SUM adds the 1 or 0 of a comparison per row, giving per-gate counts of events in
        /// the last 1, 7 and 30 days; the aliases are used by the HAVING clause in
        /// GetLGAnalysisCondQueryWI.
        /// </summary>
        private static String[] columIDLogAnalysisWI = new String[]{    "LE_GateName", "SUM(LE_TimeStamp > date_sub(now(), INTERVAL 1 DAY)) as 1day",
                                                                        "SUM(LE_TimeStamp > date_sub(now(), INTERVAL 7 DAY)) as 7days", "SUM(LE_TimeStamp > date_sub(now(), INTERVAL 30 DAY)) as 30days"};
        public static String[] ColumID
		{
			get
			{
				return columID;
			}
		}

        public static String[] ColumIDWI
        {
            get
            {
                return columIDWI;
            }
        }

        public static String[] ColumIDLogAnalysisWI
        {
            get
            {
                return columIDLogAnalysisWI;
            }
        }

        public const String CountLG_IDWI = "COUNT(LE_ID)";

        #endregion

        #region Mysql Getter
        public SOLVOFENLogevents()
        {
        }

        private static String EscapeValue(String value)
        {
            return (value == null) ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Deletes every row whose timestamp is strictly earlier than the given escaped value.
        /// </summary>
        public static String GetDeleteLGByTimeQueryWI(String LE_TimeStamp)
        {
			StringBuilder query = new StringBuilder();
            query.Append("DELETE FROM `" + TableName + "` WHERE (`" + SOLVOFENLogevents.columID[0] + "` < '" + EscapeValue(LE_TimeStamp) + "') ");
            return query.ToString();
        }
        /// <summary>
        /// LE_ID is auto-incremented, so ordering by it removes the earliest-inserted rows; limit
        /// 100 deletes the 100 lowest IDs.
        /// </summary>
        public static String GetDeleteLGByLimitQueryWI(int limit)
        {
            StringBuilder query = new StringBuilder();
            query.Append("DELETE FROM `" + TableName + "` ORDER BY `" + SOLVOFENLogevents.columID[10] + "` LIMIT " + limit + ";");
            return query.ToString();
        }

		/// <summary>
		/// Selects the given expressions from all rows; at least one column is required because
		/// element 0 is read unconditionally.
		/// </summary>
		public static String GetLGByCondQueryWI(String[] columID)
		{
			StringBuilder query = new StringBuilder();
            query.Append("SELECT "+ columID[0] +"");
            for (int i = 1; i < columID.Length; i++)
            {
                query.Append("," + columID[i]);
            }
            query.Append(" FROM`" + TableName + "` ");
			return query.ToString();
		}

        /// <summary>
        /// The 1day, 7days and 30days aliases exist only when the SELECT uses ColumIDLogAnalysisWI.
        /// The three OR branches share the event-ID range and the 30-day window contains the
        /// shorter ones, so matching rows from the last 30 days are grouped by gate, and HAVING
        /// keeps a gate when any of its counts exceeds its limit.
        /// </summary>
        public static String GetLGAnalysisCondQueryWI(String max1day, String max7day, String max30day)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" WHERE ((LE_EventID>=1001 AND LE_EventID<=1007)\tAND LE_TimeStamp > date_sub(now(), INTERVAL 1 DAY)) OR ((LE_EventID>=1001 AND LE_EventID<=1007)\tAND LE_TimeStamp > date_sub(now(), INTERVAL 7 DAY)) OR ((LE_EventID>=1001 AND LE_EventID<=1007)\tAND LE_TimeStamp > date_sub(now(), INTERVAL 30 DAY)) GROUP BY LE_GateName HAVING 1day > '"+EscapeValue(max1day)+"' OR 7days > '"+EscapeValue(max7day)+"' OR 30days > '"+EscapeValue(max30day)+"' ");
            return query.ToString();
        }

        /* Return: Query if at least one condition was found, else returns null. All specific Conditions are connected with "and", 
         * thus all conditions must be met */
        public static String GetLGCondQuery(Dictionary<String, String> pairs, String timeFilter1, String timeFilter2)
        { 
            StringBuilder query = new StringBuilder();
            String valuePair = "";
            int conditionCount = 0;

            bool timeFilterExists1 = false;
            bool timeFilterExists2 = false;
            // A time filter counts as present only when non-empty; filters take effect only if
            // pairs contains the LE_TimeStamp key, whose own value is then ignored.
            if (timeFilter1 != null && timeFilter1.Length > 0)
                timeFilterExists1 = true;
            if (timeFilter2 != null && timeFilter2.Length > 0)
                timeFilterExists2 = true;
            timeFilter1 = EscapeValue(timeFilter1);
            timeFilter2 = EscapeValue(timeFilter2);

            for (int i = 0; i < columID.Length; i++)
			{
				// Keys are matched in columID order, so conditions come out in that order.
				// Example, for values the escape step leaves unchanged: {LE_EventID:"10",
				// LE_GateName:"A"} gives  WHERE LE_EventID LIKE '%10%' And LE_GateName LIKE '%A%'.
				if(pairs.TryGetValue(columID[i], out valuePair))
				{
                    valuePair = TSCTableTypes.addMySQLEscapeSequence(valuePair);
                    if (conditionCount == 0)
                    {
                        query.Append(" WHERE ");
                        if (i == 0)
                        {
                            if (timeFilterExists1) //set time filter if given
                            {
                                query.Append(columID[i] + " >= '" + timeFilter1 + "'");
                            }
                            if (timeFilterExists2) //set time filter if given
                            {
                                if (timeFilterExists1)
                                    query.Append(" And ");
                                query.Append(columID[i] + " <= '" + timeFilter2 + "'");
                            }
                            if (!timeFilterExists1 && !timeFilterExists2) //else if no time filter was given -> search for like value
                            {
                                query.Append(columID[i] + " LIKE '%" + valuePair + "%'");
                            }
                        }
                        else
                        {
                            if (valuePair != null && valuePair.Length > 0) //check value if not empty else do not include value in query
                                query.Append(columID[i] + " LIKE '%" + valuePair + "%'");
                            else
                            {
                                // An empty value as the first match cancels the WHERE just
                                // appended and skips the count, so the next non-empty value opens
                                // the clause itself.
                                query.Length -= " WHERE ".Length;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            if (timeFilterExists1)
                            {
                                query.Append(" And " + columID[i] + " >= '" + timeFilter1 + "'");
                            }
                            if (timeFilterExists2)
                            {
                                query.Append(" And " + columID[i] + " <= '" + timeFilter2 + "'");
                            }
                            if (!timeFilterExists1 && !timeFilterExists2)
                            {
                                query.Append(" And " + columID[i] + " LIKE '%" + valuePair + "%'");
                            }
                        }
                        else
                        {
                            // Later empty values add nothing but still raise conditionCount, which
                            // only chooses between WHERE and And.
                            if(valuePair != null && valuePair.Length > 0)
                                query.Append(" And " + columID[i] + " LIKE '%" + valuePair + "%'");
                        }
                        
                    }
                    conditionCount++;
				}
			}
            // When no key matched, or every match was an empty non-timestamp value, this is an
            // empty string.
            return query.ToString();
        }
		
		#endregion

		#region Database Response Handling

		/*
		 * This function returns the count of read logs and writes the content of the logs into
		 * the jsArray as a list: "[["Log1Val1","Log1Val2",...],["Log2Val1","Log2Val2",...],...]"
		 */
		public static int GetLGDBResponseWI(MySqlDataReader myReader, String[] columID, ref StringBuilder jsArray)
		{
			int retVal = 0;
			
			if (myReader != null)
			{
				jsArray.Append("[");
				while (myReader.Read())
				{
					try
					{
						retVal++;
						if(retVal > 1)
						{
							jsArray.Append(",");
						}
						String value;
						// Any failure reading a cell as a string yields an empty string instead of
						// aborting the row.
						try
						{
							value = myReader.GetString(0);
						}
						catch
						{
							value = "";
						}
						jsArray.Append("[\"" +  JsString(value) + "\"");
						
						// columID is used only for its length, the number of cells read per row;
						// indexes beyond the reader's fields fail and so become empty strings.
						for(int i = 1; i < columID.Length; i++)
						{
							try
							{
								value = myReader.GetString(i);
							}
							catch
							{
								value = "";
							}
							
							jsArray.Append(",\"" + JsString(value) + "\"");
						}
						
						jsArray.Append("]");
					}
					catch(Exception e)
					{
						// On an unexpected error the builder is replaced by the exception text;
						// because jsArray is passed by ref the caller sees the replacement, and
						// later rows keep appending to it.
						jsArray = new StringBuilder(e.ToString());
					}
				}
				// Zero rows give []; a null reader leaves jsArray untouched and returns 0.
				jsArray.Append("]");
			}
			return retVal;
		}
		
		#endregion
		
		#region Table Layout etc.
		
		// Get the table layout for the logevnts table
		public override String creatTableStructure()
		{
			// Column names here must match the columID arrays used by the query builders; the
			// gate, gateway and log text columns carry indexes.
			return "CREATE TABLE IF NOT EXISTS `logevents` ("+
				"`LE_ID` int(10) unsigned NOT NULL auto_increment,"+
				"`LE_TimeStamp` datetime default NULL,"+
				"`LE_EventID` int(10) unsigned default NULL,"+
				"`LE_DataSource` int(10) unsigned default NULL,"+
				"`LE_ConnectionStatus` int(10) default NULL,"+
				"`LE_GateName` varchar(255) character set latin1 collate latin1_general_cs default NULL,"+
				"`LE_GateStatus` int(10) default NULL,"+
				"`LE_Gateway` varchar(45) character set latin1 collate latin1_general_cs default NULL,"+
				"`LE_GatewayStatus` int(10) default NULL,"+
				"`LE_LogText` varchar(255) character set latin1 collate latin1_general_cs default NULL,"+
				"`LE_TLevel` int(10) unsigned NOT NULL,"+
				"PRIMARY KEY  (`LE_ID`),"+
				"KEY `gate_idx` (`LE_GateName`),"+
				"KEY `gateway_idx` (`LE_Gateway`),"+
				"KEY `text_idx` (`LE_LogText`)"+
				") ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_ci AUTO_INCREMENT=1;";
		}

		public override String truncateTable()
		{
			return "TRUNCATE TABLE `"+TableName+"`;";
		}

        /// <summary>
        /// Static form of truncateTable, usable without an instance.
        /// </summary>
        public static String truncateLogTable()
        {
            return "TRUNCATE TABLE `"+TableName+"`;";
        }

		public override String getTableName()
		{
			return TableName;
		}
		
		#endregion
	}

}
