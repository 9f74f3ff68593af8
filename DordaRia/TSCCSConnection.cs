/*
 * Describes the MySQL `cs_connections` table, where each row links two gate names with a status
 * and a time. It keeps three column lists: every column including the key, the data columns
 * without the key, and a web list in which CS_Time is rendered as ISO datetime text.
 * GetCSByCondQueryWI builds its SELECT from that web list and leaves the statement open, so the
 * join from GetGMByGRCondQuery and other clauses can follow.
 */
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class TSCCSConnection : TSCTableTypes
    {
        /// <summary>
        /// All five columns in table order. creatTableStructure indexes into this list, so entry 0
        /// must stay the key column.
        /// </summary>
        private static string[] columIDCS_All = new string[] { "CS_ID",
                                                               "CS_GateName1", 
                                                               "CS_GateName2", 
                                                               "CS_Status", 
                                                               "CS_Time"};

        private static string[] columID = new string[] { "CS_GateName1", 
                                                         "CS_GateName2", 
                                                         "CS_Status", 
                                                         "CS_Time"};

        /// <summary>
        /// Same columns as columID, except that MySQL formats the time, so readers receive text
        /// rather than a datetime value.
        /// </summary>
        private static string[] columIDWI = new string[] { "CS_GateName1", 
                                                           "CS_GateName2", 
                                                           "CS_Status", 
                                                           "DATE_FORMAT(CS_Time,GET_FORMAT(DATETIME,'ISO'))"};

        public const string TableName = "cs_connections";
        /// <summary>
        /// Counts each connection once even when the OR join below matches both of its gates and
        /// yields two rows.
        /// </summary>
        public const string CountCS_IDWI = "COUNT(DISTINCT(CS_ID))";

        private string GateName1;
        private string GateName2;
        private int Status;
        
        public TSCCSConnection() { }

        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public static string GetGMByGRCondQuery(string username)
        {
            // Keeps a connection when either of its gates belongs to a group granted to the user,
            // so a connection with only one visible gate still matches.
            return "INNER JOIN `groupmembers` AS B ON (CS_GateName1=B.GM_GateName OR CS_GateName2=B.GM_GateName) INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + EscapeSql(username) + "')";
        }

        public static string GetCSByCondQueryWI()
        {
            StringBuilder ss = new StringBuilder();

            // Builds SELECT CS_GateName1,CS_GateName2,CS_Status,DATE_FORMAT(...)
            // FROM`cs_connections`, ending with a space so further clauses can be appended.
            ss.Append("SELECT " + columIDWI[0] + "");
            for (int i = 1; i < columIDWI.Length; i++)
                ss.Append("," + columIDWI[i]);

            ss.Append(" FROM`" + TSCCSConnection.TableName + "` ");

            return ss.ToString();
        }

        public static string[] ColumIDCS_All
        {
            get { return TSCCSConnection.columIDCS_All; }
        }

        public static string[] ColumID
        {
            get { return TSCCSConnection.columID; }
        }

        public static string[] ColumIDWI
        {
            get { return TSCCSConnection.columIDWI; }
        }

        public override string creatTableStructure()
        {
            // Drops any existing table, then recreates it with CS_Time required and the other data
            // columns nullable.
            return  "DROP TABLE IF EXISTS `" + TSCCSConnection.TableName + "`;" +
                    "CREATE TABLE IF NOT EXISTS `" + TSCCSConnection.TableName + "` (" +
                        " `" + TSCCSConnection.columIDCS_All[0] + "` int(10) unsigned NOT NULL auto_increment," +
                        " `" + TSCCSConnection.columIDCS_All[1] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + TSCCSConnection.columIDCS_All[2] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + TSCCSConnection.columIDCS_All[3] + "` int(10) unsigned default NULL," +
                        " `" + TSCCSConnection.columIDCS_All[4] + "` datetime NOT NULL," +
                    "PRIMARY KEY  (`CS_ID`)) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1;";
        }

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `" + TSCCSConnection.TableName + "`;";
        }

        public override string getTableName()
        {
            return TableName;
        }

        public string CS_GateName1
        {
            get { return GateName1; }
            set { GateName1 = value; }
        }

        public string CS_GateName2
        {
            get { return GateName2; }
            set { GateName2 = value; }
        }

        public int CS_Status
        {
            get { return Status; }
            set { Status = value; }
        }
    }
}
