/*
 * Builds the statistics page from scratch each time it is shown. UpdateStateOnActivate disposes
 * the previous grids and counts persons, contracts and courses through the default XPO session. It
 * loads this year's cash dates once and sums them both for the year and for each month. Tabelle
 * makes the two-column read-only grid used by both tables.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace K3Dashboard
{
    /// <summary>
    /// The statistics page: the key figures of the data (contacts, running contracts, courses,
    /// revenue of the year) and the revenue of each month of the current year.
    /// </summary>
    public class DashboardToShow : XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate
    {
        public DashboardToShow()
        {
            Text = "Dashboard";
            UpdateStateOnActivate();
        }

        /// <summary>The figures are worked out anew each time the page is shown.</summary>
        public void UpdateStateOnActivate()
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            Session session = XpoDefault.Session;
            DateTime heute = DateTime.Today;
            // Credit notes count negative, so a charge of 100.00 and a credit note of 30.00 in
            // this year give 70.00; records marked for deletion are left out.
            var jahr = new XPQuery<tblCashTermine>(session)
                .Where(c => !c.forDeletion && c.Ausfuehrungstermin.Year == heute.Year)
                .Select(c => new { c.Ausfuehrungstermin, Betrag = c.IsGutschrift ? -c.CashBetrag : c.CashBetrag })
                .ToList();

            var kennzahlen = Tabelle("Kennzahl", "Wert");
            kennzahlen.Rows.Add("Kontakte", new XPQuery<tblTeilnehmer>(session).Count(t => !t.IsMystified));
            // Running means not expired and ending today or later.
            kennzahlen.Rows.Add("Laufende Verträge", new XPQuery<tblTarifeTeilnehmer>(session).Count(t => !t.Expired && t.ToDate >= heute));
            // EndTime is compared with today's midnight, so courses that ended earlier today still
            // count.
            kennzahlen.Rows.Add("Kurse ab heute", new XPQuery<tblKursTimelineMainEntry>(session).Count(k => k.EndTime >= heute));
            kennzahlen.Rows.Add("Umsatz " + heute.Year, jahr.Sum(c => c.Betrag).ToString("N2"));
            kennzahlen.Dock = DockStyle.Top;
            kennzahlen.Height = 140;

            var monate = Tabelle("Monat", "Umsatz");
            // All twelve months get a row; a month without cash dates shows 0.00.
            for (int monat = 1; monat <= 12; monat++)
                monate.Rows.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(monat), jahr.Where(c => c.Ausfuehrungstermin.Month == monat).Sum(c => c.Betrag).ToString("N2"));
            monate.Dock = DockStyle.Fill;

            // The fill table is added first, so the top table docks before it.
            Controls.Add(monate);
            Controls.Add(kennzahlen);
        }

        private static DataGridView Tabelle(string spalte1, string spalte2)
        {
            var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.Columns.Add(spalte1, spalte1);
            grid.Columns.Add(spalte2, spalte2);
            return grid;
        }
    }
}
