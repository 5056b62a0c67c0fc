/*
 * An XPO persistent record for one submitted web registration form. It holds registrant and
 * participant details, bank and invoice-recipient data, up to two uploaded files as byte arrays,
 * processing flags, and two text columns whose contents are serialized objects. The two methods at
 * the end turn such text back into objects, but they take the text as a parameter rather than
 * reading the columns, so callers must pass MultCourseDetails or ClassStorage themselves.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAnmeldeformular : XPLiteObject
    {
        /// <summary>
        /// Binds the object to the shared XpoDefault.Session; use the Session overload when working
        /// inside a UnitOfWork, because XPO objects from different sessions cannot reference each
        /// other.
        /// </summary>
        public tblAnmeldeformular()
            : base(XpoDefault.Session)
        {
        }

        public tblAnmeldeformular(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int AutoID { get; set; }

        public bool AGB { get; set; }

        public bool AnderesDokument { get; set; }

        public string AnmelderAnrede { get; set; }

        public string AnmelderCompanyName { get; set; }

        /// <summary>
        /// DateTime is not nullable here, so an unset date holds DateTime.MinValue rather than
        /// null, and the same applies to the other date columns.
        /// </summary>
        public DateTime AnmelderGeburtsdatum { get; set; }

        public string AnmelderNachname { get; set; }

        public string AnmelderVorname { get; set; }

        public bool anmeldungGeladen { get; set; }

        /// <summary>The user who loaded the registration for processing.</summary>
        public string anmeldungGeladenVon { get; set; }

        /// <summary>
        /// Separate from anmeldungGeladen, so a record can be loaded without being processed;
        /// nothing here keeps the two flags, or AnmeldungverarbeitetAm and AnmeldungverarbeitetVon,
        /// consistent.
        /// </summary>
        public bool anmeldungVerarbeitet { get; set; }

        public DateTime AnmeldungverarbeitetAm { get; set; }

        public string AnmeldungverarbeitetVon { get; set; }

        public string Anrede { get; set; }

        public string Bank { get; set; }

        public string Beziehungsfeld { get; set; }

        public string BIC { get; set; }

        public string Blz { get; set; }

        public decimal ChoosenAmount { get; set; }

        public string ChoosenAmountDescription { get; set; }

        public string ClassStorage { get; set; }

        /// <summary>
        /// The file content, its name and its format are independent columns with no link enforced
        /// here, so set them together; DateiZusatz pairs with its own name and format columns.
        /// </summary>
        public byte[] Datei { get; set; }

        public string Dateiformat { get; set; }

        public string DateiformatZusatz { get; set; }

        public string Dateiname { get; set; }

        public string DateinameZusatz { get; set; }

        public byte[] DateiZusatz { get; set; }

        public string DisplayedKursName { get; set; }

        public string Email { get; set; }

        public bool Familienpass { get; set; }

        public DateTime Geburtsdatum { get; set; }

        public string GuidKurs { get; set; }

        public string gutscheinCode { get; set; }

        public string Handy { get; set; }

        public bool HasBeenProcessedToSuperior { get; set; }

        public string Hausnummer { get; set; }

        public string IBAN { get; set; }

        public string InvReceiverCity { get; set; }

        public string InvRecEmail { get; set; }

        public string InvRecHausnummer { get; set; }

        public string InvRecLandeskennzeichen { get; set; }

        public string InvRecPLZ { get; set; }

        public string InvRecStrasse { get; set; }

        public string InvRecTelefon { get; set; }

        public bool IsAcceptedFromSuperior { get; set; }

        public bool isTarifBuchung { get; set; }

        public string Konto { get; set; }

        public string KontoInhaber { get; set; }

        public string Krankenkasse { get; set; }

        public string Kursgruppe { get; set; }

        public string Kursnummer { get; set; }

        public string Landeskennzeichen { get; set; }

        public string LanguageUsedInWeb { get; set; }

        /// <summary>
        /// A reference to another persistent object, stored by XPO as a foreign key rather than as
        /// a copy of the entry.
        /// </summary>
        public tblKursTimelineMainEntry mainTimelineEntry { get; set; }

        public string Mitteilung { get; set; }

        public string MultCourseDetails { get; set; }

        public string Nachname { get; set; }

        public bool Neukunde { get; set; }

        public bool Newsletter { get; set; }

        public bool nutzeTarifBuchung { get; set; }

        public string Ort { get; set; }

        public string PersonDetails { get; set; }

        public string PLZ { get; set; }

        public bool RisikenCheckbox { get; set; }

        public string Risikentextbox { get; set; }

        public DateTime Sonderdatum1 { get; set; }

        public string Sonderfeld1 { get; set; }

        public string Sonderfeld2 { get; set; }

        public string Sonderfeld3 { get; set; }

        public string Sonderfeld4 { get; set; }

        public string Strasse { get; set; }

        public int SuperiorTNID { get; set; }

        public int TarifBuchungsID { get; set; }

        public string tarifGuidID { get; set; }

        public string Telefon { get; set; }

        public string Telefon2 { get; set; }

        public string Vorname { get; set; }

        public string Wohnort { get; set; }

        public string Zahlart { get; set; }

        /// <summary>The courses of a registration for several courses (MultCourseDetails); empty when none.</summary>
        public CWebanmeldung DeserializeCourseDetails(string text)
        {
            // Null or empty text yields a new empty CWebanmeldung instead of null, so callers need
            // no null check; any other text goes straight to the deserializer, and nothing here
            // catches its exceptions.
            return string.IsNullOrEmpty(text) ? new CWebanmeldung() : HelperClassStreamHelper.Deserialize<CWebanmeldung>(text);
        }
    
        /// <summary>The answers to the extra questions sent with the registration, kept as XML text (ClassStorage); empty when none.</summary>
        public ClassStorage getClassStorage(string text)
        {
            // Uses the same rule as DeserializeCourseDetails: empty input gives a fresh
            // ClassStorage, and anything else is deserialized without a catch.
            return string.IsNullOrEmpty(text) ? new ClassStorage() : HelperClassStreamHelper.Deserialize<ClassStorage>(text);
        }
    }
}
