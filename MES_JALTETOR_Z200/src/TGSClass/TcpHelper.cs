using System;
using System.Net.Sockets;

namespace TGSClass
{
    public class TcpHelper
    {
        /// <summary>
        /// True when a TCP connection to the DB server opens within three seconds. The login
        /// values are not sent: only the server's port is checked.
        /// </summary>
        public static bool CheckingConnectionDBServer(string pServerIP, int pPort, string pUserID, string pPassword, string pDBName)
        {
            using (TcpClient vClient = new TcpClient())
            {
                try
                {
                    IAsyncResult vResult = vClient.BeginConnect(pServerIP, pPort, null, null);
                    if (!vResult.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(3)))
                        return false;
                    vClient.EndConnect(vResult);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
