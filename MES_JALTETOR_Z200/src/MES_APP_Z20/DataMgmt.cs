using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace MES_APP_Z20
{
    /// <summary>
    /// The local settings DB MES_HYDRO.sdf: one table, CONFIG, with one row.
    /// </summary>
    public class DataMgmt
    {
        public const string LocalConnString = "Data Source=|DataDirectory|\\MES_HYDRO.sdf";

        public static DataTable Local_DBQuery(string pConnString)
        {
            DataTable vTable = new DataTable("CONFIG");
            using (SqlCeConnection vConn = new SqlCeConnection(pConnString))
            {
                vConn.Open();
                using (SqlCeDataAdapter vAdapter = new SqlCeDataAdapter("SELECT * FROM CONFIG", vConn))
                {
                    vAdapter.Fill(vTable);
                }
            }
            // Before the first save the table may have no row; it then reads as empty settings.
            if (vTable.Rows.Count == 0)
                vTable.Rows.Add(vTable.NewRow());
            return vTable;
        }

        /// <summary>
        /// Runs one statement with its values as parameters, each named "@" and its key.
        /// </summary>
        public static int Local_DBExecute(string pConnString, string pQuery, Dictionary<string, string> pValues)
        {
            using (SqlCeConnection vConn = new SqlCeConnection(pConnString))
            {
                vConn.Open();
                using (SqlCeCommand vCommand = new SqlCeCommand(pQuery, vConn))
                {
                    foreach (KeyValuePair<string, string> vValue in pValues)
                        vCommand.Parameters.AddWithValue("@" + vValue.Key, vValue.Value);
                    return vCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
