namespace K3Daten
{
    /// <summary>
    /// A price that applies to persons with a characteristic (MappingToCharacteristikaExtension
    /// is found in their MultiplikatorBeschreibung).
    /// </summary>
    public class additionalPrice
    {
        public string Description { get; set; }

        public string MappingToCharacteristikaExtension { get; set; }

        public decimal nettoValue { get; set; }

        public decimal VAT { get; set; }
    }
}
