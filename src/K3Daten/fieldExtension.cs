using System.ComponentModel;

namespace K3Daten
{
    /// <summary>The configurable fields of a booking, kept as XML text in tblTarifeTeilnehmer.fieldExtensions.</summary>
    public class fieldExtension
    {
        public BindingList<CustomFieldExtensions> CustomDataExtension { get; set; } = new BindingList<CustomFieldExtensions>();
    }
}
