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

        /// <summary>Invoice rules of their own for these persons; none when null.</summary>
        public CustomInvoiceSpecialRules CustomInvoiceSpecialRules { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal BruttoValue
        {
            get { return System.Math.Round(nettoValue * (1 + VAT / 100), 2); }
        }
    }

    /// <summary>
    /// Invoice rules of an additional price: it applies when the invoice receiver booked between
    /// PersonsBookedInDefinedPeriodMin and PersonsBookedInDefienedPeriodMax persons (counted per
    /// calendar year when UseDatesEveryYear is set).
    /// </summary>
    public class CustomInvoiceSpecialRules
    {
        public bool UseDatesEveryYear { get; set; }

        public int PersonsBookedInDefinedPeriodMin { get; set; }

        public int PersonsBookedInDefienedPeriodMax { get; set; }
    }
}
