using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using K3Daten.Data;

namespace MITETOR.CAMTclasses
{
    /// <summary>The payments read from the bank statement files of the current import, by format.</summary>
    public static class camtToClassStorage
    {
        public static List<camt52ToClassConverter> storage { get; } = new List<camt52ToClassConverter>();

        public static List<camt53ToClassConverterNew> storage53New { get; } = new List<camt53ToClassConverterNew>();

        public static List<camt54ToClassConverter> storage54 { get; } = new List<camt54ToClassConverter>();
    }

    /// <summary>
    /// One payment of a bank statement (camt.052/053/054) and what the import matched it with:
    /// the open invoice entry, the amount difference, whether it was paid already.
    /// </summary>
    public class camtZahlung
    {
        static readonly Regex RechnungsNummer = new Regex(@"RE\W*(?:NR\W*)?(\d+)", RegexOptions.IgnoreCase);
        static readonly Regex Ziffern = new Regex(@"\d{4,}");

        public decimal amount { get; set; }

        /// <summary>CRDT/DBIT (camt.052/054), Credit/Debit (camt.053).</summary>
        public string state { get; set; }

        public string kind { get; set; }

        /// <summary>The remittance reference the payer gave.</summary>
        public string referenz { get; set; }

        /// <summary>Further remittance lines, each followed by ';'.</summary>
        public string RmtInf { get; set; }

        public string endToEnd { get; set; }

        public DateTime valutaDate { get; set; }

        public DateTime ValutaDateGeneral { get; set; }

        public DateTime BookingDateGeneral { get; set; }

        public string ibanDebtor { get; set; }

        public string DebitorName { get; set; }

        public string CreditorIBAN { get; set; }

        public string CreditorName { get; set; }

        public string assignedCustomersName { get; set; }

        public string OriginalCustomerName { get; set; }

        public string assignedInvoiceNumber { get; set; }

        public decimal AmountOnInvoice { get; set; }

        /// <summary>Invoice amount less this payment (and less earlier part payments).</summary>
        public decimal AmountDifference { get; set; }

        public bool AlreadyPayed { get; set; }

        public DateTime AlreadyPayedOn { get; set; }

        /// <summary>The open invoice entry the payment was matched with.</summary>
        public cashTermineWrapper DatensatzCashWrapper { get; set; }

        /// <summary>
        /// The invoice number named in the reference: the digits after "RE" (or "RE-Nr."), else the
        /// first run of four or more digits; empty when there is none.
        /// </summary>
        public string InvoiceNumberExtractedFromReferenz
        {
            get
            {
                if (string.IsNullOrEmpty(referenz)) return string.Empty;
                Match re = RechnungsNummer.Match(referenz);
                if (re.Success) return re.Groups[1].Value.TrimStart('0');
                Match ziffern = Ziffern.Match(referenz);
                return ziffern.Success ? ziffern.Value.TrimStart('0') : string.Empty;
            }
        }
    }

    public class camt52ToClassConverter : camtZahlung
    {
    }

    public class camt53ToClassConverterNew : camtZahlung
    {
    }

    public class camt54ToClassConverter : camtZahlung
    {
    }

    /// <summary>An invoice number and how often it occurs among the imported payments.</summary>
    public class af<TNummer, TAnzahl>
    {
        public af(TNummer inRE, TAnzahl count)
        {
            InRE = inRE;
            Count = count;
        }

        public TNummer InRE { get; }

        public TAnzahl Count { get; }
    }
}
