/*
 * Builds the dialog in the constructor and does the work in Accept, which returns false to keep
 * the dialog open. Accept first clears the cancellation fields, appends a history entry and saves
 * the contract. It then creates course bookings in the contract's own session for the course dates
 * that still lie ahead, up to the new end.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.userControls
{
    /// <summary>
    /// Takes a cancelled or expired contract up again until a chosen end date: the cancellation is
    /// cleared and the resumption written to the contract's history. OK saves the contract and
    /// books the person of a course booking again onto the course's dates from today to that end.
    /// </summary>
    public class reactivateContractsWithDate : PlainDialog
    {
        readonly tblTarifeTeilnehmer vertrag;
        readonly DateEdit dateEnde;

        public reactivateContractsWithDate(tblTarifeTeilnehmer vertrag)
            : base("Vertrag reaktivieren", 320)
        {
            this.vertrag = vertrag;
            AddLabel(vertrag.RefToTeilnehmer?.DisplayName + " – " + (vertrag.RefIDToTarif?.Description ?? vertrag.Description));
            AddLabel("Vertrag läuft wieder bis");
            // The current end is kept if it is later than today; otherwise the default runs one
            // year from today, ending the day before, i.e. today plus one year minus one day.
            dateEnde = AddRow(new DateEdit { DateTime = vertrag.ToDate > DateTime.Today ? vertrag.ToDate : DateTime.Today.AddYears(1).AddDays(-1) });
            AddButtons();
        }

        protected override bool Accept()
        {
            // Only the date part is compared, so today itself is accepted as the new end.
            if (dateEnde.DateTime.Date < DateTime.Today)
            {
                XtraMessageBox.Show(this, "Das Vertragsende muss in der Zukunft liegen.");
                return false;
            }
            // The logged-in user's name is stamped into the history entry below.
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            vertrag.ToDate = dateEnde.DateTime.Date;
            vertrag.Expired = false;
            vertrag.QuitByCustomer = false;
            vertrag.ContractQuitReason = string.Empty;
            // DateTime.MinValue is written as the quit date so that no quit date is left on the
            // contract.
            vertrag.dateQuitedOutOfConract = DateTime.MinValue;
            // The history is read, extended and written back through setContractHistory before
            // Save, so the new entry is stored together with the cleared cancellation.
            ContracthistoryList historie = vertrag.getContractHistory(vertrag.ContractHistory);
            historie.Data.Add(new Contracthistory
            {
                TimeStamp = DateTime.Now,
                vertragStart = vertrag.FromDate,
                vertragEnde = vertrag.ToDate,
                isKuendigung = false,
                letzteWiederaufnahmeDurch = benutzer + " + " + DateTime.Now
            });
            vertrag.setContractHistory(historie);
            vertrag.Save();
            if (vertrag.GuidIDFromCourse != null)
            {
                // This takes dates starting today up to and including the new end, and skips dates
                // where the person is already booked as a participant, so confirming twice books
                // nothing twice. The list is fixed before any booking is created.
                foreach (tblKursTimeline termin in vertrag.GuidIDFromCourse.KursTimeLine.Where(t => t.StartTime >= DateTime.Today && t.StartTime.Date <= vertrag.ToDate
                    && !t.TeilnehmerDesKurses.Any(n => n.RefIDtblTeilnehmer == vertrag.RefToTeilnehmer && n.Teilnehmer)).ToList())
                {
                    // Each booking is billed to this contract and its tariff and takes its price
                    // from the course date.
                    new tblNMKurseTeilnehmer(vertrag.Session)
                    {
                        GuidIDKurs = vertrag.GuidIDFromCourse.GuidKursID,
                        RefIDtblKursTimeline = termin,
                        RefIDtblTeilnehmer = vertrag.RefToTeilnehmer,
                        Teilnehmer = true,
                        VerrechnungsID = vertrag,
                        VerrechnungstarifTeilnahme = vertrag.RefIDToTarif,
                        BookingDate = DateTime.Now,
                        PriceInformation = termin.PriceInformation,
                        repGuid = streamHelper.getGuid()
                    }.Save();
                }
            }
            return true;
        }
    }
}
