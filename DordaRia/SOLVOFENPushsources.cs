/*
 * Describes the MySQL `pushsources` table and builds the read queries for it. GetPSByCondQueryWI
 * produces a SELECT of all nine columns that stops after the table name, so a caller can append
 * the join from GetGMByGRCondQuery and further conditions. The resulting reader is then turned
 * into array text by GetPSDBResponseWI. creatTableStructure and truncateTable supply the schema
 * statements. The properties hold one row's values in memory, and no query method reads them.
 */
using System;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENPushsources : TSCTableTypes
    {
        /// <summary>
        /// Column names in SELECT order. GetPSDBResponseWI reads reader positions by index against
        /// this list, so reordering it changes the output layout.
        /// </summary>
        private static string[] columID = new string[] {"PS_GateName",
                                                        "PS_SrcId",
                                                        "PS_ChannelNumber",
                                                        "PS_TargetName", 
                                                        "PS_PT_Channel",
                                                        "PS_MaxWindowSize",
                                                        "PS_MaxPacketSize",
                                                        "PS_Timeout",
                                                        "PS_IsMulti"};

        public const string TableName = "pushsources";
        /// <summary>
        /// SQL expression text that counts distinct channel numbers, so each source is counted once
        /// even when the group joins return it several times.
        /// </summary>
        public const string CountPS_ChannelNumberWI = "COUNT(DISTINCT(PS_ChannelNumber))";

        private int channelNumber;
        private string targetName;
        private string gateName;
        private int srcId;
        private int ps_pt_channel;
        private int maxPacketSize;
        private int maxWindowSize;
        private int timeout;
        private int isMulti;

        public SOLVOFENPushsources() { }

        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Returns a join fragment that keeps only push sources whose gate belongs to a group
        /// granted to the given user. It needs the preceding FROM to name `pushsources` so that
        /// PS_GateName resolves.
        /// </summary>
        public static string GetGMByGRCondQuery(string username)
        {
            return "INNER JOIN `groupmembers` AS B ON (PS_GateName=B.GM_GateName) INNER JOIN `grouprights` AS C ON (B.GM_GroupName=C.GR_GroupName AND C.GR_UserName='" + EscapeSql(username) + "')";
        }

        public static string GetPSByCondQueryWI()
        {
            StringBuilder ss = new StringBuilder();

            // The result reads SELECT PS_GateName,PS_SrcId,...,PS_IsMulti FROM`pushsources` and
            // ends with a space, so further clauses can be appended directly.
            ss.Append("SELECT " + columID[0] + "");
            for (int i = 1; i < columID.Length; i++)
                ss.Append("," + columID[i]);

            ss.Append(" FROM`" + SOLVOFENPushsources.TableName + "` ");

            return ss.ToString();
        }

        /// <summary>
        /// Writes the rows of myReader into jsArray as an array of string arrays and returns the
        /// number of rows read. A null reader leaves jsArray untouched and returns 0.
        /// </summary>
        public static int GetPSDBResponseWI(MySqlDataReader myReader, ref StringBuilder jsArray)
        {
            int tmpCount = 0;

            if (myReader != null)
            {
                jsArray.Append("[");
                while (myReader.Read())
                {
                    try
                    {
                        tmpCount++;

                        // A comma goes before every row except the first, so two rows give
                        // [[...],[...]].
                        if (tmpCount > 1)
                            jsArray.Append(",");

                        string psName;
                        // A NULL or unreadable value is written as an empty string rather than
                        // stopping the row.
                        try
                        {
                            psName = myReader.GetString(0);

                        }
                        catch
                        {
                            psName = "";
                        }

                        jsArray.Append("[\"" + JsString(psName) + "\"");
                        // The loop stops one short of the column count, so each row holds
                        // positions 0 to 7 and the ninth selected column, PS_IsMulti, is not
                        // written.
                        for (int i = 1; i < columID.Length - 1; i++)
                        {
                            try
                            {
                                psName = myReader.GetString(i);

                            }
                            catch
                            {
                                psName = "";
                            }
                            jsArray.Append(",\"" + JsString(psName) + "\"");
                        }
                        jsArray.Append("]");
                    }
                    catch (Exception ex)
                    {
                        jsArray = new StringBuilder(ex.ToString());
                    }
                }
                jsArray.Append("]");
            }

            return tmpCount;
        }

        public override string creatTableStructure()
        {
            // Unlike the array order, the table puts PS_ChannelNumber first as the auto-increment
            // primary key, followed by the target and gate names. Any existing table is dropped
            // before it is recreated.
            return "DROP TABLE IF EXISTS `" + SOLVOFENPushsources.TableName + "`;" +
                    "CREATE TABLE IF NOT EXISTS `" + SOLVOFENPushsources.TableName + "` (" +
                        " `" + SOLVOFENPushsources.columID[2] + "` int(10) unsigned NOT NULL auto_increment," +
                        " `" + SOLVOFENPushsources.columID[3] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + SOLVOFENPushsources.columID[0] + "` varchar(255) collate latin1_general_cs default NULL," +
                        " `" + SOLVOFENPushsources.columID[1] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENPushsources.columID[4] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENPushsources.columID[6] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENPushsources.columID[5] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENPushsources.columID[7] + "` int(10) unsigned NOT NULL," +
                        " `" + SOLVOFENPushsources.columID[8] + "` int(10) unsigned NOT NULL," +
                        " PRIMARY KEY  (`" + SOLVOFENPushsources.columID[2] + "`) ) ENGINE=MyISAM  DEFAULT CHARSET=latin1 COLLATE=latin1_general_cs AUTO_INCREMENT=1 ;";
        }

        public override string truncateTable()
        {
            return "TRUNCATE TABLE `" + SOLVOFENPushsources.TableName + "`;";
        }

        public override string getTableName()
        {
            return TableName;
        }

        /// <summary>
        /// Both properties return the same shared array, so a change made through either one
        /// affects all query building in this class.
        /// </summary>
        public static string[] ColumIDPS_All
        {
            get { return SOLVOFENPushsources.columID; }
        }

        public static string[] ColumID
        {
            get { return SOLVOFENPushsources.columID; }
        }

        public int PS_ChannelNumber
        {
            get { return channelNumber; }
            set { channelNumber = value; }
        }

        public string PS_TargetName
        {
            get { return targetName; }
            set { targetName = value; }
        }

        public string PS_GateName
        {
            get { return gateName; }
            set { gateName = value; }
        }

        public int PS_SrcId
        {
            get { return srcId; }
            set { srcId = value; }
        }

        public int PS_PT_Channel
        {
            get { return ps_pt_channel; }
            set { ps_pt_channel = value; }
        }

        public int PS_Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public int PS_IsMulti
        {
            get { return isMulti; }
            set { isMulti = value; }
        }

        public int PT_MaxPacketSize
        {
            get { return maxPacketSize; }
            set { maxPacketSize = value; }
        }

        public int PT_MaxWindowSize
        {
            get { return maxWindowSize; }
            set { maxWindowSize = value; }
        }
        
    }
}
