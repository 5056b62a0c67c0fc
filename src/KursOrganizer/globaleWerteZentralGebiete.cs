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

        /// <summary>The regions as last saved on the settings page.</summary>
        public GebieteBindiglist GebieteClient
        {
            get { return KursOrganizerSpeicher.ausZentralSpeicher<GebieteBindiglist>(XpoDefault.Session, "GebietsSettings") ?? new GebieteBindiglist(); }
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
