using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using KursOrganizer;

namespace MITETOR.classes
{
    /// <summary>The rights of the logged-in user, read from the login record at login.</summary>
    public class Benutzerrechte
    {
        private static Benutzerrechte instance;

        private static readonly object sperre = new object();

        public static Benutzerrechte Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new Benutzerrechte();
                return instance;
            }
        }

        public UserProperties UserPropertiesFile { get; private set; } = new UserProperties();

        /// <summary>
        /// Takes the rights from the login record's serialized properties; a record without
        /// readable properties gets the rights of a new UserProperties, as at login.
        /// </summary>
        public void load(byte[] propertiesFile)
        {
            try
            {
                using (var stream = new MemoryStream(propertiesFile))
                    UserPropertiesFile = (UserProperties)new BinaryFormatter().Deserialize(stream);
            }
            catch
            {
                UserPropertiesFile = new UserProperties();
            }
        }
    }
}
