using System.Collections.Generic;
using System.ComponentModel;

namespace K3Daten
{
    /// <summary>
    /// What a course type or membership keeps beside its own fields (as XML text): the prices
    /// for persons with a characteristic, the extra questions of a booking and of the survey,
    /// and the texts per language.
    /// </summary>
    public class AdditionalPrices
    {
        public BindingList<additionalPrice> ClientConfiguration { get; set; } = new BindingList<additionalPrice>();

        public BindingList<CustomDataExtensions> CustomDataExtension { get; set; } = new BindingList<CustomDataExtensions>();

        public BindingList<CustomDataExtensions> CustomDataSurvey { get; set; } = new BindingList<CustomDataExtensions>();

        public List<kursPoolLanguageItems> LanguageData { get; set; } = new List<kursPoolLanguageItems>();

        public List<tblMitgliedschaftLanguageItems> LanguageDataMitgliedschaften { get; set; } = new List<tblMitgliedschaftLanguageItems>();
    }
}
