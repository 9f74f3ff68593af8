/*
 * Builds MySQL text for the pushtargets table and turns query results into a JavaScript-style
 * array for a web interface. GetPTByCondQueryWI produces a select whose first six columns follow
 * columIDWI, left-joined to pushsources and ending in a space, so joins such as
 * GetGMByGRCondQuery's can be appended. GetPTDBResponseWI reads a reader from such a query, taking
 * those six columns by position and PS_GateName and cnt by name. The TSCTableTypes overrides
 * supply the drop-and-create script, truncate statement and table name used when loading the
 * table.
 */
using System;
using MySql.Data.MySqlClient;
namespace DordaRia
{
    public class SOLVOFENPushtargets : TSCTableTypes
    {
        // Names as they appear in the database
        public const string CountPT_ChannelNumberWI = "COUNT(DISTINCT(PT_ChannelNumber))";
        public const string TableName = "pushtargets";

        private int channelNumber;
        private string targetName;
        private string gateName;
        private int maxPacketSize;
        private int maxWindowSize;
        private string memo;
        /// <summary>
        /// Main columns in table order, matching the properties; the two lock columns that
        /// creatTableStructure creates are not listed.
        /// </summary>
        private static string[] columID = { "PT_ChannelNumber",
                                          "PT_TargetName",
                                          "PT_GateName",
                                          "PT_MaxPacketSize",
                                          "PT_MaxWindowSize",
                                          "PT_Memo",
                                          };
        public static string[] ColumID
        {
            get { return SOLVOFENPushtargets.columID; }
        }

        // specific for pushtargetOverview
        private static string[] columIDWI = { "PT_TargetName",
                                              "PT_GateName",
                                              "PT_ChannelNumber",
                                              "PT_MaxWindowSize",
                                              "PT_MaxPacketSize",
                                              "PT_Memo",
                                          };

        /// <summary>
        /// Joins each target to groupmembers on its gate name and to grouprights for one user. The
        /// inner joins keep only targets whose gate is in a group that user has a rights row for,
        /// giving one joined row per matching group. The username is escaped before it goes into
        /// the quoted literal.
        /// </summary>
        public static string GetGMByGRCondQuery(string username){

            return "INNER JOIN `groupmembers` AS B ON (PT_GateName=B.GM_GateName) INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='"+SqlValue.Escape(username)+"')";

        }

        /// <summary>
        /// The select order is what GetPTDBResponseWI depends on, since it reads positions 0 to 5
        /// in columIDWI order. PS_GateName comes from the left outer join, so it is NULL for a
        /// target with no pushsources row. COUNT skips NULLs, so cnt is 0 for such a target.
        /// </summary>
        public static string GetPTByCondQueryWI()
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("SELECT " + columIDWI[0]); //PT_TargetName
            for (int i = 1; i < columIDWI.Length; i++)
            {
                query.Append("," + columIDWI[i]);   //PT_GateName, PT_ChannelNumber, PT_MaxWindowSize, PT_MaxPacketSize, PT_Memo
            }
            query.Append(",pushsources.PS_GateName, COUNT(pushsources.PS_GateName) cnt FROM pushtargets LEFT OUTER JOIN pushsources ON PT_TargetName=pushsources.PS_TargetName ");
            return query.ToString();
        }

