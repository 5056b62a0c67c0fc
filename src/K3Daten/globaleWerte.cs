using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>
    /// The values of the running session that the screens share: settings read at start,
    /// which screen called which, and records handed from one screen to the next.
    /// </summary>
    public class globaleWerte
    {
        private static globaleWerte instance;

        private static readonly object sperre = new object();

        public static globaleWerte Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new globaleWerte();
                return instance;
            }
        }

        public static void EnsureInstance()
        {
            Instance();
        }

        public enum vertrieb
        {
            CALRETEC,
            K3,
            K3Data,
            Ongo,
            OngoStore,
            OngoTrainer,
            Onlineshop,
            Shoperweiterung,
            Software48
        }

        /// <summary>
        /// Which contracts the contract screen works on. The callers name one mode in several
        /// ways; names of one mode share its value: 0 tariffs and memberships (the classic mask),
        /// 1 course contracts, 2 discount cards (the new mask).
        /// </summary>
        public enum vertragsMaskenDarstellung
        {
            tarifVertrag = 0,
            Mitgliedschaften = 0,
            alteMaske = 0,
            Klasisch = 0,
            kursVertrag = 1,
            Kursvertraege = 1,
            rabattCardVertrag = 2,
            Rabattkarten = 2,
            neueMaske = 2,
            Neu = 2,
            NurVertragsProdukte = 3,
            uebersichtNeu = 4
        }

        /// <summary>The contract screen's mode with one contract variant per person: tariffs and memberships.</summary>
        public static class cVertragsMaskenFunktion
        {
            public const vertragsMaskenDarstellung SingleVariant = vertragsMaskenDarstellung.tarifVertrag;
        }

        public enum ParticipamtsCallerEnum
        {
            Buchung,
            DiplomUebersicht,
            Nein,
            OfferWesen,
            adressbuch,
            byDefault,
            coursedetails,
            fromContractList,
            hauptAnsichtFelder,
            neuanlageStammaten,
            normal,
            schulungsorte,
            standard,
            startseite
        }

        public enum cashTermineCaller
        {
            CashCenter,
            fromOP,
            fromOther,
            kursorganizerUebersicht,
            showinTeilnehmerDetail
        }

        public enum KursplanungsCaller
        {
            Erweitert,
            Fixdatum,
            fromKE,
            fromOther
        }

        public enum zertifikatsCaller
        {
            Kursplanung
        }

        public enum WebConnection
        {
            lokal,
            useWeb
        }

        /// <summary>
        /// Whether the personal file of a person is read locally or from the web store; reset to
        /// lokal whenever the participants screen is shown again.
        /// </summary>
        public static WebConnection PersonalakteLokalOderVomWeb;

        public string Produktname { get; set; } = "MITETOR";

        public vertrieb VertriebDurch { get; set; }

        public int anzahlLizenzen { get; set; }

        public bool hatKursleiterModul { get; set; }

        public string SerialKeyK3Internal { get; set; }

        public string loggedInUser { get; set; }

        public eMailAccount MailAccount { get; set; } = new eMailAccount();

        public bool nutzeSSLBeiEmail { get; set; }

        public bool SuperMailerIsActive { get; set; }

        public bool nutzeReplikation { get; set; }

        public bool NutzeWebShop { get; set; }

        private Session webSessionFeld;

        /// <summary>A session on the web database (WebConnect), opened on first use unless one was set.</summary>
        public Session webSession { get => webSessionFeld ?? (webSessionFeld = WebConnect?.GetNewSession()); set => webSessionFeld = value; }

        /// <summary>The connection to the program's database.</summary>
        public Datenbank.DBAL.CDBAL dbConnect { get; set; }

        /// <summary>The connection to the web store's database (the program's own when there is none).</summary>
        public Datenbank.DBAL.CDBAL WebConnect { get; set; }

        public string yahooCode { get; set; }

        /// <summary>
        /// The legacy tables (payment dates, professional groups, newsletters, ...) read from
        /// Legacy.xml.
        /// </summary>
        public DataSet dsLegacy
        {
            get
            {
                if (_dsLegacy == null)
                {
                    _dsLegacy = new DataSet();
                    string datei = System.IO.Path.Combine(System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml"), "Legacy.xml");
                    if (System.IO.File.Exists(datei)) _dsLegacy.ReadXml(datei);
                }
                return _dsLegacy;
            }
            set
            {
                _dsLegacy = value;
            }
        }

        private DataSet _dsLegacy;

        /// <summary>
        /// Files written to the temp folder during the session, deleted when the program ends.
        /// </summary>
        public List<string> tempSavedFiles { get; set; } = new List<string>();

        /// <summary>
        /// The contact detail kinds (methodName) that hold an e-mail address, a phone number or a
        /// mobile number, to compare a person's details with a web registration's.
        /// </summary>
        public List<string> vergleichsListeEmails { get; set; } = new List<string> { "eMail", "Email" };

        public List<string> vergleichsListenTelefon { get; set; } = new List<string> { "Telefon", "Telefon geschäftlich", "Telefon Zentrale", "TelefonZentrale" };

        public List<string> vergleichsListenMobilTelefon { get; set; } = new List<string> { "Mobil", "Handy" };

        public int rueckblickendeTageTermine { get; set; }

        public int ZahlungseingangInTagenErwartetNachAusfuehrungstermin { get; set; }

        public bool LoeschrechteEinzelTermine { get; set; }

        public bool boolNAchTraeglichesVeraendernVonTerminen { get; set; }

        public bool echteKursbuchung { get; set; }

        public bool umbuchungsMarkerIstUrsprungskurs { get; set; }

        public ParticipamtsCallerEnum ParticipantsCaller { get; set; }

        public int ParticipantsTNID { get; set; }

        public bool ParticipantsNeuerTeilnehmer { get; set; }

        public cashTermineCaller CallerCashTermine { get; set; }

        public KursplanungsCaller KursPlanungsmaskenCaller { get; set; }

        public Guid KursPlanungsCallerGuid { get; set; }

        /// <summary>Who opened the certificates list: none (the administration tile) lists every course.</summary>
        public zertifikatsCaller? ZertifikatsCaller { get; set; }

        public vertragsMaskenDarstellung VertragsMaskenFunktion { get; set; }

        public bool vertragsMaskenLaden { get; set; }

        /// <summary>Whether the participant list of a report starts at a chosen date.</summary>
        public bool nutzeTeilnehmerlisteStartDatum { get; set; }

        public int vertragsMaskenID { get; set; }

        public bool blnIncudeOwnData { get; set; }

        public bool blnIndludeContractNotAutomated { get; set; }

        public int DatensatzZwischenSpeicher { get; set; }

        public tblTeilnehmer DatensatzzwischenspeicherTeilnehmer { get; set; }

        /// <summary>The person last chosen in the address book.</summary>
        public tblTeilnehmer lastTeilnehmerAdressbuch { get; set; }

        /// <summary>The course chosen in the booking screen.</summary>
        public tblKursTimelineMainEntry MainTimelineAuswahl { get; set; }

        /// <summary>The booking an offer is written for.</summary>
        public tblTarifeTeilnehmer OfferTarif { get; set; }

        /// <summary>The contracts chosen for the next step (renewal, mailing).</summary>
        public List<tblTarifeTeilnehmer> tarifVerarbeitung { get; set; } = new List<tblTarifeTeilnehmer>();

        /// <summary>The invoice entry a credit-note tariff is booked against.</summary>
        public tblCashTermine selectedInvoiceForGutschriftstarif { get; set; }

        public List<mailingReceiversWithCourseData> mailingReceiversFromCentralList { get; set; } = new List<mailingReceiversWithCourseData>();

        public Guid DatensatzZwischenSpeicherKursDesTeilnehmers { get; set; }

        public Guid kursGuidID { get; set; }

        public Guid GuidForToDoList { get; set; }

        public int lastSelectedGlobalWaitinglistID { get; set; }

        public int WebAnmeldungsID { get; set; }

        public bool setPaymentStatusFromWebBooking { get; set; }

        /// <summary>The payment method chosen in the web booking being processed.</summary>
        public KursOrganizer.paymentItem paymentItemFromWebBooking { get; set; }

        public string paymentStatusFromWebBooking { get; set; }
    }
}
