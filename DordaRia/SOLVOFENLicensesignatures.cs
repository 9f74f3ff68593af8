/*
 * Describes the licensesignatures table, which pairs an optional signature with a required serial
 * number, and supplies its schema, truncate command, table name and a query for serial numbers.
 * The properties only hold one row's values for callers.
 */
using System;

namespace DordaRia
{
    public class SOLVOFENLicensesignatures : TSCTableTypes
    {
        private int id;
        private string signature;
        private string serialNumber;

        public const string TableName = "licensesignatures";
        private static string[] columID = { "LS_ID", "LS_Signature", "LS_SerialNumber" };
        /// <summary>
        /// This holds just the serial-number column, matching the single column that
        /// MySQLCmd_GetSerial selects.
        /// </summary>
        private static string[] columIDWI = { "LS_SerialNumber" };
        /// <summary>
        /// Rows whose signature is still NULL are left out, so only serial numbers that have a
        /// stored signature come back.
        /// </summary>
        public const string MySQLCmd_GetSerial = "SELECT "
                                                          + "LS_SerialNumber "
                                                          + "FROM licensesignatures "
                                                          + "WHERE LS_Signature IS NOT NULL;";


        public override string creatTableStructure()
        {
            // The table is created only when absent, so existing signatures survive.
            // LS_SerialNumber is NOT NULL and LS_Signature may stay NULL.
            return "CREATE TABLE IF NOT EXISTS `licensesignatures`("+
"`LS_ID` int(10) unsigned NOT NULL auto_increment,"+
"`LS_Signature` varchar(255) collate latin1_general_cs default NULL,"+
"`LS_SerialNumber` varchar(20) collate latin1_general_cs NOT NULL,"+
"PRIMARY KEY  (`LS_ID`)"+
" ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1;";
        }
        public override string truncateTable()
        {
            return "TRUNCATE TABLE `licensesignatures`;";
        }
        public override String getTableName()
        {
            return SOLVOFENLicensesignatures.TableName;
        }

        public int LS_ID
        {
            get { return id; }
            set { id = value; }
        }

        public string LS_Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        public string LS_SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        public static string[] ColumID
        {
            get { return columID; }
        }

        public static string[] ColumIDWI
        {
            get { return columIDWI; }
        }
    }
}
