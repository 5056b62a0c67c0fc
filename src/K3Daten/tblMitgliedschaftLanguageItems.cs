/*
 * Holds one language's texts for a membership tariff: descriptions, search meta data, category and
 * group names, report and text blocks, and four multi-select item lists. It has no XPO base class,
 * so it is a plain value holder with no table or session of its own.
 */
namespace K3Daten
{
    public class tblMitgliedschaftLanguageItems
    {
        public string Bemerkung { get; set; }

        public string Description { get; set; }

        public string Keywords { get; set; }

        public languageChoise.languages language { get; set; }

        public string MetaDescription { get; set; }

        public string multiSelectableItemsPrimary { get; set; }

        public string multiSelectableItemsQuaternary { get; set; }

        public string multiSelectableItemsSecondary { get; set; }

        public string multiSelectableItemsTertiary { get; set; }

        public string ReportTextBaustein { get; set; }

        public string TarifCategory { get; set; }

        public string TarifGruppe { get; set; }

        public string Textbaustein1 { get; set; }

        public string Textbaustein2 { get; set; }

        public string Textbaustein3 { get; set; }

        public string Textbaustein4 { get; set; }
    }
}
