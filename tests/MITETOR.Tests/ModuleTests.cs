using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.Modules;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The modules: invoicing of course bookings, offers, the course creator, notes and more.</summary>
    [Collection("Programm")]
    public class ModuleTests
    {
        readonly Programmstart programm;

        public ModuleTests(Programmstart programm)
        {
            this.programm = programm;
        }

        /// <summary>
        /// The installation's payment methods as the settings screen stores them ("Paymentmethods",
        /// binary); removed again when the job is done.
        /// </summary>
        static void MitZahlverfahren(KursOrganizer.PaymentMethodList zahlverfahren, Action job)
        {
            var ablage = new System.IO.MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ablage, zahlverfahren);
            var eintrag = new XPQuery<centralStorageEngine>(XpoDefault.Session).Any(c => c.DocName == "Paymentmethods") ? null : new centralStorageEngine(XpoDefault.Session) { DocName = "Paymentmethods", doc = ablage.ToArray() };
            eintrag?.Save();
            try
            {
                job();
            }
            finally
            {
                eintrag?.Delete();
            }
        }

        [Fact]
        public void LaterInvoicingBillsTheEndedCourseBookingsWaitingForTheirInvoiceOnce()
        {
            Session session = XpoDefault.Session;
            var zahlverfahren = new KursOrganizer.PaymentMethodList();
            zahlverfahren.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Rechnung", anzahlZahlungen = 1 });
            var kursart = new tblKursPool(session) { KursBezeichung = "Erste Hilfe", repGuid = Guid.NewGuid().ToString(), GesamtPreis = 100m, UmsatzsteuerWert = 19m, Aktiv = true };
            kursart.setPaymentMethods(zahlverfahren);
            var start = DateTime.Today.AddDays(-20).AddHours(9);
            var kurs = new tblKursTimelineMainEntry(session) { GuidKursID = Guid.NewGuid(), KursIDReftblKursPool = kursart, Kursname = "Erste Hilfe", DisplayedKursName = "Erste Hilfe", Kursnummer = "EH-7", StartTime = start, EndTime = start.AddDays(7).AddHours(3), Status = buchungsStatus.Kurs, ApprovalStatusByAdmin = courseStatus.approved };
            var person = new tblTeilnehmer(session) { DisplayName = "Kunde, Karl", Nachname = "Kunde", Vorname = "Karl", repGuid = Guid.NewGuid().ToString() };
            var buchung = new tblTarifeTeilnehmer(session) { RefToTeilnehmer = person, Besteller = person, RefIDToTarif = new tblMitgliedschaft(session) { Description = "Kursbuchung", AsDefinedByCourse = true }, GuidIDFromCourse = kurs, FromDate = start.Date, ToDate = kurs.EndTime.Date, Buchungsvermerk = "Kursbuchung EH-7", dateCreate = start.Date.AddDays(-10) };
            // The booking screen with "invoice later" marks the participant's dates.
            var termine = new[] { 0, 7 }.Select(tag => new tblNMKurseTeilnehmer(session)
            {
                RefIDtblKursTimeline = new tblKursTimeline(session) { GuidKursID = kurs, KursIDReftblKursPool = kursart, Kursname = kurs.Kursname, Kursnummer = kurs.Kursnummer, StartTime = start.AddDays(tag), EndTime = start.AddDays(tag).AddHours(3) },
                RefIDtblTeilnehmer = person, Teilnehmer = true, VerrechnungsID = buchung, GuidIDKurs = kurs.GuidKursID, NachtraeglicheRechnungslegung = true, BookingDate = buchung.dateCreate,
            }).ToList();
            termine.ForEach(t => t.Save());

            string protokoll = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Abrechnungsprotokoll.txt");
            System.IO.File.Delete(protokoll);
            MitZahlverfahren(zahlverfahren, () =>
            {
                using (var form = Zeige(new CreateInvoicesFormBookings()))
                {
                    Feld<DateEdit>(form, "dateEdit1").DateTime = DateTime.Today.AddDays(-30);
                    Feld<DateEdit>(form, "dateEdit2").DateTime = DateTime.Today;
                    Klick(form, "btnCreateData");
                    var liste = (GridView)Feld<GridControl>(form, "gridControl1").MainView;
                    Assert.Equal(buchung, liste.GetRow(Assert.Single(Enumerable.Range(0, liste.RowCount))));
                    Assert.Single(MitDialogen(() => Klick(form, "btnProcessInvoices"), DialogResult.Yes));
                    Assert.Equal(0, liste.RowCount);
                }
            });

            Session db = programm.AusDerDatenbank();
            var rechnung = new XPQuery<tblCashTermine>(db).Single(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == buchung.AutoIDNMTeilnehmerTarife);
            Assert.Equal((119m, "Rechnung", person.TNID), (rechnung.CashBetrag, rechnung.Zahlart, rechnung.Besteller.TNID));
            Assert.All(termine, t => Assert.False(db.GetObjectByKey<tblNMKurseTeilnehmer>(t.AutoIDNMKursTeilnehmer).NachtraeglicheRechnungslegung));
            Assert.Equal(courseStatus.Angefordert, db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).ApprovalStatusByAdmin);
            Assert.Contains("119,00 € EH-7 - Erste Hilfe | Kunde, Karl", System.IO.File.ReadAllText(protokoll));
        }
    }
}
