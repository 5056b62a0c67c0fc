using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;

namespace MITETOR.classes
{
    /// <summary>
    /// The program settings every screen reads: the settings file (xml\pro.pop, written by the
    /// settings screen), and the contact detail mapping and ordering kept in the central storage
    /// (or, before they were ever stored there, in their xml\*.pop files).
    /// </summary>
    public class publicProperties
    {
        private static publicProperties instance;

        private static readonly object sperre = new object();

        public static publicProperties Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new publicProperties();
                return instance;
            }
        }

        /// <summary>True once <see cref="load"/> has run.</summary>
        public static bool InstanceLoaded { get; private set; }

        public CProperties PropertiesClass { get; set; } = new CProperties();

        public ContactDetailsMapper contactMapper { get; set; } = new ContactDetailsMapper();

        public ContactsOrderingCollection ContactsOrdering { get; set; } = new ContactsOrderingCollection();

        /// <summary>The rights of the logged-in user.</summary>
        public UserProperties UserPropertiesFile
        {
            get { return Benutzerrechte.Instance().UserPropertiesFile; }
        }

        /// <summary>Reads the settings anew; what cannot be read keeps its defaults.</summary>
        public void load()
        {
            string xml = Path.Combine(streamHelper.AssemblyDirectory, "xml");
            PropertiesClass = Lesen<CProperties>(null, Path.Combine(xml, "pro.pop")) ?? new CProperties();
            contactMapper = Lesen<ContactDetailsMapper>("contactsMapper", Path.Combine(xml, "contactsMapper.pop")) ?? new ContactDetailsMapper();
            ContactsOrdering = Lesen<ContactsOrderingCollection>("contactsOrdering", Path.Combine(xml, "contactsOrdering.pop")) ?? new ContactsOrderingCollection();
            InstanceLoaded = true;
        }

        /// <summary>The object stored in the central storage under that name, else in the file; null if neither can be read.</summary>
        private static T Lesen<T>(string docName, string datei) where T : class
        {
            try
            {
                byte[] doc = null;
                if (docName != null && XpoDefault.Session != null)
                    doc = new XPQuery<centralStorageEngine>(XpoDefault.Session).Where(c => c.DocName.Contains(docName) && c.doc != null).Select(c => c.doc).FirstOrDefault();
                if (doc == null && File.Exists(datei))
                    doc = File.ReadAllBytes(datei);
                if (doc == null)
                    return null;
                using (var stream = new MemoryStream(doc))
                    return new BinaryFormatter().Deserialize(stream) as T;
            }
            catch
            {
                return null;
            }
        }
    }
}
