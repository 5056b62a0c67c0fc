using System.ComponentModel;

namespace K3Daten
{
    /// <summary>The answers of one survey card (tblSurveyData).</summary>
    public class SurveyDataStorage
    {
        public BindingList<CustomDataExtensions> CustomerSurveyData { get; set; } = new BindingList<CustomDataExtensions>();
    }
}
