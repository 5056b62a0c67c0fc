using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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

        /// <summary>The key the personal data of forgotten persons (Mystify) is encrypted with. The program's own key is not part of the sources; it stays empty until the installation sets one.</summary>
        public static string cryptPWD = string.Empty;

        /// <summary>The department of the person in the company's organisation chart.</summary>
        public string Abteilung { get; set; }

        /// <summary>The superior of the person in the company's organisation chart (null: at its top).</summary>
        public tblTeilnehmer ParentInOrganisation { get; set; }

        /// <summary>The company group the entry belongs to.</summary>
        public tblTeilnehmer CompanyGrouping { get; set; }

        /// <summary>The name of the payment method the customer chose (one of the installation's methods).</summary>
        public string ChoosenPaymentMethod { get; set; }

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

        public languageChoise.languages CustomerLanguage { get; set; }

        public long CustomerNumber { get; set; }

        [Association("DebitorenKreditoren")]
        public XPCollection<tblDebitorenKreditorenManagement> DebitorenKreditoren
        {
            get { return GetCollection<tblDebitorenKreditorenManagement>(nameof(DebitorenKreditoren)); }
        }

        public string DebitorenNummer1 { get; set; }

        public string DisplayName { get; set; }

        public string DisplayNameFullTitels { get; set; }

        public string DisplayNameFullTitelsReverse { get; set; }

        public string DisplayNameReverse { get; set; }

        public DateTime ErsterKontakt { get; set; }

        public string extendedRelationshipMapping { get; set; }

        public string FirmenzusatzText { get; set; }

        public string Gender { get; set; }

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

        /// <summary>The industry codes (NACE) chosen for the entry, kept as XML text.</summary>
        public string selectedNaceValues { get; set; }

        public string QualifikationenZusatz { get; set; }

        public int Reference { get; set; }

        public string ReferenceRepGuid { get; set; }

        public string RelationToParent { get; set; }

        public string repGuid { get; set; }

        public string RightsManagementInformation { get; set; }

        public string P3RightsManagementInformation { get; set; }

        public string CourseUnitCounters { get; set; }

        public string SNUsername { get; set; }

        public string StatusVersicherung { get; set; }

        [Association("TeilnehmerTarife")]
        public XPCollection<tblTarifeTeilnehmer> TarifeTeilnehmer
        {
            get { return GetCollection<tblTarifeTeilnehmer>(nameof(TarifeTeilnehmer)); }
        }

        [Association("TeilnehmerAdresse")]
        public XPCollection<tblAdresse> TeilnehmerAdresse
        {
            get { return GetCollection<tblAdresse>(nameof(TeilnehmerAdresse)); }
        }

        [Association("TeilnehmerBank")]
        public XPCollection<tblKonto> TeilnehmerBank
        {
            get { return GetCollection<tblKonto>(nameof(TeilnehmerBank)); }
        }

        [Association("TeilnehmerGeneratedDocuments")]
        public XPCollection<centralGeneratedDocuments> TeilnehmerGeneratedDocuments
        {
            get { return GetCollection<centralGeneratedDocuments>(nameof(TeilnehmerGeneratedDocuments)); }
        }

        [Association("TeilnehmerKontaktDetails")]
        public XPCollection<tblContactDetails> TeilnehmerKontaktDetails
        {
            get { return GetCollection<tblContactDetails>(nameof(TeilnehmerKontaktDetails)); }
        }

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

        [NonPersistent]
        public string getPLZ
        {
            get { return ersteAdresse()?.PLZ ?? string.Empty; }
        }

        [NonPersistent]
        public string getCity
        {
            get { return ersteAdresse()?.Ort ?? string.Empty; }
        }

        [NonPersistent]
        public string getCountryCode
        {
            get { return ersteAdresse()?.Landeskennzeichen ?? string.Empty; }
        }

        [NonPersistent]
        public string getEMail
        {
            get { return kontaktMitArt("mail"); }
        }

        [NonPersistent]
        public string getMobil
        {
            get { return kontaktMitArt("mobil"); }
        }

        [NonPersistent]
        public string getPhone
        {
            get { return kontaktMitArt("telefon"); }
        }

        [NonPersistent]
        public string getFirstCustomerContactDetails
        {
            get { return kontaktAnStelle(0); }
        }

        [NonPersistent]
        public string getSecondCustomerContactDetails
        {
            get { return kontaktAnStelle(1); }
        }

        [NonPersistent]
        public string getThirdCustomerContactDetails
        {
            get { return kontaktAnStelle(2); }
        }

        [NonPersistent]
        public string getFourthCustomerContactDetails
        {
            get { return kontaktAnStelle(3); }
        }

        /// <summary>The content of the first contact detail whose kind is named so (any case), else "".</summary>
        public string GetContactMethodByNameOfGivenTeilnehmer(string methodName)
        {
            var detail = TeilnehmerKontaktDetails.FirstOrDefault(c => string.Equals(c.methodName, methodName, StringComparison.OrdinalIgnoreCase));
            return detail?.itemContent ?? string.Empty;
        }

        /// <summary>The contact this one refers to (Reference holds its TNID), else null.</summary>
        public tblTeilnehmer GetSuperiorOrParent()
        {
            return Reference == 0 ? null : Session.GetObjectByKey<tblTeilnehmer>(Reference);
        }

        /// <summary>The e-mail address of the contact this one refers to, else "".</summary>
        public string GetSuperiorEMailByNMRelationsTable()
        {
            return GetSuperiorOrParent()?.getEMail ?? string.Empty;
        }

        /// <summary>This contact and the others of its group (GroupIndex; a contact without one heads its own).</summary>
        public IEnumerable<tblTeilnehmer> GetAllParticipantsOfAGroup()
        {
            int gruppe = GroupIndex == 0 ? TNID : GroupIndex;
            return new XPQuery<tblTeilnehmer>(Session).Where(c => c.GroupIndex == gruppe || c.TNID == TNID).ToList();
        }

        tblAdresse ersteAdresse()
        {
            return TeilnehmerAdresse.FirstOrDefault();
        }

        string kontaktMitArt(string art)
        {
            var detail = TeilnehmerKontaktDetails.OrderBy(c => c.Order)
                .FirstOrDefault(c => c.methodName != null && c.methodName.IndexOf(art, StringComparison.OrdinalIgnoreCase) >= 0);
            return detail?.itemContent ?? string.Empty;
        }

        string kontaktAnStelle(int stelle)
        {
            var detail = TeilnehmerKontaktDetails.OrderBy(c => c.Order).Skip(stelle).FirstOrDefault();
            return detail?.itemContent ?? string.Empty;
        }

        /// <summary>The same as TNID (the older name of the key).</summary>
        [NonPersistent]
        public int AutoIDTeilnehmer
        {
            get { return TNID; }
        }

        /// <summary>The installation's payment method the customer chose; null when none is chosen or it no longer exists.</summary>
        [NonPersistent]
        public KursOrganizer.paymentItem CustomersChoosenPaymentMethod
        {
            get
            {
                if (string.IsNullOrEmpty(ChoosenPaymentMethod)) return null;
                return KursOrganizer.globalPaymentMethods.Instance(Session).PaymentClient.ClientConfiguration.FirstOrDefault(p => p.NameDesZahlverfahrens == ChoosenPaymentMethod);
            }
        }

        /// <summary>The industry codes chosen for the entry; empty when none.</summary>
        public MITETOR.classes.naceList getSelectedNaceValues()
        {
            return string.IsNullOrEmpty(selectedNaceValues) ? new MITETOR.classes.naceList() : HelperClassStreamHelper.Deserialize<MITETOR.classes.naceList>(selectedNaceValues);
        }

        public void setSelectedNaceValues(MITETOR.classes.naceList list)
        {
            selectedNaceValues = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        /// <summary>The further persons and accounts linked to the entry, kept as XML text (extendedRelationshipMapping); empty when none.</summary>
        public ExtendedRelationships getExtendedRelationships(string text)
        {
            return string.IsNullOrEmpty(text) ? new ExtendedRelationships() : HelperClassStreamHelper.Deserialize<ExtendedRelationships>(text);
        }

        public void setExtendedRelationsships(ExtendedRelationships relationships)
        {
            extendedRelationshipMapping = HelperClassStreamHelper.SerializeWithoutNameSpaces(relationships ?? new ExtendedRelationships());
        }

        /// <summary>
        /// The right to be forgotten: encrypts the names, the street of each address and every
        /// contact detail with cryptPWD, so only who holds the key can read them again.
        /// </summary>
        public void Mystify()
        {
            Nachname = Crypto.EncryptStringAES(Nachname, cryptPWD);
            Vorname = Crypto.EncryptStringAES(Vorname, cryptPWD);
            foreach (tblAdresse adresse in TeilnehmerAdresse)
            {
                adresse.Strasse = Crypto.EncryptStringAES(adresse.Strasse, cryptPWD);
                adresse.Save();
            }
            foreach (tblContactDetails detail in TeilnehmerKontaktDetails)
            {
                detail.itemContent = Crypto.EncryptStringAES(detail.itemContent, cryptPWD);
                detail.Save();
            }
        }

        /// <summary>
        /// Fills the display names from the name parts ("Vorname Nachname", reversed "Nachname,
        /// Vorname", the full forms with the titles; a company entry: its company name). An entry
        /// without a name keeps the display names it was given.
        /// </summary>
        public override void Save()
        {
            if (isFirmenEintrag && !string.IsNullOrEmpty(OrganisationName))
                DisplayName = DisplayNameReverse = DisplayNameFullTitels = DisplayNameFullTitelsReverse = OrganisationName;
            else if (!string.IsNullOrEmpty(Nachname + Vorname))
            {
                DisplayName = Namen(" ", Vorname, Nachname);
                DisplayNameReverse = Namen(", ", Nachname, Vorname);
                DisplayNameFullTitels = Namen(" ", Titels, Vorname, Nachname, TitelsBehindTheName);
                DisplayNameFullTitelsReverse = Namen(", ", Nachname, Namen(" ", Titels, Vorname, TitelsBehindTheName));
            }
            base.Save();
        }

        static string Namen(string trenner, params string[] teile)
        {
            return string.Join(trenner, teile.Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim()));
        }

        /// <summary>Creates a location (tblKursstandorte) from the company entry and its first address; the company is its organiser.</summary>
        public tblKursstandorte CreateStandort()
        {
            tblAdresse adresse = ersteAdresse();
            tblKursstandorte standort = new tblKursstandorte(Session)
            {
                Standortname = DisplayName,
                Standort = adresse?.Ort,
                Strasse = adresse?.Strasse,
                STHausnummer = adresse?.Hausnummer,
                PLZ = adresse?.PLZ,
                Landeskennzeichen = adresse?.Landeskennzeichen,
                VeranstalterAdresse = this,
                VeranstalterTNID = TNID,
                Aktiv = true,
                LocationsGuid = Guid.NewGuid().ToString(),
                repGuid = streamHelper.getGuid()
            };
            standort.Save();
            return standort;
        }

        /// <summary>The texts per language, kept as XML text in languagesInformation; empty when none.</summary>
        [NonPersistent]
        public ParticipantsLanguages getLanguages
        {
            get { return string.IsNullOrEmpty(languagesInformation) ? new ParticipantsLanguages() : HelperClassStreamHelper.Deserialize<ParticipantsLanguages>(languagesInformation); }
        }

        public void setINITLanguage(ParticipantsLanguages languages)
        {
            languagesInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(languages);
        }

        /// <summary>The rights of the customer in the online portal, kept as XML text (RightsManagementInformation); empty when none.</summary>
        public RightsManagementForCustomers getRightsManagement()
        {
            return string.IsNullOrEmpty(RightsManagementInformation) ? new RightsManagementForCustomers() : HelperClassStreamHelper.Deserialize<RightsManagementForCustomers>(RightsManagementInformation);
        }

        public void SerializeRightsManagement(RightsManagementForCustomers value)
        {
            RightsManagementInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }

        /// <summary>Keeps the role and rights in the online project tracker as XML text (P3RightsManagementInformation).</summary>
        public void SerializeP3RightsManagement(ProjectTrackerConfig value)
        {
            P3RightsManagementInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }

        /// <summary>The course-unit account of the person, kept as XML text (CourseUnitCounters); empty when none.</summary>
        public CourseUnitCounterList getCourseUnitCounters()
        {
            return string.IsNullOrEmpty(CourseUnitCounters) ? new CourseUnitCounterList() : HelperClassStreamHelper.Deserialize<CourseUnitCounterList>(CourseUnitCounters);
        }

        public void setCourseUnitCounters(CourseUnitCounterList value)
        {
            CourseUnitCounters = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }

        /// <summary>Numbers the contact details in the order the settings give (see ParticipantsExtensions).</summary>
        public void SetContactDetailsOrderFromConfig()
        {
            ParticipantsExtensions.SetContactDetailsOrderFromConfig(this);
        }
    }
}
