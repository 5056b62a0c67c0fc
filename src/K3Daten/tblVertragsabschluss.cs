/*
 * Stores a signed contract from a registration: the person and the registering adult, address and
 * contact data, bank data, course and tariff ids, consent flags, extra fields and up to two files
 * with their names and formats. Most field names match webanmeldung. The key is generated by the
 * database, and the course date is an XPO reference, while the other ids are plain numbers or
 * text.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblVertragsabschluss : XPLiteObject
    {
        public tblVertragsabschluss()
            : base(XpoDefault.Session)
        {
        }

        public tblVertragsabschluss(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true): XPLiteObject brings no key, so this one is generated on first save.
        /// </summary>
        [Key(true)]
        public int AutoID { get; set; }

        public bool AGB { get; set; }

        public bool AnderesDokument { get; set; }

        public string AnmelderAnrede { get; set; }

        /// <summary>
        /// An unset date stays DateTime.MinValue, which is how a missing birth date of the
        /// registering adult appears.
        /// </summary>
        public DateTime AnmelderGeburtsdatum { get; set; }

        public string AnmelderNachname { get; set; }

        public string AnmelderVorname { get; set; }

        public string Anrede { get; set; }

        public string Bank { get; set; }

        public string Beziehungsfeld { get; set; }

        public string Blz { get; set; }

        public int confirmedContractID { get; set; }

        /// <summary>
        /// The file bytes; Dateiname and Dateiformat describe them, while DateiZusatz with its two
        /// fields forms a second, separate file.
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

        public string Handy { get; set; }

        public string Hausnummer { get; set; }

        public string Konto { get; set; }

        public string KontoInhaber { get; set; }

        public string Krankenkasse { get; set; }

        public string Kursgruppe { get; set; }

        public string Kursnummer { get; set; }

        public string Landeskennzeichen { get; set; }

        /// <summary>
        /// XPO stores the referenced entry's key in this row.
        /// </summary>
        public tblKursTimelineMainEntry mainTimelineEntry { get; set; }

        public string Mitteilung { get; set; }

        public string Nachname { get; set; }

        public bool Neukunde { get; set; }

        public bool Newsletter { get; set; }

        public bool nutzeTarifBuchung { get; set; }

        public string Ort { get; set; }

        public string PLZ { get; set; }

        public bool RisikenCheckbox { get; set; }

        public string Risikentextbox { get; set; }

        public DateTime Sonderdatum1 { get; set; }

        public string Sonderfeld1 { get; set; }

        public string Sonderfeld2 { get; set; }

        public string Sonderfeld3 { get; set; }

        public string Sonderfeld4 { get; set; }

        public string Strasse { get; set; }

        public int TarifBuchungsID { get; set; }

        public string Telefon { get; set; }

        public string Telefon2 { get; set; }

        public int usedParentTNID { get; set; }

        public int usedTNID { get; set; }

        public string Vorname { get; set; }

        public string Wohnort { get; set; }

        public string Zahlart { get; set; }
    }
}
