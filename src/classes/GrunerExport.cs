/*
 * Holds one flat record of string values, one integer ID and one yes/no flag, each reachable
 * through a plain get/set property with no checks, so a caller fills an instance field by field
 * and reads it back the same way. Every string property starts as null except Homepage and
 * Zustimmung_Email, which start as an empty string. The nested JANEIN enum types the
 * Briefanrede_manuell flag, and the IDisposable implementation does no work.
 */
using System;

namespace MITETOR.classes
{
    /// <summary>
    /// Implementing IDisposable lets an instance sit in a using block; since Dispose releases
    /// nothing, the object and all its values stay usable after the block ends.
    /// </summary>
    public class GrunerExport : IDisposable
    {
        #region Fields

        /// <summary>
        /// Stays 0 until set, since int fields default to zero; unlike the string fields it can
        /// never be null.
        /// </summary>
        private int iD;
        private string geschlecht;
        private string anrede;
        private string namenstitel;
        private string titel;
        private string vorname;
        private string name;
        private string firma1;
        private string firma2;
        private string zusatz;
        /// <summary>
        /// Identifiers with ß, ü or ö, like this one, are valid C#; any name-based binding or
        /// column mapping has to match these characters exactly.
        /// </summary>
        private string straße;
        private string landeskennzeichen;
        private string postleitzahl;
        private string ort;
        private string a2Zusatz;
        private string a2Straße;
        /// <summary>
        /// Backs the A2LKZ property; the field name differs from the property name, so a search for
        /// a2LKZ finds nothing.
        /// </summary>
        private string asLKZ;
        private string a2PLZ;
        private string a2Ort;
        private string a3Zusatz;
        private string a3Straße;
        private string a3LKZ;
        private string a3PLZ;
        private string a3Ort;
        /// <summary>
        /// Defaults to JANEIN.Nein, because Nein is the enum's first member with value 0 and an
        /// unset enum field holds 0.
        /// </summary>
        private JANEIN briefanrede_Manuell;
        private string briefanrede;
        private string telefon;
        private string telefax;
        private string mobiletelefon;
        /// <summary>
        /// Prefixed with an underscore because the property it backs is named eMail, the same name
        /// without the prefix.
        /// </summary>
        private string _eMail;
        private string _eMail2;
        private string internet;
        private string kommunikationskennzeichen;
        private string medium_Ausgangskommunikation;
        private string art_Datensatz;
        /// <summary>
        /// Held as text, as are all date-named fields here; none of them is converted to DateTime.
        /// </summary>
        private string geburtsdatum_Gründung;
        private string bemerkung;
        private string hinweistext;
        private string bild;
        private string adressnummer;
        private string adressTyp;
        private string korrespondenzadr;
        private string rechnungsadr;
        private string lieferadr;
        private string zuwendungsbest_Adr;
        private string teilnahmemanagem;
        private string aP_Führend;
        /// <summary>
        /// Backs the Adress_Sperre_Grund property; the names differ, so look up the property, not
        /// the field, when mapping this value.
        /// </summary>
        private string adress;
        private string gratulationssperre;
        private string fremd_Debitor;
        /// <summary>
        /// Backs the DebitorenNr property under a different spelling.
        /// </summary>
        private string debitorennur;
        private string kreditNr;
        private string stornogrund;
        private string rücklastschrift_NF;
        private string umsatzsteuerID;
        private string leitweg_ID;
        private string funktionen;
        private string gremien;
        private string kontaktgruppe;
        private string werbecode;
        private string skills;
        private string interessen;
        private string beitrittsdatum;
        private string kündigungsdatum;
        private string austrittsdatum;
        private string austrittsgrund;
        private string begrüßimgsanschreiben;
        private string austrittsanschreiben;
        private string gliederungsnummer;
        private string nachbearbeitungsvorgabe;
        private string aktDankestextNr;
        private string dienstlesiter_Nummer;
        private string kennnummer;
        /// <summary>
        /// Starts as an empty string, unlike the other string fields, so Homepage reads as ""
        /// rather than null on a fresh instance; a test against null alone reports it as filled.
        /// </summary>
        private string Hp = string.Empty;
        /// <summary>
        /// Backs Zustimmung_Email and also starts empty, so a string.IsNullOrEmpty test, not a null
        /// test, tells whether it was ever filled.
        /// </summary>
        private string ZE = string.Empty;
        private string zustimmungPost;
        private string zustimmungAnruf;
        private string re;
        private string re_Zertifizierung;
        private string re_Zertifizierung_Zum;
        private string nachweisOnlineFortbildung;
        private string privat_Mail;
        private string privatFax;
        private string globZahlart;
        private string seminarmanagement;
        private string newsletter;
        private string qualifikationenZusatz;
        private string k3Kundennummer;

