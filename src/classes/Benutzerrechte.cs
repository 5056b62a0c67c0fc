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
            UserPropertiesFile = Lesen(propertiesFile);
        }

        /// <summary>The rights kept in a login record's properties; those of a new UserProperties when there are none readable.</summary>
        public static UserProperties Lesen(byte[] propertiesFile)
        {
            try
            {
                using (var stream = new MemoryStream(propertiesFile))
                    return (UserProperties)new BinaryFormatter().Deserialize(stream);
            }
            catch
            {
                return new UserProperties();
            }
        }

        /// <summary>The rights as a login record keeps them.</summary>
        public static byte[] Schreiben(UserProperties rechte)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, rechte);
                return stream.ToArray();
            }
        }
    }
}
