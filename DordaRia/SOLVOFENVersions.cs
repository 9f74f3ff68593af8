/*
 * Builds the single SELECT that reads the three version columns of the versions table.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;

namespace DordaRia
{
    public class SOLVOFENVersions : TSCTableTypes
    {
        public const String TableName = "versions";

        public static String[] columID_All = { "V_DB_Main", "V_Web", "V_DB_Log" };

        public static String[] columID_WI = { "V_DB_Main","V_Web","V_DB_Log"};


        /// <summary>
        /// No WHERE clause is added, so every row is returned; column order follows columID_WI.
        /// </summary>
        public static String GetVERByCondQueryWI()
        {
            StringBuilder query = new StringBuilder();
            query.Append("SELECT " + columID_WI[0] + "");
            for (int i = 1; i < columID_WI.Length; i++)
            {
                query.Append("," + columID_WI[i]);
            }
            query.Append(" FROM`" + TableName + "` ");
            return query.ToString();
        }
    }
}
