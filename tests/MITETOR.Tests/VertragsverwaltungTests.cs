/*
 * Drives the contract administration screen (verlaengerungsCheck) through its controls and then
 * checks what was stored. Each test creates data in XpoDefault.Session, mostly via Mitgliedschaft,
 * and opens the screen through Oeffne, Laufende or Beendete. It then picks a tab and a list
 * filter, focuses or ticks a grid row, starts an action from a menu entry, nav-bar item or link,
 * and answers dialogs through MitDialogen handlers. Results are read back through
 * programm.AusDerDatenbank(). All tests share the program of the "Programm" collection, so any
 * rights, settings and grid filters a test changes are put back in finally blocks.
 */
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
        /// <summary>
        /// The running program shared by the tests of the "Programm" collection. It supplies the
        /// connection (Verbindung) and the session that results are read from (AusDerDatenbank).
        /// </summary>
        readonly Programmstart programm;

        /// <summary>
        /// xUnit passes in the collection fixture, so every test works on the same program instance
        /// and on the screens it keeps open.
        /// </summary>
        public VertragsverwaltungTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>A monthly membership with its first payment, as the booking of a tariff makes it.</summary>
        static tblTarifeTeilnehmer Mitgliedschaft(string name, DateTime von, DateTime bis)
        {
            // Everything is created and saved in the default session, which is how the screens
            // opened later can list it.
            Session session = XpoDefault.Session;
            // For a name written "A, B", the surname is the text before the first comma ("A") and
            // the first name is the text after the last space ("B"). A name with no comma and no
            // space goes whole into both.
            var person = new tblTeilnehmer(session) { DisplayName = name, Nachname = name.Split(',')[0], Vorname = name.Split(' ').Last() };
            // A 30-day tariff paid per duration and renewing itself, at 50 net with 19 % VAT. The
            // renewal and invoice tests derive their expected amounts from these values.
            var tarif = new tblMitgliedschaft(session) { Description = "Fitness Monat", aktiv = true, PaymentForDuration = true, PaymentDuration = 30, AutomaticProlongue = true, BasePrice = 50m, UmsatzsteuerWert = 19m };
            var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = tarif, Description = tarif.Description, FromDate = von, ToDate = bis, dateCreate = von, paymentMethod = "Überweisung" };
            // Saving gives the contract its key AutoIDNMTeilnehmerTarife, which every test uses to
            // fetch it again from the database.
            vertrag.Save();
            // The first payment: 50 net plus 19 % is 59.50 gross with 9.50 tax, one instalment of
            // one, due on the start date. Tests that count payments per contract expect exactly
            // this one to be there already.
            new tblCashTermine(session) { ReferenzTeilnehmerTarif = vertrag, Besteller = person, CashBetrag = 59.5m, UmsatzsteuerWertWaehrung = 9.5m, AnzahlZahlungen = 1, zahlungsNummerTeilzahlung = 1, Zahlart = vertrag.paymentMethod, AnzeigeString = tarif.Description, Ausfuehrungstermin = von, GroupForSummaryInt = 1 }.Save();
            return vertrag;
        }

        /// <summary>Clicks the hub's contract tile, then a tile of the contract menu; returns the contract screen it shows.</summary>
        static verlaengerungsCheck Oeffne(string kachel)
        {
            // Clicking the hub's contract tile puts the contract menu (frmVertagsNavigation) into
            // panelSeiten, where Single demands exactly one.
            var hub = Hub();
            Klick(hub, "tileItemVertraege");
            var seiten = Feld<Panel>(hub, "panelSeiten");
            // Earlier tests may leave other contract screens in the panel, so only the visible one
            // is returned. Single throws unless exactly one is visible.
            Klick(seiten.Controls.OfType<frmVertagsNavigation>().Single(), kachel);
            return seiten.Controls.OfType<verlaengerungsCheck>().Single(s => s.Visible);
        }

        /// <summary>Clicks the link of an entry of a navigation bar, as shown in its expanded group.</summary>
        static void Verweis(Control bildschirm, string eintrag)
        {
            // The nav-bar item is read only for its caption. What gets clicked is the LinkLabel
            // with that same text below the screen, and exactly one visible, enabled label may
            // carry it.
            string text = Feld<DevExpress.XtraNavBar.NavBarItem>(bildschirm, eintrag).Caption;
            LinkLabel link = Alle(bildschirm).OfType<LinkLabel>().Single(l => l.Text == text && l.Visible && l.Enabled);
            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link. This raises LinkClicked with the event arguments a mouse click would produce.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Processes pending window messages so that the screen reflects the click before the
            // caller inspects it.
            Application.DoEvents();
        }

        /// <summary>
        /// Yields every descendant of c depth first, each child followed by its own children; c
        /// itself is not included.
        /// </summary>
        static IEnumerable<Control> Alle(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        }

        /// <summary>
        /// Two contracts: one that ended yesterday, which the start check closes, and one ending in
        /// five days, which is renewed from the running list.
        /// </summary>
        [Fact]
        public void TheStartCheckEndsPassedContractsAndRenewingASelectedOneExtendsItAndBillsTheNextMonth()
        {
            var beendet = Mitgliedschaft("Alt, Anton", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-1));
            // Worked example for the expected end: if laufend ends on 10 March, the first of March
            // plus two months is 1 May, and one day less gives 30 April.
            var laufend = Mitgliedschaft("Vertrag, Vera", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            // A month's tariff runs on to the end of the month after the month of its old end.
            var neuesEnde = new DateTime(laufend.ToDate.Year, laufend.ToDate.Month, 1).AddMonths(2).AddDays(-1);

            // The contract status check MainFrm runs at program start.
            var meldung = MitDialogen(() =>
            {
                // loadForm receives the program's connection, and the using disposes the checking
                // screen afterwards. The single message it shows must contain "abgelaufen".
                using (var pruefung = new verlaengerungsCheck(true))
                    pruefung.loadForm(programm.Verbindung, true, false);
            });
            Assert.Contains("abgelaufen", Assert.Single(meldung));
            // The contract that ended yesterday is now stored as Expired; laufend is left for the
            // renewal below.
            Assert.True(programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(beendet.AutoIDNMTeilnehmerTarife).Expired);

            // The same screen type, this time opened from the contract menu as a user would open
            // it.
            var seite = Oeffne("tileItemMitgliedschaften");

            // Days to end is set to 14 and the filter to 2 before the grid is read, so laufend,
            // five days from its end, is among the rows; the lookup below fails if it is not.
            Feld<DevExpress.XtraEditors.SpinEdit>(seite, "spinEditTageBisEnde").EditValue = 14m;
            Feld<DevExpress.XtraEditors.RadioGroup>(seite, "radioFilterData").EditValue = (short)2;
            var grid = Feld<GridControl>(seite, "dGVVerlaengerung");
            // Finds the row whose bound object is laufend itself; Single throws if the contract is
            // missing or listed twice.
            int zeile = Enumerable.Range(0, ((GridView)grid.MainView).RowCount).Single(i => ((GridView)grid.MainView).GetRow(i) == laufend);
            Ankreuzen(grid, zeile, "Selected");
            // Renewing without the extended relations must finish without any dialog.
            Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemVerlängernOhneErweitertenRelationsbezug")));

            Session db = programm.AusDerDatenbank();
            var gespeichert = db.GetObjectByKey<tblTarifeTeilnehmer>(laufend.AutoIDNMTeilnehmerTarife);
            // The stored contract now runs to the month end computed above and is not expired.
            Assert.Equal((neuesEnde, false), (gespeichert.ToDate, gespeichert.Expired));
            // The renewal wrote exactly one history entry, and its end is the new end.
            Assert.Equal(neuesEnde, gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Single().vertragEnde);
            // Payments of this contract in creation order: index 0 comes from Mitgliedschaft and
            // index 1 is the renewal's bill, so exactly two are expected.
            var zahlungen = new XPQuery<tblCashTermine>(db).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == laufend.AutoIDNMTeilnehmerTarife).OrderBy(c => c.AutoIDCashTermin).ToList();
            Assert.Equal(2, zahlungen.Count);
            // The new month is billed at the same 59.50, as instalment 1, to the participant, who
            // is also the payer here.
            Assert.Equal((59.5m, 1, laufend.RefToTeilnehmer.TNID), (zahlungen[1].CashBetrag, zahlungen[1].zahlungsNummerTeilzahlung, zahlungen[1].Besteller.TNID));
            // The booking note starts with "BNr", the contract key and "(2/", marking the second
            // billing of this contract.
            Assert.StartsWith("BNr " + laufend.AutoIDNMTeilnehmerTarife + " (2/", zahlungen[1].Buchungsvermerk2);
            // The contract closed by the start check was not renewed, so it still has only its
            // first payment.
            Assert.Equal(1, new XPQuery<tblCashTermine>(db).Count(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == beendet.AutoIDNMTeilnehmerTarife));
        }

        /// <summary>
        /// Renewing by creating a new contract carries the old contract's previous and current
        /// mandate references into the new contract's previous references.
        /// </summary>
        [Fact]
        public void RenewingByANewContractKeepsTheMandateReferenceOfTheOldOneInItsPreviousReferences()
        {
            var alt = Mitgliedschaft("Mandat, Mia", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            alt.SEPAAlteMandatsReferences = "MANDAT-0";
            alt.SEPAMandatsReference = "MANDAT-1";
            alt.Save();

            var seite = Oeffne("tileItemMitgliedschaften");
            Feld<DevExpress.XtraEditors.SpinEdit>(seite, "spinEditTageBisEnde").EditValue = 14m;
            Feld<DevExpress.XtraEditors.RadioGroup>(seite, "radioFilterData").EditValue = (short)2;
            var grid = Feld<GridControl>(seite, "dGVVerlaengerung");
            Ankreuzen(grid, Enumerable.Range(0, ((GridView)grid.MainView).RowCount).Single(i => ((GridView)grid.MainView).GetRow(i) == alt), "Selected");
            // This link creates a new contract instead of extending the old one, and must show no
            // dialog.
            Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemVerlaengernMitNeuanlegen")));

            // The new contract is the participant's only other contract; Single fails if none or
            // several were made.
            var neu = new XPQuery<tblTarifeTeilnehmer>(programm.AusDerDatenbank()).Single(t => t.RefToTeilnehmer.TNID == alt.RefToTeilnehmer.TNID && t.AutoIDNMTeilnehmerTarife != alt.AutoIDNMTeilnehmerTarife);
            // The previous references are the old list plus the old current reference, joined by
            // ";". The new contract has no current reference yet, and null and empty both count as
            // none.
            Assert.Equal(("MANDAT-0;MANDAT-1", ""), (neu.SEPAAlteMandatsReferences, neu.SEPAMandatsReference ?? ""));
        }

        /// <summary>
        /// Revising an ended contract is refused without the revision right. With the right, it
        /// stores the cancellation data and keeps the end date and the expiry.
        /// </summary>
        [Fact]
        public void TheBasicDataOfAnEndedContractAreRevisedFromItsMenu()
        {
            var vertrag = Mitgliedschaft("Ende, Emil", DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-30));
            vertrag.Expired = true;
            vertrag.Save();

            var seite = Oeffne("tileItemMitgliedschaften");
            // Switches to the tab of ended contracts; DoEvents lets the switch take effect before
            // dGV_Beendet is read.
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupBeendet");
            Application.DoEvents();
            var liste = (GridView)Feld<GridControl>(seite, "dGV_Beendet").MainView;
            liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => liste.GetRow(i) == vertrag);
            // The cancellation date entered is one day before the contract's end.
            var kuendigungZum = DateTime.Today.AddDays(-31);
            var rechte = MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile;
            // Precondition: the shared user rights start without the revision right, so the first
            // attempt must be refused.
            Assert.Equal(KursOrganizer.UserProperties.RechteInvers.no, rechte.UeberarbeitungVertragsverwaltung);
            // Without the right, the menu entry shows exactly one message, the no-rights text, and
            // opens no form.
            Assert.Equal(K3Daten.TranslationStrings.TLS_SiehabenKeineRechte, Assert.Single(MitDialogen(() => Menue(seite, "erweiterteÜberarbeitungToolStripMenuItem"))));

            // With the right to revise contracts (user administration) the dialog opens.
            rechte.UeberarbeitungVertragsverwaltung = KursOrganizer.UserProperties.RechteInvers.erlaubt;
            List<string> dialoge;
            try
            {
                // The handler only takes the revision form. It marks the contract as cancelled by
                // the customer for "Umzug" as of kuendigungZum, sets it finally accounted and
                // presses OK. For any other form it returns false.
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
                // Put back even if the dialog fails, because the rights object belongs to the
                // program all tests share.
                rechte.UeberarbeitungVertragsverwaltung = KursOrganizer.UserProperties.RechteInvers.no;
            }
            // The revision form was the only dialog.
            Assert.Single(dialoge);

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            // Every entry is stored, while the end date stays as it was and the contract stays
            // expired.
            Assert.Equal((true, "Umzug", kuendigungZum, true, vertrag.ToDate, true), (gespeichert.QuitByCustomer, gespeichert.ContractQuitReason, gespeichert.DateToCancelTheContract, gespeichert.isFinalAccounted, gespeichert.ToDate, gespeichert.Expired));
        }

        /// <summary>Focuses the row of the contract in the grid of the contract screen.</summary>
        static void Fokus(verlaengerungsCheck seite, string grid, tblTarifeTeilnehmer vertrag)
        {
            // Processes pending messages first so the grid holds current data before the row is
            // searched. Single throws unless the contract is listed exactly once.
            Application.DoEvents();
            var liste = (GridView)Feld<GridControl>(seite, grid).MainView;
            liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => liste.GetRow(i) == vertrag);
        }

        /// <summary>The contract screen with its tab of ended contracts shown.</summary>
        static verlaengerungsCheck Beendete()
        {
            // Opens the membership screen on the tab of ended contracts, the same steps the
            // revision test takes inline.
            var seite = Oeffne("tileItemMitgliedschaften");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupBeendet");
            Application.DoEvents();
            return seite;
        }

        /// <summary>
        /// Switching a running contract from transfer to direct debit replaces its extra fee line
        /// with the debit fee.
        /// </summary>
        [Fact]
        public void ChangingThePaymentMethodOfARunningContractSwapsItsFeeLine()
        {
            var vertrag = Mitgliedschaft("Zahlart, Zora", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20));
            // Transfer has no extra cost; direct debit needs an account and carries a handling
            // cost of 2.38 with 19 % VAT.
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Überweisung" });
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Lastschrift", KontoRequired = true, BearbeitungskostenZahlungsmethode = 2.38m, UmsatzsteuerBearbeitungskosten = 19m });
            vertrag.RefIDToTarif.setPaymentMethods(zahlverfahren);
            vertrag.RefIDToTarif.Save();
            // Direct debit is offered as the payer has a bank account.
            new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = vertrag.Besteller, IBANCode = "DE02120300000000202051", KontoInhaber = "Zora Zahlart" }.Save();

            var seite = Laufende();
            Fokus(seite, "dGVVerlaengerung", vertrag);
            // The handler answers only the drop-down dialog. It checks that both methods are
            // offered in their configured order, picks direct debit and accepts.
            var dialoge = MitDialogen(() => Verweis(seite, "navBarItemZahlungsartAnpassen"), f =>
            {
                if (!(f is MITETOR.helperForms.DropDownDecision)) return false;
                var auswahl = Feld<DevExpress.XtraEditors.ComboBoxEdit>(f, "combo");
                Assert.Equal(new object[] { "Überweisung", "Lastschrift" }, auswahl.Properties.Items.Cast<object>());
                auswahl.SelectedItem = "Lastschrift";
                KlickAuf(f.AcceptButton);
                return true;
            });
            // The drop-down was the only dialog.
            Assert.Single(dialoge);

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            Assert.Equal("Lastschrift", gespeichert.paymentMethod);
            // The contract now holds exactly one extra price, the debit fee.
            var gebuehr = Assert.Single(gespeichert.GetAdditionalPricesPerProduct().PricesList);
            // Its net price is 2 at 19 % VAT, since 2 × 1.19 = 2.38, the configured handling cost.
            // The line is selected and named after the method.
            Assert.Equal(("Lastschrift", 2m, 19m, true), (gebuehr.Description, gebuehr.PreisNetto, gebuehr.VAT, gebuehr.Selected));
        }

        /// <summary>
        /// An ended annual contract brought back through its menu entry has its end moved by the
        /// days typed in, and its cancellation cleared.
        /// </summary>
        [Fact]
        public void ReactivatingAnEndedAnnualContractMovesItsEndOnByTheEnteredDays()
        {
            var vertrag = Mitgliedschaft("Wieder, Willi", DateTime.Today.AddDays(-400), DateTime.Today.AddDays(-35));
            DateTime altesEnde = vertrag.ToDate;
            // The tariff is made annual before the contract is saved as expired and cancelled by
            // the customer for "Umzug".
            vertrag.RefIDToTarif.tarifDefinition = tblMitgliedschaft.tarifArt.jahresTarif;
            vertrag.RefIDToTarif.Save();
            vertrag.Expired = true;
            vertrag.QuitByCustomer = true;
            vertrag.ContractQuitReason = "Umzug";
            vertrag.Save();

            var seite = Beendete();
            Fokus(seite, "dGV_Beendet", vertrag);
            // Any dialog with a TextEdit gets "365" and is accepted; every other dialog is
            // answered No.
            var fragen = MitDialogen(() => Menue(seite, "toolStripMenuItemVertragReaktivieren"), f =>
            {
                // Only TextEdits placed directly on the form count; a form without one is left to
                // the default answer.
                var tage = f.Controls.OfType<DevExpress.XtraEditors.TextEdit>().FirstOrDefault();
                if (tage == null) return false;
                tage.Text = "365";
                ((Button)f.AcceptButton).PerformClick();
                return true;
            }, DialogResult.No);
            // Two dialogs came up in total.
            Assert.Equal(2, fragen.Count);

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            // The end moves 365 days past the old end (the time of day is dropped). The contract
            // runs again, and the customer's cancellation and its reason are cleared.
            Assert.Equal((altesEnde.AddDays(365), false, false, ""), (gespeichert.ToDate.Date, gespeichert.Expired, gespeichert.QuitByCustomer, gespeichert.ContractQuitReason ?? ""));
            var eintrag = gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Last();
            // The newest history entry keeps the period before reactivation, from the original
            // start to the old end, and is not marked as a cancellation.
            Assert.Equal((vertrag.FromDate, altesEnde, false), (eintrag.vertragStart, eintrag.vertragEnde, eintrag.isKuendigung));
        }

        /// <summary>
        /// Cancelling the days dialog of a reactivation must change nothing.
        /// </summary>
        [Fact]
        public void CancellingTheDaysOfAReactivationLeavesTheEndedContractEnded()
        {
            var vertrag = Mitgliedschaft("Abbruch, Alma", DateTime.Today.AddDays(-400), DateTime.Today.AddDays(-35));
            vertrag.RefIDToTarif.tarifDefinition = tblMitgliedschaft.tarifArt.jahresTarif;
            vertrag.RefIDToTarif.Save();
            vertrag.Expired = true;
            vertrag.Save();

            var seite = Beendete();
            Fokus(seite, "dGV_Beendet", vertrag);
            // Every dialog is answered Cancel.
            MitDialogen(() => Menue(seite, "toolStripMenuItemVertragReaktivieren"), DialogResult.Cancel);

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            // The contract is still expired, and no history entry was written.
            Assert.Equal((true, 0), (gespeichert.Expired, gespeichert.getContractHistory(gespeichert.ContractHistory).Data.Count));
        }

        /// <summary>
        /// Cleaning the dates of an ended contract removes only the bookings billed through it that
        /// lie after its end.
        /// </summary>
        [Fact]
        public void CleaningTheDatesOfAnEndedContractDeletesTheUnbilledCourseDatesAfterItsEnd()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Termin, Tina", DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-10));
            vertrag.Expired = true;
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Zumba", Kursnummer = "Z-" + vertrag.AutoIDNMTeilnehmerTarife };
            // The course booked on the contract (billed through it).
            var kursbuchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, Besteller = vertrag.Besteller, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate };
            kursbuchung.Save();
            // Bookings 20 days ago, 5 days ago and 7 days ahead. The contract ended 10 days ago,
            // so the first lies inside it and the other two after its end.
            var termine = new[] { -20, -5, 7 }.Select(tag => new tblNMKurseTeilnehmer(session)
            {
                RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Zumba", StartTime = DateTime.Today.AddDays(tag).AddHours(18), EndTime = DateTime.Today.AddDays(tag).AddHours(19) },
                RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID,
            }).ToList();
            termine.ForEach(t => t.Save());

            var seite = Beendete();
            Fokus(seite, "dGV_Beendet", vertrag);
            // The cleaning runs without any dialog.
            Assert.Empty(MitDialogen(() => Menue(seite, "termineBereinigenToolStripMenuItem")));

            Session db = programm.AusDerDatenbank();
            // For each booking in the order above, whether it still exists: only the one inside
            // the contract period remains.
            Assert.Equal(new[] { true, false, false }, termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer) != null));
        }

        /// <summary>
        /// Vouchers are generated as discount-card contracts of the shop customer, numbered up from
        /// the start number entered.
        /// </summary>
        [Fact]
        public void VouchersAreMadeAsDiscountCardContractsOfTheShopCustomerWithNumericCodesFromTheStartNumber()
        {
            Session session = XpoDefault.Session;
            // A card with 10 uses, valid 90 days and worth 25. The random suffix keeps its
            // description unique among cards from earlier runs, so the drop-down can select it.
            var karte = new tblMitgliedschaft(session) { Description = "Gutschein 10er " + Guid.NewGuid().ToString("N").Substring(0, 6), aktiv = true, Rabattkarte = true, CountSingleEvents = 10, daysUntilExpires = 90, RabattInWaehrung = 25m };
            karte.Save();
            // The shop customer is the participant with ZusatzID "-1"; an existing one is reused,
            // otherwise one is created.
            var shop = new XPQuery<tblTeilnehmer>(session).FirstOrDefault(t => t.ZusatzID == "-1") ?? new tblTeilnehmer(session) { DisplayName = "Webshop", Nachname = "Webshop", ZusatzID = "-1" };
            shop.Save();

            var seite = Oeffne("tileItemMitgliedschaften");
            // Three vouchers, with numeric codes from the start number 1000.
            var zahlen = new Queue<int>(new[] { 3, 1000 });
            // The card drop-down gets the new card, and each number dialog gets the next queued
            // value. So the first number dialog must take the count (3) and the second the start
            // number (1000). Every other dialog is answered Yes.
            MitDialogen(() => Verweis(seite, "navBarItemGutscheineErzeugen"), f =>
            {
                if (f is MITETOR.helperForms.DropDownDecision)
                    Feld<DevExpress.XtraEditors.ComboBoxEdit>(f, "combo").SelectedItem = karte.Description;
                else if (f is MITETOR.helperForms.changeZahl)
                    Feld<DevExpress.XtraEditors.SpinEdit>(f, "spinZahl").Value = zahlen.Dequeue();
                else
                    return false;
                KlickAuf(f.AcceptButton);
                return true;
            }, DialogResult.Yes);

            // Every contract on the new card is one of the generated vouchers.
            var gutscheine = new XPQuery<tblTarifeTeilnehmer>(programm.AusDerDatenbank()).Where(t => t.RefIDToTarif.AutoIDMitgliedschaft == karte.AutoIDMitgliedschaft).ToList();
            // Each voucher belongs to the shop customer and is a discount card with 10 uses, a
            // value of 25 and an end 90 days from today.
            Assert.All(gutscheine, g => Assert.Equal((shop.TNID, true, 10, 25m, DateTime.Today.AddDays(90)), (g.RefToTeilnehmer.TNID, g.RabattCard, g.CountDatesLeft, g.abweichenderRabattkartenwert, g.ToDate)));
            // Three codes count up from the start number: 1000, 1001, 1002. Sorting them as text
            // matches numeric order because they have equal length.
            Assert.Equal(new[] { "1000", "1001", "1002" }, gutscheine.Select(g => g.GutscheinCode).OrderBy(c => c));
        }

        /// <summary>
        /// The final settlement of a contract cancelled by the customer bills its unbilled course
        /// dates in one payment.
        /// </summary>
        [Fact]
        public void TheFinalSettlementOfACancelledContractBillsItsUnbilledCourseDatesInOnePayment()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Schluss, Sina", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-3));
            vertrag.RefIDToTarif.isRueckwirkendeKursAbrechnung = true;
            vertrag.RefIDToTarif.Save();
            vertrag.Expired = true;
            vertrag.QuitByCustomer = true;
            vertrag.ContractQuitReason = "Umzug";
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Rücken", Kursnummer = "R-" + vertrag.AutoIDNMTeilnehmerTarife };
            // A course booking billed through the contract (VerrechnungsID), tying the course to
            // it.
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, Besteller = vertrag.Besteller, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate }.Save();
            var preis = new CBasePriceCourseUnit();
            // One price line for each date: 20 net, 23.80 gross at 19 % VAT.
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 20m, basePriceBrutto = 23.8m, basePriceVAT = 19m });
            // Two dates the participant took, booked on the contract without an invoice yet.
            var termine = new[] { -20, -13 }.Select(tag =>
            {
                var t = new tblNMKurseTeilnehmer(session)
                {
                    RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Rücken", Status = buchungsStatus.Gebucht, StartTime = DateTime.Today.AddDays(tag).AddHours(10), EndTime = DateTime.Today.AddDays(tag).AddHours(11) },
                    RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, Anwesend = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID,
                };
                // The price is set before saving, so the stored booking carries it.
                t.setPriceInformation(preis);
                t.Save();
                return t;
            }).ToList();

            var seite = Beendete();
            // The settlement asks exactly one question, which is answered No.
            Assert.Single(MitDialogen(() => Waehle(seite, "navBarItemEndAbrechnung"), DialogResult.No));

            Session db = programm.AusDerDatenbank();
            Assert.True(db.GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).isFinalAccounted);
            var zahlung = new XPQuery<tblCashTermine>(db).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).OrderByDescending(c => c.AutoIDCashTermin).First();
            // Two dates at 23.80 make 47.60 gross, with 2 × 3.80 = 7.60 tax, charged to the
            // contract's Besteller.
            Assert.Equal((47.6m, 7.6m, vertrag.Besteller.TNID), (zahlung.CashBetrag, zahlung.UmsatzsteuerWertWaehrung, zahlung.Besteller.TNID));
            // Each date now points to this payment: its AbrechnungsIDRechnung holds the payment's
            // GroupForSummaryInt as text.
            Assert.All(termine, t => Assert.Equal(zahlung.GroupForSummaryInt.ToString(), db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer).AbrechnungsIDRechnung));
        }

        /// <summary>
        /// Extras chosen on course dates reach the settlement payment, summed per item.
        /// </summary>
        [Fact]
        public void TheFinalSettlementKeepsTheSelectedExtraCostsOfItsCourseDatesOnThePayment()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Extra, Emil", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-3));
            vertrag.RefIDToTarif.isRueckwirkendeKursAbrechnung = true;
            vertrag.RefIDToTarif.Save();
            // Expired and cancelled by the customer in one chained assignment.
            vertrag.Expired = vertrag.QuitByCustomer = true;
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Sauna", Kursnummer = "S-" + vertrag.AutoIDNMTeilnehmerTarife };
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate }.Save();
            // Two dates, each with the towel chosen as an extra.
            foreach (int tag in new[] { -20, -13 })
            {
                var preis = new CBasePriceCourseUnit();
                preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 20m, basePriceBrutto = 23.8m, basePriceVAT = 19m });
                // The towel extra, 2 net or 2.38 gross, is marked as chosen on each date.
                preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Handtuch", basePriceNetto = 2m, basePriceBrutto = 2.38m, basePriceVAT = 19m, selectedExtrakosten = true });
                var t = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Sauna", Status = buchungsStatus.Gebucht, StartTime = DateTime.Today.AddDays(tag).AddHours(10), EndTime = DateTime.Today.AddDays(tag).AddHours(11) }, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, Anwesend = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID };
                t.setPriceInformation(preis);
                t.Save();
            }

            var seite = Beendete();
            MitDialogen(() => Waehle(seite, "navBarItemEndAbrechnung"), DialogResult.No);

            var zahlung = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).OrderByDescending(c => c.AutoIDCashTermin).First();
            var extra = Assert.Single(HelperClassStreamHelper.getExtraKostenTabelleFromString(zahlung.ExtraKostenTabelle).Rows.Cast<System.Data.DataRow>());
            // One extra row for the towel: 2 units, one per date, for a total of 2 × 2.38 = 4.76.
            Assert.Equal(("Handtuch", 2m, 4.76m), ((string)extra["Beschreibung"], Convert.ToDecimal(extra["AnzahlEinheiten"]), Convert.ToDecimal(extra["Gesamtkosten"])));
        }

        /// <summary>
        /// With the setting to use existing discounts switched on, the settlement takes one use off
        /// the participant's discount card.
        /// </summary>
        [Fact]
        public void TheFinalSettlementUsesUpOneCreditOfTheParticipantsDiscountCard()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Karte, Klara", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-3));
            vertrag.RefIDToTarif.isRueckwirkendeKursAbrechnung = true;
            vertrag.RefIDToTarif.Save();
            vertrag.Expired = vertrag.QuitByCustomer = true;
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Yoga", Kursnummer = "Y-" + vertrag.AutoIDNMTeilnehmerTarife };
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate }.Save();
            var preis = new CBasePriceCourseUnit();
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 20m, basePriceBrutto = 23.8m, basePriceVAT = 19m });
            var termin = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Yoga", Status = buchungsStatus.Gebucht, StartTime = DateTime.Today.AddDays(-10).AddHours(10), EndTime = DateTime.Today.AddDays(-10).AddHours(11) }, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, Anwesend = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID };
            termin.setPriceInformation(preis);
            termin.Save();
            // A card worth 5.00 a use with two uses left.
            var karte = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Bonuskarte", Rabattkarte = true }, RabattCard = true, CountDatesLeft = 2, abweichenderRabattkartenwert = 5m, FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(90) };
            karte.Save();

            // The setting lives in the program-wide properties and is set back to nein in finally
            // for the other tests.
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            einstellungen.nutzeVorhandeRabatteBeiVertragsverlaengerung = KursOrganizer.CProperties.boolVal.ja;
            try
            {
                var seite = Beendete();
                // The settlement's question is answered No.
                MitDialogen(() => Waehle(seite, "navBarItemEndAbrechnung"), DialogResult.No);
            }
            finally
            {
                einstellungen.nutzeVorhandeRabatteBeiVertragsverlaengerung = KursOrganizer.CProperties.boolVal.nein;
            }

            // The card went from 2 uses left to 1.
            Assert.Equal(1, programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(karte.AutoIDNMTeilnehmerTarife).CountDatesLeft);
        }

        /// <summary>The contract screen with its tab of running contracts, all of them listed.</summary>
        static verlaengerungsCheck Laufende()
        {
            // Opens the membership screen on the tab of running contracts with filter value 2.
            // There is no DoEvents here; Fokus runs it before reading the grid.
            var seite = Oeffne("tileItemMitgliedschaften");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupLaufendeVertraege");
            Feld<DevExpress.XtraEditors.RadioGroup>(seite, "radioFilterData").EditValue = (short)2;
            return seite;
        }

        /// <summary>
        /// Cancelling a running contract, then carrying out the cancellation from the cancellation
        /// tab, stores the reason and ends the contract today.
        /// </summary>
        [Fact]
        public void AContractCancelledFromTheRunningListIsProcessedInTheCancellationListWithItsReason()
        {
            var vertrag = Mitgliedschaft("Kuendigung, Kurt", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20));
            // The cancellation reasons sit in a program-wide DataSet table. "Umzug" is added only
            // when missing, so repeated runs don't add it twice.
            var gruende = globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"];
            if (gruende.Select("KuendigungsgruendeText = 'Umzug'").Length == 0)
                gruende.Rows.Add("Umzug");

            var seite = Laufende();
            Fokus(seite, "dGVVerlaengerung", vertrag);
            // First step: the focused contract is marked for cancellation from the running list.
            MitDialogen(() => Menue(seite, "toolStripMenuItemKuendigen"));
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupKuendigung");
            Fokus(seite, "dGV_Kuendigung", vertrag);
            // Second step: the timing dialog is answered with its immediate-cancellation button,
            // and the reason drop-down with "Umzug", picked by its index in comboList.
            MitDialogen(() => Menue(seite, "toolStripMenuItemKündigungdurchführen"), f =>
            {
                if (f is MITETOR.helperForms.frmVertragsVerlaengerungsZeitpunkt)
                {
                    KlickeKnopf(f, "Sofort kündigen");
                    return true;
                }
                if (!(f is MITETOR.helperForms.DropDownDecision grund)) return false;
                grund.selectedIndex = grund.comboList.IndexOf("Umzug");
                KlickAuf(f.AcceptButton);
                return true;
            });

            var gespeichert = programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife);
            // The reason is stored, the contract is expired, and it ends today.
            Assert.Equal(("Umzug", true, DateTime.Today), (gespeichert.ContractQuitReason, gespeichert.Expired, gespeichert.ToDate));
        }

        /// <summary>
        /// Billing the list of contracts released for cancellation keeps the date's chosen extra on
        /// the payment.
        /// </summary>
        [Fact]
        public void BillingAContractReleasedForCancellationKeepsTheSelectedExtraCostsOnThePayment()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Freigabe, Frida", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            vertrag.RefIDToTarif.isRueckwirkendeKursAbrechnung = true;
            vertrag.RefIDToTarif.Save();
            // Released for cancellation and ticked in its list.
            vertrag.QuitByCustomer = vertrag.Selected = true;
            vertrag.VerrechnungsID = vertrag;
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Spinning", Kursnummer = "F-" + vertrag.AutoIDNMTeilnehmerTarife };
            // A confirmed date with the towel chosen as an extra.
            var preis = new CBasePriceCourseUnit();
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 20m, basePriceBrutto = 23.8m, basePriceVAT = 19m });
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Handtuch", basePriceNetto = 2m, basePriceBrutto = 2.38m, basePriceVAT = 19m, selectedExtrakosten = true });
            // One confirmed date 15 days ago, inside the running contract, with the towel chosen.
            var termin = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Spinning", Status = buchungsStatus.bestaetigt, StartTime = DateTime.Today.AddDays(-15).AddHours(10), EndTime = DateTime.Today.AddDays(-15).AddHours(11) }, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID };
            termin.setPriceInformation(preis);
            termin.Save();

            var seite = Oeffne("tileItemMitgliedschaften");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupKuendigung");
            Application.DoEvents();
            // The billing from the cancellation tab runs without any dialog.
            Assert.Empty(MitDialogen(() => Waehle(seite, "navBarItemAbrechnungZurKündigungFreigegeben")));

            var zahlung = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).OrderByDescending(c => c.AutoIDCashTermin).First();
            // The 23.80 course fee plus the 2.38 towel gives 26.18.
            Assert.Equal(26.18m, zahlung.CashBetrag);
            var extra = Assert.Single(HelperClassStreamHelper.getExtraKostenTabelleFromString(zahlung.ExtraKostenTabelle).Rows.Cast<System.Data.DataRow>());
            // The extra row keeps the towel at 2.38 for the single date.
            Assert.Equal(("Handtuch", 2.38m), ((string)extra["Beschreibung"], Convert.ToDecimal(extra["Gesamtkosten"])));
        }

        /// <summary>
        /// The invoice recipient of a child's contract can be switched to the parent that the
        /// child's record refers to.
        /// </summary>
        [Fact]
        public void TheInvoiceRecipientOfAChildsContractBecomesItsParent()
        {
            var vertrag = Mitgliedschaft("Kind, Karl", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20));
            // The contract key in the display name keeps it unique across runs, so the drop-down
            // entry cannot be confused with another.
            var eltern = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Eltern, Erna " + vertrag.AutoIDNMTeilnehmerTarife, Nachname = "Eltern" };
            eltern.Save();
            // The child's Reference holds the parent's TNID. The drop-down below must then offer
            // the child first and the parent second.
            vertrag.RefToTeilnehmer.Reference = eltern.TNID;
            vertrag.RefToTeilnehmer.Save();

            var seite = Laufende();
            Fokus(seite, "dGVVerlaengerung", vertrag);
            Assert.Single(MitDialogen(() => Verweis(seite, "navBarItemRechnungsempfängerAnpassen"), f =>
            {
                if (!(f is MITETOR.helperForms.DropDownDecision)) return false;
                var auswahl = Feld<DevExpress.XtraEditors.ComboBoxEdit>(f, "combo");
                Assert.Equal(new object[] { vertrag.RefToTeilnehmer.DisplayName, eltern.DisplayName }, auswahl.Properties.Items.Cast<object>());
                auswahl.SelectedItem = eltern.DisplayName;
                KlickAuf(f.AcceptButton);
                return true;
            }));

            // The stored payer (Besteller) is now the parent.
            Assert.Equal(eltern.TNID, programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).Besteller.TNID);
        }

        /// <summary>
        /// Creating an invoice for the focused running contract adds one payment at the tariff
        /// price.
        /// </summary>
        [Fact]
        public void AnInvoiceIsCreatedForTheSelectedRunningContractAtItsTariffPrice()
        {
            var vertrag = Mitgliedschaft("Rechnung, Rita", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20));

            var seite = Laufende();
            Fokus(seite, "dGVVerlaengerung", vertrag);
            Assert.Empty(MitDialogen(() => Waehle(seite, "navBarItemCreateInvoice")));

            var rechnungen = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).OrderBy(c => c.AutoIDCashTermin).ToList();
            // The first payment from Mitgliedschaft plus the new invoice.
            Assert.Equal(2, rechnungen.Count);
            // The invoice is 59.50 gross on 50 net, by transfer, to the contract's payer, due
            // today.
            Assert.Equal((59.5m, 50m, "Überweisung", vertrag.Besteller.TNID, DateTime.Today), (rechnungen[1].CashBetrag, rechnungen[1].OriginalNetto, rechnungen[1].Zahlart, rechnungen[1].Besteller.TNID, rechnungen[1].Ausfuehrungstermin));
        }

        /// <summary>
        /// Renewing with date restoration brings back course bookings billed through the contract
        /// and books their coming dates, while another person's booking stays untouched.
        /// </summary>
        [Fact]
        public void RenewingWithDateRestorationReactivatesTheCoursesBilledThroughTheContractAndBooksTheirComingDates()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Kurs, Kira", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            // A per-event tariff for the course bookings made below.
            var kursTarif = new tblMitgliedschaft(session) { Description = "Einzelstunde", PaymentForSingleEvents = true };
            // The contract key in the course number keeps each course distinct across runs.
            tblKursTimelineMainEntry Kurs(string name) => new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = name, Kursnummer = name + vertrag.AutoIDNMTeilnehmerTarife };
            tblTarifeTeilnehmer Kursbuchung(tblTeilnehmer person, tblKursTimelineMainEntry k, tblTarifeTeilnehmer ueber)
            {
                // Every course booking made here ended yesterday and is expired. ueber is the
                // contract it is billed through, or null when it is billed on its own.
                var buchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = kursTarif, GuidIDFromCourse = k, VerrechnungsID = ueber, FromDate = DateTime.Today.AddDays(-25), ToDate = DateTime.Today.AddDays(-1), Expired = true };
                buchung.Save();
                return buchung;
            }
            // An unbooked course date on the given day, from 17:00 to 18:00.
            tblKursTimeline Termin(tblKursTimelineMainEntry k, int tag) => new tblKursTimeline(session) { GuidKursID = k, Kursname = k.Kursname, StartTime = DateTime.Today.AddDays(tag).AddHours(17), EndTime = DateTime.Today.AddDays(tag).AddHours(18) };
            // The course billed through the contract: the participant took a date, two are to come.
            var kurs = Kurs("Pilates");
            var kursbuchung = Kursbuchung(vertrag.RefToTeilnehmer, kurs, vertrag);
            // The date taken a week ago, billed through the contract.
            new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = Termin(kurs, -7), RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID }.Save();
            // Two future dates, in one and in two weeks, with no participant booking yet.
            var kommende = new[] { 7, 14 }.Select(tag => Termin(kurs, tag)).ToList();
            kommende.ForEach(t => t.Save());
            // Another customer's ended course booking, billed on its own.
            var fremd = new tblTeilnehmer(session) { DisplayName = "Fremd, Fiona" };
            // Another person's booking, not billed through any contract; it must stay as it is.
            var fremdeBuchung = Kursbuchung(fremd, Kurs("Yoga"), null);

            var seite = Laufende();
            Feld<DevExpress.XtraEditors.SpinEdit>(seite, "spinEditTageBisEnde").EditValue = 14m;
            var grid = Feld<GridControl>(seite, "dGVVerlaengerung");
            // Ticks the contract, which Single requires to be listed exactly once.
            Ankreuzen(grid, Enumerable.Range(0, ((GridView)grid.MainView).RowCount).Single(i => ((GridView)grid.MainView).GetRow(i) == vertrag), "Selected");
            Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemVerlängernMitKursTerminErneuerung")));

            Session db = programm.AusDerDatenbank();
            // The contract now ends after its old end.
            Assert.True(db.GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).ToDate > DateTime.Today.AddDays(5));
            // The course booking billed through the contract runs again.
            Assert.False(db.GetObjectByKey<tblTarifeTeilnehmer>(kursbuchung.AutoIDNMTeilnehmerTarife).Expired);
            // The participant's future bookings are exactly the two coming dates. Only start times
            // after today count, so the date a week ago is not in this set.
            Assert.Equal(kommende.Select(t => t.AutoIDKursDates), new XPQuery<tblNMKurseTeilnehmer>(db).Where(n => n.RefIDtblTeilnehmer.TNID == vertrag.RefToTeilnehmer.TNID && n.RefIDtblKursTimeline.StartTime > DateTime.Today).Select(n => n.RefIDtblKursTimeline.AutoIDKursDates).ToList().OrderBy(i => i));
            var fremdGespeichert = db.GetObjectByKey<tblTarifeTeilnehmer>(fremdeBuchung.AutoIDNMTeilnehmerTarife);
            Assert.True(fremdGespeichert.Expired);
            // The other person's booking is still expired and carries no reactivation note.
            Assert.DoesNotContain("Reaktivierung", fremdGespeichert.Buchungsvermerk ?? "");
        }

        /// <summary>
        /// Renewing a retroactively billed contract bills its booked date together with the chosen
        /// towel extra.
        /// </summary>
        [Fact]
        public void RenewingARetroactivelyBilledContractKeepsTheSelectedExtraCostsOnThePayment()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Rueck, Rosa", DateTime.Today.AddDays(-25), DateTime.Today.AddDays(5));
            vertrag.RefIDToTarif.isRueckwirkendeKursAbrechnung = true;
            vertrag.RefIDToTarif.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Aqua", Kursnummer = "A-" + vertrag.AutoIDNMTeilnehmerTarife };
            new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate }.Save();
            // A booked date with the towel chosen as an extra.
            var preis = new CBasePriceCourseUnit();
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Kursgebühr", basePriceNetto = 20m, basePriceBrutto = 23.8m, basePriceVAT = 19m });
            preis.Data.Add(new basePriceCourseUnit { BasePriceDescription = "Handtuch", basePriceNetto = 2m, basePriceBrutto = 2.38m, basePriceVAT = 19m, selectedExtrakosten = true });
            // A booking with status BUCHUNG one week ago, inside the contract.
            var termin = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Aqua", Status = buchungsStatus.BUCHUNG, StartTime = DateTime.Today.AddDays(-7).AddHours(10), EndTime = DateTime.Today.AddDays(-7).AddHours(11) }, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID };
            termin.setPriceInformation(preis);
            termin.Save();

            var seite = Laufende();
            Feld<DevExpress.XtraEditors.SpinEdit>(seite, "spinEditTageBisEnde").EditValue = 14m;
            var grid = Feld<GridControl>(seite, "dGVVerlaengerung");
            Ankreuzen(grid, Enumerable.Range(0, ((GridView)grid.MainView).RowCount).Single(i => ((GridView)grid.MainView).GetRow(i) == vertrag), "Selected");
            Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemVerlängernMitKursTerminErneuerung")));

            var zahlung = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife).OrderByDescending(c => c.AutoIDCashTermin).First();
            // 23.80 + 2.38 = 26.18, the same amount as the cancellation billing.
            Assert.Equal(26.18m, zahlung.CashBetrag);
            var extra = Assert.Single(HelperClassStreamHelper.getExtraKostenTabelleFromString(zahlung.ExtraKostenTabelle).Rows.Cast<System.Data.DataRow>());
            Assert.Equal(("Handtuch", 2.38m), ((string)extra["Beschreibung"], Convert.ToDecimal(extra["Gesamtkosten"])));
        }

        /// <summary>
        /// Each list tile of the contract menu shows only its own kind of contract, and three other
        /// tiles open their screens.
        /// </summary>
        [Fact]
        public void EachTileOfTheContractMenuListsItsKindOfContractsOrOpensItsScreen()
        {
            Session session = XpoDefault.Session;
            var mitgliedschaft = Mitgliedschaft("Kachel, Kai", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(50));
            // A course contract, whose tariff is defined by the course.
            var kursvertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = mitgliedschaft.RefToTeilnehmer, Besteller = mitgliedschaft.Besteller, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true }, GuidIDFromCourse = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Aqua" }, FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(30) };
            kursvertrag.Save();
            // A discount card with 10 uses.
            var karte = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = mitgliedschaft.RefToTeilnehmer, Besteller = mitgliedschaft.Besteller, RefIDToTarif = new tblMitgliedschaft(session) { Description = "10er Karte", Rabattkarte = true }, RabattCard = true, CountDatesLeft = 10, FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(90) };
            karte.Save();

            // For each list tile, the running tab with filter value 3 must show, of the three
            // contracts, exactly the expected one.
            foreach (var (kachel, erwartet) in new[] { ("tileItemKursVertraege", kursvertrag), ("tileItemVertraegeAusRabattkarten", karte), ("tileItemMitgliedschaften", mitgliedschaft) })
            {
                var seite = Oeffne(kachel);
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupLaufendeVertraege");
                Feld<DevExpress.XtraEditors.RadioGroup>(seite, "radioFilterData").EditValue = (short)3;
                var liste = (GridView)Feld<GridControl>(seite, "dGVVerlaengerung").MainView;
                var gezeigt = Enumerable.Range(0, liste.RowCount).Select(i => liste.GetRow(i)).ToList();
                // Where keeps the candidates' order and ignores any other rows the grid shows,
                // such as contracts from other tests.
                Assert.Equal(new[] { erwartet }, new[] { mitgliedschaft, kursvertrag, karte }.Where(gezeigt.Contains));
            }

            var hub = Hub();
            // For each of these tiles the menu is opened again from the hub and the tile is
            // clicked without a dialog. Some open form must then hold a visible control of the
            // expected screen type.
            foreach (var (kachel, bildschirm) in new[] { ("ItemProducts", typeof(ProductsView)), ("tileItemAllContracts", typeof(ContractsOverview)), ("tileItemExportContractsSpecial", typeof(ExportContractsForCourses)) })
            {
                Klick(hub, "tileItemVertraege");
                var seiten = Feld<Panel>(hub, "panelSeiten");
                Assert.Empty(MitDialogen(() => Klick(seiten.Controls.OfType<frmVertagsNavigation>().Single(), kachel)));
                // The page shows where the navigation keeps it (the hub's pages, or its own window).
                Assert.Contains(Application.OpenForms.Cast<Form>().SelectMany(f => Bedienung.Alle(f)), c => c.Visible && c.GetType() == bildschirm);
            }
        }

        /// <summary>
        /// In the revision form of an ended contract, a missed course date is added and an unbilled
        /// booked one deleted.
        /// </summary>
        [Fact]
        public void RevisingTheBasicDataAddsAMissedCourseDateAndDeletesAnUnbilledOne()
        {
            Session session = XpoDefault.Session;
            var vertrag = Mitgliedschaft("Nachtrag, Nora", DateTime.Today.AddDays(-60), DateTime.Today.AddDays(-5));
            vertrag.Expired = true;
            vertrag.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Tanz", Kursnummer = "T-" + vertrag.AutoIDNMTeilnehmerTarife };
            // Three course dates, 40, 33 and 26 days ago; only the first two are booked on the
            // contract.
            var termine = new[] { -40, -33, -26 }.Select(tag => new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Tanz", Status = buchungsStatus.Gebucht, StartTime = DateTime.Today.AddDays(tag).AddHours(19), EndTime = DateTime.Today.AddDays(tag).AddHours(20) }).ToList();
            termine.ForEach(t => t.Save());
            var gebucht = termine.Take(2).Select(t => new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = t, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID }).ToList();
            gebucht.ForEach(g => g.Save());

            var rechte = MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile;
            // The right to add dates is granted for this test and set back to keinRecht in
            // finally.
            rechte.TeilnehmerTerminNachtragen = KursOrganizer.UserProperties.RechteInvers.erlaubt;
            try
            {
                // As "Erweiterte Überarbeitung" of the contract screen opens it.
                using (var form = Zeige(new MITETOR.helperForms.VertragsgrunddatenUeberarbeiten()))
                {
                    form.loadForm(vertrag);
                    var liste = (GridView)Feld<GridControl>(form, "gridControl1").MainView;
                    // The form lists the two booked dates.
                    Assert.Equal(2, liste.RowCount);
                    liste.FocusedRowHandle = 0;
                    // The add dialog offers only the unbooked date, shown as its long date string
                    // in the current culture; that date is chosen and accepted.
                    Assert.Single(MitDialogen(() => Klick(form, "btnAddTermin"), f =>
                    {
                        var auswahl = Feld<DevExpress.XtraEditors.ComboBoxEdit>(f, "combo");
                        Assert.Equal(new object[] { termine[2].StartTime.ToLongDateString() }, auswahl.Properties.Items.Cast<object>());
                        auswahl.SelectedItem = termine[2].StartTime.ToLongDateString();
                        KlickAuf(f.AcceptButton);
                        return true;
                    }));
                    // Three rows now, the added date included.
                    Assert.Equal(3, liste.RowCount);
                    // Deletes the booking from 33 days ago; the confirmation is answered Yes and
                    // is the only dialog.
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).Single(i => liste.GetRow(i) == gebucht[1]);
                    Assert.Single(MitDialogen(() => Klick(form, "simpleButtonDelete"), DialogResult.Yes));
                    // OK closes the form without a dialog.
                    Assert.Empty(MitDialogen(() => Klick(form, "btnOK")));
                }
            }
            finally
            {
                rechte.TeilnehmerTerminNachtragen = KursOrganizer.UserProperties.RechteInvers.keinRecht;
            }
            // OK on a contract without cancellation leaves it uncancelled.
            Assert.Null(programm.AusDerDatenbank().GetObjectByKey<tblTarifeTeilnehmer>(vertrag.AutoIDNMTeilnehmerTarife).DateToCancelTheContract);

            // The course's bookings now: the one from 40 days ago kept and the one from 26 days
            // ago added. Both are billed through the contract and belong to its participant.
            var jetzt = new XPQuery<tblNMKurseTeilnehmer>(programm.AusDerDatenbank()).Where(n => n.GuidIDKurs == kurs.GuidKursID).ToList();
            Assert.Equal(new[] { termine[0].AutoIDKursDates, termine[2].AutoIDKursDates }, jetzt.Select(n => n.RefIDtblKursTimeline.AutoIDKursDates).OrderBy(i => i));
            Assert.All(jetzt, n => Assert.Equal((vertrag.AutoIDNMTeilnehmerTarife, vertrag.RefToTeilnehmer.TNID), (n.VerrechnungsID.AutoIDNMTeilnehmerTarife, n.RefIDtblTeilnehmer.TNID)));
        }

        /// <summary>
        /// Exporting the list of ended contracts to an Excel file writes the contract's person into
        /// it.
        /// </summary>
        [Fact]
        public void TheListOfEndedContractsIsExportedToExcel()
        {
            var vertrag = Mitgliedschaft("Export, Edda", DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-20));
            vertrag.Expired = true;
            vertrag.Save();
            // A new .xls path in the temp folder, so the save dialog writes a fresh file.
            string datei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            var seite = Beendete();
            // The export choice is answered with Excel, and the form of type DialogForm is the
            // save dialog. Among the texts MitDialogen returns, one must equal "Auswahl".
            Assert.Contains("Auswahl", MitDialogen(() => Menue(seite, "exportToolStripMenuItem"), f =>
            {
                if (f is MITETOR.helperForms.PrintAndExportSelection)
                {
                    Klick(f, "btnExcel");
                    return true;
                }
                if (f.GetType().Name != "DialogForm") return false;
                // The save dialog, answered with the file to write.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            }));

            // Reads the .xls with ExcelDataReader's binary reader, gathers every cell of every row
            // as text, and looks for the person's display name in any cell.
            using (var datenstrom = System.IO.File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
            {
                var zellen = new List<string>();
                while (mappe.Read())
                    zellen.AddRange(Enumerable.Range(0, mappe.FieldCount).Select(i => Convert.ToString(mappe.GetValue(i))));
                Assert.Contains(zellen, z => z.Contains("Export, Edda"));
            }
        }

        /// <summary>
        /// The check for ended contracts with dates left must find only a contract whose course
        /// dates run past its end and are not covered by another running booking.
        /// </summary>
        [Fact]
        public void TheCheckForEndedContractsWithDatesLeftFindsThoseWhoseCourseDatesRunOnUnbilled()
        {
            Session session = XpoDefault.Session;
            // Builds an expired contract that ended 10 days ago and its expired course booking
            // billed through it. It optionally adds a running booking of its own for the same
            // course, then one date terminNachEnde days after the end.
            tblTarifeTeilnehmer Beendet(string name, int terminNachEnde, bool nochAktiv)
            {
                var vertrag = Mitgliedschaft(name, DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-10));
                vertrag.Expired = true;
                vertrag.Save();
                var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Judo", Kursnummer = "J-" + vertrag.AutoIDNMTeilnehmerTarife };
                new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, Besteller = vertrag.Besteller, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, VerrechnungsID = vertrag, FromDate = vertrag.FromDate, ToDate = vertrag.ToDate, Expired = true }.Save();
                // A booking of the course on a contract of its own that still runs.
                if (nochAktiv)
                    new tblTarifeTeilnehmer(session) { RefToTeilnehmer = vertrag.RefToTeilnehmer, Besteller = vertrag.Besteller, RefIDToTarif = vertrag.RefIDToTarif, GuidIDFromCourse = kurs, FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(60) }.Save();
                // terminNachEnde counts from the end, 10 days ago: 7 puts the date 3 days ahead,
                // and −3 puts it 13 days ago, inside the contract.
                var tag = DateTime.Today.AddDays(-10 + terminNachEnde).AddHours(18);
                new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Judo", StartTime = tag, EndTime = tag.AddHours(1) }, RefIDtblTeilnehmer = vertrag.RefToTeilnehmer, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID }.Save();
                return vertrag;
            }
            // mitRest has a date after its end. ohneRest's date lies inside its contract.
            // weiterGebucht's date is after the end, but its course is still booked on a running
            // contract.
            var mitRest = Beendet("Rest, Rudi", 7, false);
            var ohneRest = Beendet("Ohne, Olga", -3, false);
            var weiterGebucht = Beendet("Weiter, Wim", 7, true);

            var seite = Beendete();
            var liste = (GridView)Feld<GridControl>(seite, "dGV_Beendet").MainView;
            try
            {
                // The check filters dGV_Beendet without any dialog, and of the three contracts
                // only mitRest may be shown.
                Assert.Empty(MitDialogen(() => Waehle(seite, "navBarItemBeendeteTarifeMitRestTerminen")));
                var gezeigt = Enumerable.Range(0, liste.RowCount).Select(i => liste.GetRow(i)).ToList();
                Assert.Equal(new[] { mitRest }, new[] { mitRest, ohneRest, weiterGebucht }.Where(gezeigt.Contains));
            }
            finally
            {
                // Clears the filter the check set, so later tests see the full list.
                liste.ActiveFilterCriteria = null;
            }
        }

        /// <summary>
        /// Showing the finances of the focused contract makes its payment the only open item and
        /// shows it in the finance screen.
        /// </summary>
        [Fact]
        public void TheFinancesOfASelectedContractShowItsPayments()
        {
            var vertrag = Mitgliedschaft("Finanz, Fiona", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20));
            // The only payment is the one Mitgliedschaft created.
            var zahlung = vertrag.gebuchteTarifeDesTeilnehmerCashTermine.Single();
            // The finance data as the program loads them at start.
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(finanzdatenLadenMitJahresverhalten.ohne, finanzdatenEntwertungenLaden.ohne, 0, null, true);
            // The caller currently recorded in the global values is kept so it can be put back in
            // finally.
            var aufrufer = globaleWerte.Instance().CallerCashTermine;

            var seite = Laufende();
            Fokus(seite, "dGVVerlaengerung", vertrag);
            try
            {
                // The finance screen, when it was shown before, may ask whether to reload its data in full.
                MitDialogen(() => Verweis(seite, "navBarItemFinanzenAnzeigen"), DialogResult.Yes);
                // The open-item list holds exactly this contract's payment ID.
                Assert.Equal(new[] { zahlung.AutoIDCashTermin }, K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs);
                // The visible finance control in any open form; its gridOP must contain this
                // payment among its rows.
                var finanzen = Application.OpenForms.Cast<Form>().SelectMany(f => Bedienung.Alle(f)).OfType<MITETOR.Modules.ctlOffenePostenBuchen>().Single(c => c.Visible);
                var posten = Feld<GridView>(finanzen, "gridOP");
                Assert.Contains(Enumerable.Range(0, posten.RowCount).Select(i => posten.GetRow(i)).OfType<K3Daten.Data.cashTermineWrapper>(), z => z.AutoIDCashTermin == zahlung.AutoIDCashTermin);
            }
            finally
            {
                // Clears the open-item IDs, restores the caller and navigates home, leaving the
                // shared program as it was before.
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                globaleWerte.Instance().CallerCashTermine = aufrufer;
                DevExpress.Metro.Navigation.Navigation.GoHome();
            }
        }

        /// <summary>
        /// The consistency check of course contracts leaves in the list only the ones without a
        /// booked date.
        /// </summary>
        [Fact]
        public void TheConsistencyCheckOfCourseContractsFindsTheOnesWithoutBookings()
        {
            Session session = XpoDefault.Session;
            // Course contracts: one with a booked date of its course, one without any.
            var kursTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true };
            // Builds a person, a course, a 30-day course contract and one date three days ahead.
            // The date is booked on the contract only when gebucht is true.
            tblTarifeTeilnehmer Kursvertrag(string name, bool gebucht)
            {
                var person = new tblTeilnehmer(session) { DisplayName = name };
                var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Spinning" };
                var vertrag = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = kursTarif, GuidIDFromCourse = kurs, FromDate = DateTime.Today, ToDate = DateTime.Today.AddDays(30) };
                vertrag.Save();
                var termin = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = "Spinning", StartTime = DateTime.Today.AddDays(3).AddHours(9), EndTime = DateTime.Today.AddDays(3).AddHours(10) };
                termin.Save();
                if (gebucht)
                    new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = vertrag, GuidIDKurs = kurs.GuidKursID }.Save();
                return vertrag;
            }
            var mitTermin = Kursvertrag("Termin, Tom", true);
            var ohneTermin = Kursvertrag("Leer, Lea", false);
            var kurse = Oeffne("tileItemKursVertraege");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(kurse, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(kurse, "layoutControlGroupLaufendeVertraege");
            Feld<DevExpress.XtraEditors.RadioGroup>(kurse, "radioFilterData").EditValue = (short)3;
            Application.DoEvents();
            var kursListe = (GridView)Feld<GridControl>(kurse, "dGVVerlaengerung").MainView;
            try
            {
                // Selects exactly the two contracts; Single fails unless each is listed once under
                // filter 3.
                kursListe.ClearSelection();
                foreach (var v in new[] { mitTermin, ohneTermin })
                    kursListe.SelectRow(Enumerable.Range(0, kursListe.RowCount).Single(i => kursListe.GetRow(i) == v));
                Assert.Empty(MitDialogen(() => Waehle(kurse, "navBarItemKonsistenzVertraegeTermine")));
                // Afterwards the whole grid shows only the contract without bookings.
                Assert.Equal(new object[] { ohneTermin }, Enumerable.Range(0, kursListe.RowCount).Select(i => kursListe.GetRow(i)));
            }
            finally
            {
                // Removes the check's filter for later tests.
                kursListe.ActiveFilterCriteria = null;
            }
        }

        /// <summary>
        /// Writing to selected ended contracts hands their participants and contracts to the text
        /// editor and opens it.
        /// </summary>
        [Fact]
        public void ALetterToTheSelectedEndedContractsHandsTheirPersonsToTheEditor()
        {
            var vertrag = Mitgliedschaft("Brief, Berta", DateTime.Today.AddDays(-90), DateTime.Today.AddDays(-20));
            vertrag.Expired = true;
            vertrag.Save();

            var seite = Beendete();
            var liste = (GridView)Feld<GridControl>(seite, "dGV_Beendet").MainView;
            // Only this contract is selected.
            liste.ClearSelection();
            liste.SelectRow(Enumerable.Range(0, liste.RowCount).Single(i => liste.GetRow(i) == vertrag));
            try
            {
                // The e-mail link runs without any dialog.
                Assert.Empty(MitDialogen(() => Verweis(seite, "navBarItemEMailSchreiben")));
                var editor = globaleWerteTextEditor.Instance();
                // The editor singleton receives the participant's ID, the caller
                // Vertragsverwaltung_2 with contract data switched on, and this contract in the
                // cash loaders' list. An editor window is visible.
                Assert.Equal(new[] { vertrag.RefToTeilnehmer.TNID }, editor.teilnehmerIDListe);
                Assert.Equal((globaleWerteTextEditor.FormCaller.Vertragsverwaltung_2, true), (editor.formCaller, editor.nutzeTarifRecord));
                Assert.Equal(new[] { vertrag }, K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm);
                Assert.Contains(Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperMetroMain>(), f => f.Visible);
            }
            finally
            {
                // Goes home and closes the editor windows. ToList copies the open forms first,
                // because closing a form changes Application.OpenForms while it is being
                // enumerated.
                DevExpress.Metro.Navigation.Navigation.GoHome();
                foreach (var f in Application.OpenForms.OfType<MITETOR.userControls.K3WordEditorWrapperMetroMain>().ToList())
                    f.Close();
            }
        }
    }
}
