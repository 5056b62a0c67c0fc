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

        /// <summary>Clicks the hub's contract tile, then a tile of the contract menu; returns the contract screen it shows.</summary>
        static verlaengerungsCheck Oeffne(string kachel)
        {
            var hub = Hub();
            Klick(hub, "tileItemVertraege");
            var seiten = Feld<Panel>(hub, "panelSeiten");
            Klick(seiten.Controls.OfType<frmVertagsNavigation>().Single(), kachel);
            return seiten.Controls.OfType<verlaengerungsCheck>().Single(s => s.Visible);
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
        public void TheStartCheckEndsPassedContractsAndRenewingASelectedOneExtendsItAndBillsTheNextMonth()
        {
            var beendet = Mitgliedschaft("Alt, Anton", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-1));
            var laufend = Mitgliedschaft("Vertrag, Vera", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            // A month's tariff runs on to the end of the month after the month of its old end.
            var neuesEnde = new DateTime(laufend.ToDate.Year, laufend.ToDate.Month, 1).AddMonths(2).AddDays(-1);

            // The contract status check MainFrm runs at program start.
            var meldung = MitDialogen(() =>
            {
                using (var pruefung = new verlaengerungsCheck(true))
                    pruefung.loadForm(programm.Verbindung, true, false);
            });
            Assert.Contains("abgelaufen", Assert.Single(meldung));
            Assert.True(programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(beendet.AutoIDNMTeilnehmerTarife).Expired);

            var seite = Oeffne("tileItemMitgliedschaften");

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

        [Fact]
        public void TheBasicDataOfAnEndedContractAreRevisedFromItsMenu()
        {
            var vertrag = Mitgliedschaft("Ende, Emil", DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-30));
            vertrag.Expired = true;
            vertrag.Save();

            var seite = Oeffne("tileItemMitgliedschaften");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupBeendet");
            Application.DoEvents();
            var liste = (GridView)Feld<GridControl>(seite, "dGV_Beendet").MainView;
            liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => liste.GetRow(i) == vertrag);
            var kuendigungZum = DateTime.Today.AddDays(-31);
            var rechte = MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile;
            Assert.Equal(KursOrganizer.UserProperties.RechteInvers.no, rechte.UeberarbeitungVertragsverwaltung);
            Assert.Equal(K3Daten.TranslationStrings.TLS_SiehabenKeineRechte, Assert.Single(MitDialogen(() => Menue(seite, "erweiterteÜberarbeitungToolStripMenuItem"))));

            // With the right to revise contracts (user administration) the dialog opens.
            rechte.UeberarbeitungVertragsverwaltung = KursOrganizer.UserProperties.RechteInvers.erlaubt;
            List<string> dialoge;
            try
            {
                dialoge = MitDialogen(() => Menue(seite, "erweiterteÜberarbeitungToolStripMenuItem"), f =>
                {
                    if (!(f is MITETOR.helperForms.VertragsgrunddatenUeberarbeiten)) return false;
                    Feld<DevExpress.XtraEditors.CheckEdit>(f, "checkEditDurchKundeGekuendigt").Checked = true;
                    Feld<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbKündigungsgrund").Text = "Umzug";
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "dateEditKuendigungZum").DateTime = kuendigungZum;
                    Feld<DevExpress.XtraEditors.CheckEdit>(f, "checkEditFinalAccounted").Checked = true;
                    Klick(f, "btnOK");
                    return true;
                });
            }
            finally
            {
                rechte.UeberarbeitungVertragsverwaltung = KursOrganizer.UserProperties.RechteInvers.no;
            }
            Assert.Single(dialoge);

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            Assert.Equal((true, "Umzug", kuendigungZum, true, vertrag.ToDate, true), (gespeichert.QuitByCustomer, gespeichert.ContractQuitReason, gespeichert.DateToCancelTheContract, gespeichert.isFinalAccounted, gespeichert.ToDate, gespeichert.Expired));
        }
    }
}