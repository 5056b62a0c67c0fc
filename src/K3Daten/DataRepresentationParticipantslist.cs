/*
 * Holds one person's row in a course participant list. The read-only properties repeat other
 * properties under a second name and follow them on every read.
 */
using System;

namespace K3Daten
{
    /// <summary>
    /// One person of a course's participant list: the roles taken on its dates (as booked and
    /// as shown), the booking (Contract) and what the list shows of the person and the invoices.
    /// </summary>
    public class DataRepresentationParticipantslist
    {
        public int TNID { get; set; }

        /// <summary>The booking line of the person's first date (tblNMKurseTeilnehmer).</summary>
        public int IDNMTable { get; set; }

        public tblTarifeTeilnehmer Contract { get; set; }

        public int AutoIDNMTeilnehmerTarife { get; set; }

        public string GuidKursID { get; set; }

        /// <summary>
        /// Read-only alias of GuidKursID; it changes only through GuidKursID.
        /// </summary>
        public string GuidIDKurs
        {
            get { return GuidKursID; }
        }

        /// <summary>The order of booking within the course (B-Nr).</summary>
        public int SortNR { get; set; }

        /// <summary>
        /// Read-only alias of SortNR.
        /// </summary>
        public int SortNr
        {
            get { return SortNR; }
        }

        public int Kursgruppenbildung { get; set; }

        public int Reference { get; set; }

        public string Anrede { get; set; }

        public string Nachname { get; set; }

        public string Vorname { get; set; }

        public DateTime birthday { get; set; }

        public string Geschlecht { get; set; }

        public string VorgestellterTitel { get; set; }

        public string NachgestellterTitel { get; set; }

        public string Charkateristika { get; set; }

        public languageChoise.languages CustomerLanguage { get; set; }

        public bool Teamleiter { get; set; }

        public bool Assistent { get; set; }

        public bool Teilnehmer { get; set; }

        public bool Unentschlossen { get; set; }

        public bool WarteListe { get; set; }

        public bool globaleWarteliste { get; set; }

        public bool Nachholer { get; set; }

        public bool storno { get; set; }

        public bool Leiter { get; set; }

        public bool Assi { get; set; }

        public bool Teil { get; set; }

        /// <summary>Undecided (interested) person.</summary>
        public bool Int { get; set; }

        public bool Warten { get; set; }

        public bool NachtraeglicheRechnungslegung { get; set; }

        public bool IsWebAnmeldungUnprocessed { get; set; }

        /// <summary>
        /// Null when no first course date is set.
        /// </summary>
        public DateTime? ErsterKursTag { get; set; }

        public string Description { get; set; }

        public string Buchungsvermerk { get; set; }

        /// <summary>
        /// Read-only alias of Buchungsvermerk.
        /// </summary>
        public string Vermerk
        {
            get { return Buchungsvermerk; }
        }

        public bool BestaetigungBrief { get; set; }

        /// <summary>
        /// Read-only alias of BestaetigungBrief.
        /// </summary>
        public bool BestaetigungBrief1
        {
            get { return BestaetigungBrief; }
        }

        public bool ticketErzeugt { get; set; }

        public bool bestanden { get; set; }

        public bool Certificate { get; set; }

        public string VoucherCode { get; set; }

        public string ApplicantName { get; set; }

        public bool UnpaidInvoice { get; set; }

        /// <summary>
        /// A plain DateTime, so a row with no unpaid invoice still holds a date value; check
        /// UnpaidInvoice first.
        /// </summary>
        public DateTime LastUnpaidInvoice { get; set; }

        public DateTime LastPaidInvoice { get; set; }
    }
}
