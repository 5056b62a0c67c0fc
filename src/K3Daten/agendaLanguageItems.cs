/*
 * One language's version of an agenda's overview, content and prerequisites texts.
 */
namespace K3Daten
{
    public class agendaLanguageItems
    {
        public languageChoise.languages language { get; set; }

        public string Overview { get; set; }

        public string Content { get; set; }

        public string Prerequisits { get; set; }
    }
}
