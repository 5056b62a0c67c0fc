using System;

namespace KursOrganizer.classes
{
    /// <summary>
    /// Gross, net and VAT amounts from a VAT rate in percent. Amounts are rounded to cents; a
    /// gross amount billed in Swiss francs is rounded to 5 Rappen, the smallest coin.
    /// </summary>
    public static class BruttoNetto
    {
        public static decimal getCalculatedBruttoValue(decimal netto, decimal umsatzsteuerProzent, CProperties properties)
        {
            decimal brutto = netto * (100m + umsatzsteuerProzent) / 100m;
            if (properties != null && properties.AbrechnungInWaehrung == CProperties.Waehrung.CHF)
                return Math.Round(brutto * 20m, MidpointRounding.AwayFromZero) / 20m;
            return Math.Round(brutto, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal getCalculatedNettoValue(decimal brutto, decimal umsatzsteuerProzent, CProperties properties)
        {
            return Math.Round(brutto * 100m / (100m + umsatzsteuerProzent), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The VAT on a net amount.</summary>
        public static decimal getCalculatedUmsatzsteuerValue(decimal netto, decimal umsatzsteuerProzent, CProperties properties)
        {
            return Math.Round(netto * umsatzsteuerProzent / 100m, 2, MidpointRounding.AwayFromZero);
        }
    }
}
