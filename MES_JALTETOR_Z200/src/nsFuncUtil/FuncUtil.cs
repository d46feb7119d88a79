using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace nsFuncUtil
{
    public class FuncUtil
    {
        /// <summary>
        /// Sends the query as one line to the MES query server and reads the table back as XML
        /// with its schema. Returns "OK", or "ER" and the error text.
        /// </summary>
        public static string GetDataSql(Form pOwner, string pQuery, ref DataTable pTable, ref int pRowCount, string pServerIP, string pPortNo)
        {
            try
            {
                using (TcpClient vClient = new TcpClient(pServerIP, Convert.ToInt32(pPortNo)))
                using (NetworkStream vStream = vClient.GetStream())
                {
                    byte[] vQuery = Encoding.UTF8.GetBytes(pQuery + "\n");
                    vStream.Write(vQuery, 0, vQuery.Length);
                    pTable = new DataTable();
                    pTable.ReadXml(vStream);
                    pRowCount = pTable.Rows.Count;
                }
                return "OK";
            }
            catch (Exception ex)
            {
                return "ER" + ex.Message;
            }
        }
    }
}
