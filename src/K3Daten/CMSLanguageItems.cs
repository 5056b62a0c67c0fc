/*
 * Carries one language's CMS content: heading, text, keywords, meta description and a special
 * filter parameter, as plain settable properties.
 */
namespace K3Daten
{
    public class CMSLanguageItems
    {
        public languageChoise.languages language { get; set; }

        public string Ueberschrift { get; set; }

        public string Text { get; set; }

        public string Keywords { get; set; }

        public string MetaDescription { get; set; }

        public string specialFilterParameter { get; set; }
    }
}
