using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.Modules
{
    /// <summary>
    /// Bills the course bookings of the period per invoice receiver and course type: the
    /// bookings (not quit) of courses starting in the period, not cancelled and still without an
    /// invoice, at their course's price; the items of one course type are listed together.
    /// </summary>
    public class CreateInvoicesFormBookingsLanmetor : Rechnungslauf
    {
        public CreateInvoicesFormBookingsLanmetor()
            : base("Abrechnung der Kursbuchungen je Kursart")
        {
        }

        protected override List<Rechnungsposten> Posten(DateTime von, DateTime bis)
        {
            var abgerechnet = new HashSet<tblTarifeTeilnehmer>(new XPQuery<tblCashTermine>(XpoDefault.Session)
                .Where(c => !c.entwertet && c.ReferenzTeilnehmerTarif != null).Select(c => c.ReferenzTeilnehmerTarif).ToList());
            return new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(v => v.GuidIDFromCourse != null && !v.QuitByCustomer && v.RefToTeilnehmer != null).ToList()
                .Where(v => v.GuidIDFromCourse.StartTimePersistent >= von && v.GuidIDFromCourse.StartTimePersistent <= bis && v.GuidIDFromCourse.Status != buchungsStatus.storniert && !abgerechnet.Contains(v))
                .OrderBy(v => (v.Besteller ?? v.RefToTeilnehmer).DisplayName)
                .ThenBy(v => v.GuidIDFromCourse.KursIDReftblKursPool?.KursBezeichung)
                .ThenBy(v => v.GuidIDFromCourse.StartTimePersistent)
                .Select(v => new Rechnungsposten
                {
                    InvoiceReceiver = v.Besteller ?? v.RefToTeilnehmer,
                    Vertrag = v,
                    Beschreibung = string.Format("{0} – {1} {2} ({3:d})", v.GuidIDFromCourse.KursIDReftblKursPool?.KursBezeichung, v.GuidIDFromCourse.Kursnummer, v.RefToTeilnehmer.DisplayName, v.GuidIDFromCourse.StartTimePersistent),
                    Betrag = v.GuidIDFromCourse.BruttoPreis
                }).ToList();
        }
    }
}
