using System.Xml.Linq;

namespace XmlFiles
{
    /// <summary>
    /// One settings profile (xml\&lt;Profil&gt;.sttg.xml beside the program): the kind of database
    /// server and how to reach it.
    /// </summary>
    public class SettingsFile
    {
        private readonly XElement root;

        public SettingsFile(XDocument document)
        {
            root = document.Root;
            alternateAdress = Wert("AlternateAddress");
            GetServerNameAlternative = GetServerName();
        }

        /// <summary>
        /// An address (URI) whose host is looked up to reach the server; null or empty when the
        /// server name is used as it is.
        /// </summary>
        public string alternateAdress { get; set; }

        /// <summary>
        /// The server address the connection is made to; the server name until the caller sets
        /// the looked-up alternative address.
        /// </summary>
        public string GetServerNameAlternative { get; set; }

        public string GetServerType() => Wert("ServerType");

        public string GetServerName() => Wert("ServerName");

        public string GetDatabase() => Wert("Database");

        public string GetMediaDatabase() => Wert("MediaDatabase");

        public string GetDbUser() => Wert("User");

        public string GetDbPassword() => Wert("Password");

        public string GetDbPort() => Wert("Port");

        public string GetDBPath() => Wert("DBPath");

        private string Wert(string name)
        {
            XElement element = root?.Element(name);
            return element == null ? string.Empty : element.Value.Trim();
        }
    }
}
