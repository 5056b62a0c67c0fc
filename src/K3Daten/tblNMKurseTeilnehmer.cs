/*
 * Stores one participant's place on one course date, with attendance, waiting-list, cancellation,
 * billing and payment flags, and three text fields that hold serialized objects. The price and
 * billing-date texts are XML turned into objects by HelperClassStreamHelper, and the
 * web-registration answers are JSON read with Newtonsoft.Json. The readers build fresh objects
 * from text on every call, so a changed price object reaches the record only when
 * setPriceInformation writes it back before the session saves.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNMKurseTeilnehmer : XPLiteObject
    {
        /// <summary>
        /// Binds the new row to XpoDefault.Session; XPO rejects references between objects of
        /// different sessions, so use the session constructor when linking to objects loaded
        /// elsewhere.
        /// </summary>
        public tblNMKurseTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblNMKurseTeilnehmer(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true) makes the database generate this value on first save; XPLiteObject brings no
        /// key of its own, so the class needs this one.
        /// </summary>
        [Key(true)]
        public int AutoIDNMKursTeilnehmer { get; set; }

        public DateTime abgerechnetAm { get; set; }

        public string abgerechnetDurch { get; set; }

        public decimal AbrechnungsbetragKursleiter { get; set; }

        public decimal AbrechnungsBetragKursleiterZuschlag { get; set; }

        public int AbrechnungsID { get; set; }

        public int AbrechnungsIDBroker { get; set; }

        public string AbrechnungsIDRechnung { get; set; }

        public string AbwesenheitsGrund { get; set; }

        public bool Anwesend { get; set; }

        public string ApplicantRepGuid { get; set; }

        public bool Assistent { get; set; }

        public int billedParticipants { get; set; }

        public DateTime BookingDate { get; set; }

        public bool ClosedCase { get; set; }

        public string CostCentre { get; set; }

        public string CustomDataExtensionStorage { get; set; }

        public DateTime DateKursstreichung { get; set; }

        public int docID { get; set; }

        public DateTime DokumentationAm { get; set; }

        public string DokumetationDurch { get; set; }

        public Guid GuidIDKurs { get; set; }

        public bool HatGruppenbildung { get; set; }

        public bool InAbrechnungEingetragen { get; set; }

        public bool isProcessedCourseLeaderPayment { get; set; }

        public bool isProcessedTicketInterface { get; set; }

        public bool isProcessedWithBroker { get; set; }

        public bool KursGestrichen { get; set; }

        public int KursGruppenBildung { get; set; }

        public bool mitTarifVerrechnet { get; set; }

        public bool mitZertifikatAbgerechnet { get; set; }

        public bool Nachholer { get; set; }

        public bool NachtraeglicheRechnungslegung { get; set; }

        public string Note { get; set; }

        public string PriceInformation { get; set; }

        public decimal ProvisionsGebuehr { get; set; }

        /// <summary>
        /// XPO matches this reference by the name TeilnehmerDesKurses with the collection of the
        /// same association on the other side.
        /// </summary>
        [Association("TeilnehmerDesKurses")]
        public tblKursTimeline RefIDtblKursTimeline { get; set; }

        public tblTeilnehmer RefIDtblTeilnehmer { get; set; }

        public string repGuid { get; set; }

        public string StreichungsGrund { get; set; }

        public bool Teamleiter { get; set; }

        public bool Teilnehmer { get; set; }

        public string termineTrainerAbrechnung { get; set; }

        public bool Unentschlossen { get; set; }

        public string UniqueNoteFromBooking { get; set; }

        public byte[] Unterschrift { get; set; }

        /// <summary>
        /// Despite its name this is a reference to a tariff row, not a number; XPO stores the
        /// referenced row's key here.
        /// </summary>
        public tblTarifeTeilnehmer VerrechnungsID { get; set; }

        public tblMitgliedschaft VerrechnungstarifTeilnahme { get; set; }

        public bool WarteListe { get; set; }

        public bool WarteListeProcessed { get; set; }

        /// <summary>The prices of the booking on the date, kept as XML text (PriceInformation); empty when none.</summary>
        public CBasePriceCourseUnit getPriceInformation(string PriceInformation)
        {
            // The parameter hides the stored property, so the text passed in is read, not the
            // record's own field; a null or empty argument gives a new empty object rather than
            // null.
            return string.IsNullOrEmpty(PriceInformation) ? new CBasePriceCourseUnit() : HelperClassStreamHelper.Deserialize<CBasePriceCourseUnit>(PriceInformation);
        }

        public void setPriceInformation(CBasePriceCourseUnit value)
        {
            // Overwrites the stored text completely; reading it back means passing
            // PriceInformation to getPriceInformation.
            PriceInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }
    
        /// <summary>The earlier dates billed with this one (termineTrainerAbrechnung); empty when none.</summary>
        public CAbrechnungsdatenJeTermin getTermineKundenabrechnung(string text)
        {
            // Reads only the text passed in; no method here writes termineTrainerAbrechnung, so
            // the caller supplies that field or other text.
            return string.IsNullOrEmpty(text) ? new CAbrechnungsdatenJeTermin() : HelperClassStreamHelper.Deserialize<CAbrechnungsdatenJeTermin>(text);
        }

        /// <summary>The answers given in the web registration (CustomDataExtensionStorage, JSON); null when none.</summary>
        public ClassStorage GetClassStorageFromJson()
        {
            // Unlike the two XML readers this gives null for empty storage, so callers must check
            // for null; invalid JSON makes JsonConvert throw.
            return string.IsNullOrEmpty(CustomDataExtensionStorage) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<ClassStorage>(CustomDataExtensionStorage);
        }
    }
}
