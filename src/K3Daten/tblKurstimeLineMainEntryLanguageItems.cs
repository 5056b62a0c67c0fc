/*
 * A plain data holder for one language's variant of course texts, tagged with its language.
 */
namespace K3Daten
{
    public class tblKurstimeLineMainEntryLanguageItems
    {
        public string DisplayedKursName { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public string Kursname { get; set; }

        public languageChoise.languages language { get; set; }

        public string spezielleWebBemerkung { get; set; }
    }
}
