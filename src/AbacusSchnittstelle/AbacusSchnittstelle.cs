/*
 * Defines the saved settings and chart-of-accounts types for the Abacus interface, plus an export
 * that turns each booking into one six-field row. The export gives its column headings through
 * Spalten and the matching cells through Zeile. The shared base class decides which bookings reach
 * Zeile and how the rows are written. The cells Zeile returns must stay in the same order as the
 * headings in Spalten.
 */
using System;
using K3Daten;

namespace AbacusSchnittstelle
{
    /// <summary>The settings of the Abacus interface, kept serialised in abacus\abacus.pop.</summary>
    [Serializable]
    public class PropertiesForAbacus
    {
        /// <summary>
        /// Starts as an empty string, so a newly created settings object never carries a null
        /// Mandant.
        /// </summary>
        public string Mandant { get; set; } = "";
    }

    /// <summary>
    /// The Abacus chart of accounts (abacus\KontenrahmenAbacus.Standard): one debtor account for
    /// each first letter of the surname, and one for every other first character.
    /// </summary>
    [Serializable]
    public class CKontenRahmen
    {
        /// <summary>
        /// Each account number stays 0 until it is set or read back from the stored chart.
        /// </summary>
        public int A_Debitoren { get; set; }
        public int B_Debitoren { get; set; }
        public int C_Debitoren { get; set; }
        public int D_Debitoren { get; set; }
        public int E_Debitoren { get; set; }
        public int F_Debitoren { get; set; }
        public int G_Debitoren { get; set; }
        public int H_Debitoren { get; set; }
        public int I_Debitoren { get; set; }
        public int J_Debitoren { get; set; }
        public int K_Debitoren { get; set; }
        public int L_Debitoren { get; set; }
        public int M_Debitoren { get; set; }
        public int N_Debitoren { get; set; }
        public int O_Debitoren { get; set; }
        public int P_Debitoren { get; set; }
        public int Q_Debitoren { get; set; }
        public int R_Debitoren { get; set; }
        public int S_Debitoren { get; set; }
        public int T_Debitoren { get; set; }
        public int U_Debitoren { get; set; }
        public int V_Debitoren { get; set; }
        public int W_Debitoren { get; set; }
        public int X_Debitoren { get; set; }
        public int Y_Debitoren { get; set; }
        public int Z_Debitoren { get; set; }
        public int Sonderzeichen_Debitoren { get; set; }
    }

    /// <summary>Hands the open invoices and payments to Abacus as a booking batch.</summary>
    public class AbacusSchnittstelle : CommonFormatsAndInterfaces.Buchungsexport
    {
        public AbacusSchnittstelle()
            : base("Abacus", null)
        {
        }

        /// <summary>
        /// The six headings match the six cells from Zeile by position, so adding or reordering one
        /// needs the same change in both places.
        /// </summary>
        protected override string[] Spalten => new[] { "Datum", "Beleg", "Debitor", "Betrag", "MWST", "Text" };

        /// <summary>
        /// If Besteller or its DebitorenNummer1 is null, the debtor cell is an empty string, so a
        /// booking without a customer still exports.
        /// </summary>
        protected override string[] Zeile(tblCashTermine buchung)
        {
            // A credit note gets a leading minus before Betrag's text, so if Betrag returns
            // "50.00" the cell reads "-50.00", while the VAT cell is never negated. The date
            // format pads day and month to two digits and uses literal dots.
            return new[]
            {
                buchung.Ausfuehrungstermin.ToString("dd.MM.yyyy"),
                buchung.GroupForSummaryInt.ToString(),
                buchung.Besteller?.DebitorenNummer1 ?? string.Empty,
                (buchung.IsGutschrift ? "-" : string.Empty) + Betrag(buchung.CashBetrag),
                Betrag(buchung.UmsatzSteuerHauptbetrag),
                Kunde(buchung)
            };
        }
    }
}
