using System;
using System.IO;

namespace TGSClass.nsGlobal
{
    /// <summary>
    /// Work information of this station, read from Config.ini beside the program.
    /// </summary>
    public class WorkInfo
    {
        public string szUNIT_CD = "";
        public string szFactoryCD = "";
        public string szFactoryNM = "";
        public string szFacilityCD = "";
        public string szFacilityNM = "";
        public string szProcessCD = "";
        public string szProcessNM = "";
        public string szWorkSpaceCD = "";
        public string szWorkSpaceNM = "";
        public string szOperatorCD = "";
        public string szOperatorNM = "";
        public string szServerIP = "";
        public string szPortNo = "";
    }

    public class Global
    {
        public static WorkInfo workinfo = new WorkInfo();

        /// <summary>
        /// Config.ini holds KEY=VALUE lines, KEY a workinfo field's name, under optional [section]
        /// headers.
        /// </summary>
        private static readonly string ConfigFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");

        /// <summary>
        /// Reads one section; "" is the lines before the first header, null every line.
        /// </summary>
        public void ConfigFileReadAll(string pSection)
        {
            string vSection = "";
            foreach (string vLine in File.ReadAllLines(ConfigFilePath))
            {
                string vText = vLine.Trim();
                if (vText.StartsWith("[") && vText.EndsWith("]"))
                {
                    vSection = vText.Substring(1, vText.Length - 2).Trim();
                    continue;
                }
                int vIndex = vText.IndexOf('=');
                if (vIndex <= 0 || (pSection != null && vSection != pSection))
                    continue;
                var vField = typeof(WorkInfo).GetField(vText.Substring(0, vIndex).Trim());
                if (vField != null)
                    vField.SetValue(workinfo, vText.Substring(vIndex + 1).Trim());
            }
        }

        /// <summary>
        /// Reads every line of the file, whatever its section.
        /// </summary>
        public void ConfigFileReadAll()
        {
            ConfigFileReadAll(null);
        }
    }
}
