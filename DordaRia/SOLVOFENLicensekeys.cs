/*
 * Supplies MySQL text for the licensekeys table, where each row holds a type with a granted
 * counter and a used counter. The counter queries address rows by type: one reads both counters,
 * one adds one to the used count, one subtracts a given amount, and two reset used counts to zero
 * over separate type ranges. GetDBResponseLK_TypeWI turns a reader's rows into a bracketed,
 * comma-separated list of quoted type strings.
 */
using System;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENLicensekeys : TSCTableTypes
    {
        private int id;
        private string type;
        private int counterGrant;
        private int counterUsed;
        private string nodeRef;
        public const string TableName = "licensekeys";
        /// <summary>
        /// LK_Type is a varchar column, so this sorts as text and "10" comes before "2".
        /// </summary>
        public const string MySQLCmd_Getlicencekeys = "SELECT * FROM `licensekeys` ORDER BY LK_Type;";
        /// <summary>
        /// There is no WHERE clause, so this returns the granted counter of every row.
        /// </summary>
        public const string MySQLCmd_GetExpendPushLicenseGrantCounter = "SELECT "
                                                          + " LK_CounterGrant FROM `licensekeys`";

        public static string getResetCounterUsed_User_Query()
        {
            // The type comparison uses numbers against a varchar column. This query covers types 5
            // to 9, and the gate reset below covers 0 to 4 and 10 upward, so the two never reset
            // the same row.
            return "UPDATE `licensekeys` SET `LK_CounterUsed`='0' WHERE (`LK_Type`>=5 AND `LK_Type`<=9);";
        }

        public static string getResetCounterUsed_Gate_Query()
        {
            return "UPDATE `licensekeys` SET `LK_CounterUsed`='0' WHERE ((`LK_Type`>=0 AND `LK_Type`<=4) OR (`LK_Type`>=10));";
        }

        public override string creatTableStructure()
        {
            return "CREATE TABLE IF NOT EXISTS `licensekeys` ("+
                " `LK_ID` int(10) unsigned NOT NULL auto_increment," +
                " `LK_Type` varchar(255) collate latin1_general_cs default NULL," +
                " `LK_CounterGrant` int(10) unsigned default NULL," +
                " `LK_CounterUsed` int(10) unsigned default NULL," +
                " `LK_NodeRef` varchar(255) collate latin1_general_cs NOT NULL," +
                " `LK_CounterGrantHash` varchar(255) collate latin1_general_cs NOT NULL," +
                " PRIMARY KEY  (`LK_ID`)," +
                " KEY `LK_Type` (`LK_Type`)" +
                " ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1;";
        }

        public static Boolean GetDBResponseLK_TypeWI(MySqlDataReader myReader, ref StringBuilder jsArray)
        {
            // The result is true once at least one row has been read, even if every GetString call
            // on those rows fails.
            Boolean gotForward = false;
            int ctForward = 0;
            if (myReader != null)
            {
                // The brackets are written only for a non-null reader. A reader with no rows
                // yields "[]" and false, while a null reader leaves jsArray unchanged.
                jsArray.Append("[");
                while (myReader.Read())
                {
                    gotForward = true;
                    try
                    {
                        try
                        {
                            string type = myReader.GetString("LK_Type");

                            // ctForward is incremented only after GetString succeeds, so a failed
                            // row leaves no gap and the first value that is read still gets no
                            // leading comma.
                            if (ctForward++ > 0)
                            {
                                jsArray.Append(",\"" + type + "\"");
                            }
                            else
                            {
                                jsArray.Append("\"" + type + "\"");
                            }
                        }
                        catch { }
                    }
                    catch
                    {
                        gotForward = false;
                    }
                }
                jsArray.Append("]");
            }
            return gotForward;
        }

        public static String GetDecrementQueryByCondWI(Int32 count, Int32 lkType)
        {
            // Both integers are formatted straight into the text, with lkType quoted to match the
            // varchar column. For example, count 2 and lkType 7 give SET LK_CounterUsed =
            // CAST(LK_CounterUsed - 2 AS SIGNED) WHERE LK_Type='7';
            return "UPDATE `licensekeys` SET LK_CounterUsed = CAST(LK_CounterUsed - " +
                count + " AS SIGNED) WHERE LK_Type='" +
                lkType + "';";
        }

        public static String GetFreeLicQueryByCondWI(Int32 lkType)
        {
            // This reads both counters for one type, so the caller can compare used with granted.
            // More than one row comes back if several rows share that type.
            return "SELECT LK_CounterGrant, LK_CounterUsed FROM `licensekeys` WHERE LK_Type = '" +
                lkType + "';";
        }

        public static String GetUpdatedUsedLicQueryByCondWI(Int32 lkType)
        {
            // This adds one to the used counter of every row with the given type and does not
            // compare it with LK_CounterGrant.
            return "UPDATE `licensekeys` SET LK_CounterUsed = LK_CounterUsed + 1 WHERE LK_Type='" +
                lkType + "';";
        }

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `licensekeys`;";
        }

        public override String getTableName()
        {
            return SOLVOFENLicensekeys.TableName;
        }
        /// <summary>
        /// The id of the columns.
        /// </summary>
        public static String[] ColumID
        {
            get
            {
                return columID;
            }
        }
        public int LK_ID
        {
            get { return id; }
            set { id = value; }
        }
        public string LK_Type
        {
            get { return type; }
            set { type = value; }
        }
        public int LK_CounterGrant
        {
            get { return counterGrant; }
            set { counterGrant = value; }
        }
        public int LK_CounterUsed
        {
            get { return counterUsed; }
            set { counterUsed = value; }
        }
        public string LK_NodeRef
        {
            get { return nodeRef; }
            set { nodeRef = value; }
        }
        private static string[] columID = { "LK_ID", "LK_Type", "LK_CounterGrant",
                                             "LK_CounterUsed","LK_NodeRef"};
    }
}
