using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The totals lines printed on an invoice document (tblCashTermine.InvoicePrintingValues).</summary>
    public class InvoiceTotalValues
    {
        public List<InvoiceTotalValuesOnDocument> InvoiceValueCollection { get; set; } = new List<InvoiceTotalValuesOnDocument>();
    }

    /// <summary>One totals line of an invoice document.</summary>
    public class InvoiceTotalValuesOnDocument
    {
        public enum lineType
        {
            Netto,
            Umsatzsteuer,
            TotalRequired
        }

        public lineType LineType { get; set; }

        public decimal NettoValue { get; set; }

        public decimal BruttoValue { get; set; }
    }
}