        /// <summary>
        /// Appends one inner array of eight quoted strings per row: the six columIDWI values, a
        /// status and cnt. Two rows give [[...],[...]] and return 2. No rows give [] and return 0.
        /// A null reader leaves jsArray unchanged and returns 0. A column that cannot be read, such
        /// as a NULL, is written as an empty string.
        /// </summary>
        public static int GetPTDBResponseWI(MySqlDataReader myReader, string ACTIVEstatus, string OFFLINEstatus, ref System.Text.StringBuilder jsArray)
        {
            int count = 0;

            if (myReader != null)
            {
                jsArray.Append("[");
                string column = "";
                while (myReader.Read())
                {
                    count++;
                    try
                    {
                        // count is raised before this check, so a comma precedes every row but the
                        // first.
                        if (count > 1)
                        {
                            jsArray.Append(",");
                        }

                        try
                        {
                            column = myReader.GetString(0);
                        }
                        catch
                        {
                            column = "";
                        }
                        jsArray.Append("[\"" + JsString(column) + "\"");

                        for (int i = 1; i < columIDWI.Length; i++)
                        {
                            try
                            {
                                column = myReader.GetString(i);
                            }
                            catch
                            {
                                column = "";
                            }
                            jsArray.Append(",\"" + JsString(column) + "\"");
                        }

                        try
                        {
                            // GetString throws on the NULL the outer join yields for a target
                            // without push sources, which selects OFFLINEstatus; any non-NULL gate
                            // name selects ACTIVEstatus.
                            string gn = myReader.GetString("PS_GateName");
                            column = ACTIVEstatus;
                        }
                        catch
                        {
                            column = OFFLINEstatus;
                        }
                        jsArray.Append(",\"" + JsString(column) + "\"");

                        try
                        {
                            // cnt is found by the alias given in GetPTByCondQueryWI; if it cannot
                            // be read, the last cell is empty.
                            column = myReader.GetString("cnt");
                        }
                        catch
                        {
                            column = "";
                        }
                        jsArray.Append(",\"" + JsString(column) + "\"");

                        jsArray.Append("]");

                    }
                    catch (Exception ex)
                    {
                        jsArray = new System.Text.StringBuilder(ex.ToString());
                    }
                }
                jsArray.Append("]");
            }

            return count;
        }

        #region UpLoadCSV nur Virtueller Master

        /// <summary>
        /// Drops the table first, so running this script discards all stored targets. CREATE IF NOT
        /// EXISTS then always creates it, with channel numbers restarting at 1.
        /// </summary>
        public override string creatTableStructure()
        {
            return "DROP TABLE IF EXISTS `pushtargets`;" +
                "CREATE TABLE IF NOT EXISTS `pushtargets` (" +
                " `PT_ChannelNumber` int(10) unsigned NOT NULL auto_increment," +
                " `PT_TargetName` varchar(255) collate latin1_general_cs default NULL," +
                " `PT_GateName` varchar(255) collate latin1_general_cs default NULL," +
                " `PT_MaxPacketSize` int(10) unsigned NOT NULL," +
                " `PT_MaxWindowSize` int(10) unsigned NOT NULL," +
                " `PT_Memo` varchar(45) collate latin1_general_cs default NULL," +
                " `PT_LockedForEdit` int(10) unsigned default NULL," +
                " `PT_LockedByUser` varchar(45) collate latin1_general_cs default NULL," +
                " PRIMARY KEY  (`PT_ChannelNumber`)" +
                " ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ; ";
        }

        #endregion
        #region simple Insert CSV for virtual master

        /// <summary>
        /// Empties the rows but keeps the structure, unlike the drop-and-create script.
        /// </summary>
        public override string truncateTable()
        {
            return "TRUNCATE TABLE `pushtargets`;";
        }

        public override string getTableName()
        {
            return SOLVOFENPushtargets.TableName;
        }
        #endregion

        #region propertyies

        public int PT_ChannelNumber
        {
            get { return this.channelNumber; }
            set { this.channelNumber = value; }
        }

        public string PT_TargetName
        {
            get { return this.targetName; }
            set { this.targetName = value; }
        }

        public string PT_GateName
        {
            get { return this.gateName; }
            set { this.gateName = value; }
        }

        public int PT_MaxPacketSize
        {
            get { return this.maxPacketSize; }
            set { this.maxPacketSize = value; }
        }

        public int PT_MaxWindowSize
        {
            get { return this.maxWindowSize; }
            set { this.maxWindowSize = value; }
        }

        public string PT_Memo
        {
            get { return this.memo; }
            set { this.memo = value; }
        }
        #endregion
    }
}
