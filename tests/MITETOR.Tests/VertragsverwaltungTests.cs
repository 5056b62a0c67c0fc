using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The contract administration (verlaengerungsCheck), opened from its tile menu as the hub does.</summary>
    [Collection("Programm")]
    public class VertragsverwaltungTests
    {
        readonly Programmstart programm;

        public VertragsverwaltungTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>A monthly membership with its first payment, as the booking of a tariff makes it.</summary>
        static tblTarifeTeilnehmer Mitgliedschaft(string name, DateTime von, DateTime bis)
        {
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session) { DisplayName = name, Nachname = name.Split(',')[0], Vorname = name.Split(' ').Last() };
            var tarif = new tblMitgliedschaft(session) { Description = "Fitness Monat", aktiv = true, PaymentForDuration = true, PaymentDuration = 30, AutomaticProlongue = true, BasePrice = 50m, UmsatzsteuerWert = 19m };
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = tarif, Description = tarif.Description, FromDate = von, ToDate = bis, dateCreate = von, paymentMethod = "Überweisung" };
            vertrag.Save();
            new tblCashTermine(session) { ReferenzTeilnehmerTarif = vertrag, Besteller = person, CashBetrag = 59.5m, UmsatzsteuerWertWaehrung = 9.5m, AnzahlZahlungen = 1, zahlungsNummerTeilzahlung = 1, Zahlart = vertrag.paymentMethod, AnzeigeString = tarif.Description, Ausfuehrungstermin = von, GroupForSummaryInt = 1 }.Save();
            return vertrag;
        }

        /// <summary>Clicks a tile of the contract menu; returns the contract screen it shows in the hub.</summary>
        static verlaengerungsCheck Oeffne(string kachel)
        {
            NeuerHub();
            var menue = new frmVertagsNavigation { Dock = DockStyle.Fill };
            new Form { Controls = { menue } }.Show();
            typeof(DevExpress.XtraEditors.TileItem).GetMethod("PerformItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld<DevExpress.XtraEditors.TileItem>(menue, kachel), null);
            return Seite<verlaengerungsCheck>();
        }

        /// <summary>Clicks the link of an entry of a navigation bar, as shown in its expanded group.</summary>
        static void Verweis(Control bildschirm, string eintrag)
        {
            string text = Feld<DevExpress.XtraNavBar.NavBarItem>(bildschirm, eintrag).Caption;
            LinkLabel link = Alle(bildschirm).OfType<LinkLabel>().Single(l => l.Text == text && l.Visible && l.Enabled);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Application.DoEvents();
        }

        static IEnumerable<Control> Alle(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        }

        [Fact]
        public void OpeningMarksPassedContractsEndedAndRenewingASelectedOneExtendsItAndBillsTheNextMonth()
        {
            var beendet = Mitgliedschaft("Alt, Anton", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-1));
            var laufend = Mitgliedschaft("Vertrag, Vera", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            // A month's tariff runs on to the end of the month after the month of its old end.
            var neuesEnde = new DateTime(laufend.ToDate.Year, laufend.ToDate.Month, 1).AddMonths(2).AddDays(-1);

            var seite = Oeffne("tileItemMitgliedschaften");
            Assert.True(beendet.Expired);

            Feld<DevExpress.XtraEditors.SpinEdit>(seite, "spinEditTageBisEnde").EditValue = 14m;
            Feld<DevExpress.XtraEditors.RadioGroup>(seite, "radioFilterData").EditValue = (short)2;
            var grid = Feld<GridControl>(seite, "dGVVerlaengerung");
            int zeile = Enumerable.Range(0, ((GridView)grid.MainView).RowCount).Single(i => ((GridView)grid.MainView).GetRow(i) == laufend);
            Ankreuzen(grid, zeile, "Selected");
            Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemVerlängernOhneErweitertenRelationsbezug")));

            Session db = programm.AusDerDatenbank();
            var gespeichert = db.GetObjectByKey<tblTarifeTeilnehmer>(laufend.AutoIDNMTeilnehmerTarife);
            Assert.Equal((neuesEnde, false), (gespeichert.ToDate, gespeichert.Expired));
            Assert.Equal(neuesEnde, gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Single().vertragEnde);
            var zahlungen = new XPQuery<tblCashTermine>(db).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == laufend.AutoIDNMTeilnehmerTarife).OrderBy(c => c.zahlungsNummerTeilzahlung).ToList();
            Assert.Equal(2, zahlungen.Count);
            Assert.Equal((59.5m, 2, laufend.RefToTeilnehmer.TNID), (zahlungen[1].CashBetrag, zahlungen[1].zahlungsNummerTeilzahlung, zahlungen[1].Besteller.TNID));
            Assert.StartsWith("BNr " + laufend.AutoIDNMTeilnehmerTarife + " (2/", zahlungen[1].Buchungsvermerk2);
            Assert.Equal(1, new XPQuery<tblCashTermine>(db).Count(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == beendet.AutoIDNMTeilnehmerTarife));
        }
    }
}
