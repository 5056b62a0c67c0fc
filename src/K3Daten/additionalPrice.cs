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

        /// <summary>The period the bookings are counted in for the invoice rules.</summary>
        public System.DateTime ValidFrom { get; set; }

        public System.DateTime ValidTo { get; set; }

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
    /// PersonsBookedInDefinedPeriodMin and PersonsBookedInDefienedPeriodMax persons in the
    /// price's period (ValidFrom to ValidTo) when UseDatesEveryYear is set.
    /// </summary>
    public class CustomInvoiceSpecialRules
    {
        public bool UseDatesEveryYear { get; set; }

        public int PersonsBookedInDefinedPeriodMin { get; set; }

        public int PersonsBookedInDefienedPeriodMax { get; set; }

        /// <summary>Each person counts once in the period, however often booked.</summary>
        public bool UsePersonOneTimeInThatPeriod { get; set; }
    }
}
