/*
 * Describes the MySQL `loadbalancing` table: it supplies the DROP/CREATE and TRUNCATE statements,
 * validates CSV lines, and turns each valid line into one row of an INSERT statement. The expected
 * sequence is to check a line with checkCSVSyntax, write the INSERT head once with
 * getInsertSQLCmdStr, and then append one value tuple per line with getInsertSQLValueStr. The
 * static column list fixes both the table's column order and the field order of each CSV line. The
 * instance properties only hold values in memory, and none of the SQL methods read them.
 */
using System.Linq;
using System.Text;


using MySql.Data.MySqlClient; //mysql

namespace DordaRia
{
    public class SOLVOFENLoadbalancing : TSCTableTypes
    {
        /// <summary>
        /// Column names in CSV field order. Index 0 is the auto-increment key and indexes 1 to 10
        /// are the node and history columns, so the array length of 11 is also the minimum CSV
        /// field count.
        /// </summary>
        private static string[] columID = new string[] { "LB_ID",
                                                         "LB_LastNodeID", 
                                                         "LB_Hist", 
                                                         "LB_Hist2",
                                                         "LB_Hist3",
                                                         "LB_Hist4",
                                                         "LB_Hist5",
                                                         "LB_Hist6",
                                                         "LB_Hist7",
                                                         "LB_Hist8",
                                                         "LB_Hist9"};
        public const string TableName = "loadbalancing";

        /// <summary>
        /// Backing fields for the properties below; no SQL-building method in this class reads
        /// them.
        /// </summary>
        private int lastNodeID;
        private int hist;
        private int hist2;
        private int hist3;
        private int hist4;
        private int hist5;
        private int hist6;
        private int hist7;
        private int hist8;
        private int hist9;

        public SOLVOFENLoadbalancing() { }

        /// <summary>
        /// Escapes quotes and backslashes for use inside a single-quoted MySQL literal. A null
        /// stays null, and C# turns it into empty text once it is concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public override string creatTableStructure()
        {
            // The table is dropped first, so running this statement discards all existing rows
            // before the table is recreated with an empty auto-increment counter.
            return "DROP TABLE IF EXISTS `" + SOLVOFENLoadbalancing.TableName + "`;" +
                    "CREATE TABLE IF NOT EXISTS `" + SOLVOFENLoadbalancing.TableName + "` (" +
                        " `" + SOLVOFENLoadbalancing.columID[0] + "` int(10) unsigned NOT NULL auto_increment," +
                        " `" + SOLVOFENLoadbalancing.columID[1] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[2] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[3] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[4] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[5] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[6] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[7] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[8] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[9] + "` int(10) NOT NULL," +
                        " `" + SOLVOFENLoadbalancing.columID[10] + "` int(10) NOT NULL," +
                        " PRIMARY KEY  (`" + SOLVOFENLoadbalancing.columID[0] + "`) ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ; ";
        }

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `" + SOLVOFENLoadbalancing.TableName + "`;";
        }

        public override bool checkCSVSyntax(string line)
        {
            bool ret = true;
            string[] parts = CSV.getCSVParts(line);

            // A line with fewer than 11 fields fails, while fields beyond the eleventh are
            // accepted and ignored.
            if (parts.Length >= columID.Length)
            {
                // The key must be numeric, but each of the other ten fields may also be empty; for
                // example, a line starting 5,2,, passes its first three fields.
                if (!isANumber(parts[0]))
                    ret = false;

                for (int i = 1; i < columID.Length; i++)
                    if (!isANumberOrEmpty(parts[i]))
                        ret = false;

            }
            else
                ret = false;

            return ret;
        }

        public override void getInsertSQLCmdStr(ref StringBuilder sb)
        {
            // This column list must follow the same order as the value tuples that
            // getInsertSQLValueStr builds.
            sb.Append("INSERT INTO `" + SOLVOFENLoadbalancing.TableName + "` (`LB_ID`, `LB_LastNodeID`, `LB_Hist`, `LB_Hist2`, `LB_Hist3`, `LB_Hist4`, `LB_Hist5`, `LB_Hist6`, `LB_Hist7`, `LB_Hist8`, `LB_Hist9`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref StringBuilder sb, string line)
        {
            string[] parts = CSV.getCSVParts(line);

            // A line with fewer than 11 fields adds no tuple at all.
            if (parts.Length >= columID.Length)
            {
                // Every field is quoted and escaped, including the numeric ones, so MySQL converts
                // the text itself; an empty field is sent as ''.
                sb.Append("('" + EscapeSql(parts[0]) + "','" + EscapeSql(parts[1]) + "','" + EscapeSql(parts[2]) + "','" + EscapeSql(parts[3]) + "','" + EscapeSql(parts[4]) + "','" + EscapeSql(parts[5]) + "','" + EscapeSql(parts[6]) + "','" + EscapeSql(parts[7]) + "','" + EscapeSql(parts[8]) + "','" + EscapeSql(parts[9]) + "','" + EscapeSql(parts[10]) + "')");

            }
        }

        public override string getTableName()
        {
            return TableName;
        }

        /// <summary>
        /// Returns the shared array itself, so a change made through it affects every later
        /// statement this class builds.
        /// </summary>
        public static string[] ColumID
        {
            get { return SOLVOFENLoadbalancing.columID; }
        }

        public int LB_LastNodeID
        {
            get { return lastNodeID; }
            set { lastNodeID = value; }
        }

        public int LB_Hist
        {
            get { return hist; }
            set { hist = value; }
        }

        public int LB_Hist2
        {
            get { return hist2; }
            set { hist2 = value; }
        }

        public int LB_Hist3
        {
            get { return hist3; }
            set { hist3 = value; }
        }

        public int LB_Hist4
        {
            get { return hist4; }
            set { hist4 = value; }
        }

        public int LB_Hist5
        {
            get { return hist5; }
            set { hist5 = value; }
        }

        public int LB_Hist6
        {
            get { return hist6; }
            set { hist6 = value; }
        }

        public int LB_Hist7
        {
            get { return hist7; }
            set { hist7 = value; }
        }

        public int LB_Hist8
        {
            get { return hist8; }
            set { hist8 = value; }
        }

        public int LB_Hist9
        {
            get { return hist9; }
            set { hist9 = value; }
        }
    }
}
