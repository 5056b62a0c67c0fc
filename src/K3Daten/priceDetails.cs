namespace K3Daten
{
    /// <summary>
    /// One price a booking can be made at; optionalPriceSelector names the characteristics of
    /// persons it applies to (separated by semicolons), empty for everyone.
    /// </summary>
    public class priceDetails
    {
        public string Description { get; set; }

        public decimal baseAmountNetto { get; set; }

        public decimal VAT { get; set; }

        public bool isCourseUnitBased { get; set; }

        public int courseUnits { get; set; }

        public string optionalPriceSelector { get; set; }

        /// <summary>The base amount with VAT.</summary>
        public decimal baseAmountBrutto
        {
            get { return System.Math.Round(baseAmountNetto * (1 + VAT / 100), 2); }
        }

        public decimal AmountNetto
        {
            get { return isCourseUnitBased ? baseAmountNetto * courseUnits : baseAmountNetto; }
        }
    }
}
