/*
 * Collects billing items for a chosen period from the subclass's Posten, shows them in a grid and,
 * after confirmation, turns them into tblCashTermine records. Anzeigen must run before Abrechnen,
 * because it fills the posten field that Abrechnen reads. Abrechnen empties that field afterwards,
 * so the same list cannot be billed twice. Each item's Abgerechnet callback lets the subclass mark
 * its source as billed with the invoice number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>
    /// Base of the billing runs after the fact: the items of the chosen period are listed; billing
    /// gives each invoice receiver one invoice number and an open item per listed item.
    /// </summary>
    public abstract class Rechnungslauf : XtraForm
    {
        /// <summary>
        /// The defaults cover the whole previous month: run in March, von is 1 February and bis is
        /// the last day of February.
        /// </summary>
        readonly DateEdit dateVon = new DateEdit { DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), Width = 110 };
        readonly DateEdit dateBis = new DateEdit { DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1), Width = 110 };
        readonly DataGridView grid = Tabellen.Neu();
        List<Rechnungsposten> posten = new List<Rechnungsposten>();

        protected Rechnungslauf(string titel)
        {
            Text = titel;
            Size = new System.Drawing.Size(1000, 600);
            StartPosition = FormStartPosition.CenterParent;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnAnzeigen = new SimpleButton { Text = "Daten ermitteln", AutoSize = true };
            var btnAbrechnen = new SimpleButton { Text = "Abrechnen", AutoSize = true };
            btnAnzeigen.Click += (s, e) => Anzeigen();
            btnAbrechnen.Click += (s, e) => Abrechnen();
            leiste.Controls.AddRange(new Control[] { new LabelControl { Text = "Von" }, dateVon, new LabelControl { Text = "Bis" }, dateBis, btnAnzeigen, btnAbrechnen });
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>The items to bill whose date lies in the period (both days included).</summary>
        protected abstract List<Rechnungsposten> Posten(DateTime von, DateTime bis);

        private void Anzeigen()
        {
            // The end is moved to the last tick of the bis day, so items dated during that day are
            // included, as Posten requires.
            posten = Posten(dateVon.DateTime.Date, dateBis.DateTime.Date.AddDays(1).AddTicks(-1));
            grid.DataSource = posten;
            if (posten.Count == 0) XtraMessageBox.Show(this, "Es wurden keine Daten zur Abrechnung gefunden.");
        }

        private void Abrechnen()
        {
            if (posten.Count == 0) return;
            if (XtraMessageBox.Show(this, "Möchten Sie die Abrechnung nun erstellen lassen?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            // Each receiver gets one invoice, and all of that receiver's items share the number
            // fetched once for the group, e.g. three items of one person become three open items
            // with the same GroupForSummaryInt.
            foreach (var empfaenger in posten.GroupBy(p => p.InvoiceReceiver))
            {
                int nummer = HelperClassStreamHelper.CashNummernCheck();
                foreach (Rechnungsposten p in empfaenger)
                {
                    // The open item is created in the receiver's own session, so the Besteller
                    // reference and the new object share a session.
                    new tblCashTermine(empfaenger.Key.Session)
                    {
                        Besteller = empfaenger.Key,
                        ReferenzTeilnehmerTarif = p.Vertrag,
                        GroupForSummaryInt = nummer,
                        CashBetrag = p.Betrag,
                        AnzeigeString = p.Beschreibung,
                        Ausfuehrungstermin = DateTime.Today,
                        dateCreateCashTermine = DateTime.Now,
                        CreatorCashTermin = benutzer,
                        BuchungsvermerkLong = Text + " durch " + benutzer + " am " + DateTime.Now
                    }.Save();
                    // Runs only after the open item is saved; a null callback is skipped.
                    p.Abgerechnet?.Invoke(nummer);
                }
            }
            // Counts distinct receivers, which equals the number of invoice numbers drawn.
            XtraMessageBox.Show(this, posten.Select(p => p.InvoiceReceiver).Distinct().Count() + " Rechnungen erstellt.");
            posten = new List<Rechnungsposten>();
            grid.DataSource = posten;
        }
    }

    /// <summary>An item of a billing run: who pays, for which contract, what and how much; Abgerechnet records the invoice number on what was billed.</summary>
    public class Rechnungsposten
    {
        public tblTeilnehmer InvoiceReceiver { get; set; }
        public string Empfaenger => InvoiceReceiver?.DisplayName;
        public string Beschreibung { get; set; }
        public decimal Betrag { get; set; }
        /// <summary>
        /// Internal members are not public properties, so the grid binding creates no columns for
        /// them.
        /// </summary>
        internal tblTarifeTeilnehmer Vertrag { get; set; }
        internal Action<int> Abgerechnet { get; set; }
    }
}
