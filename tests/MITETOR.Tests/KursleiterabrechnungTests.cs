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
        readonly Programmstart programm;

        public KursleiterabrechnungTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>A course leader with an hourly fee who led the course on the given days of a month (18:00 to 19:30).</summary>
        static List<tblNMKurseTeilnehmer> Kursleiter(string name, decimal stundensatz, DateTime monat, params int[] tage)
        {
            Session session = XpoDefault.Session;
            if (!new XPQuery<tblMitgliedschaft>(session).Any(t => t.isPersonalabrechnung))
                new tblMitgliedschaft(session) { Description = "Personalabrechnung", isPersonalabrechnung = true }.Save();
            var leiter = new tblTeilnehmer(session) { DisplayName = name, Nachname = name.Split(',')[0], Vorname = name.Split(' ').Last(), CourseLeader = true };
            new tblDebitorenKreditorenManagement(session) { RefTotblTeilnehmerDeKr = leiter, TeamleaderHonorarJeStunde = stundensatz }.Save();
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), Kursname = "Pilates", Kursnummer = "P-" + name.Length };
            var termine = new List<tblNMKurseTeilnehmer>();
            foreach (int tag in tage)
            {
                var termin = new tblKursTimeline(session) { GuidKursID = kurs, Kursname = kurs.Kursname, Kursnummer = kurs.Kursnummer, StartTime = monat.AddDays(tag - 1).AddHours(18), EndTime = monat.AddDays(tag - 1).AddHours(19.5) };
                var leitung = new tblNMKurseTeilnehmer(session) { RefIDtblKursTimeline = termin, RefIDtblTeilnehmer = leiter, GuidIDKurs = kurs.GuidKursID, Teamleiter = true, Anwesend = true };
                leitung.Save();
                termine.Add(leitung);
            }
            return termine;
        }

        [Fact]
        public void TheMonthlyPayoutBillsTheAttendedDatesOfTheChosenLeaderAtHisHourlyFee()
        {
            var monat = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            var termine = Kursleiter("Leiter, Lena", 40m, monat, 3, 10);
            tblTeilnehmer leiter = termine[0].RefIDtblTeilnehmer;
            var einstellungen = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung;
            einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = CProperties.boolVal.ja;
            try
            {
                var seite = (teamleiterAbrechnung)Verwaltung("tileItemKursleiterABrechnung");
                Feld<LookUpEdit>(seite, "lookUpEditSelectMonat").EditValue = monat.Year + "/" + monat.Month;
                Feld<LookUpEdit>(seite, "lookUpEditPersonenMonat").EditValue = leiter.TNID;
                Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Feld<DevExpress.XtraGrid.GridControl>(seite, "gridControlMonatsAbrechnung").MainView).RowCount);
                var fragen = MitDialogen(() => Klick(seite, "lblCreateAbrechnungFor"), DialogResult.Yes);
                Assert.Contains("Leiter, Lena im Monat " + monat.Year + "/" + monat.Month, Assert.Single(fragen));
            }
            finally
            {
                einstellungen.nutzeStundenumrechnungInKursleiterAbrechnung = vorher;
            }

            Session db = programm.AusDerDatenbank();
            var gespeichert = termine.Select(t => db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer)).ToList();
            Assert.All(gespeichert, t => Assert.Equal((true, 60m, DateTime.Today), (t.InAbrechnungEingetragen, t.AbrechnungsbetragKursleiter, t.abgerechnetAm)));
            var gutschrift = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == leiter.TNID);
            Assert.Equal((true, 120m, gespeichert[0].AbrechnungsID), (gutschrift.Auszahlung, gutschrift.CashBetrag, gutschrift.GroupForGutschrift));
            Assert.Equal(2, gutschrift.AnzeigeString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.True(gutschrift.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung);
        }
    }
}
