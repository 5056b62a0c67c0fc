using DevExpress.Xpo;

namespace KursOrganizer
{
    /// <summary>
    /// The regions of the installation and the conversion of a course's region assignment to
    /// the text the course keeps (tblKursPool.StundenZuordnungFachgebiete).
    /// </summary>
    public class globaleWerteZentralGebiete
    {
        private static globaleWerteZentralGebiete instance;

        public static globaleWerteZentralGebiete Instance()
        {
            if (instance == null)
                instance = new globaleWerteZentralGebiete();
            return instance;
        }

        private GebieteBindiglist gebieteClient;

        /// <summary>The regions as last saved in the settings; read once.</summary>
        public GebieteBindiglist GebieteClient
        {
            get
            {
                if (gebieteClient == null)
                    gebieteClient = KursOrganizerSpeicher.ausZentralSpeicher<GebieteBindiglist>(XpoDefault.Session, "GebietsSettings") ?? new GebieteBindiglist();
                return gebieteClient;
            }
        }

        public GebietKursZuordnung StundenlisteMitGebieten(string text)
        {
            return KursOrganizerSpeicher.ausText<GebietKursZuordnung>(text);
        }

        public string convertGebietsKursZuordnung(GebietKursZuordnung liste)
        {
            return KursOrganizerSpeicher.alsText(liste);
        }
    }
}
