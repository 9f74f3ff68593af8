/*
 * Describes the licensehash table for the shared table-type base, giving its schema, truncate
 * command and name, and holds an id and grant-hash pair as plain properties.
 */
using System;

namespace DordaRia
{
    public class SOLVOFENLicensehash : TSCTableTypes
    {
        private int id;
        private string grantHash;
        public const string TableName = "licensehash";

        public override string creatTableStructure()
        {
            // The table is created only when absent, so existing rows survive. This differs from
            // the groups and grouprights schemas, which drop their table first.
            return "CREATE TABLE IF NOT EXISTS `licensehash` (" +
                " `LH_ID` int(10) unsigned NOT NULL auto_increment," +
                " `LH_GrantHash` varchar(255) collate latin1_general_cs NOT NULL," +
                " `LH_LockedSince` datetime default NULL," +
                "  PRIMARY KEY  (`LH_ID`)" +
                " ) ENGINE=MyISAM DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1;";
        }
        public override string truncateTable()
        {
            return "TRUNCATE TABLE `licensehash`;";
        }
        public override String getTableName()
        {
            return SOLVOFENLicensehash.TableName;
        }
        public int LH_ID
        {
            get { return id; }
            set { id = value; }
        }
        public string LH_GrantHash
        {
            get { return grantHash; }
            set { grantHash = value; }
        }
        private static string[] columID = { "LH_ID", "LH_GrantHash" };
    }
}
