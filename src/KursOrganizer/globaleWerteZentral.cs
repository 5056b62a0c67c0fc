/*
 * A lazily created single instance does both directions of the conversion. It hands text-to-object
 * to KursOrganizerSpeicher.ausText and object-to-text to KursOrganizerSpeicher.alsText, so the
 * text format is whatever those two methods define. Each pair of methods depends on ausText
 * reading back what alsText wrote.
 */
namespace KursOrganizer
{
    /// <summary>
    /// Turns the per-room lists of a course into the text the course keeps
    /// (tblKursPool.AbweichendeMaxTeilnehmer, tblKursPool.AbweichendeHonorareJeLocation) and back.
    /// </summary>
    public class globaleWerteZentral
    {
        private static globaleWerteZentral instance;

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object afterwards.
        /// The class holds no state of its own, so any instance would behave the same.
        /// </summary>
        public static globaleWerteZentral Instance()
        {
            if (instance == null)
                instance = new globaleWerteZentral();
            return instance;
        }

        /// <summary>
        /// Behaviour on null, empty or malformed text is decided entirely by
        /// KursOrganizerSpeicher.ausText, because nothing is checked here.
        /// </summary>
        public abweichendeTeilnehmerAnzahlJeLocation AbweichendeMaxTNLocations(string text)
        {
            return KursOrganizerSpeicher.ausText<abweichendeTeilnehmerAnzahlJeLocation>(text);
        }

        public string convertAbweichendeMaxTN(abweichendeTeilnehmerAnzahlJeLocation liste)
        {
            return KursOrganizerSpeicher.alsText(liste);
        }

        public abweichendeAbrechnungJeLocation AbweichenderBetragJeLocation(string text)
        {
            return KursOrganizerSpeicher.ausText<abweichendeAbrechnungJeLocation>(text);
        }

        public string convertAbweichenderBetragJeLocation(abweichendeAbrechnungJeLocation liste)
        {
            return KursOrganizerSpeicher.alsText(liste);
        }
    }
}
