using System;
using System.Drawing;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTeilnehmer : XPLiteObject
    {
        public tblTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblTeilnehmer(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int TNID { get; set; }

        public string Anrede { get; set; }

        public tblTeilnehmer AnsprechpartnerFirma { get; set; }

        public bool Assistent { get; set; }

        public tblTeilnehmer.authenticationType AuthMethod { get; set; }

        public DateTime Birthday { get; set; }

        public string birthName { get; set; }

        public string BriefAnrede { get; set; }

        public bool CanNotLogin { get; set; }

        public bool CourseLeader { get; set; }

        public DateTime createDate { get; set; }

        public string Creator { get; set; }

        public long CustomerNumber { get; set; }

        public string DebitorenNummer1 { get; set; }

        public string DisplayName { get; set; }

        public string DisplayNameFullTitels { get; set; }

        public string DisplayNameFullTitelsReverse { get; set; }

        public string DisplayNameReverse { get; set; }

        public DateTime ErsterKontakt { get; set; }

        public string extendedRelationshipMapping { get; set; }

        public string FirmenzusatzText { get; set; }

        public string Gender { get; set; }

        public string getCity { get; set; }

        public string getCountryCode { get; set; }

        public string getEMail { get; set; }

        public string getMobil { get; set; }

        public string getPhone { get; set; }

        public int GroupIndex { get; set; }

        public string GroupIndexRepGuid { get; set; }

        public bool imWebAktiv { get; set; }

        public bool Interested { get; set; }

        public bool internerMitarbeiter { get; set; }

        public bool isFirmenEintrag { get; set; }

        public bool isKrankenkasse { get; set; }

        public bool IsMystified { get; set; }

        public bool isVeranstalter { get; set; }

        public bool isVisibleOnWebSelection { get; set; }

        public tblTeilnehmer KrankenkassenAdresse { get; set; }

        public string languagesInformation { get; set; }

        public string MoodleUserName { get; set; }

        public bool Multiplikator { get; set; }

        public string MultiplikatorBeschreibung { get; set; }

        public string Nachname { get; set; }

        public string NewsletterEintraege { get; set; }

        public bool NoRole { get; set; }

        public string NotizExtension { get; set; }

        public string NotizSonstiges { get; set; }

        public string OrganisationName { get; set; }

        public string ParentCityIfSet { get; set; }

        public string ParentNameIfSet { get; set; }

        public bool Participant { get; set; }

        public Image Passbild { get; set; }

        public bool Payer { get; set; }

        public string Pwd { get; set; }

        public string Qualifikationen { get; set; }

        public string QualifikationenZusatz { get; set; }

        public int Reference { get; set; }

        public string ReferenceRepGuid { get; set; }

        public string RelationToParent { get; set; }

        public string repGuid { get; set; }

        public string SNUsername { get; set; }

        public string StatusVersicherung { get; set; }

        public string TeilnehmerGeneratedDocuments { get; set; }

        public string Titels { get; set; }

        public string TitelsBehindTheName { get; set; }

        public string UserName { get; set; }

        public bool UseVideoLink { get; set; }

        public string Versichertennummer { get; set; }

        public string VersicherungGueltigBis { get; set; }

        public string VideoLink { get; set; }

        public string Vorname { get; set; }

        public byte[] webSiteConnectionForDifferentOrganisations { get; set; }

        public string ZusatzID { get; set; }

        public enum authenticationType
        {
            notUsed,
            password_pcExtern
        }
    }
}