        #endregion

        #region Props

        /// <summary>
        /// Plain pass-through with no range check: negative or zero values are stored as given.
        /// </summary>
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Like every string property here, the setter stores the value as given, with no trimming,
        /// length limit or null check, and the getter returns null until something is assigned.
        /// </summary>
        public string Geschlecht
        {
            get { return geschlecht; }
            set { geschlecht = value; }
        }

        public string Anrede
        {
            get { return anrede; }
            set { anrede = value; }
        }

        public string Namenstitel
        {
            get { return namenstitel; }
            set { namenstitel = value; }
        }

        public string Titel
        {
            get { return titel; }
            set { titel = value; }
        }

        public string Vorname
        {
            get { return vorname; }
            set { vorname = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Firma1
        {
            get { return firma1; }
            set { firma1 = value; }
        }

        public string Firma2
        {
            get { return firma2; }
            set { firma2 = value; }
        }

        public string Zusatz
        {
            get { return zusatz; }
            set { zusatz = value; }
        }

        public string Straße
        {
            get { return straße; }
            set { straße = value; }
        }

        public string Landeskennzeichen
        {
            get { return landeskennzeichen; }
            set { landeskennzeichen = value; }
        }

        public string Postleitzahl
        {
            get { return postleitzahl; }
            set { postleitzahl = value; }
        }

        public string Ort
        {
            get { return ort; }
            set { ort = value; }
        }

        public string A2Zusatz
        {
            get { return a2Zusatz; }
            set { a2Zusatz = value; }
        }

        public string A2Straße
        {
            get { return a2Straße; }
            set { a2Straße = value; }
        }

        /// <summary>
        /// Reads and writes asLKZ, while the matching A3LKZ uses a3LKZ; copying the A2 group must
        /// go through this property, not a field named after it.
        /// </summary>
        public string A2LKZ
        {
            get { return asLKZ; }
            set { asLKZ = value; }
        }

        public string A2PLZ
        {
            get { return a2PLZ; }
            set { a2PLZ = value; }
        }

        public string A2Ort
        {
            get { return a2Ort; }
            set { a2Ort = value; }
        }

        public string A3Zusatz
        {
            get { return a3Zusatz; }
            set { a3Zusatz = value; }
        }

        public string A3Straße
        {
            get { return a3Straße; }
            set { a3Straße = value; }
        }

        public string A3LKZ
        {
            get { return a3LKZ; }
            set { a3LKZ = value; }
        }

        public string A3PLZ
        {
            get { return a3PLZ; }
            set { a3PLZ = value; }
        }

        public string A3Ort
        {
            get { return a3Ort; }
            set { a3Ort = value; }
        }

        /// <summary>
        /// Typed as the nested JANEIN enum rather than a string, so callers outside the class write
        /// GrunerExport.JANEIN.Ja; casting an int stores any number, e.g. (JANEIN)2 is accepted
        /// though it matches neither member.
        /// </summary>
        public JANEIN Briefanrede_manuell
        {
            get { return briefanrede_Manuell; }
            set { briefanrede_Manuell = value; }
        }

        public string Briefanrede
        {
            get { return briefanrede; }
            set { briefanrede = value; }
        }

        /// <summary>
        /// Phone and fax numbers are strings, so leading zeros and signs such as "+" survive, which
        /// a numeric type would drop.
        /// </summary>
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        public string Telefax
        {
            get { return telefax; }
            set { telefax = value; }
        }

        public string Mobiletelefon
        {
            get { return mobiletelefon; }
            set { mobiletelefon = value; }
        }

        /// <summary>
        /// Starts with a lower-case letter, unlike the other properties; name-based lookups that
        /// match case must use eMail exactly.
        /// </summary>
        public string eMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }

        public string eMail2
        {
            get { return _eMail2; }
            set { _eMail2 = value; }
        }

        public string Internet
        {
            get { return internet; }
            set { internet = value; }
        }

        public string Kommunikationskennzeichen
        {
            get { return kommunikationskennzeichen; }
            set { kommunikationskennzeichen = value; }
        }

        public string Medium_Ausgangskommunikation
        {
            get { return medium_Ausgangskommunikation; }
            set { medium_Ausgangskommunikation = value; }
        }

        public string Art_Datensatz
        {
            get { return art_Datensatz; }
            set { art_Datensatz = value; }
        }

        /// <summary>
        /// Held as a string, so no date format is enforced; day-first and year-first text are both
        /// stored unchanged and any parsing or comparison falls to the caller.
        /// </summary>
        public string Geburtsdatum_Gründung
        {
            get { return geburtsdatum_Gründung; }
            set { geburtsdatum_Gründung = value; }
        }

        public string Bemerkung
        {
            get { return bemerkung; }
            set { bemerkung = value; }
        }

        public string Hinweistext
        {
            get { return hinweistext; }
            set { hinweistext = value; }
        }

        public string Bild
        {
            get { return bild; }
            set { bild = value; }
        }

        /// <summary>
        /// A string, unlike the integer ID, so this type carries two identifiers of different kinds
        /// that are set independently.
        /// </summary>
        public string Adressnummer
        {
            get { return adressnummer; }
            set { adressnummer = value; }
        }

        public string AdressTyp
        {
            get { return adressTyp; }
            set { adressTyp = value; }
        }

        public string Korrespondenzadr
        {
            get { return korrespondenzadr; }
            set { korrespondenzadr = value; }
        }

        public string Rechnungsadr
        {
            get { return rechnungsadr; }
            set { rechnungsadr = value; }
        }

        public string Lieferadr
        {
            get { return lieferadr; }
            set { lieferadr = value; }
        }

        public string Zuwendungsbest_Adr
        {
            get { return zuwendungsbest_Adr; }
            set { zuwendungsbest_Adr = value; }
        }

        public string Teilnahmemanagem
        {
            get { return teilnahmemanagem; }
            set { teilnahmemanagem = value; }
        }

        public string AP_führend
        {
            get { return aP_Führend; }
            set { aP_Führend = value; }
        }

        public string Adress_Sperre_Grund
        {
            get { return adress; }
            set { adress = value; }
        }

        public string Gratulationssperre
        {
            get { return gratulationssperre; }
            set { gratulationssperre = value; }
        }

        public string Fremd_debitor
        {
            get { return fremd_Debitor; }
            set { fremd_Debitor = value; }
        }

        /// <summary>
        /// Backed by debitorennur; the value is a string, so leading zeros such as "00123" are
        /// kept.
        /// </summary>
        public string DebitorenNr
        {
            get { return debitorennur; }
            set { debitorennur = value; }
        }

        public string KreditNr
        {
            get { return kreditNr; }
            set { kreditNr = value; }
        }

        public string Stornogrund
        {
            get { return stornogrund; }
            set { stornogrund = value; }
        }

        public string Rücklastschrift_NF
        {
            get { return rücklastschrift_NF; }
            set { rücklastschrift_NF = value; }
        }

        public string UmsatzsteuerID
        {
            get { return umsatzsteuerID; }
            set { umsatzsteuerID = value; }
        }

        public string Leitweg_ID
        {
            get { return leitweg_ID; }
            set { leitweg_ID = value; }
        }

        public string Funktionen
        {
            get { return funktionen; }
            set { funktionen = value; }
        }

        public string Gremien
        {
            get { return gremien; }
            set { gremien = value; }
        }

        public string Kontaktgruppe
        {
            get { return kontaktgruppe; }
            set { kontaktgruppe = value; }
        }

        public string Werbecode
        {
            get { return werbecode; }
            set { werbecode = value; }
        }

        public string Skills
        {
            get { return skills; }
            set { skills = value; }
        }

        public string Interessen
        {
            get { return interessen; }
            set { interessen = value; }
        }

        /// <summary>
        /// Like the other date-named properties, stores text unchanged; ordering two such strings
        /// compares characters, not dates, so day-first text starting "01" sorts before text
        /// starting "15" whatever their years.
        /// </summary>
        public string Beitrittsdatum
        {
            get { return beitrittsdatum; }
            set { beitrittsdatum = value; }
        }

        public string Kündigungsdatum
        {
            get { return kündigungsdatum; }
            set { kündigungsdatum = value; }
        }

        public string Austrittsdatum
        {
            get { return austrittsdatum; }
            set { austrittsdatum = value; }
        }

        public string Austrittsgrund
        {
            get { return austrittsgrund; }
            set { austrittsgrund = value; }
        }

        public string Begrüßimgsanschreiben
        {
            get { return begrüßimgsanschreiben; }
            set { begrüßimgsanschreiben = value; }
        }

        public string Austrittsanschreiben
        {
            get { return austrittsanschreiben; }
            set { austrittsanschreiben = value; }
        }

        public string Gliederungsnummer
        {
            get { return gliederungsnummer; }
            set { gliederungsnummer = value; }
        }

        public string Nachbearbeitungsvorgabe
        {
            get { return nachbearbeitungsvorgabe; }
            set { nachbearbeitungsvorgabe = value; }
        }

        public string AktDankestextNr
        {
            get { return aktDankestextNr; }
            set { aktDankestextNr = value; }
        }

        public string Dienstlesiter_Nummer
        {
            get { return dienstlesiter_Nummer; }
            set { dienstlesiter_Nummer = value; }
        }

        public string Kennnummer
        {
            get { return kennnummer; }
            set { kennnummer = value; }
        }

        /// <summary>
        /// Returns "" on a fresh instance because its field starts empty.
        /// </summary>
        public string Homepage
        {
            get { return Hp; }
            set { Hp = value; }
        }

        /// <summary>
        /// Also returns "" when unset; a null assigned later is stored, so the non-null start is
        /// not kept.
        /// </summary>
        public string Zustimmung_Email
        {
            get { return ZE; }
            set { ZE = value; }
        }

        /// <summary>
        /// Returns null when unset, unlike Zustimmung_Email, so code treating the consent
        /// properties alike must handle both null and "".
        /// </summary>
        public string ZustimmungPost
        {
            get { return zustimmungPost; }
            set { zustimmungPost = value; }
        }

        public string ZustimmungAnruf
        {
            get { return zustimmungAnruf; }
            set { zustimmungAnruf = value; }
        }

        public string Re_Zertifizierung
        {
            get { return re_Zertifizierung; }
            set { re_Zertifizierung = value; }
        }

        public string Re_Zertifizierung_Zum
        {
            get { return re_Zertifizierung_Zum; }
            set { re_Zertifizierung_Zum = value; }
        }

        public string NachweisOnlineFortbildung
        {
            get { return nachweisOnlineFortbildung; }
            set { nachweisOnlineFortbildung = value; }
        }

        public string Privat_Mail
        {
            get { return privat_Mail; }
            set { privat_Mail = value; }
        }

        public string PrivatFax
        {
            get { return privatFax; }
            set { privatFax = value; }
        }

        public string GlobZahlart
        {
            get { return globZahlart; }
            set { globZahlart = value; }
        }

        public string Seminarmanagement
        {
            get { return seminarmanagement; }
            set { seminarmanagement = value; }
        }

        /// <summary>
        /// Stored as text rather than JANEIN, so yes/no values here are whatever strings the caller
        /// assigns; only Briefanrede_manuell is typed as an enum.
        /// </summary>
        public string Newsletter
        {
            get { return newsletter; }
            set { newsletter = value; }
        }

        public string QualifikationenZusatz
        {
            get { return qualifikationenZusatz; }
            set { qualifikationenZusatz = value; }
        }

        public string K3Kundennummer
        {
            get { return k3Kundennummer; }
            set { k3Kundennummer = value; }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Does no work and keeps no disposed flag, so calling it twice, or using the object after
        /// it, behaves exactly as before.
        /// </summary>
        public void Dispose()
        {
            // Nothing
        }

        #endregion

        #region Enums

        /// <summary>
        /// Nein is implicitly 0 and Ja 1, so (int)JANEIN.Ja is 1 and a zero-initialized field reads
        /// as Nein; reordering the members would swap these values.
        /// </summary>
        public enum JANEIN
        {
            Nein,
            Ja
        }

        #endregion
    }
}
