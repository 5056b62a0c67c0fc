using System;
using System.IO;
using System.Xml.Linq;

namespace XmlFiles
{
    public class SettingsFileReader
    {
        /// <summary>
        /// The folder xml beside the program, where the profiles lie.
        /// </summary>
        public static string XmlDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml");

        /// <summary>
        /// Reads the profile xml\&lt;profileName&gt;.sttg.xml; a missing file throws.
        /// </summary>
        public SettingsFile GetSettingsFile(string profileName)
        {
            string fileName = Path.Combine(XmlDirectory, profileName + ".sttg.xml");
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Das Einstellungsprofil " + fileName + " fehlt.", fileName);

            return new SettingsFile(XDocument.Load(fileName));
        }
    }
}
