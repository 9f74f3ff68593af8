/*
 * Describes the tracer table for CSV bulk loading: a drop-and-create script, a truncate statement,
 * a per-line check, and the INSERT prefix and value tuple, with properties mirroring its three
 * columns.
 */
namespace DordaRia
{
    public class SOLVOFENTracer : TSCTableTypes
    {
        // Name as it appears in the database
        public const string TableName = "tracer";
        private int id;
        private string ip;
        private int port;
        /// <summary>
        /// Three names in CSV and INSERT order; the array length is the minimum field count for a
        /// line.
        /// </summary>
        private static string[] columID = { "TR_ID",
                                          "TR_IP",
                                          "TR_Port"
                                          };
        public static string[] ColumID
        {
            get { return SOLVOFENTracer.columID; }
        }

        #region UpLoadCSV nur Virtueller Master

        /// <summary>
        /// Drops the table first, discarding stored tracers. TR_IP holds at most 20 characters.
        /// </summary>
        public override string creatTableStructure()
        {
            return "DROP TABLE IF EXISTS `tracer`;" +
                "CREATE TABLE IF NOT EXISTS `tracer` (" +
                " `TR_ID` int(10) unsigned NOT NULL auto_increment," +
                " `TR_IP` varchar(20) collate latin1_general_cs default NULL," +
                " `TR_Port` int(10) unsigned default NULL," +
                " PRIMARY KEY  (`TR_ID`)" +
                " ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ;";
        }

        #endregion
        #region simple Insert CSV for virtual master

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `tracer`;";
        }

        /// <summary>
        /// 1. Success criterium: A CSV-line MUST HAVE at least 3 columns:
        ///                       TR_ID, TR_IP,  TR_Port.
        ///                       Any number of additional columns may follow.
        /// 
        /// 2. Success criterium: TR_ID must be a number, TR_IP must not be empty
        ///                       and TR_Port must be numeric or empty.
        /// </summary>
        /// 
        /// <param name="line">The CSV-line to be checked.</param>
        /// <returns>True, iff the CSV-line is syntactically correct.</returns>
        public override bool checkCSVSyntax(string line)
        {
            bool syntaxOK = true;
            string[] fields = CSV.getCSVParts(line);
            
            // Too few fields fail at once, which keeps indexes 0 to 2 in range. TR_ID must pass
            // isANumber, so it cannot be blank, while an empty TR_Port is allowed. A TR_IP made of
            // spaces has a nonzero length and passes.
            if (fields.Length >= SOLVOFENTracer.columID.Length)
            {
                if (!isANumber(fields[0])) syntaxOK = false;

                if (fields[1].Length <= 0) syntaxOK = false;

                if (!isANumberOrEmpty(fields[2])) syntaxOK = false;
            }
            else
            {
                syntaxOK = false;
            }
            return syntaxOK;
        }

        public override void getInsertSQLCmdStr(ref System.Text.StringBuilder sb)
        {
            sb.Append("INSERT INTO `tracer` (`TR_ID`, `TR_IP`, `TR_Port`) VALUES ");
        }

        public override void getInsertSQLValueStr(ref System.Text.StringBuilder sb, string line)
        {
            string[] fields = CSV.getCSVParts(line);
            if (fields.Length >= SOLVOFENTracer.columID.Length)
            {
                sb.Append("('" + SqlValue.Escape(fields[0]) + "','" + SqlValue.Escape(fields[1]) + "'," +
                                 SqlValue.NumberOrNull(fields[2]) + ")");
            }
        }

        public override string getTableName()
        {
            return SOLVOFENTracer.TableName;
        }
        #endregion

        #region propertyies

        public int TR_ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string TR_IP
        {
            get { return this.ip; }
            set { this.ip = value; }
        }

        public int TR_Port
        {
            get { return this.port; }
            set { this.port = value; }
        }
        #endregion

    }
}
