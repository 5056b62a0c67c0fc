using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace KursOrganizer
{
    /// <summary>
    /// Reads the settings objects the program keeps in the central storage, and turns the small
    /// lists that course records keep in text fields into text and back.
    /// </summary>
    internal static class KursOrganizerSpeicher
    {
        /// <summary>
        /// The object stored with BinaryFormatter under the document name, or null when there is
        /// none or it cannot be read.
        /// </summary>
        public static T ausZentralSpeicher<T>(Session session, string docName) where T : class
        {
            K3Daten.centralStorageEngine eintrag = new XPQuery<K3Daten.centralStorageEngine>(session ?? XpoDefault.Session)
                .Where(c => c.DocName == docName).FirstOrDefault();
            if (eintrag == null || eintrag.doc == null || eintrag.doc.Length == 0)
                return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(eintrag.doc))
                {
                    return new BinaryFormatter().Deserialize(ms) as T;
                }
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return null;
            }
        }

        public static string alsText<T>(T wert)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, wert);
                return sw.ToString();
            }
        }

        /// <summary>The list kept in the text; an empty text gives a new, empty list.</summary>
        public static T ausText<T>(string text) where T : new()
        {
            if (string.IsNullOrWhiteSpace(text))
                return new T();
            using (StringReader sr = new StringReader(text))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
            }
        }
    }
}
