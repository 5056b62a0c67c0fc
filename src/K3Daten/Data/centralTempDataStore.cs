using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace K3Daten.Data
{
    /// <summary>
    /// The data the screens of the session share: participants, course dates and courses read
    /// once at start (and reloaded on demand), mailing lists, occupancy, notes and the rows of
    /// the course-leader billing.
    /// </summary>
    public class centralTempDataStore
    {
        private static centralTempDataStore instance;

        private static readonly object sperre = new object();

        public static centralTempDataStore Instance()
        {
            lock (sperre)
            {
                if (instance == null) instance = new centralTempDataStore();
                return instance;
            }
        }

        public static Session SessionToUse;

        /// <summary>The extra questions copied in one questionnaire editor, to be pasted in another.</summary>
        public static System.ComponentModel.BindingList<CustomDataExtensions> CustomDataObject = new System.ComponentModel.BindingList<CustomDataExtensions>();

        /// <summary>The configurable fields (tblPublicEnums), read at start by loadFieldList.</summary>
        public static List<tblPublicEnums> FieldList = new List<tblPublicEnums>();

        public static void loadFieldList()
        {
            FieldList.Clear();
            FieldList.AddRange(new XPQuery<tblPublicEnums>(sitzung).OrderBy(f => f.Description));
        }

        /// <summary>Set while invoices exported to BMD are to be voided (BMDCashtermineProcessList).</summary>
        public static bool BMDRechnungenEntwerten;

        private static Session sitzung
        {
            get { return SessionToUse ?? XpoDefault.Session; }
        }

        public Guid SessionGuidLoggedInUser { get; set; }

        public bool nutzeReplikation { get; set; }

        public KundenKursleiterAbrechnung AbrechnungsModellKursleiter { get; set; }

        public bool nutzeTrainerHonorarJeTeilnehmer { get; set; }

        public bool kursleiterAbrechnungMitQuote { get; set; }

        /// <summary>The course handed from the booking screen to the date picker.</summary>
        public Guid guidVonBookingForm { get; set; }

        /// <summary>The organiser chosen in one screen for the window opened next.</summary>
        public tblTeilnehmer VeranstalterAuswahlFuerNachfolgeFenster { get; set; }

        public List<tblCashTermine> BMDCashtermineProcessList { get; } = new List<tblCashTermine>();

        /// <summary>The e-mail address each participant gets mail to (the standard contact method).</summary>
        public Dictionary<tblTeilnehmer, string> mailingList { get; } = new Dictionary<tblTeilnehmer, string>();

        /// <summary>The addresses electronic invoices go to.</summary>
        public Dictionary<tblTeilnehmer, string> mailingListE_Invoice { get; } = new Dictionary<tblTeilnehmer, string>();

        /// <summary>The names of the contact methods that hold e-mail addresses.</summary>
        public List<string> eMailMethodames { get; } = new List<string>();

        /// <summary>The names of all contact methods in use (one column each in the address lists).</summary>
        public List<string> contactDetails { get; } = new List<string>();

        /// <summary>The first debtor number of each participant that has one.</summary>
        public Dictionary<tblTeilnehmer, string> DebitorenDictionary { get; } = new Dictionary<tblTeilnehmer, string>();

        /// <summary>The contracts (AutoIDNMTeilnehmerTarife) the contract screen is to show, set by the caller.</summary>
        public List<int> contractFilter { get; } = new List<int>();

        /// <summary>The picture of each location, by KursStandortID.</summary>
        public Dictionary<int, Image> iconOrte { get; } = new Dictionary<int, Image>();

        /// <summary>The dates of the course chosen last (getTermineDesKurses), by start.</summary>
        public List<tblKursTimeline> TermineDesKurses { get; } = new List<tblKursTimeline>();

        /// <summary>The dates of the course chosen last for the calendar views (getTermineDesKursesKalender).</summary>
        public XPCollection<tblKursTimeline> TermineDesKursesKalender { get; private set; }

        /// <summary>TNIDs of the addresses shown on the map.</summary>
        public List<int> KartenAdressen { get; } = new List<int>();

        public List<tblPostalCodes> PLZs { get; } = new List<tblPostalCodes>();

        public List<CustomDataExtensionsForParticipants> dynamicExtensionsFromXmlFormat { get; } = new List<CustomDataExtensionsForParticipants>();

        /// <summary>Course dates written in this session, to be published with the next replication.</summary>
        public List<tblKursTimeline> timeLineObjectsTempStore { get; } = new List<tblKursTimeline>();

        public List<abrechnungsWrapper> AbrechnungsList { get; } = new List<abrechnungsWrapper>();

        /// <summary>The dates of the course leaders of an area manager, for the commission of the area manager.</summary>
        public List<abrechnungsWrapper> AbrechnungsListGebietsleiter { get; } = new List<abrechnungsWrapper>();

        public List<NotizCollector> NotizList { get; } = new List<NotizCollector>();

        public List<auslastungsWrapper> AuslastungsList { get; } = new List<auslastungsWrapper>();

        public List<auslastungsWrapper> AuslastungsListWarteliste { get; } = new List<auslastungsWrapper>();

        public List<auslastungsWrapper> AuslastungsListNachholer { get; } = new List<auslastungsWrapper>();

        public List<auslastungsWrapper> AuslastungsListParticipantsPlusTeilnehmer { get; } = new List<auslastungsWrapper>();

        /// <summary>Attendance per date (present / absent) for the pivot grid.</summary>
        public List<auslastungsWrapper> AnwesenheitsList { get; } = new List<auslastungsWrapper>();

        /// <summary>The icon of each course type, by IDKursPool.</summary>
        public Dictionary<int, Image> iconKurs { get; } = new Dictionary<int, Image>();

        /// <summary>The names of the course leaders of each course date, by AutoIDKursDates.</summary>
        public Dictionary<int, string> KursleiterNamen { get; } = new Dictionary<int, string>();

        /// <summary>The names of the assistant leaders of each course date, by AutoIDKursDates.</summary>
        public Dictionary<int, string> CoKursleiterNamen { get; } = new Dictionary<int, string>();

        /// <summary>The course coordinators of the area the logged-in area manager looks after.</summary>
        public List<tblTeilnehmer> Kurskoordinatoren { get; } = new List<tblTeilnehmer>();

        public int anzTeilnehmerUeberwachung { get; set; }

        public int anzTermineKalender { get; set; }

        public int anzKurseAktuell { get; set; }

        public XPCollection<tblTeilnehmer> xpTeilnehmerIntern { get; private set; } = new XPCollection<tblTeilnehmer>(XpoDefault.Session, CriteriaOperator.Parse("TNID < 0"));

        public XPCollection<tblKursTimeline> xpKursTermineIntern { get; private set; } = new XPCollection<tblKursTimeline>(XpoDefault.Session, CriteriaOperator.Parse("AutoIDKursDates < 0"));

        /// <summary>The bookings of course leaders and assistants on course dates.</summary>
        public XPCollection<tblNMKurseTeilnehmer> xpKursTermineLeiterIntern { get; private set; } = new XPCollection<tblNMKurseTeilnehmer>(XpoDefault.Session, CriteriaOperator.Parse("AutoIDNMKursTeilnehmer < 0"));

        /// <summary>The courses running now or later.</summary>
        public XPCollection<tblKursTimelineMainEntry> courses { get; private set; }

        /// <summary>The courses running now or later and the planned ones; null until loadCourses(true).</summary>
        public XPCollection<tblKursTimelineMainEntry> coursesWithPlanned { get; private set; }

        public XPCollection<tblKursTimelineMainEntry> allCourses { get; set; }

        /// <summary>The in-house courses (bound to a customer); null until loadInhouseCourses.</summary>
        public XPCollection<tblKursTimelineMainEntry> coursesInHouse { get; private set; }

        private XPCollection<tblTarifeTeilnehmer> _dataTarife;

        /// <summary>All bookings.</summary>
        public XPCollection<tblTarifeTeilnehmer> dataTarife
        {
            get
            {
                if (_dataTarife == null) _dataTarife = new XPCollection<tblTarifeTeilnehmer>(sitzung);
                return _dataTarife;
            }
        }

        private static readonly buchungsStatus[] beendeteStatus =
        {
            buchungsStatus.abgebrochen, buchungsStatus.abgesagt, buchungsStatus.beendet, buchungsStatus.Beendet,
            buchungsStatus.Kurs_Beendet, buchungsStatus.Kurs_Beendet_AbrechnungAbgeschossen, buchungsStatus.abgeschlossen, buchungsStatus.Abgeschlossen
        };

        private static readonly buchungsStatus[] geplanteStatus =
        {
            buchungsStatus.geplant, buchungsStatus.vorgemerkt, buchungsStatus.warteliste, buchungsStatus.uebergebucht
        };

        /// <summary>Whether an open note exists for the person.</summary>
        public bool hasNotizen(tblTeilnehmer teilnehmer)
        {
            if (teilnehmer == null) return false;
            return new XPQuery<tblNotizen>(sitzung).Any(n => n.datensatzID == teilnehmer.TNID && !n.notizErledigt
                && (n.notizQuelle == tblNotizen.notizGrund.Teilnehmer || n.notizQuelle == tblNotizen.notizGrund.participants));
        }

        public void getTermineDesKurses(Guid kursGuid)
        {
            TermineDesKurses.Clear();
            TermineDesKurses.AddRange(new XPQuery<tblKursTimeline>(sitzung).Where(t => t.GuidKursID != null && t.GuidKursID.GuidKursID == kursGuid).OrderBy(t => t.StartTime));
        }

        public void getTermineDesKursesKalender(Guid kursGuid)
        {
            TermineDesKursesKalender = new XPCollection<tblKursTimeline>(sitzung, CriteriaOperator.Parse("GuidKursID.GuidKursID = ?", kursGuid));
            TermineDesKursesKalender.Sorting.Add(new SortProperty("StartTime", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public void xpTeilnehmerLoad()
        {
            xpTeilnehmerIntern = new XPCollection<tblTeilnehmer>(sitzung);
            xpTeilnehmerIntern.Load();
            anzTeilnehmerUeberwachung = xpTeilnehmerIntern.Count;
        }

        public void xpKursTermineLoad()
        {
            xpKursTermineIntern = new XPCollection<tblKursTimeline>(sitzung);
            xpKursTermineIntern.Load();
            anzTermineKalender = xpKursTermineIntern.Count;
        }

        public void xpKursTermineLeiterLoad()
        {
            xpKursTermineLeiterIntern = new XPCollection<tblNMKurseTeilnehmer>(sitzung, CriteriaOperator.Parse("Teamleiter = True Or Assistent = True"));
            xpKursTermineLeiterIntern.Load();
        }

        /// <summary>Loads the running and coming courses; mitGeplanten also fills coursesWithPlanned.</summary>
        public void loadCourses(bool mitGeplanten = false)
        {
            CriteriaOperator nichtBeendet = new UnaryOperator(UnaryOperatorType.Not, new InOperator("Status", beendeteStatus));
            courses = new XPCollection<tblKursTimelineMainEntry>(sitzung, CriteriaOperator.And(nichtBeendet, CriteriaOperator.Parse("EndTimePersistent >= ? Or EndTime >= ?", DateTime.Today, DateTime.Today)));
            courses.Load();
            anzKurseAktuell = courses.Count;
            if (mitGeplanten)
            {
                coursesWithPlanned = new XPCollection<tblKursTimelineMainEntry>(sitzung, CriteriaOperator.Or(courses.Criteria, new InOperator("Status", geplanteStatus)));
                coursesWithPlanned.Load();
            }
        }

        /// <summary>Loads every course; nurAktive leaves out the ended and cancelled ones.</summary>
        public void loadAllCourses(bool nurAktive)
        {
            allCourses = nurAktive
                ? new XPCollection<tblKursTimelineMainEntry>(sitzung, new UnaryOperator(UnaryOperatorType.Not, new InOperator("Status", beendeteStatus)))
                : new XPCollection<tblKursTimelineMainEntry>(sitzung);
            allCourses.Load();
        }

        public void loadInhouseCourses()
        {
            coursesInHouse = new XPCollection<tblKursTimelineMainEntry>(sitzung, CriteriaOperator.Parse("AttachedCustomer Is Not Null"));
            coursesInHouse.Load();
        }

        /// <summary>
        /// The courses at program start: the running ones (mitGeplanten: and the planned ones),
        /// with the icon of each course type when mitIcons is set; the status images are the
        /// main form's.
        /// </summary>
        public void loadInitialCourses(DevExpress.Utils.ImageCollection statusBilder, bool mitGeplanten, bool mitIcons)
        {
            loadCourses(mitGeplanten);
            foreach (tblKursTimelineMainEntry kurs in mitGeplanten ? coursesWithPlanned : courses)
                KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(kurs);
            iconKurs.Clear();
            if (!mitIcons) return;
            foreach (tblKursPool kursart in new XPQuery<tblKursPool>(sitzung).Where(k => k.KursIcon != null))
                iconKurs[kursart.IDKursPool] = kursart.KursIcon;
            iconOrte.Clear();
            foreach (tblKursstandorte ort in new XPQuery<tblKursstandorte>(sitzung).Where(o => o.allgemeinesBild != null))
                iconOrte[ort.KursStandortID] = ort.allgemeinesBild;
        }

        /// <summary>
        /// Narrows what a logged-in course leader sees: only the courses and dates they (or the
        /// leaders grouped under them, kursleiterIDs) lead
        /// (nurEigeneKurse) and only the participants of those courses (nurEigeneTeilnehmer).
        /// </summary>
        public void handleTrainerSichten(List<int> kursleiterIDs, bool nurEigeneKurse, bool nurEigeneTeilnehmer)
        {
            if ((!nurEigeneKurse && !nurEigeneTeilnehmer) || kursleiterIDs == null) return;
            List<tblNMKurseTeilnehmer> eigene = new XPQuery<tblNMKurseTeilnehmer>(sitzung)
                .Where(n => n.RefIDtblTeilnehmer != null && (n.Teamleiter || n.Assistent) && n.RefIDtblKursTimeline != null)
                .ToList()
                .Where(n => kursleiterIDs.Contains(n.RefIDtblTeilnehmer.TNID))
                .ToList();
            List<int> termine = eigene.Select(n => n.RefIDtblKursTimeline.AutoIDKursDates).Distinct().ToList();
            List<Guid> kurse = eigene.Where(n => n.RefIDtblKursTimeline.GuidKursID != null).Select(n => n.RefIDtblKursTimeline.GuidKursID.GuidKursID).Distinct().ToList();
            if (nurEigeneKurse)
            {
                xpKursTermineIntern.Filter = new InOperator("AutoIDKursDates", termine);
                CriteriaOperator eigeneKurse = new InOperator("GuidKursID", kurse);
                if (courses != null) courses.Filter = eigeneKurse;
                if (coursesWithPlanned != null) coursesWithPlanned.Filter = eigeneKurse;
                if (allCourses != null) allCourses.Filter = eigeneKurse;
            }
            if (nurEigeneTeilnehmer)
            {
                List<int> teilnehmer = new XPQuery<tblNMKurseTeilnehmer>(sitzung)
                    .Where(n => n.RefIDtblKursTimeline != null && n.RefIDtblTeilnehmer != null)
                    .ToList()
                    .Where(n => termine.Contains(n.RefIDtblKursTimeline.AutoIDKursDates))
                    .Select(n => n.RefIDtblTeilnehmer.TNID)
                    .Distinct()
                    .ToList();
                teilnehmer.AddRange(kursleiterIDs);
                xpTeilnehmerIntern.Filter = new InOperator("TNID", teilnehmer);
            }
        }

        /// <summary>The accounts and cost centres of the accounting settings (read by loadAccountingClasses).</summary>
        public MITETOR.classes.AccountingClasses accountingClassesPublic { get; private set; } = new MITETOR.classes.AccountingClasses();

        /// <summary>Reads the accounting settings stored under "Accounting" in the central storage.</summary>
        public void loadAccountingClasses()
        {
            centralStorageEngine eintrag = new XPQuery<centralStorageEngine>(sitzung).FirstOrDefault(c => c.DocName == "Accounting");
            if (eintrag == null || string.IsNullOrEmpty(eintrag.JsonValuesFromClasses)) return;
            accountingClassesPublic = Newtonsoft.Json.JsonConvert.DeserializeObject<MITETOR.classes.AccountingClasses>(eintrag.JsonValuesFromClasses) ?? new MITETOR.classes.AccountingClasses();
        }

        /// <summary>Reads the bookings again through the session and rebuilds the booked extras each shows.</summary>
        public void loadAdditionalDataTarife(Session session)
        {
            _dataTarife = new XPCollection<tblTarifeTeilnehmer>(session ?? sitzung);
            _dataTarife.Load();
            foreach (tblTarifeTeilnehmer tarif in _dataTarife) tarif.reloadGebuchteTarifExtras();
        }

        /// <summary>
        /// Gives the payment entries that have no invoice number (GroupForSummaryInt 0; not the
        /// credit notes) the next free numbers, in the order they were created.
        /// </summary>
        public void CorrectBuchungsnummernOnStartUp()
        {
            List<tblCashTermine> ohneNummer = new XPQuery<tblCashTermine>(sitzung).Where(c => c.GroupForSummaryInt == 0 && !c.IsGutschrift).ToList()
                .OrderBy(c => c.dateCreateCashTermine).ThenBy(c => c.AutoIDCashTermin).ToList();
            foreach (tblCashTermine termin in ohneNummer)
            {
                termin.GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(0, 0, termin.Session);
                termin.Save();
            }
        }

        /// <summary>Adds the course-leader bookings of a person (just written) to xpKursTermineLeiterIntern.</summary>
        public void addCourseLeaderDatesToCommonCollection(tblTeilnehmer kursleiter, Session session)
        {
            if (kursleiter == null) return;
            foreach (tblNMKurseTeilnehmer nm in new XPQuery<tblNMKurseTeilnehmer>(session ?? sitzung).Where(n => n.RefIDtblTeilnehmer == kursleiter && (n.Teamleiter || n.Assistent)))
                if (!xpKursTermineLeiterIntern.Contains(nm)) xpKursTermineLeiterIntern.Add(nm);
        }

        public void AddCoursleaderNamesToDictionary()
        {
            namenJeTermin(KursleiterNamen, n => n.Teamleiter);
        }

        public void AddCoCoursleaderNamesToDictionary()
        {
            namenJeTermin(CoKursleiterNamen, n => n.Assistent);
        }

        private void namenJeTermin(Dictionary<int, string> ziel, Func<tblNMKurseTeilnehmer, bool> rolle)
        {
            ziel.Clear();
            foreach (var termin in xpKursTermineLeiterIntern.Where(n => rolle(n) && n.RefIDtblKursTimeline != null && n.RefIDtblTeilnehmer != null).GroupBy(n => n.RefIDtblKursTimeline.AutoIDKursDates))
                ziel[termin.Key] = string.Join(", ", termin.Select(n => n.RefIDtblTeilnehmer.DisplayName).Distinct());
        }

        /// <summary>Loads the course coordinators of the areas (the organisers of the locations in those regions, by region code).</summary>
        public void loadKurskoordinatoren(List<string> gebiete)
        {
            Kurskoordinatoren.Clear();
            if (gebiete == null || gebiete.Count == 0) return;
            foreach (tblKursstandorte standort in new XPQuery<tblKursstandorte>(sitzung).ToList().Where(s => s.getRegionInformation(s.GebietsInformation).Data.Any(g => g != null && gebiete.Contains(g.Code))))
                if (standort.VeranstalterAdresse != null && !Kurskoordinatoren.Contains(standort.VeranstalterAdresse)) Kurskoordinatoren.Add(standort.VeranstalterAdresse);
        }

        /// <summary>Fills mailingList with the addresses of the contact method (default: the first e-mail method); ersetzen overwrites addresses already known.</summary>
        public void loadMails(string methodName = null, bool ersetzen = false)
        {
            if (string.IsNullOrEmpty(methodName))
            {
                if (eMailMethodames.Count == 0) loadMailsForDifferentEMailMethodNames();
                methodName = eMailMethodames.FirstOrDefault() ?? "eMail";
            }
            foreach (tblContactDetails detail in new XPQuery<tblContactDetails>(sitzung).Where(c => c.methodName == methodName && c.RefTotblTeilnehmerCD != null).OrderBy(c => c.Order))
            {
                if (string.IsNullOrEmpty(detail.itemContent)) continue;
                if (!mailingList.ContainsKey(detail.RefTotblTeilnehmerCD)) mailingList.Add(detail.RefTotblTeilnehmerCD, detail.itemContent.Trim());
                else if (ersetzen) mailingList[detail.RefTotblTeilnehmerCD] = detail.itemContent.Trim();
            }
        }

        /// <summary>Collects the contact methods that hold e-mail addresses, with the addresses of each (GlobalEMailCollectorList).</summary>
        public void loadMailsForDifferentEMailMethodNames()
        {
            List<tblContactDetails> details = new XPQuery<tblContactDetails>(sitzung).Where(c => c.RefTotblTeilnehmerCD != null && c.itemContent != null).ToList();
            eMailMethodames.Clear();
            GlobalEMailCollectorList.allEMailsList.Clear();
            foreach (var methode in details.GroupBy(c => c.methodName).Where(g => !string.IsNullOrEmpty(g.Key)))
            {
                if (!methode.Any(c => c.itemContent.Contains("@"))) continue;
                eMailMethodames.Add(methode.Key);
                GlobalEMailCollector collector = new GlobalEMailCollector { CollectionNameOfEmailIdentifier = methode.Key };
                foreach (tblContactDetails detail in methode.OrderBy(c => c.Order))
                    if (!collector.mailingList.ContainsKey(detail.RefTotblTeilnehmerCD)) collector.mailingList.Add(detail.RefTotblTeilnehmerCD, detail.itemContent.Trim());
                GlobalEMailCollectorList.allEMailsList.Add(collector);
            }
        }

        /// <summary>Collects the contact methods in use, with the entries of each (GlobalContactDetailsCollectorList).</summary>
        public void LoadContactDetailsList()
        {
            contactDetails.Clear();
            GlobalContactDetailsCollectorList.internalList.Clear();
            List<tblContactDetails> details = new XPQuery<tblContactDetails>(sitzung).Where(c => c.RefTotblTeilnehmerCD != null).ToList();
            foreach (var methode in details.Where(c => !string.IsNullOrEmpty(c.methodName)).GroupBy(c => c.methodName).OrderBy(g => g.Key))
            {
                contactDetails.Add(methode.Key);
                GlobalContactDetailsCollector collector = new GlobalContactDetailsCollector { CollectionNameOfEmailIdentifier = methode.Key };
                foreach (tblContactDetails detail in methode.OrderBy(c => c.Order))
                    if (!collector.mailingList.ContainsKey(detail.RefTotblTeilnehmerCD.TNID)) collector.mailingList.Add(detail.RefTotblTeilnehmerCD.TNID, detail.itemContent);
                GlobalContactDetailsCollectorList.internalList.Add(collector);
            }
        }

        public void loadPLZs()
        {
            PLZs.Clear();
            PLZs.AddRange(new XPQuery<tblPostalCodes>(sitzung));
        }

        public void loadDebitoren(Session session)
        {
            DebitorenDictionary.Clear();
            foreach (tblDebitorenKreditorenManagement dk in new XPQuery<tblDebitorenKreditorenManagement>(session ?? sitzung).Where(d => d.RefTotblTeilnehmerDeKr != null))
                if (!string.IsNullOrEmpty(dk.Debitorennummer1) && !DebitorenDictionary.ContainsKey(dk.RefTotblTeilnehmerDeKr)) DebitorenDictionary.Add(dk.RefTotblTeilnehmerDeKr, dk.Debitorennummer1);
        }

        /// <summary>Gives every course without texts per language the English, French and Italian texts, taken from its own.</summary>
        public void setInitLanguages()
        {
            foreach (tblKursTimelineMainEntry kurs in new XPQuery<tblKursTimelineMainEntry>(sitzung).Where(k => k.languagesInformation == null || k.languagesInformation == ""))
            {
                tblKurstimeLineMainEntryLanguages sprachen = new tblKurstimeLineMainEntryLanguages();
                foreach (languageChoise.languages sprache in new[] { languageChoise.languages.en, languageChoise.languages.fr, languageChoise.languages.it })
                {
                    sprachen.data.Add(new tblKurstimeLineMainEntryLanguageItems
                    {
                        language = sprache,
                        Kursname = kurs.Kursname,
                        DisplayedKursName = kurs.DisplayedKursName,
                        spezielleWebBemerkung = kurs.spezielleWebBemerkung,
                        ExtraKostenTabelle = kurs.ExtraKostenTabelle
                    });
                }
                kurs.setINITLanguage(sprachen);
                kurs.Save();
            }
        }

        /// <summary>The stored documents of the participant and the mails that name one of the addresses.</summary>
        public List<customerDocumentsRepresentation> getCustomerDocuments(tblTeilnehmer teilnehmer, List<string> adressen, bool mitMails)
        {
            List<customerDocumentsRepresentation> liste = new List<customerDocumentsRepresentation>();
            if (teilnehmer == null) return liste;
            foreach (centralGeneratedDocuments doc in teilnehmer.TeilnehmerGeneratedDocuments)
            {
                liste.Add(new customerDocumentsRepresentation
                {
                    internID = doc.centralStorageID,
                    topic = string.IsNullOrEmpty(doc.topic) ? doc.DocName : doc.topic,
                    docDate = doc.docDate,
                    docExt = doc.docExt,
                    Creator = doc.Creator,
                    DocType = doc.DocumentType.ToString()
                });
            }
            List<string> gesucht = (adressen ?? new List<string>()).Where(a => !string.IsNullOrEmpty(a)).Select(a => a.Trim().ToLowerInvariant()).Distinct().ToList();
            if (!mitMails || gesucht.Count == 0) return liste;
            foreach (tblEMails mail in new XPQuery<tblEMails>(sitzung).Where(m => m.OriginalMessage != null))
            {
                mail.getOriginalMessage();
                MimeKit.MimeMessage nachricht = mail.mailMessage;
                if (nachricht == null) continue;
                List<string> beteiligte = nachricht.From.Mailboxes.Concat(nachricht.To.Mailboxes).Concat(nachricht.Cc.Mailboxes)
                    .Select(m => (m.Address ?? string.Empty).Trim().ToLowerInvariant()).ToList();
                if (!gesucht.Any(a => beteiligte.Contains(a))) continue;
                liste.Add(new customerDocumentsRepresentation
                {
                    internID = mail.internID,
                    isFromIMAP = true,
                    topic = nachricht.Subject,
                    docDate = nachricht.Date == DateTimeOffset.MinValue ? DateTime.MinValue : nachricht.Date.LocalDateTime,
                    docExt = ".eml",
                    Creator = nachricht.From.ToString(),
                    DocType = "eMail"
                });
            }
            return liste;
        }

        /// <summary>
        /// Fills NotizList with the notes of the record and of the records above it (Parent: the
        /// participant of a booking, the booking of an invoice entry) and below it (Children: the
        /// bookings and invoice entries of a participant, the invoice entries of a booking).
        /// </summary>
        public void loadNotizenMitAbhaenigkeiten(tblNotizen.notizGrund grund, int datensatzID)
        {
            NotizList.Clear();
            List<tblNotizen> alle = new XPQuery<tblNotizen>(sitzung).ToList();
            tblNotizen.notizGrund[] teilnehmerGruende = { tblNotizen.notizGrund.Teilnehmer, tblNotizen.notizGrund.participants };
            tblNotizen.notizGrund[] tarifGruende = { tblNotizen.notizGrund.Tarif, tblNotizen.notizGrund.tarifTnTeilnehmer, tblNotizen.notizGrund.vertrag };
            tblNotizen.notizGrund[] cashGruende = { tblNotizen.notizGrund.offenPostenBuchen, tblNotizen.notizGrund.center_offenePosten };

            Action<IEnumerable<tblNotizen.notizGrund>, int, NotizCollector.Abhaengigkeit, string> hinzu = (gruende, id, marker, name) =>
            {
                foreach (tblNotizen notiz in alle.Where(n => n.datensatzID == id && gruende.Contains(n.notizQuelle)).OrderByDescending(n => n.notizZeit))
                    NotizList.Add(new NotizCollector { Datensatz = notiz, AbhaengigkeitMarker = marker, DisplayName = name });
            };

            if (teilnehmerGruende.Contains(grund))
            {
                tblTeilnehmer teilnehmer = sitzung.GetObjectByKey<tblTeilnehmer>(datensatzID);
                hinzu(teilnehmerGruende, datensatzID, NotizCollector.Abhaengigkeit.Eigenständig, teilnehmer?.DisplayName);
                if (teilnehmer == null) return;
                foreach (tblTarifeTeilnehmer tarif in teilnehmer.TarifeTeilnehmer)
                {
                    hinzu(tarifGruende, tarif.AutoIDNMTeilnehmerTarife, NotizCollector.Abhaengigkeit.Children, tarif.DisplayedKursName);
                    foreach (tblCashTermine cash in tarif.gebuchteTarifeDesTeilnehmerCashTermine)
                        hinzu(cashGruende, cash.AutoIDCashTermin, NotizCollector.Abhaengigkeit.Children, cash.GroupForSummaryInt.ToString());
                }
            }
            else if (tarifGruende.Contains(grund))
            {
                tblTarifeTeilnehmer tarif = sitzung.GetObjectByKey<tblTarifeTeilnehmer>(datensatzID);
                hinzu(tarifGruende, datensatzID, NotizCollector.Abhaengigkeit.Eigenständig, tarif?.DisplayedKursName);
                if (tarif == null) return;
                if (tarif.RefToTeilnehmer != null) hinzu(teilnehmerGruende, tarif.RefToTeilnehmer.TNID, NotizCollector.Abhaengigkeit.Parent, tarif.RefToTeilnehmer.DisplayName);
                foreach (tblCashTermine cash in tarif.gebuchteTarifeDesTeilnehmerCashTermine)
                    hinzu(cashGruende, cash.AutoIDCashTermin, NotizCollector.Abhaengigkeit.Children, cash.GroupForSummaryInt.ToString());
            }
            else if (cashGruende.Contains(grund))
            {
                tblCashTermine cash = sitzung.GetObjectByKey<tblCashTermine>(datensatzID);
                hinzu(cashGruende, datensatzID, NotizCollector.Abhaengigkeit.Eigenständig, cash?.GroupForSummaryInt.ToString());
                tblTarifeTeilnehmer tarif = cash?.ReferenzTeilnehmerTarif;
                if (tarif == null) return;
                hinzu(tarifGruende, tarif.AutoIDNMTeilnehmerTarife, NotizCollector.Abhaengigkeit.Parent, tarif.DisplayedKursName);
                if (tarif.RefToTeilnehmer != null) hinzu(teilnehmerGruende, tarif.RefToTeilnehmer.TNID, NotizCollector.Abhaengigkeit.Parent, tarif.RefToTeilnehmer.DisplayName);
            }
            else
            {
                hinzu(new[] { grund }, datensatzID, NotizCollector.Abhaengigkeit.Eigenständig, null);
            }
        }

        /// <summary>Number of participants (and assistants / leaders left out) per course date from today on, for the next tage days.</summary>
        public void loadAuslastungslist(bool alleTermine, int tage)
        {
            fuelleAuslastung(AuslastungsList, alleTermine, tage, n => n.Teilnehmer && !n.WarteListe && !n.Nachholer);
        }

        public void loadAuslastungslistWarteliste(bool alleTermine, int tage)
        {
            fuelleAuslastung(AuslastungsListWarteliste, alleTermine, tage, n => n.WarteListe);
        }

        public void loadAuslastungslistNachholer(bool alleTermine, int tage)
        {
            fuelleAuslastung(AuslastungsListNachholer, alleTermine, tage, n => n.Nachholer);
        }

        public void loadAuslastungsParticipantsPlusTeilnehmerlist(bool alleTermine, int tage)
        {
            fuelleAuslastung(AuslastungsListParticipantsPlusTeilnehmer, alleTermine, tage, n => (n.Teilnehmer || n.Nachholer) && !n.WarteListe);
        }

        /// <summary>Counts the participants of every date of the course again in AuslastungsList.</summary>
        public void reloadAuslastungslist(Guid kursGuid)
        {
            AuslastungsList.RemoveAll(a => a.guid == kursGuid);
            foreach (tblKursTimeline termin in new XPQuery<tblKursTimeline>(sitzung).Where(t => t.GuidKursID != null && t.GuidKursID.GuidKursID == kursGuid))
                AuslastungsList.Add(auslastungsWrapper.ausTermin(termin, termin.TeilnehmerDesKurses.Count(n => n.Teilnehmer && !n.WarteListe && !n.Nachholer)));
        }

        private void fuelleAuslastung(List<auslastungsWrapper> liste, bool alleTermine, int tage, Func<tblNMKurseTeilnehmer, bool> zaehlt)
        {
            liste.Clear();
            DateTime bis = DateTime.Today.AddDays(tage + 1);
            IQueryable<tblKursTimeline> termine = new XPQuery<tblKursTimeline>(sitzung);
            if (!alleTermine) termine = termine.Where(t => t.StartTime >= DateTime.Today && t.StartTime < bis);
            foreach (tblKursTimeline termin in termine)
                liste.Add(auslastungsWrapper.ausTermin(termin, termin.TeilnehmerDesKurses.Count(zaehlt)));
        }

        /// <summary>Present and absent participants of every past date, for the attendance pivot.</summary>
        public void loadAnwesenheiten()
        {
            AnwesenheitsList.Clear();
            foreach (tblKursTimeline termin in new XPQuery<tblKursTimeline>(sitzung).Where(t => t.StartTime < DateTime.Now))
            {
                List<tblNMKurseTeilnehmer> teilnehmer = termin.TeilnehmerDesKurses.Where(n => n.Teilnehmer && !n.WarteListe).ToList();
                auslastungsWrapper zeile = auslastungsWrapper.ausTermin(termin, teilnehmer.Count(n => n.Anwesend));
                zeile.Abwesend = teilnehmer.Count(n => !n.Anwesend);
                AnwesenheitsList.Add(zeile);
            }
        }

        /// <summary>
        /// Fills one billing row from the course-leader booking: course, date, amounts and state;
        /// mitBetrag takes the amount again from the booking; reduziertesHonorar (the billing's switch)
        /// takes the course type's reduced fee for a leader whose record allows it.
        /// </summary>
        public void copyAbrechnungsWrapper(abrechnungsWrapper zeile, tblNMKurseTeilnehmer nm, Dictionary<int, tblKursPool> kursarten, Dictionary<int, tblDebitorenKreditorenManagement> debitorenKreditoren, bool mitBetrag = true, bool reduziertesHonorar = false)
        {
            zeile.Datensatz = nm;
            tblTeilnehmer person = nm.RefIDtblTeilnehmer;
            tblKursTimeline termin = nm.RefIDtblKursTimeline;
            zeile.TNIDTeilnehmer = person?.TNID ?? 0;
            zeile.Vorname = person?.Vorname;
            zeile.Nachname = person?.Nachname;
            zeile.DisplayName = person?.DisplayName;
            zeile.isTeamleiter = nm.Teamleiter;
            zeile.isAssistent = nm.Assistent;
            zeile.Anwesend = nm.Anwesend;
            zeile.inAbrechnungEingetragen = nm.InAbrechnungEingetragen;
            zeile.isKrankheitstag = nm.AbwesenheitsGrund == "Krank";
            zeile.KrankheitsText = nm.AbwesenheitsGrund;
            zeile.CostCentre = nm.CostCentre;
            zeile.Note = nm.Note;
            zeile.Abrechnungsnummer = nm.AbrechnungsID;
            zeile.Zuschlag = nm.AbrechnungsBetragKursleiterZuschlag;
            zeile.provisionsBetrag = nm.ProvisionsGebuehr;
            zeile.GuidIDKurs = nm.GuidIDKurs.ToString();
            if (termin != null)
            {
                zeile.StartTime = termin.StartTime;
                zeile.EndTime = termin.EndTime;
                zeile.Kursnummer = termin.Kursnummer;
                zeile.Kursname = termin.Kursname;
                if (termin.GuidKursID != null)
                {
                    zeile.GuidIDKurs = termin.GuidKursID.GuidKursID.ToString();
                    if (string.IsNullOrEmpty(zeile.Kursnummer)) zeile.Kursnummer = termin.GuidKursID.Kursnummer;
                }
                zeile.kursStatus = nm.KursGestrichen || termin.KursGestrichen ? buchungsStatus.In_Pruefung_Kurs_Gestrichen : termin.Status;
                List<tblNMKurseTeilnehmer> teilnehmer = termin.TeilnehmerDesKurses.Where(n => n.Teilnehmer && !n.WarteListe).ToList();
                zeile.AnzahlValiderTeilnehmer = teilnehmer.Count(n => n.VerrechnungsID != null || n.VerrechnungstarifTeilnahme != null);
                zeile.AnzahlNichtBezahlterTeilnehmer = teilnehmer.Count - zeile.AnzahlValiderTeilnehmer;
            }
            tblKursPool kursart = null;
            if (termin?.KursIDReftblKursPool != null && kursarten != null) kursarten.TryGetValue(termin.KursIDReftblKursPool.IDKursPool, out kursart);
            if (kursart != null && string.IsNullOrEmpty(zeile.Kursname)) zeile.Kursname = kursart.KursBezeichung;
            if (!mitBetrag) return;
            decimal betrag = nm.AbrechnungsbetragKursleiter;
            tblDebitorenKreditorenManagement dk = null;
            if (betrag == 0 && person != null && debitorenKreditoren != null && debitorenKreditoren.TryGetValue(person.TNID, out dk) && !dk.nutzeKeineHonorarAbrechnung)
            {
                decimal stundenSatz = nm.Assistent ? dk.AssistentenHonorarJeStunde : reduziertesHonorar && dk.nutzeReduziertenHonorarbetragAusKursPool && kursart != null ? kursart.TeamleiterHonorarJeStundeReduziert : dk.TeamleaderHonorarJeStunde;
                betrag = Math.Round(stundenSatz * (decimal)zeile.DauerInStunden, 2);
            }
            zeile.genutzerBetrag = betrag;
        }
    }
}
