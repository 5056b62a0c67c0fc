using System.ComponentModel;

namespace K3Daten
{
    /// <summary>The questions of a general questionnaire.</summary>
    public class CustomDataExtensionListWithWorkFlow
    {
        public BindingList<CustomDataExtensionsWithWorkflow> data { get; set; } = new BindingList<CustomDataExtensionsWithWorkflow>();
    }
}
