/*
 * Holds one language's version of a participant's qualification texts and notes, marked by the
 * language value.
 */
namespace K3Daten
{
    public class ParticipantsLanguageItems
    {
        public languageChoise.languages language { get; set; }

        public string Qualifikationen { get; set; }

        public string QualifikationenZusatz { get; set; }

        public string NotizSonstiges { get; set; }

        public string NotizExtension { get; set; }
    }
}
