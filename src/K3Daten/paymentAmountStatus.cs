/*
 * A plain value record for one payment: its date, amount, account, the user who documented it,
 * whether it went to accounting, and a free text.
 */
using System;

namespace K3Daten
{
    /// <summary>One (part) payment booked against an invoice entry.</summary>
    public class paymentAmountStatus
    {
        public DateTime dateOfPayment { get; set; }

        public decimal payedAmount { get; set; }

        public string usedAccount { get; set; }

        public string documentationByUser { get; set; }

        public bool isTransferedToAccounting { get; set; }

        public string additionalDescription { get; set; }
    }
}
