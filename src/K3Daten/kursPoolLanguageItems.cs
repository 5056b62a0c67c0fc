/*
 * One language's texts for a course type: name, remarks, group, category and grouping detail,
 * search keywords and meta description, credit points, course units and admission requirements. It
 * also holds four text blocks, a subtitle, an extra cost table and four lists of selectable items.
 */
namespace K3Daten
{
    public class kursPoolLanguageItems
    {
        public languageChoise.languages language { get; set; }

        public string Kursbezeichung { get; set; }

        public string Bemerkung { get; set; }

        public string ReportTextBaustein { get; set; }

        public string Kursgruppe { get; set; }

        public string CourseCategory { get; set; }

        public string CourseGroupingDetail { get; set; }

        public string Keywords { get; set; }

        public string MetaDescription { get; set; }

        /// <summary>
        /// Kept as text, not as a number.
        /// </summary>
        public string creditPoints { get; set; }

        public string DifferentCourseUnits { get; set; }

        public string Zulassungsvoraussetzung { get; set; }

        public string Textbaustein1 { get; set; }

        public string Textbaustein2 { get; set; }

        public string Textbaustein3 { get; set; }

        public string Textbaustein4 { get; set; }

        public string underTitel { get; set; }

        /// <summary>The extra cost table of the course type in this language (as table text).</summary>
        public string ExtraKostenTabelle { get; set; }

        public string multiSelectableItemsPrimary { get; set; }

        public string multiSelectableItemsSecondary { get; set; }

        public string multiSelectableItemsTertiary { get; set; }

        public string multiSelectableItemsQuaternary { get; set; }
    }
}
