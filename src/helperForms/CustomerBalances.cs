/*
 * Loads the payer's entries that are not entwertet, filters them by participant and orders them by
 * execution date. They are shown in a grid with a line of sums at the bottom. The sums are taken
 * from the same filtered list as the rows, so footer and grid always agree.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The customer account of a payer: the invoice entries billed to them (optionally only those
    /// of one participant), with the sums of invoices, credit notes, payments and what is open.
    /// </summary>
    public class CustomerBalances : XtraForm
    {
        /// <summary>
        /// Participant and payer come from the wrapper.
        /// </summary>
        public CustomerBalances(cashTermineWrapper wrapper)
            : this(wrapper.TNID, wrapper.BestellerTNID)
        {
        }

        /// <param name="TNID">The participant; 0 for all participants of the payer.</param>
        /// <param name="bestellerID">The payer (invoice receiver); 0 takes the participant.</param>
        public CustomerBalances(int TNID, int bestellerID)
        {
            // With TNID 12 and bestellerID 0, the payer is 12. Because TNID then equals zahler,
            // every entry of that payer is kept.
            int zahler = bestellerID != 0 ? bestellerID : TNID;
            // The database filter covers only the payer and entwertet. The participant filter runs
            // in memory after ToList through the null-conditional chain, so an entry without a
            // contract is dropped unless TNID is 0 or the payer.
            var eintraege = new XPQuery<tblCashTermine>(XpoDefault.Session)
                .Where(c => !c.entwertet && c.Besteller != null && c.Besteller.TNID == zahler)
                .ToList()
                .Where(c => TNID == 0 || TNID == zahler || c.ReferenzTeilnehmerTarif?.RefToTeilnehmer?.TNID == TNID)
                .OrderBy(c => c.Ausfuehrungstermin)
                .ToList();

            // Credit notes are summed as absolute values, whatever sign they are stored with.
            decimal rechnungen = eintraege.Where(c => !c.IsGutschrift).Sum(c => c.CashBetrag);
            decimal gutschriften = eintraege.Where(c => c.IsGutschrift).Sum(c => Math.Abs(c.CashBetrag));
            // Only invoices with a payment date later than DateTime.MinValue count as paid; credit
            // notes never do.
            decimal bezahlt = eintraege.Where(c => !c.IsGutschrift && c.bezahltAm > DateTime.MinValue).Sum(c => c.CashBetrag);

            // With no entries, the title has no name.
            Text = "Kundenkonto " + (eintraege.FirstOrDefault()?.Besteller?.DisplayName ?? string.Empty);
            Size = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            var grid = Tabellen.Neu(eintraege.Select(c => new
            {
                Datum = c.Ausfuehrungstermin.ToShortDateString(),
                Rechnungsnummer = c.IsGutschrift ? c.GroupForGutschrift : c.GroupForSummaryInt,
                Art = c.IsGutschrift ? "Gutschrift" : "Rechnung",
                Betrag = c.CashBetrag,
                BezahltAm = c.bezahltAm > DateTime.MinValue ? c.bezahltAm.ToShortDateString() : string.Empty,
                c.Zahlart
            }).ToList());
            // Open is invoices minus credit notes minus paid. For example, 300 billed, 50 credited
            // and 200 paid leaves 50 open.
            var summen = new LabelControl
            {
                Dock = DockStyle.Bottom,
                AutoSize = false,
                Height = 24,
                Text = string.Format("Rechnungen: {0:N2}   Gutschriften: {1:N2}   Bezahlt: {2:N2}   Offen: {3:N2}", rechnungen, gutschriften, bezahlt, rechnungen - gutschriften - bezahlt)
            };
            Controls.Add(grid);
            Controls.Add(summen);
        }
    }
}
