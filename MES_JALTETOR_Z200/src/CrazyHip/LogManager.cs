using System;
using System.IO;

namespace CrazyHip.Tool
{
    /// <summary>
    /// Appends lines to a log file of the day under Log/ beside the program.
    /// </summary>
    public class LogManager
    {
        private static readonly object s_Lock = new object();

        public void WriteWithTime(string pText)
        {
            string vFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            DateTime vNow = DateTime.Now;
            lock (s_Lock)
            {
                Directory.CreateDirectory(vFolder);
                File.AppendAllText(Path.Combine(vFolder, vNow.ToString("yyyyMMdd") + ".log"),
                    vNow.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + pText + Environment.NewLine);
            }
        }
    }
}
