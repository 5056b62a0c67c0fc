/*
 * Opens persistent.xml from the settings folder when constructed and throws FileNotFoundException
 * if the file is missing. The parsed document is kept so GetProfileName can read the profile name
 * from it.
 */
using System.IO;
using System.Xml.Linq;

namespace XmlFiles
{
    /// <summary>
    /// Reads xml\persistent.xml, which names the settings profile the program starts with.
    /// </summary>
    public class PersistentSettingFileReader
    {
        private readonly XDocument document;

        public PersistentSettingFileReader()
        {
            string fileName = Path.Combine(SettingsFileReader.XmlDirectory, "persistent.xml");
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Die Datei " + fileName + " fehlt.", fileName);

            document = XDocument.Load(fileName);
        }

        public string GetProfileName()
        {
            // A missing root or ProfileName element gives an empty string; otherwise the element
            // text is returned without surrounding whitespace.
            XElement element = document.Root?.Element("ProfileName");
            return element == null ? string.Empty : element.Value.Trim();
        }
    }
}
