using System;

namespace K3Daten
{
    /// <summary>One booking of a person in the booking history (Contract), with what the history shows.</summary>
    public class BookingHistory
    {
        public tblTarifeTeilnehmer Contract { get; set; }

        public int AutoIDNMTeilnehmerTarife { get; set; }

        public string Beschriftung_neu { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public bool abgelaufen { get; set; }

        public bool Storno { get; set; }

        /// <summary>The last price the booking was invoiced with (gross), when the history is asked for it.</summary>
        public decimal letzterVerkaufspreis { get; set; }

        public bool bestanden { get; set; }

        public languageChoise.languages CustomerLanguage { get; set; }

        public bool UnpaidInvoice { get; set; }

        public string InternalNote { get; set; }
    }
}
