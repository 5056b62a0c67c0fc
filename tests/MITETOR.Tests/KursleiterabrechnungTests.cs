/*
 * Drives the course leaders' pay settlement screen (teamleiterAbrechnung) through its own controls
 * and then reads the stored records back to check what was written. Each test first builds its
 * data with the Kursleiter helper, which saves a leader, a course and one led, attended 90‑minute
 * date per given day. The test then opens the screen through Verwaltung, sets lookups, tabs and
 * grid focus through Feld, and triggers labels, menus and bar buttons, answering dialogs through
 * MitDialogen. The checks read from the session that programm.AusDerDatenbank returns. Tests that
 * change the shared settings singleton restore the old value in a finally block, because every
 * test in the "Programm" collection sees the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using KursOrganizer;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The course leaders' pay settlement (teamleiterAbrechnung), opened as the administration's tile does.</summary>
    [Collection("Programm")]
    public class KursleiterabrechnungTests
    {
        /// <summary>
        /// Fixture shared by the "Programm" collection; its AusDerDatenbank session is where every
        /// test reads back the saved records.
        /// </summary>
        readonly Programmstart programm;

        /// <summary>
        /// xUnit passes in the collection's single Programmstart instance, so all tests here run
        /// against the same started program and default XPO session, one test at a time.
        /// </summary>
        public KursleiterabrechnungTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>A course leader with an hourly fee who led the course on the given days of a month (18:00 to 19:30).</summary>
        static List<tblNMKurseTeilnehmer> Kursleiter(string name, decimal stundensatz, DateTime monat, params int[] tage)
        {
            // Derives a course number from the name's length, so "Leiter, Lena" (12 characters)
            // gets "P-12". Leaders whose names have the same length share that number, which is
            // why tests that need a distinct course pass their own number to the overload below.
            return Kursleiter(name, "P-" + name.Length, stundensatz, monat, tage);
        }

        /// <summary>
        /// Each call saves a new leader record, even when the name repeats, together with a new
        /// course entry. Days count from the given month start (tag − 1), so day 3 is the third.
        /// The returned list holds the leader links in the order of the days passed.
        /// </summary>
        static List<tblNMKurseTeilnehmer> Kursleiter(string name, string kursnummer, decimal stundensatz, DateTime monat, params int[] tage)
        {
            Session session = XpoDefault.Session;
            // Creates the membership flagged isPersonalabrechnung only when none exists yet, so
            // repeated calls share one; the first test later checks that the credit's tariff
            // carries this flag.
            if (!new XPQuery<tblMitgliedschaft>(session).Any(t => t.isPersonalabrechnung))
                new tblMitgliedschaft(session) { Description = "Personalabrechnung", isPersonalabrechnung = true }.Save();
            // The surname is the text before the first comma and the first name is the last
            // space-separated word, so "Leiter, Lena" gives "Leiter" and "Lena"; a name with a
            // suffix such as "Belegt, Berta ab12" gets the suffix as its first name.
            var leiter = new tblTeilnehmer(session) { DisplayName = name, Nachname = name.Split(',')[0], Vorname = name.Split(' ').Last(), CourseLeader = true };
            // The leader's hourly fee sits in this debtor/creditor record, not on the person; the
            // reduced-fee test later looks this record up by the leader's TNID.
            new tblDebitorenKreditorenManagement(session) { RefTotblTeilnehmerDeKr = leiter, TeamleaderHonorarJeStunde = stundensatz }.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates", Kursnummer = kursnummer };
            var termine = new List<tblNMKurseTeilnehmer>();
            foreach (int tag in tage)
            {
                // Every date runs from 18:00 to 19:30, that is 1.5 hours, so a fee of 40 per hour
                // gives 60 per date and a fee of 30 gives 45 under hourly conversion.
                var termin = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = kurs.Kursname, Kursnummer = kurs.Kursnummer, StartTime = monat.AddDays(tag - 1).AddHours(18), EndTime = monat.AddDays(tag - 1).AddHours(19.5) };
                // Marks the person as team leader and present on this date; the settlement,
                // sick-day and substitute tests all start from this attended state.
                var leitung = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = leiter, GuidIDKurs = kurs.GuidKursID, Teamleiter = true, Anwesend = true };
                // Only the link is saved explicitly; the person, the course and the date it
                // references are new objects in the same session.
                leitung.Save();
                termine.Add(leitung);
            }
            return termine;
        }

        [Fact]
        public void TheMonthlyPayoutBillsTheAttendedDatesOfTheChosenLeaderAtHisHourlyFee()
        {
            // First day of the previous month; with days 3 and 10 both dates lie in the past.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            var termine = Kursleiter("Leiter, Lena", 40m, monat, 3, 10);
            tblTeilnehmer leiter = termine[0].RefIDtblTeilnehmer;
            // Process-wide settings object shared by every test; the old value is kept so the
            // finally block can put it back.
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung;
            // With hourly conversion on, each 1.5-hour date at 40 per hour is billed as 60, the
            // amount asserted below.
            einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = CProperties.boolVal.ja;
            try
            {
                // Opens the settlement screen the way the administration tile does; the page is
                // then driven only through its named controls.
                var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
                // The month lookup takes "year/month" without a leading zero, so March is written
                // as "/3". The month is chosen before the person, matching the order the screen is
                // used in.
                Feld<LookUpEdit>(seite, "lookUpEditSelectMonat").EditValue = monat.Year + "/" + monat.Month;
                Feld<LookUpEdit>(seite, "lookUpEditPersonenMonat").EditValue = leiter.TNID;
                // Both dates of the chosen month appear as rows before anything is billed.
                Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlMonatsAbrechnung").MainView).RowCount);
                // Creating the settlement asks one question, answered Yes; its text must name the
                // leader and the month in the same "year/month" form.
                var fragen = MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes);
                Assert.Contains("Leiter, Lena im Monat " + monat.Year + "/" + monat.Month, Assert.Single(fragen));
                // A second run of the settled month says there is nothing new and writes no further payout.
                Assert.Equal(2, MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes).Count);
            }
            finally
            {
                // Restores the setting even when an assertion fails, so later tests see the
                // earlier value.
                einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = vorher;
            }

            // The stored state is read through the session AusDerDatenbank returns, so the checks
            // see what was saved rather than the objects the test built.
            Session db = programm.AusDerDatenbank();
            var gespeichert = termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer)).ToList();
            // Each date must be marked as billed, carry 60 (40 × 1.5 hours) as its leader amount
            // and today as its settlement date; the tuple compares all three at once.
            Assert.All(gespeichert, t => Assert.Equal((true, 60m, DateTime.Today), (t.InAbrechnungEingetragen, t.AbrechnungsbetragKursleiter, t.abgerechnetAm)));
            // Single also proves that the second run wrote no further payout for this leader.
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == leiter.TNID);
            // One payout of 120 = 2 × 60, grouped under the settlement id stored on the first
            // date, which ties the credit to the dates it pays.
            Assert.Equal((true, 120m, gespeichert[0].AbrechnungsID), (gutschrift.Auszahlung, gutschrift.CashBetrag, gutschrift.GroupForGutschrift));
            // The display text holds one non-empty line for each billed date, so two dates give
            // two lines after splitting on CRLF.
            Assert.Equal(2, gutschrift.AnzeigeString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.True(gutschrift.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung);
        }

        [Fact]
        public void TheCommissionOfAMonthIsPaidToTheLeadersOrganiserAndHisAccount()
        {
            // Eleven months back, so these dates differ from those of the previous-month test.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);
            // The Guid suffix gives the course a number no other record shares.
            var termine = Kursleiter("Provision, Paul", "PV-" + Guid.NewGuid().ToString("N").Substring(0, 6), 40m, monat, 4);
            tblTeilnehmer leiter = termine[0].RefIDtblTeilnehmer;
            var veranstalter = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Veranstalter, Vera", Nachname = "Veranstalter", Vorname = "Vera" };
            veranstalter.Save();
            new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = veranstalter, IBANCode = "DE89370400440532013000" }.Save();
            new tblKonto(XpoDefault.Session) { RefTotblTeilnehmerKTO = leiter, IBANCode = "DE02120300000000202051" }.Save();
            // The leader's Reference points at the organiser's TNID; the commission payment is
            // expected to go to that person, not to the leader.
            leiter.Reference = veranstalter.TNID;
            leiter.Save();
            // A commission of 7.5 on the single date is the whole amount expected in the payment
            // below.
            termine[0].ProvisionsGebuehr = 7.5m;
            termine[0].Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            // Both settings are kept together so the finally block can restore them in one tuple
            // assignment.
            var (regel, modus) = (einstellungen.PersonalAbrechnungProvisionsregeln, einstellungen.KursleiterAbrechnungsmodus);
            // Commission is written as a payment, and monthly leader mode is used, for the
            // duration of this test only.
            einstellungen.PersonalAbrechnungProvisionsregeln = CProperties.provisionsEintragBeiPersonalAbrechnung.ProvisionAlsZahlungEintragen;
            einstellungen.KursleiterAbrechnungsmodus = CProperties.KundenKursleiterAbrechnung.KursleiterMonatsabrechnungsmodus;
            try
            {
                var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
                Feld<LookUpEdit>(seite, "lookUpEditSelectMonat").EditValue = monat.Year + "/" + monat.Month;
                Feld<LookUpEdit>(seite, "lookUpEditPersonenMonat").EditValue = leiter.TNID;
                // Exactly one question is raised, and it is answered Yes.
                Assert.Single(MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes));
            }
            finally
            {
                (einstellungen.PersonalAbrechnungProvisionsregeln, einstellungen.KursleiterAbrechnungsmodus) = (regel, modus);
            }

            // The commission payment is found through its tariff person, the organiser, so it is
            // distinct from the leader's own payout.
            var provision = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == veranstalter.TNID);
            // The payment carries 7.5, names the organiser as its orderer and takes the
            // organiser's IBAN, not the leader's.
            Assert.Equal((7.5m, veranstalter.TNID, "DE89370400440532013000"), (provision.CashBetrag, provision.Besteller.TNID, provision.IBANKunde));
        }

        /// <summary>The month tab of the settlement screen showing the dates of the chosen leader in the chosen month.</summary>
        static teamleiterAbrechnung Monatsansicht(tblTeilnehmer leiter, DateTime monat)
        {
            // The month tab is selected before the month and person lookups are set, so the month
            // grid is filled for the chosen leader.
            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupMonatsUebersicht");
            Feld<LookUpEdit>(seite, "lookUpEditSelectMonat").EditValue = monat.Year + "/" + monat.Month;
            Feld<LookUpEdit>(seite, "lookUpEditPersonenMonat").EditValue = leiter.TNID;
            return seite;
        }

        static DevExpress.XtraGrid.Views.Grid.GridView Monatsliste(teamleiterAbrechnung seite)
        {
            // The month grid's main view, whose rows the tests read as abrechnungsWrapper objects.
            return (DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlMonatsAbrechnung").MainView;
        }

        [Fact]
        public void BillingAFinishedCourseGivesItsLeaderOneCreditNoteForAllHisDates()
        {
            // Two months back, with a course number of its own, so only this test's rows match.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
            string nummer = "KB-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var termine = Kursleiter("Kurs, Konrad", nummer, 30m, monat, 5, 12);
            tblTeilnehmer leiter = termine[0].RefIDtblTeilnehmer;
            var kurs = termine[0].RefIDtblKursTimeline.GuidKursID;
            // The course is set to ended; the course tab is then told to list ended courses as
            // well, so it can be picked in the lookup.
            kurs.Status = buchungsStatus.Kurs_Beendet;
            kurs.Save();

            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupKursbezogen");
            Feld<CheckEdit>(seite, "chkAuchBeendeteAnzeigen").Checked = true;
            Feld<LookUpEdit>(seite, "lookUpEditKurse").EditValue = kurs.GuidKursID;
            // The course grid lists both led dates.
            Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlKursAbrechnung").MainView).RowCount);
            // Billing a course raises no dialog at all.
            Assert.Empty(MitDialogen(() => Klick(seite, "lblAbrechnungKursErzeugen")));

            Session db = programm.AusDerDatenbank();
            var gespeichert = termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer)).ToList();
            // Each date is marked billed with 45 = 30 per hour × 1.5 hours.
            Assert.All(gespeichert, t => Assert.Equal((true, 45m), (t.InAbrechnungEingetragen, t.AbrechnungsbetragKursleiter)));
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == leiter.TNID);
            // One payout of 90 = 2 × 45 for the whole course, grouped under the first date's
            // settlement id.
            Assert.Equal((true, 90m, gespeichert[0].AbrechnungsID), (gutschrift.Auszahlung, gutschrift.CashBetrag, gutschrift.GroupForGutschrift));
        }

        [Fact]
        public void BillingACourseGivesALeaderWhoseDatesWereAllSickDaysACreditNoteForThem()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
            var termine = Kursleiter("Krank, Kuno", "KK-" + Guid.NewGuid().ToString("N").Substring(0, 6), 30m, monat, 6, 13);
            // Every date becomes absent with the reason "Krank", so the leader attended none of
            // them.
            termine.ForEach(t => { t.Anwesend = false; t.AbwesenheitsGrund = "Krank"; t.Save(); });
            var kurs = termine[0].RefIDtblKursTimeline.GuidKursID;
            kurs.Status = buchungsStatus.Kurs_Beendet;
            kurs.Save();

            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            // Continued pay in case of sickness is switched on in the page's surcharge settings
            // after the page opens and before billing.
            Feld<CZuschlaegeWochentage>(seite, "ZuschlaegeWochentage").LohnFortZahlungKrankheitsFall = CZuschlaegeWochentage.krankheitsAbschlag.mitLohnfortzahlung;
            Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupKursbezogen");
            Feld<CheckEdit>(seite, "chkAuchBeendeteAnzeigen").Checked = true;
            Feld<LookUpEdit>(seite, "lookUpEditKurse").EditValue = kurs.GuidKursID;
            // Billing still completes without a dialog, even though no date was attended.
            Assert.Empty(MitDialogen(() => Klick(seite, "lblAbrechnungKursErzeugen")));

            Session db = programm.AusDerDatenbank();
            var gespeichert = db.GetObjectByKey<tblNMKurseTeilnehmer>(termine[0].AutoIDNMKursTeilnehmer);
            // The payout is looked up through the leader of the reloaded date; only its payout
            // flag and its grouping are checked, not its amount.
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == gespeichert.RefIDtblTeilnehmer.TNID);
            Assert.Equal((true, gespeichert.AbrechnungsID), (gutschrift.Auszahlung, gutschrift.GroupForGutschrift));
        }

        [Fact]
        public void ASubstituteTakesOverADateOfTheLeaderWhoIsThenAbsent()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-3);
            var termin = Kursleiter("Fehlt, Frieda", 40m, monat, 7).Single();
            // The Guid fragment in the display name makes it unique, because the substitute is
            // chosen by display name in the combo.
            var vertretung = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Vertretung, Viktor " + Guid.NewGuid().ToString("N").Substring(0, 4), CourseLeader = true };
            vertretung.Save();
            // Reloads the central person list after the new leader is saved, so the substitute can
            // be offered in the selection dialog.
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();

            var seite = Monatsansicht(termin.RefIDtblTeilnehmer, monat);
            // Focuses the only row, the date the substitute takes over.
            Monatsliste(seite).FocusedRowHandle = 0;
            // The menu opens a DropDownDecision; the callback picks the substitute by name and
            // confirms, and any other dialog would end up in the returned list.
            var dialoge = MitDialogen<MITETOR.helperForms.DropDownDecision>(() => Menue(seite, "anderenTrainerNachtragenToolStripMenuItem"), dd =>
            {
                Feld<ComboBoxEdit>(dd, "combo").SelectedItem = vertretung.DisplayName;
                KlickAuf(dd.AcceptButton);
            });
            Assert.Empty(dialoge);

            Session db = programm.AusDerDatenbank();
            // The original leader is now absent on that date.
            Assert.False(db.GetObjectByKey<tblNMKurseTeilnehmer>(termin.AutoIDNMKursTeilnehmer).Anwesend);
            var neu = new XPQuery<tblNMKurseTeilnehmer>(db).Single(n => n.RefIDtblTeilnehmer.TNID == vertretung.TNID);
            // The substitute gets a new link to the same date, as team leader and present, with a
            // note naming the leader replaced.
            Assert.Equal((termin.RefIDtblKursTimeline.AutoIDKursDates, true, true, "Vertretung für: Fehlt, Frieda"), (neu.RefIDtblKursTimeline.AutoIDKursDates, neu.Teamleiter, neu.Anwesend, neu.Note));
        }

        [Fact]
        public void ASubstituteWhoLeadsAnotherCourseAtThatTimeIsRefused()
        {
            // Both leaders lead on day 8 of this month at 18:00, so their dates overlap.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-14);
            var termin = Kursleiter("Fehlt, Fritz", 40m, monat, 8).Single();
            // The second leader's own date on the same day and time is what makes her unavailable.
            var belegt = Kursleiter("Belegt, Berta " + Guid.NewGuid().ToString("N").Substring(0, 4), 40m, monat, 8).Single().RefIDtblTeilnehmer;
            // Reloads the person list so the new leader appears in the selection.
            K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();

            var seite = Monatsansicht(termin.RefIDtblTeilnehmer, monat);
            Monatsliste(seite).FocusedRowHandle = 0;
            var dialoge = MitDialogen<MITETOR.helperForms.DropDownDecision>(() => Menue(seite, "anderenTrainerNachtragenToolStripMenuItem"), dd =>
            {
                Feld<ComboBoxEdit>(dd, "combo").SelectedItem = belegt.DisplayName;
                KlickAuf(dd.AcceptButton);
            });

            // Exactly one message is raised, and it says the person is already booked.
            Assert.Contains("schon gebucht", Assert.Single(dialoge));
            // The occupied leader still has only her own date; no substitute link was written.
            Assert.Equal(1, new XPQuery<tblNMKurseTeilnehmer>(programm.AusDerDatenbank()).Count(n => n.RefIDtblTeilnehmer.TNID == belegt.TNID));
        }

        [Fact]
        public void ASickDayIsRecordedAndAnOwnAmountIsStoredForADate()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-4);
            var termine = Kursleiter("Krank, Karla", 40m, monat, 2, 9);
            var seite = Monatsansicht(termine[0].RefIDtblTeilnehmer, monat);
            var liste = Monatsliste(seite);
            // Finds a date's grid row by its record id, because the grid order need not follow the
            // order of the days; Single fails unless exactly one row matches.
            int Zeile(tblNMKurseTeilnehmer t) => Enumerable.Range(0, liste.RowCount).Single(i => ((K3Daten.Data.abrechnungsWrapper)liste.GetRow(i)).Datensatz.AutoIDNMKursTeilnehmer == t.AutoIDNMKursTeilnehmer);

            liste.FocusedRowHandle = Zeile(termine[0]);
            // Recording a sick day from the menu raises no dialog.
            Assert.Empty(MitDialogen(() => Menue(seite, "krankheitstagNachtragenToolStripMenuItem")));
            liste.FocusedRowHandle = Zeile(termine[1]);
            // The own-amount menu opens a decimal entry form; the callback enters 75 and confirms.
            Assert.Empty(MitDialogen<MITETOR.helperForms.frmBetragseingabeDecimal>(() => Menue(seite, "eigenenBetragDefinierenToolStripMenuItem"), f =>
            {
                Feld<SpinEdit>(f, "spinBetrag").Value = 75m;
                KlickAuf(f.AcceptButton);
            }));

            Session db = programm.AusDerDatenbank();
            var krank = db.GetObjectByKey<tblNMKurseTeilnehmer>(termine[0].AutoIDNMKursTeilnehmer);
            // The first date is now absent with the reason "Krank".
            Assert.Equal((false, "Krank"), (krank.Anwesend, krank.AbwesenheitsGrund));
            // The second date stores the entered 75 as its leader amount.
            Assert.Equal(75m, db.GetObjectByKey<tblNMKurseTeilnehmer>(termine[1].AutoIDNMKursTeilnehmer).AbrechnungsbetragKursleiter);
        }

        [Fact]
        public void ASickDayTickedAgainAfterUntickingIsPaidAtTheSickPayRateOnce()
        {
            // Same month as the previous test, but a separate leader and course.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-4);
            var termin = Kursleiter("Rueckfall, Rita", 40m, monat, 6).Single();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung;
            einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = CProperties.boolVal.ja;
            try
            {
                var seite = Monatsansicht(termin.RefIDtblTeilnehmer, monat);
                // Sick pay is 80 percent, so the 60 of the 1.5-hour date at 40 per hour becomes
                // 48.
                Feld<CZuschlaegeWochentage>(seite, "ZuschlaegeWochentage").LohnHoeheImKrankheitsFallInProzent = 80m;
                var grid = Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlMonatsAbrechnung");
                // The row object is kept; its properties are read after the clicks below.
                var zeile = (K3Daten.Data.abrechnungsWrapper)Monatsliste(seite).GetRow(0);

                // Ticks, unticks and ticks the sick-day cell again; unticking asks a question,
                // which is answered No.
                Ankreuzen(grid, 0, "isKrankheitstag");
                MitDialogen(() => Ankreuzen(grid, 0, "isKrankheitstag"), DialogResult.No);
                Ankreuzen(grid, 0, "isKrankheitstag");
                // The rate is applied once: 80 % of 60 = 48. Applying it to the already reduced
                // amount again would give 38.4.
                Assert.Equal((true, 48m), (zeile.isKrankheitstag, zeile.genutzerBetrag));
            }
            finally
            {
                einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = vorher;
            }
        }

        [Fact]
        public void ASickDayMarkedAgainFromTheMenuIsPaidAtTheSickPayRateOnceAndInFullOnceAttended()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-13);
            var termin = Kursleiter("Rueckfall, Rolf", 40m, monat, 13).Single();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung;
            einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = CProperties.boolVal.ja;
            try
            {
                var seite = Monatsansicht(termin.RefIDtblTeilnehmer, monat);
                // Sick pay at 80 percent of the 60 billed for a 1.5-hour date at 40 per hour.
                Feld<CZuschlaegeWochentage>(seite, "ZuschlaegeWochentage").LohnHoeheImKrankheitsFallInProzent = 80m;
                Monatsliste(seite).FocusedRowHandle = 0;
                var zeile = (K3Daten.Data.abrechnungsWrapper)Monatsliste(seite).GetRow(0);

                // Marks the date sick from the menu, then uses the same item again and answers the
                // question with No, then marks it sick once more.
                Menue(seite, "krankheitstagNachtragenToolStripMenuItem");
                MitDialogen(() => Menue(seite, "krankheitstagNachtragenToolStripMenuItem"), DialogResult.No);
                Menue(seite, "krankheitstagNachtragenToolStripMenuItem");
                // After the repeated marking the amount is still 80 % of 60 = 48.
                Assert.Equal((true, 48m), (zeile.isKrankheitstag, zeile.genutzerBetrag));
                Menue(seite, "alsAnwesendMarkierenToolStripMenuItem");
                // Marking the date attended clears the sick flag and restores the full 60.
                Assert.Equal((false, 60m), (zeile.isKrankheitstag, zeile.genutzerBetrag));
            }
            finally
            {
                einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = vorher;
            }
        }

        [Fact]
        public void ASickDateMarkedAttendedInTheCourseGridIsPaidInFull()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-13);
            var termin = Kursleiter("Genesen, Gerd", "KG-" + Guid.NewGuid().ToString("N").Substring(0, 6), 40m, monat, 20).Single();
            // The date starts out absent for sickness before the screen is opened.
            termin.Anwesend = false;
            termin.AbwesenheitsGrund = "Krank";
            termin.Save();
            var kurs = termin.RefIDtblKursTimeline.GuidKursID;
            // The course is set to ended so that the course tab has to list ended courses to reach
            // it.
            kurs.Status = buchungsStatus.Kurs_Beendet;
            kurs.Save();
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung;
            einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = CProperties.boolVal.ja;
            try
            {
                var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
                // Sick pay at 80 percent, so the sick date loads at 48 = 80 % of 60.
                Feld<CZuschlaegeWochentage>(seite, "ZuschlaegeWochentage").LohnHoeheImKrankheitsFallInProzent = 80m;
                Feld<DevExpress.XtraLayout.TabbedControlGroup>(seite, "tabbedControlGroup1").SelectedTabPage = Feld<DevExpress.XtraLayout.LayoutControlGroup>(seite, "layoutControlGroupKursbezogen");
                Feld<CheckEdit>(seite, "chkAuchBeendeteAnzeigen").Checked = true;
                Feld<LookUpEdit>(seite, "lookUpEditKurse").EditValue = kurs.GuidKursID;
                var liste = (DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlKursAbrechnung").MainView;
                liste.FocusedRowHandle = 0;
                var zeile = (K3Daten.Data.abrechnungsWrapper)liste.GetRow(0);
                // The sick state and the reduced amount are already there when the course grid
                // loads.
                Assert.Equal((true, 48m), (zeile.isKrankheitstag, zeile.genutzerBetrag));

                // Changing attendance from the course grid's menu raises no dialog.
                Assert.Empty(MitDialogen(() => Menue(seite, "anwesenheitVerändernToolStripMenuItem")));
                // The same row object now reads present, not sick, at the full 60.
                Assert.Equal((true, false, 60m), (zeile.Anwesend, zeile.isKrankheitstag, zeile.genutzerBetrag));
            }
            finally
            {
                einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = vorher;
            }
        }

        [Fact]
        public void TheReducedFeeSwitchBillsTheCourseTypesReducedHourlyFeeForALeaderWhoseRecordAllowsIt()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);
            var termin = Kursleiter("Reduziert, Rita", "RH-" + Guid.NewGuid().ToString("N").Substring(0, 6), 30m, monat, 14).Single();
            // The course type gives 30 as its normal and 20 as its reduced hourly fee; the date is
            // linked to it so the screen can find the reduced fee.
            termin.RefIDtblKursTimeline.KursIDReftblKursPool = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Pilates", TeamleaderHonorarJeStunde = 30m, TeamleiterHonorarJeStundeReduziert = 20m };
            termin.RefIDtblKursTimeline.Save();
            // The leader's debtor/creditor record is the one the helper saved; its flag allows the
            // course type's reduced fee for this leader.
            var konto = new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session).Single(d => d.RefTotblTeilnehmerDeKr.TNID == termin.RefIDtblTeilnehmer.TNID);
            konto.nutzeReduziertenHonorarbetragAusKursPool = true;
            konto.Save();

            var seite = Monatsansicht(termin.RefIDtblTeilnehmer, monat);
            var liste = Monatsliste(seite);
            liste.FocusedRowHandle = 0;
            // Switching to the reduced fee from the menu raises no dialog.
            Assert.Empty(MitDialogen(() => Menue(seite, "switchBetragReduziertesHonorarToolStripMenuItem")));
            // The grid then shows 30 for the date, and the credit below must carry the same
            // amount.
            Assert.Equal(30m, liste.GetRowCellValue(0, "genutzerBetrag"));
            MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes);

            var gutschrift = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == termin.RefIDtblTeilnehmer.TNID);
            Assert.Equal(30m, gutschrift.CashBetrag);
        }

        [Fact]
        public void TheBookingBatchExportsThePastAttendedUnbilledDatesAndMarksThemBilled()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-5);
            string nummer = "BS-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Day 3 stays attended and day 4 is made absent.
            var termine = Kursleiter("Stapel, Stefan", nummer, 40m, monat, 3, 4);
            termine[1].Anwesend = false;
            termine[1].Save();
            // A second call with the same name and number saves another leader and course, with
            // one date ten days from today.
            var kuenftig = Kursleiter("Stapel, Stefan", nummer, 40m, DateTime.Today.AddDays(10), 1).Single();
            // The export file name is today's short date with its dots removed, placed between the
            // prefix and ".xls"; any earlier file of that name is deleted first.
            string datei = "TeamleiterAbrechnung" + DateTime.Today.ToShortDateString().Replace(".", string.Empty) + ".xls";
            System.IO.File.Delete(datei);

            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            // Transferring to the booking batch raises exactly one dialog.
            Assert.Single(MitDialogen(() => Leiste(seite, "barButtonItemInBuchungsstapelübertragen")));

            Session db = programm.AusDerDatenbank();
            // Only the past, attended date is marked billed; the absent date and the future date
            // are not.
            Assert.Equal(new[] { true, false, false }, new[] { termine[0], termine[1], kuenftig }.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer).InAbrechnungEingetragen));
            using (var datenstrom = System.IO.File.OpenRead(datei))
            using (var mappe = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(datenstrom))
            {
                int zeilen = 0;
                while (mappe.Read())
                    zeilen += Enumerable.Range(0, mappe.FieldCount).Any(i => Equals(mappe.GetValue(i), nummer)) ? 1 : 0;
                // One row for this course number, matching the single date that was billed.
                Assert.Equal(1, zeilen);
            }
            // Removes the export again so the next run starts without it.
            System.IO.File.Delete(datei);
        }

        [Fact]
        public void ASavedLayoutOfTheOverviewIsListedRestoresItsColumnsAndIsDeletedAgain()
        {
            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            // The overview grid's course number column; hiding it is the layout change that gets
            // saved.
            var spalte = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(seite, "gridOP").Columns["Kursnummer"];
            // The Guid makes the layout name unique among the saved ones.
            string ansicht = "Kompakt" + Guid.NewGuid().ToString("N");
            spalte.Visible = false;
            // The save dialog is given a temp-folder path whose file name is the layout name with
            // ".kottl".
            MitDialogen(() => Leiste(seite, "barButtonItemAnsichtSpeichern"), datei: System.IO.Path.Combine(System.IO.Path.GetTempPath(), ansicht + ".kottl"));
            // The column is shown again, so only loading the layout can hide it once more.
            spalte.Visible = true;

            var liste = Feld<ListBoxControl>(seite, "listBoxControl1");
            liste.SelectedItem = ansicht;
            // Confirms the saved layout is offered in the list under its name.
            Assert.Equal(ansicht, liste.SelectedItem);
            // Calls the protected Control.OnDoubleClick by reflection, which raises the list's
            // DoubleClick event as a user's double click would and loads the chosen layout.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(liste, new object[] { EventArgs.Empty });
            // The column is hidden again, so the saved layout was applied.
            Assert.False(spalte.Visible);
            // The layout is stored in the database under its file name.
            Assert.True(new XPQuery<centralStorageEngine>(programm.AusDerDatenbank()).Any(c => c.DocName == ansicht + ".kottl"));

            // Deletes the selected layout from the context menu.
            Menue(seite, "löschenToolStripMenuItem");
            Assert.DoesNotContain(ansicht, liste.Items.Cast<object>().Select(o => o.ToString()));
            // The layout is gone both from the list and from the database.
            Assert.False(new XPQuery<centralStorageEngine>(programm.AusDerDatenbank()).Any(c => c.DocName == ansicht + ".kottl"));
        }

        [Fact]
        public void TheRemainingAmountsListTheLeadersEarlierDatesNotYetBilled()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-6);
            string nummer = "RB-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The first date lies in the month before the one shown, on day 8, and stays unbilled.
            var termine = Kursleiter("Rest, Rolf", nummer, 40m, monat.AddMonths(-1), 8);
            var leiter = termine[0].RefIDtblTeilnehmer;
            // A second date of the same leader on day 5 of the shown month, 18:00 to 19:00, added
            // by hand without the course guid the helper sets.
            var spaeter = new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = new tblKursTimeline(XpoDefault.Session) { GuidKursID = termine[0].RefIDtblKursTimeline.GuidKursID, Kursname = "Pilates", Kursnummer = nummer, StartTime = monat.AddDays(4).AddHours(18), EndTime = monat.AddDays(4).AddHours(19) }, RefIDtblTeilnehmer = leiter, Teamleiter = true, Anwesend = true };
            spaeter.Save();

            var seite = Monatsansicht(leiter, monat);
            // The month view shows only the date that falls in the chosen month.
            Assert.Equal(1, Monatsliste(seite).RowCount);
            List<int> gezeigt = null;
            Assert.Single(MitDialogen(() => Klick(seite, "lblShowRestbetraege"), f =>
            {
                // Other dialogs are left alone by returning false; only the remaining amounts form
                // is read, closed and counted.
                if (!(f is MITETOR.helperForms.NachberechnungenKursleiter)) return false;
                var liste = (DevExpress.XtraGrid.Views.Base.ColumnView)Feld<DevExpress.XtraGrid.GridControl>(f, "dGVOrte").MainView;
                // Collects the record ids of the listed dates while the form is open.
                gezeigt = Enumerable.Range(0, liste.RowCount).Select(i => ((sonderTermineAbrechnung)liste.GetRow(i)).Data.AutoIDNMKursTeilnehmer).ToList();
                f.Close();
                return true;
            }));
            // Exactly the earlier, unbilled date is listed, not the date of the shown month.
            Assert.Equal(new[] { termine[0].AutoIDNMKursTeilnehmer }, gezeigt);
        }

        [Fact]
        public void FromABilledDateTheFinancesShowTheCreditNoteOfItsSettlement()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-7);
            var termine = Kursleiter("Finanz, Fred", "FI-" + Guid.NewGuid().ToString("N").Substring(0, 6), 40m, monat, 6);
            var seite = Monatsansicht(termine[0].RefIDtblTeilnehmer, monat);
            // Creates the settlement for the only date, answering its question with Yes, and reads
            // back the credit it writes.
            MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes);
            var gutschrift = new XPQuery<tblCashTermine>(programm.AusDerDatenbank()).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == termine[0].RefIDtblTeilnehmer.TNID);

            Monatsliste(seite).FocusedRowHandle = 0;
            // The global caller value is kept so the finally block can restore it.
            var aufrufer = globaleWerte.Instance().CallerCashTermine;
            try
            {
                // The finance screen, when it was shown before, may ask whether to reload its data in full.
                MitDialogen(() => Klick(seite, "lblShowOffenePosten"), DialogResult.Yes);
                // The finance screen is limited to exactly this credit.
                Assert.Equal(new[] { gutschrift.AutoIDCashTermin }, K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs);
                // Finds the finance control that is visible among the controls of all open forms.
                var finanzen = Application.OpenForms.Cast<Form>().SelectMany(f => Bedienung.Alle(f)).OfType<MITETOR.Modules.ctlOffenePostenBuchen>().Single(c => c.Visible);
                var posten = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(finanzen, "gridViewGutschriften");
                // Its credit notes grid holds the credit note of this settlement.
                Assert.Contains(Enumerable.Range(0, posten.RowCount).Select(i => posten.GetRow(i)).OfType<K3Daten.Data.cashTermineWrapper>(), z => z.AutoIDCashTermin == gutschrift.AutoIDCashTermin);
            }
            finally
            {
                // The finance screen shows all entries again for the next caller.
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                // The per-course person list is shared static state as well and is emptied along
                // with the id list.
                K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Clear();
                globaleWerte.Instance().CallerCashTermine = aufrufer;
                // Navigates back to the start page so the next test begins from there.
                DevExpress.Metro.Navigation.Navigation.GoHome();
            }
        }

        [Fact]
        public void AttendanceIsMarkedOnAnOpenDateButNotChangedOnADateAlreadySettled()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-8);
            var termine = Kursleiter("Anwesend, Anja", "AW-" + Guid.NewGuid().ToString("N").Substring(0, 6), 40m, monat, 4, 11);
            // The first date is absent for sickness and still open.
            termine[0].Anwesend = false;
            termine[0].AbwesenheitsGrund = "Krank";
            termine[0].Save();
            // The second date is already entered in a settlement.
            termine[1].InAbrechnungEingetragen = true;
            termine[1].Save();
            var seite = Monatsansicht(termine[0].RefIDtblTeilnehmer, monat);
            var liste = Monatsliste(seite);
            int Zeile(tblNMKurseTeilnehmer t) => Enumerable.Range(0, liste.RowCount).Single(i => ((K3Daten.Data.abrechnungsWrapper)liste.GetRow(i)).Datensatz.AutoIDNMKursTeilnehmer == t.AutoIDNMKursTeilnehmer);

            liste.FocusedRowHandle = Zeile(termine[0]);
            // On the open date, marking attended raises no dialog.
            Assert.Empty(MitDialogen(() => Menue(seite, "alsAnwesendMarkierenToolStripMenuItem")));
            liste.FocusedRowHandle = Zeile(termine[1]);
            // On the settled date, it raises exactly one message.
            Assert.Single(MitDialogen(() => Menue(seite, "alsAnwesendMarkierenToolStripMenuItem")));

            Session db = programm.AusDerDatenbank();
            var offen = db.GetObjectByKey<tblNMKurseTeilnehmer>(termine[0].AutoIDNMKursTeilnehmer);
            // The open date is present and its absence reason is cleared; null or empty both count
            // as cleared.
            Assert.Equal((true, ""), (offen.Anwesend, offen.AbwesenheitsGrund ?? ""));
            // The settled date keeps the present state it had before.
            Assert.True(db.GetObjectByKey<tblNMKurseTeilnehmer>(termine[1].AutoIDNMKursTeilnehmer).Anwesend);
        }

        [Fact]
        public void TheAreaManagersMonthBillsTheCommissionOfHisGroupsLeadersInOneCreditNote()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-10);
            var gebietsleiter = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Gebiet, Gerd", Nachname = "Gebiet", Vorname = "Gerd", CourseLeader = true };
            gebietsleiter.Save();
            // The area manager's GroupIndex is his own TNID, read after the first save and stored
            // with the second.
            gebietsleiter.GroupIndex = gebietsleiter.TNID;
            gebietsleiter.Save();
            // The third date (day 35) lies in the following month.
            var termine = Kursleiter("Gruppe, Greta", "GL-" + Guid.NewGuid().ToString("N").Substring(0, 6), 40m, monat, 5, 19, 35);
            // The leader joins the area manager's group through the same GroupIndex.
            termine[0].RefIDtblTeilnehmer.GroupIndex = gebietsleiter.TNID;
            termine[0].RefIDtblTeilnehmer.Save();
            foreach (var t in termine)
            {
                // Each of the three dates carries a commission of 7.5.
                t.ProvisionsGebuehr = 7.5m;
                t.Save();
            }

            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            Feld<LookUpEdit>(seite, "lookUpEditMonatGebietsleiter").EditValue = monat.Year + "/" + monat.Month;
            Feld<LookUpEdit>(seite, "lookUpEditGebietsleiter").EditValue = gebietsleiter.TNID;
            // The area manager's month grid lists the two dates that fall in the month.
            Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "dGVMonatGebietsleiter").MainView).RowCount);
            // Creating the area manager's settlement raises no dialog.
            Assert.Empty(MitDialogen(() => Klick(seite, "lblCreateGebietsleiterAbrechnung")));

            Session db = programm.AusDerDatenbank();
            var gespeichert = termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer)).ToList();
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == gebietsleiter.TNID);
            // One payout of 15 = 2 × 7.5 to the area manager, under the personnel-settlement
            // tariff.
            Assert.Equal((true, 15m, true), (gutschrift.Auszahlung, gutschrift.CashBetrag, gutschrift.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung));
            // The two dates of the month are marked processed for the area manager; the date in
            // the following month is not.
            Assert.Equal(new[] { true, true, false }, gespeichert.Select(t => t.isProcessedWithBroker));
            // Both processed dates carry the credit's group as their area-manager settlement id.
            Assert.All(gespeichert.Take(2), t => Assert.Equal(gutschrift.GroupForGutschrift, t.AbrechnungsIDBroker));
        }

        /// <summary>
        /// The overview printed through its preview's print button: the page (a PDF of the CUPS PDF
        /// printer that .ci/run adds, written to ~/PDF) holds the leader's name and dates.
        /// </summary>
        [Fact]
        public void TheOverviewPrintedFromItsPreviewHoldsTheLeadersDates()
        {
            // Twelve months back, with two dates of this leader.
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-12);
            var termine = Kursleiter("Drucker, Doris", 40m, monat, 3, 10);
            var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
            var liste = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(seite, "gridOP");
            // The find filter limits the overview to this leader's rows.
            liste.ApplyFindFilter("Drucker, Doris");
            // Only the date and name columns, so that their texts fit.
            foreach (var spalte in liste.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName != "StartTime" && c.FieldName != "DisplayName"))
                spalte.Visible = false;
            // One second before printing, so only output written from this point on is searched.
            DateTime seit = DateTime.Now.AddSeconds(-1);
            // The print preview is handled in the callback: its "Drucken" button prints, then the
            // preview is closed.
            MitDialogen(() => Leiste(seite, "barButtonItemPrint"), f =>
            {
                KlickeKnopf(f, "Drucken");
                f.Close();
                return true;
            });
            // Reads back the printed text written since the start time that contains the leader's
            // name.
            string gedruckt = Gedruckt(seit, "Drucker, Doris");
            Assert.Contains("Drucker, Doris", gedruckt);
            // Every date of the leader appears in the printout in its short date form.
            Assert.All(termine, t => Assert.Contains(t.RefIDtblKursTimeline.StartTime.ToShortDateString(), gedruckt));
        }

        /// <summary>The course-date overview of a leader's date (opened by no screen of the program; built as a caller would).</summary>
        [Fact]
        public void TheDateOverviewOfALeadersDateListsItsParticipantsAndItsCourseDetails()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-9);
            string nummer = "PU-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var leitung = Kursleiter("Ueber, Uwe", nummer, 40m, monat, 9).Single();
            var termin = leitung.RefIDtblKursTimeline;
            // Gives the date a room, which the overview must show as its place.
            termin.KursRaumID = new tblKursortDetails(XpoDefault.Session) { DisplayName = "Halle 2", Raum = "Halle 2", Aktiv = true };
            termin.Save();
            // The course start is copied from the date.
            termin.GuidKursID.StartTime = termin.StartTime;
            termin.GuidKursID.Save();
            // Two participant links on the same date, which the overview must list.
            foreach (string name in new[] { "Teil, Tom", "Teil, Tina" })
                new tblNMKurseTeilnehmer(XpoDefault.Session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name }, GuidIDKurs = leitung.GuidIDKurs, Teilnehmer = true }.Save();

            // Zeige shows the form, and the using block disposes it afterwards.
            using (var uebersicht = Zeige(new PopUpPersonalUebersicht()))
            {
                // Loads the overview for the leader's link to the date.
                uebersicht.loadForm(leitung);
                // Names are sorted before comparing, so the order the list uses does not matter.
                Assert.Equal(new[] { "Teil, Tina", "Teil, Tom" }, Feld<ListBoxControl>(uebersicht, "lstTeilnehmer").Items.Cast<object>().Select(o => o.ToString()).OrderBy(n => n));
                // The details label holds HTML-style bold tags, so the checks include them.
                string details = Feld<LabelControl>(uebersicht, "labelControl1").Text;
                Assert.Contains("<b>Kursnummer:</b> " + nummer, details);
                Assert.Contains("<b>Datum:</b> " + termin.StartTime.ToShortDateString(), details);
                Assert.Contains("<b>Ort:</b> Halle 2", details);
            }
        }
    }
}
