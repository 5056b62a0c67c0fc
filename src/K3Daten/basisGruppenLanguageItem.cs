/*
 * One language's texts for a base group: a plain and a formatted description, search keywords, a
 * meta description, extra information and a video headline.
 */
namespace K3Daten
{
    public class basisGruppenLanguageItem
    {
        public languageChoise.languages language { get; set; }

        public string Beschreibung { get; set; }

        public string BeschreibungsTextFormatiert { get; set; }

        public string Keywords { get; set; }

        public string MetaDescription { get; set; }

        public string additionalInformation { get; set; }

        public string videoHeadline { get; set; }
    }
}
