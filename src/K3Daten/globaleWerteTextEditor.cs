using System;
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>
    /// What the text editor is to work on when it is opened: the calling screen, the records
    /// whose data fill the placeholders, the document to load and the names of the templates.
    /// </summary>
    public class globaleWerteTextEditor
    {
        private static globaleWerteTextEditor instance;

        private static readonly object sperre = new object();

        public static globaleWerteTextEditor Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new globaleWerteTextEditor();
                return instance;
            }
        }

        public enum FormCaller
        {
            Booking,
            BookingCancel,
            CallerDummyModule,
            CentralTermineWordList,
            CourseBooking,
            FinanzForm,
            FormKassenbuch,
            FormOffenePosten,
            GridcashTermine,
            History,
            Interessentenliste,
            KontaktHistory,
            KursOrganizerZentraleKursliste,
            MailversandVomKontakt,
            MainTimelineCourseDocuments,
            MitgliedschaftsInformationsKomponente,
            Rechnung,
            Teilnehmer,
            Vertragsverwaltung_2,
            bindungNurOffenePosten,
            creator,
            crmMain,
            ctlOpenPosten,
            eventManager,
            fmRechnungPrint,
            notSpecifiedFormCaller,
            zentraleDateiauswahl,
            zentraleVersandliste
        }

        public enum DateiAnhaengeAusKursPool
        {
            IMMER,
            NURBeiAnmeldebestätigung,
            acOnly,
            nein
        }

        public FormCaller formCaller { get; set; }

        /// <summary>
        /// Empties the records and lists handed to the editor before a new document is prepared
        /// and notes who calls. The fonts are the editor's own; includeFontData tells it to set
        /// them up again (kept in resetFontData).
        /// </summary>
        public void ResetBookingValues(FormCaller formCaller, bool includeFontData)
        {
            this.formCaller = formCaller;
            resetFontData = includeFontData;
            ladeDokumentenID = false;
            docIDZumLaden = 0;
            nutzeTarifRecord = false;
            nutzeCashRecord = false;
            isGutschrift = false;
            interneKommunikationAbbruch = false;
            TeilnehmerRecord = null;
            TarifRecord = null;
            CashRecord = null;
            MainTimelineRecord = null;
            _KursDetail = null;
            NMKurseTeilnehmerInfo = null;
            InhouseOfferData = null;
            BestellerRecordImAngebotsWesen = null;
            AnsprechpartnerRecordImAngebotswesen = null;
            teilnehmerIDListe.Clear();
            CashTermineIDListe.Clear();
            mailingReceiversFromCentralList.Clear();
        }

        public bool resetFontData { get; set; }

        /// <summary>
        /// Whether a stored document (docIDZumLaden) is loaded instead of a template.
        /// </summary>
        public bool ladeDokumentenID { get; set; }

        public int docIDZumLaden { get; set; }

        public Guid guidKurs { get; set; }

        public bool nutzeTarifRecord { get; set; }

        public bool nutzeCashRecord { get; set; }

        public bool isGutschrift { get; set; }

        public bool nutzeESR { get; set; }

        /// <summary>The records the document is filled from.</summary>
        public tblTeilnehmer TeilnehmerRecord { get; set; }

        public tblTarifeTeilnehmer _TarifRecord;

        public tblTarifeTeilnehmer TarifRecord
        {
            get { return _TarifRecord; }
            set { _TarifRecord = value; }
        }

        public tblCashTermine CashRecord { get; set; }

        public tblKursTimelineMainEntry MainTimelineRecord { get; set; }

        /// <summary>The course date a document for one date is made for.</summary>
        public tblKursTimeline _KursDetail;

        /// <summary>The waiting-list booking a document is made for.</summary>
        public tblNMKurseTeilnehmer NMKurseTeilnehmerInfo { get; set; }

        /// <summary>The in-house offer a document is made for.</summary>
        public InhouseOffer InhouseOfferData { get; set; }

        public tblTeilnehmer BestellerRecordImAngebotsWesen { get; set; }

        public tblTeilnehmer AnsprechpartnerRecordImAngebotswesen { get; set; }

        public List<mailingReceiversWithCourseData> mailingReceiversFromCentralList { get; set; } = new List<mailingReceiversWithCourseData>();

        /// <summary>
        /// Set when the user broke off inside the editor, so that the caller stops too.
        /// </summary>
        public bool interneKommunikationAbbruch { get; set; }

        /// <summary>
        /// The persons (TNID) a document is made for.
        /// </summary>
        public List<int> teilnehmerIDListe { get; set; } = new List<int>();

        public List<int> CashTermineIDListe { get; set; } = new List<int>();

        public DateiAnhaengeAusKursPool VersandRegelDateiAnhaengeAusKursPool { get; set; }

        public string RechnungsFormularNormal { get; set; } = "RechnungsFormularNormal";

        public string RechnungsvorlageKursBuchung { get; set; } = "RechnungsvorlageKursBuchung";

        public string RechnungsvorlageTarifBuchung { get; set; } = "RechnungsvorlageTarifBuchung";

        public string ESRRechnungsvorlage { get; set; } = "ESRRechnungsvorlage";

        public string ESRREchnungsVorlageTarife { get; set; } = "ESRREchnungsVorlageTarife";

        public string ESRRechnungsvorlageTarifSondervorlage { get; set; } = "ESRRechnungsvorlageTarifSondervorlage";

        public string GutschriftsFormularNormal { get; set; } = "GutschriftsFormularNormal";

        public string QuittungFormularNormal { get; set; } = "QuittungFormularNormal";

        public string StornoFormular { get; set; } = "StornoFormular";

        public string Mahnung1 { get; set; } = "Mahnung1";

        public string PersonalAbrechnung { get; set; } = "PersonalAbrechnung";

        public string Anmeldebestaetigungsformular { get; set; } = "Anmeldebestaetigungsformular";

        public string TeilnahmeZertifikatsVorlage { get; set; } = "TeilnahmeZertifikatsVorlage";

        public string WartelistenBestaetigung { get; set; } = "WartelistenBestaetigung";

        /// <summary>The form sent as a PDF attachment with the automatic letters; empty when none is stored.</summary>
        public string AutoAnschreibenPDFAnhang { get; set; } = "AutoAnschreibenPDFAnhang";
    }
}
