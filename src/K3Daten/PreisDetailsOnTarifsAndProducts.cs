namespace K3Daten
{
    /// <summary>
    /// One additional price of a tariff or product, net and gross with its VAT rate.
    /// </summary>
    public class PreisDetailsOnTarifsAndProducts
    {
        public string Description { get; set; }

        public bool Selected { get; set; }

        public decimal PreisNetto { get; set; }

        public decimal VAT { get; set; }

        public decimal PreisBrutto { get; set; }

        public string Display
        {
            get { return string.Format("{0} ({1:N2})", Description, PreisBrutto); }
        }
    }
}
