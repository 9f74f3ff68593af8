/*
 * Describes the searchprofiles table for bulk loading from CSV lines: a drop-and-create script, a
 * truncate statement, a per-line syntax check, the INSERT prefix and the value tuple for one line,
 * plus properties mirroring the columns. getInsertSQLValueStr rejects only lines with too few
 * fields, so content rules live in checkCSVSyntax alone. Its tuple follows the column order
 * written by getInsertSQLCmdStr. Text columns pass through SqlValue.Escape and the three numeric
 * columns through SqlValue.NumberOrNull.
 */
namespace DordaRia
{
    public class SOLVOFENSearchprofiles : TSCTableTypes
    {
        // Names as they appear in the database
        public const string TableName = "searchprofiles";
        private string name;
        private string sp_UserName;
        private string clientName;
        private int gateTyp;
        private int betriebsart;
        private int rufnummer;
        private string info1;
        private string info2;
        private string info3;
        /// <summary>
        /// Nine names in CSV and INSERT order; the array length is the minimum field count required
        /// by both checkCSVSyntax and getInsertSQLValueStr.
        /// </summary>
        private static string[] columID = { "SP_Name",
                                          "SP_UserName",
                                          "ClientName",
                                          "GateTyp",
                                          "Betriebsart",
                                          "Rufnummer",
                                          "Info1",
                                          "Info2",
                                          "Info3"
                                          };
        public static string[] ColumID
        {
            get { return SOLVOFENSearchprofiles.columID; }
        }

        #region UpLoadCSV nur Virtueller Master

        /// <summary>
        /// SP_Name is the primary key, so inserting a line whose name is already in the table fails
        /// on a duplicate key. The leading DROP discards all stored profiles.
        /// </summary>
        public override string creatTableStructure()
        {
            return "DROP TABLE IF EXISTS `searchprofiles`;" +
                "CREATE TABLE IF NOT EXISTS `searchprofiles` (" +
                " `SP_Name` varchar(45) collate latin1_general_cs NOT NULL," +
                " `SP_UserName` varchar(45) collate latin1_general_cs default NULL," +
                " `ClientName` varchar(255) collate latin1_general_cs default NULL," +
                " `GateTyp` int(10) unsigned default NULL," +
                " `Betriebsart` int(10) unsigned default NULL," +
                " `Rufnummer` int(10) unsigned default NULL," +
                " `Info1` varchar(45) collate latin1_general_cs default NULL," +
                " `Info2` varchar(45) collate latin1_general_cs default NULL," +
                " `Info3` varchar(45) collate latin1_general_cs default NULL," +
                " PRIMARY KEY  (`SP_Name`)" +
                " ) ENGINE=MyISAM DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs; ";

        }
        #endregion

        #region simple Insert CSV for virtual master

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `searchprofiles`;";
        }

        /// <summary>
        /// 1. Success criterium: A CSV-line MUST HAVE at least 9 columns, two of them (1. and 2.)
        ///                       MUST NOT BE EMPTY. The MUST COLUMNS are:
        ///                       SP_Name, SP_UserName, ClientName, GateTyp,
        ///                       Betriebsart, Rufnummer, Info1, Info2, Info3
        ///                       Any number of additional columns may follow.
        /// 
        /// 2. Success criterium: The given GateTyp, Betriebsart and Rufnummer must
        ///                       be numeric or empty.
        /// </summary>
        ///
        /// <param name="line">The CSV-line to be checked.</param>
        /// <returns>True, iff the CSV-line is syntactically correct.</returns>
        public override bool checkCSVSyntax(string line)
        {
            // Every check runs and any failing one clears the flag; there is no early return.
            bool syntaxOK = true;
            string[] fields = CSV.getCSVParts(line);
            
            // Too few fields fail at once, which also keeps the index accesses below in range; a
            // line with eight fields is rejected whatever it holds.
            if (fields.Length >= SOLVOFENSearchprofiles.columID.Length)
            {
                //SP_Name and SP_UserName may not be empty
                for (int i = 0; i <= 1; i++)
                {
                    // Only a zero-length field fails here; a field of spaces has a length above
                    // zero and passes.
                    if (fields[i].Length <= 0) syntaxOK = false;
                }

                //columns 3..5 must be numeric or empty
                for (int i = 3; i <= 5; i++)
                {
                    // Indexes 3 to 5 are GateTyp, Betriebsart and Rufnummer. ClientName at index 2
                    // and the three Info columns are not checked.
                    if (!isANumberOrEmpty(fields[i])) syntaxOK = false;
                }
            }
            else
            {
                syntaxOK = false;
            }
            return syntaxOK;
        }

        public override void getInsertSQLCmdStr(ref System.Text.StringBuilder sb)
        {
            // The column list matches the order of the tuple produced by getInsertSQLValueStr.
            sb.Append("INSERT INTO `searchprofiles` (`SP_Name`, `SP_UserName`, `ClientName`, `GateTyp`, `Betriebsart`, `Rufnummer`, `Info1`, `Info2`, `Info3`) VALUES ");
        }

        /// <summary>
        /// Appends nothing for a short line, so callers should run checkCSVSyntax first; every
        /// value is written as a quoted string, except empty numeric columns, which become NULL.
        /// </summary>
        public override void getInsertSQLValueStr(ref System.Text.StringBuilder sb, string line)
        {
            string[] fields = CSV.getCSVParts(line);
            if (fields.Length >= SOLVOFENSearchprofiles.columID.Length)
            {
                // Example: the fields p1, user1, c, (empty), 2, 5, a, b, c become
                // ('p1','user1','c',NULL,'2','5','a','b','c'). Numbers stay quoted and MySQL
                // converts them for the int columns. Fields after the ninth are ignored.
                sb.Append("('" + SqlValue.Escape(fields[0]) + "','" + SqlValue.Escape(fields[1]) + "','" +
                                 SqlValue.Escape(fields[2]) + "'," + SqlValue.NumberOrNull(fields[3]) + "," +
                                 SqlValue.NumberOrNull(fields[4]) + "," + SqlValue.NumberOrNull(fields[5]) + ",'" +
                                 SqlValue.Escape(fields[6]) + "','" + SqlValue.Escape(fields[7]) + "','" +
                                 SqlValue.Escape(fields[8]) + "')");
            }
        }

        public override string getTableName()
        {
            return SOLVOFENSearchprofiles.TableName;
        }
        #endregion

        #region propertyies

        public string SP_Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string SP_UserName
        {
            get { return this.sp_UserName; }
            set { this.sp_UserName = value; }
        }

        public string ClientName
        {
            get { return this.clientName; }
            set { this.clientName = value; }
        }

        public int GateTyp
        {
            get { return this.gateTyp; }
            set { this.gateTyp = value; }
        }

        public int Betriebsart
        {
            get { return this.betriebsart; }
            set { this.betriebsart = value; }
        }

        public int Rufnummer
        {
            get { return this.rufnummer; }
            set { this.rufnummer = value; }
        }

        public string Info1
        {
            get { return this.info1; }
            set { this.info1 = value; }
        }

        public string Info2
        {
            get { return this.info2; }
            set { this.info2 = value; }
        }

        public string Info3
        {
            get { return this.info3; }
            set { this.info3 = value; }
        }
        #endregion
    }
}
