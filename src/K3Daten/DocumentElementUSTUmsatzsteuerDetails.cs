/*
 * Holds a VAT rate with its net, tax and gross amounts; nothing here computes them.
 */
namespace K3Daten
{
    public class DocumentElementUSTUmsatzsteuerDetails
    {
        public decimal UST { get; set; }

        public decimal NettoBetrag { get; set; }

        public decimal USTBetrag { get; set; }

        public decimal BruttoBetrag { get; set; }
    }
}
