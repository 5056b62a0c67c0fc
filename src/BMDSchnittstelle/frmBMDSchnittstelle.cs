using System.Collections.Generic;
using K3Daten;
using K3Daten.Data;

namespace BMDSchnittstelle
{
    /// <summary>
    /// Hands invoices and payments to BMD as a booking batch: the given ones, or else those
    /// collected in centralTempDataStore.BMDCashtermineProcessList. They count as handed over
    /// only while centralTempDataStore.BMDRechnungenEntwerten is set (a trial batch leaves them).
    /// </summary>
    public class frmBMDSchnittstelle : CommonFormatsAndInterfaces.Buchungsexport
    {
        public frmBMDSchnittstelle()
            : this(new List<tblCashTermine>(centralTempDataStore.Instance().BMDCashtermineProcessList))
        {
        }

        public frmBMDSchnittstelle(List<tblCashTermine> buchungen)
            : base("BMD", buchungen)
        {
        }

        protected override string[] Spalten => new[] { "satzart", "konto", "belegnr", "belegdatum", "betrag", "steuer", "text" };

        protected override string[] Zeile(tblCashTermine buchung)
        {
            return new[]
            {
                buchung.IsGutschrift ? "2" : "1",
                buchung.Besteller?.DebitorenNummer1 ?? string.Empty,
                buchung.GroupForSummaryInt.ToString(),
                buchung.Ausfuehrungstermin.ToString("dd.MM.yyyy"),
                Betrag(buchung.CashBetrag),
                Betrag(buchung.UmsatzSteuerHauptbetrag),
                Kunde(buchung)
            };
        }

        protected override bool AlsUebertragenMarkieren => centralTempDataStore.BMDRechnungenEntwerten;
    }
}
