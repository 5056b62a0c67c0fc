using System;

namespace KursOrganizer
{
    /// <summary>
    /// A payment method (cash, invoice, direct debit ...) with the number of instalments and the
    /// fee it adds.
    /// </summary>
    [Serializable]
    public class paymentItem
    {
        /// <summary>How the dates of the instalments are grouped.</summary>
        public enum terminGruppierungen
        {
            normaleGruppierung,
            Einmalig
        }

        public string NameDesZahlverfahrens { get; set; } = "";
        public int anzahlZahlungen { get; set; } = 1;
        public terminGruppierungen TerminGroup { get; set; }
        public bool KontoRequired { get; set; }
        public decimal BearbeitungskostenZahlungsmethode { get; set; }
        public decimal UmsatzsteuerBearbeitungskosten { get; set; }
        public bool isSEPABased { get; set; }
        public bool isPSPAllowed { get; set; }
        public string PaymentChannel { get; set; } = "";

        /// <summary>Taken when a booking names no payment method the course offers.</summary>
        public bool SetAsStandardAndFallbackPayment { get; set; }
    }
}
