using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Resets the ticket reconciliation: the bookings of dates from the chosen day on count as not
    /// yet passed to the ticket interface, so the next reconciliation sends them again.
    /// </summary>
    public class ClearTicketabgleich : PlainDialog
    {
        readonly DateEdit dateAb;

        public ClearTicketabgleich()
            : base("Ticketabgleich zurücksetzen", 320)
        {
            AddLabel("Termine ab");
            dateAb = AddRow(new DateEdit { DateTime = DateTime.Today });
            AddButtons();
        }

        protected override bool Accept()
        {
            DateTime ab = dateAb.DateTime.Date;
            var buchungen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(n => n.isProcessedTicketInterface && n.RefIDtblKursTimeline != null && n.RefIDtblKursTimeline.StartTime >= ab)
                .ToList();
            foreach (tblNMKurseTeilnehmer buchung in buchungen)
            {
                buchung.isProcessedTicketInterface = false;
                buchung.Save();
            }
            XtraMessageBox.Show(this, buchungen.Count + " Buchungen werden beim nächsten Ticketabgleich erneut übertragen.");
            return true;
        }
    }
}
