using System.Collections.Generic;
using K3Daten;
using MoodleWrapper;

namespace MITETOR.classes
{
    /// <summary>The connection to the learning platform (Moodle) named in the settings.</summary>
    public static class CHelperClassesMoodle
    {
        private static MoodleClient client;

        /// <summary>The client of the platform at MoodleHostURI; null when the settings name none.</summary>
        public static MoodleClient moodleClient
        {
            get
            {
                string host = publicProperties.Instance().PropertiesClass.MoodleHostURI;
                if (string.IsNullOrEmpty(host)) return null;
                return client ?? (client = new MoodleClient(host, string.Empty));
            }
        }

        /// <summary>The platform account(s) of the contract's person (looked up by its Moodle user name).</summary>
        public static List<User> GetUsersMoodleCourseResults(tblTarifeTeilnehmer vertrag)
        {
            string benutzer = vertrag?.RefToTeilnehmer?.MoodleUserName;
            if (moodleClient == null || string.IsNullOrEmpty(benutzer)) return new List<User>();
            return moodleClient.GetUsersFromWebservice("username", benutzer, string.Empty, string.Empty);
        }
    }
}
