/*
 * Models web registrations in memory and as XML: webanmeldung carries one person's form data,
 * payment and billing address, the chosen course or tariff, voucher, files and extra answers;
 * CWebanmeldung lists several of them; webanmeldungCustomData wraps the answers in a BindingList
 * for screens. XmlSerializer writes every public property except the two marked XmlIgnore, so
 * those two are null after reading XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>
    /// One registration of the web shop as the booking screens work with it: the data of the
    /// registration form (Datensatz) or of one course of a registration for several courses.
    /// </summary>
    public class webanmeldung
    {
        /// <summary>The registration form the entry comes from.</summary>
        [XmlIgnore]
        public tblAnmeldeformular Datensatz { get; set; }

        /// <summary>
        /// Also left out of the XML, so a copy read back from XML has no timeline entry until one
        /// is assigned.
        /// </summary>
        [XmlIgnore]
        public tblKursTimelineMainEntry mainTimelineEntry { get; set; }

        /// <summary>
        /// A plain number with no generated value here; it keeps whatever the caller sets, 0 by
        /// default.
        /// </summary>
        public int AutoID { get; set; }

        public bool AGB { get; set; }

        public bool AnderesDokument { get; set; }

        public string AnmelderAnrede { get; set; }

        public string AnmelderCompanyName { get; set; }

        public DateTime AnmelderGeburtsdatum { get; set; }

        public string AnmelderNachname { get; set; }

        public string AnmelderVorname { get; set; }

        public bool anmeldungGeladen { get; set; }

        public bool anmeldungVerarbeitet { get; set; }

        public bool istVerarbeitet { get; set; }

        /// <summary>The first extra field of the form (a category the registration names).</summary>
        public string Sonderfeld1 { get; set; }

        public DateTime AnmeldungVom { get; set; }

        public string Anrede { get; set; }

        public string Name { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public DateTime Geburtsdatum { get; set; }

        public string Strasse { get; set; }

        public string Hausnummer { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Wohnort { get; set; }

        public string Landeskennzeichen { get; set; }

        public string Telefon { get; set; }

        public string Telefon2 { get; set; }

        public string Handy { get; set; }

        public string Email { get; set; }

        public string Beziehungsfeld { get; set; }

        public string Krankenkasse { get; set; }

        public bool Familienpass { get; set; }

        public bool Newsletter { get; set; }

        public bool Neukunde { get; set; }

        public string Mitteilung { get; set; }

        public bool RisikenCheckbox { get; set; }

        public string Risikentextbox { get; set; }

        public string Bank { get; set; }

        public string BIC { get; set; }

        public string Blz { get; set; }

        public string IBAN { get; set; }

        public string Konto { get; set; }

        public string KontoInhaber { get; set; }

        public string Zahlart { get; set; }

        public string InvRecEmail { get; set; }

        public string InvRecHausnummer { get; set; }

        public string InvRecLandeskennzeichen { get; set; }

        public string InvRecPLZ { get; set; }

        public string InvRecStrasse { get; set; }

        public string InvRecTelefon { get; set; }

        public string GuidKurs { get; set; }

        public string Kursnummer { get; set; }

        public string Kursgruppe { get; set; }

        public string DisplayedKursName { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// IsTarifBuchung and nutzeTarifBuchung are separate flags that nothing here keeps in step.
        /// </summary>
        public bool IsTarifBuchung { get; set; }

        public bool nutzeTarifBuchung { get; set; }

        public string TarifGuidID { get; set; }

        public decimal ChoosenAmount { get; set; }

        public string ChoosenAmountDescription { get; set; }

        /// <summary>
        /// gutscheinCode and GutscheinCode differ only in case and are two separate properties,
        /// written as two XML elements; setting one leaves the other unchanged.
        /// </summary>
        public string gutscheinCode { get; set; }

        public string GutscheinCode { get; set; }

        public bool bookingMandatory { get; set; }

        public bool bookingProhibited { get; set; }

        /// <summary>The answers to the extra questions sent with the registration.</summary>
        public webanmeldungCustomData customData { get; set; } = new webanmeldungCustomData();

        public string languageSource { get; set; }

        public string Dateiformat { get; set; }

        public string DateiformatZusatz { get; set; }

        public string Dateiname { get; set; }

        public string DateinameZusatz { get; set; }

        /// <summary>
        /// XmlSerializer writes byte arrays as base64 text, about a third larger than the raw
        /// bytes; a null array is left out of the XML.
        /// </summary>
        public byte[] Datei { get; set; }

        public byte[] DateiZusatz { get; set; }

        public bool isMultiCourseBookingItem { get; set; }

        public bool hasBeenSignedAsParent { get; set; }
    }

    /// <summary>The courses of a registration for several courses, kept as XML text in tblAnmeldeformular.MultCourseDetails.</summary>
    public class CWebanmeldung
    {
        /// <summary>
        /// Starts empty, so it is not null after construction; each course is written as one
        /// element of Data.
        /// </summary>
        public List<webanmeldung> Data { get; set; } = new List<webanmeldung>();
    }

    /// <summary>The answers to the extra questions of a web registration.</summary>
    public class webanmeldungCustomData
    {
        /// <summary>
        /// Starts empty; BindingList raises ListChanged on each add or removal, so bound grids
        /// update without a reset.
        /// </summary>
        public System.ComponentModel.BindingList<CustomDataExtensions> data { get; set; } = new System.ComponentModel.BindingList<CustomDataExtensions>();
    }
}
