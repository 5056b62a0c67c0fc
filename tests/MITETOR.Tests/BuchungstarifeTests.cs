using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.Booking;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The booking of tariffs and the other booking dialogs of P10.</summary>
    [Collection("Programm")]
    public class BuchungstarifeTests
    {
        readonly Programmstart start;

        public BuchungstarifeTests(Programmstart start)
        {
            this.start = start;
        }

        static string Name(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        static tblTeilnehmer Person(string nachname)
        {
            var person = new tblTeilnehmer(XpoDefault.Session) { Vorname = "Lena", Nachname = nachname, DisplayName = nachname + ", Lena" };
            person.Save();
            return person;
        }

        /// <summary>The tariff dialog as the bookings workspace opens it for one product and a person.</summary>
        static frmBookingTarifSpecs Buchungsdialog(tblMitgliedschaft tarif, tblTeilnehmer person)
        {
            var specs = frmBookingTarifSpecs.Instance();
            specs.mehrfachBuchung = false;
            specs.BestellerID = person;
            specs.specificProductList.Clear();
            specs.specificProductList.Add(tarif.AutoIDMitgliedschaft);
            specs.TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.SpecificIDFilter;
            specs.loadForm(person);
            Zeige(specs);
            var liste = Feld<GridView>(specs, "gridMitgliedschaften");
            liste.FocusedRowHandle = Enumerable.Range(0, liste.DataRowCount).Single(i => ((tblMitgliedschaft)liste.GetRow(i)).AutoIDMitgliedschaft == tarif.AutoIDMitgliedschaft);
            MitDialogen(() => KlickAuf(Feld<GridControl>(specs, "dGVMitgliedschaften")));
            return specs;
        }

        [Fact]
        public void BookingAMembershipMakesTheContractAndItsPayment()
        {
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = Name("Jahresabo"), BasePrice = 120m, UmsatzsteuerWert = 19, aktiv = true, PaymentForDuration = true, PaymentDuration = 365, repGuid = Guid.NewGuid().ToString() };
            var bar = new KursOrganizer.PaymentMethodList();
            bar.ClientConfiguration.Add(new KursOrganizer.paymentItem { NameDesZahlverfahrens = "Bar", anzahlZahlungen = 1 });
            tarif.setPaymentMethods(bar);
            tarif.Save();
            var person = Person("Brandt");
            using (var specs = Buchungsdialog(tarif, person))
                Assert.Empty(MitDialogen(() => Klick(specs, "btnBuchungerstellen")));
            Session gelesen = start.AusDerDatenbank();
            var vertrag = new XPQuery<tblTarifeTeilnehmer>(gelesen).Single(t => t.RefToTeilnehmer.TNID == person.TNID);
            Assert.Equal(tarif.AutoIDMitgliedschaft, vertrag.RefIDToTarif.AutoIDMitgliedschaft);
            Assert.NotEmpty(new XPQuery<tblCashTermine>(gelesen).Where(c => c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife == vertrag.AutoIDNMTeilnehmerTarife));
        }
    }
}
