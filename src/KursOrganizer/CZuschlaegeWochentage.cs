using System;

namespace KursOrganizer
{
    /// <summary>
    /// The rules of the staff billing for days of illness.
    /// </summary>
    [Serializable]
    public class CZuschlaegeWochentage
    {
        public enum krankheitsAbschlag
        {
            mitLohnfortzahlung,
            gutschriftMitAbrechnung
        }

        public krankheitsAbschlag LohnFortZahlungKrankheitsFall { get; set; }

        /// <summary>The share of the pay, in percent, paid for a day of illness.</summary>
        public decimal LohnHoeheImKrankheitsFallInProzent { get; set; } = 100m;
    }
}
