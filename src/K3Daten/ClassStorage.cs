using System.ComponentModel;

namespace K3Daten
{
    /// <summary>The extra questions of a booking with the answers given, kept as XML text in tblTarifeTeilnehmer.ClassStorage.</summary>
    public class ClassStorage
    {
        public BindingList<CustomDataExtensions> CustomDataExtension { get; set; } = new BindingList<CustomDataExtensions>();
    }
}
