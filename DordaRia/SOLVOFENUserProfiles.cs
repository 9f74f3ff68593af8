/*
 * Describes the userprofiles table, keyed by user name, and serves two paths. For CSV bulk loading
 * it supplies the drop-and-create script, the truncate statement, a per-line check and the INSERT
 * tuple. For the web interface it turns UP_Language results into a JavaScript-style array. It also
 * builds an insert-or-update that writes only the settings given in a dictionary, which updates an
 * existing profile in place because UP_Name is the primary key.
 */
using System;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENUserProfiles : TSCTableTypes
    {
        /// <summary>
        /// Selects the UP_Language column that GetDBResponseLanguageWI reads by name.
        /// </summary>
        public const string MySQLCmd_SelectLanguage = "SELECT UP_Language FROM `userprofiles`";
        public const string TableName = "userprofiles";
        private string name;
        private int language;
        /// <summary>
        /// This is the String concatenation of column-field-IDs,
        /// form the different kind of search results
        /// </summary>
        private string columnOrder;
        /// <summary>
        /// This is the String concatenation of the column widths for the search result columns.
        /// </summary>
        private string columnWidth;
        private int sessionTimeOut;
        /// <summary>
        /// Five names in CSV and INSERT order. GetInsertUpdateQueryWI always writes index 0 first,
        /// filling it from the Username key rather than a UP_Name key.
        /// </summary>
        private static string[] columID = { "UP_Name",
                                          "UP_Language",
                                          "UP_ColumnOrder",
                                          "UP_ColumnWidth",
                                          "UP_SessionTimeOut"
                                          };
        public static string[] ColumID
        {
            get { return SOLVOFENUserProfiles.columID; }
        }

        #region UpLoadCSV nur Virtueller Master

        /// <summary>
        /// Drops the table first, discarding all stored profiles. UP_ColumnOrder and UP_ColumnWidth
        /// are each limited to 255 characters.
        /// </summary>
        public override string creatTableStructure()
        {
            return "DROP TABLE IF EXISTS `userprofiles`;" +
                "CREATE TABLE IF NOT EXISTS `userprofiles` (" +
                " `UP_Name` varchar(45) collate latin1_general_cs NOT NULL," +
                " `UP_Language` int(10) unsigned default NULL," +
                " `UP_ColumnOrder` varchar(255) collate latin1_general_cs default NULL," +
                " `UP_ColumnWidth` varchar(255) collate latin1_general_cs default NULL," +
                " `UP_SessionTimeOut` int(10) unsigned default NULL," +
                " PRIMARY KEY  (`UP_Name`)" +
                " ) ENGINE=MyISAM DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs;";
        }

        #endregion
        #region simple Insert CSV for virtual master

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `userprofiles`;";
        }

        /// <summary>
        /// 1. Success criterium: A CSV-line MUST HAVE at least 5 columns, one of
        ///                       them (1.), is the users name, which MUST NOT BE EMPTY.
        ///                       The MUST COLUMNS are:
        ///                       UP_Name, UP_Language, UP_ColumnOrder,
        ///                       UP_ColumnWidth, UP_SessionTimeOut.
        ///                       Any number of additional columns may follow.
        /// 
        /// 2. Success criterium: UP_Language and UP_SessionTimeOut must be
        ///                       numeric or empty.
        /// </summary>
        /// 
        /// <param name="line">The CSV-line to be checked.</param>
        /// <returns>True, iff the CSV-line is syntactically correct.</returns>
        public override bool checkCSVSyntax(string line)
        {
            bool syntaxOK = true;
            string[] fields = CSV.getCSVParts(line);
            
            // A line with fewer than five fields fails before any index is used. Only UP_Name,
            // UP_Language and UP_SessionTimeOut are checked; the column order and width strings at
            // indexes 2 and 3 are free text.
            if (fields.Length >= SOLVOFENUserProfiles.columID.Length)
            {
                if (fields[0].Length <= 0) syntaxOK = false;

                if (!isANumberOrEmpty(fields[1])) syntaxOK = false;

                if (!isANumberOrEmpty(fields[4])) syntaxOK = false;
            }
            else
            {
                syntaxOK = false;
            }

            return syntaxOK;
        }

        public override void getInsertSQLCmdStr(ref System.Text.StringBuilder sb)
        {
            sb.Append("INSERT INTO `userprofiles` (`UP_Name`, `UP_Language`, `UP_ColumnOrder`, `UP_ColumnWidth`, `UP_SessionTimeOut`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref System.Text.StringBuilder sb, string line)
        {
            // Example: the fields user1, 2, (empty), (empty), (empty) give
            // ('user1','2','','',NULL). The text columns keep an empty string, while the numeric
            // timeout becomes NULL.
            string[] fields = CSV.getCSVParts(line);
            if (fields.Length >= SOLVOFENUserProfiles.columID.Length)
            {
                // Empty numeric fields are written as NULL for the unsigned int columns.
                sb.Append("('" + SqlValue.Escape(fields[0]) + "'," +
                                 SqlValue.NumberOrNull(fields[1]) + ",'" +
                                 SqlValue.Escape(fields[2]) + "','" + SqlValue.Escape(fields[3]) + "'," +
                                 SqlValue.NumberOrNull(fields[4]) + ")");
            }
        }
        /// <summary>
        /// Collects UP_Language values into a flat array of quoted strings. A NULL language makes
        /// GetString throw before the counter moves, so that row is skipped without a stray comma.
        /// Example: rows 1, NULL, 3 give ["1","3"]. Returns true once any row is read. A null
        /// reader leaves cells unchanged and returns false.
        /// </summary>
        public static bool GetDBResponseLanguageWI(MySqlDataReader myReader, ref System.Text.StringBuilder cells)
        {
            string column;
            int count = 0;
            bool worked = false;
            if (myReader != null)
            {
                cells.Append("[");
                while (myReader.Read())
                {
                    worked = true;
                    try
                    {

                        try
                        {
                            column = myReader.GetString("UP_Language");
                            if (count++ > 0) cells.Append(",\"" + JsString(column) + "\"");
                            else cells.Append("\"" + JsString(column) + "\"");
                        }
                        catch
                        {
                            column = "";
                        }
                    }
                    catch { worked = false; }
                }
                cells.Append("]");
            }
            return worked;
        }


        /// <summary>
        /// Builds a mysql query that inserts a user profile, or updates it if it already exists.
        /// </summary>
        /// <param name="pairs">The paris. To be saved(e.g. {UP_Language:1} or {UP_ColumnWidth:000100060001..} (all others will not be overwritten....}.
        /// Username must always be passed.
        /// </param>
        public static string GetInsertUpdateQueryWI(System.Collections.Generic.Dictionary<string, string> pairs)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            System.Text.StringBuilder valuesSB = new System.Text.StringBuilder();
            System.Text.StringBuilder updateSB = new System.Text.StringBuilder();

            string value;
            int count = 0;

            query.Append("INSERT INTO `userprofiles` (");
            // The name comes from the Username key. If the key is missing, value is null and
            // Escape returns null, so the concatenations below write an empty name ''.
            pairs.TryGetValue("Username", out value);
            value = SqlValue.Escape(value);
            query.Append("`" + SOLVOFENUserProfiles.columID[0] + "`");
            valuesSB.Append("'" + value + "'");
            updateSB.Append("`" + SOLVOFENUserProfiles.columID[0] + "`='" + value + "'");
            // count starts at 1 because UP_Name is already listed, so each optional column that is
            // found gets a leading comma.
            count = 1;

            // Keys must equal column names exactly. They are taken in columID order, so the order
            // of the dictionary does not matter, and other keys are ignored.
            for (int i = 1; i < SOLVOFENUserProfiles.columID.Length; i++)
            {
                if (pairs.TryGetValue(SOLVOFENUserProfiles.columID[i], out value))
                {
                    value = SqlValue.Escape(value);
                    if (count == 0)
                    {
                        query.Append("`" + SOLVOFENUserProfiles.columID[i] + "`");
                        valuesSB.Append("'" + value + "'");
                        updateSB.Append("`" + SOLVOFENUserProfiles.columID[i] + "`='" + value + "'");
                    }
                    else
                    {
                        query.Append(",`" + SOLVOFENUserProfiles.columID[i] + "`");
                        valuesSB.Append(",'" + value + "'");
                        updateSB.Append(",`" + SOLVOFENUserProfiles.columID[i] + "`='" + value + "'");
                    }
                    count++;
                }
            }
            if (count == 0) return null;

            // The update part always applies, so an existing profile keeps every column not in the
            // dictionary, and UP_Name is set to itself. Example: {Username:user1, UP_Language:2}
            // gives INSERT INTO `userprofiles` (`UP_Name`,`UP_Language`) VALUES('user1','2')ON
            // DUPLICATE KEY UPDATE `UP_Name`='user1',`UP_Language`='2';
            query.Append(") VALUES(" + valuesSB.ToString() + ")ON DUPLICATE KEY UPDATE " + updateSB.ToString() + ";");

            return query.ToString();
        }

        public override string getTableName()
        {
            return SOLVOFENUserProfiles.TableName;
        }
        #endregion

        #region propertyies

        public string UP_Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public int UP_Language
        {
            get { return this.language; }
            set { this.language = value; }
        }

        public string UP_ColumnOrder
        {
            get { return this.columnOrder; }
            set { this.columnOrder = value; }
        }

        public string UP_ColumnWidth
        {
            get { return this.columnWidth; }
            set { this.columnWidth = value; }
        }

        public int UP_SessionTimeOut
        {
            get { return this.sessionTimeOut; }
            set { this.sessionTimeOut = value; }
        }
        #endregion
    }
}
