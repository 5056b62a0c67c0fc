/*
 * Startup maintenance for the main form, plus the message texts shown by it and by its key, timer
 * and closing handlers. prepareNewTableStructure opens one session and first deletes rows whose
 * parent reference is null, then gives every row in a fixed list of tables that lacks a
 * replication guid a freshly generated one. setProps loads the program settings from a binary
 * file, falling back to defaults, and copies replication and day-count values into the global
 * singleton. setUserPropertyFileRights and setMWSTRegelInKursPool carry user rights and the
 * flat-rate VAT setting over into global flags and course pool rows.
 */
using System;
using System.Windows.Forms;
using System.IO;
using K3Daten;
using KursOrganizer;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler;
using MITETOR.classes;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using DevExpress.Xpo;
using System.Linq;
using Login;

namespace MITETOR
{
    public partial class MainFrm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Shown by setProps when the settings file exists but cannot be read; it has no
        /// initializer here, unlike the texts below.
        /// </summary>
        private static String TLS_KeineProgrammeinstellungengeladen;
        
        /// <summary>
        /// Shown by setProps when the settings file does not exist, just before default settings
        /// are created.
        /// </summary>
        private static String TLS_KeineProgrammeinstellungengefunden;

        /// <summary>
        /// Unlike most texts here, this one and the support text below are taken from the shared
        /// TranslationStrings class rather than written inline.
        /// </summary>
        private static String TLS_InstanzierungFehler = TranslationStrings.TLS_InstanzierungFehler;
        /// <summary>
        /// Format text with two placeholders: {0} takes the error detail and {1} the name of what
        /// is being closed.
        /// </summary>
        private static String TLS_InstanzierungFehlerwirdgeschlossen = "Fehler bei der Instanzierung: {0}\r\n{1} wird geschlossen.";
        private static String TLS_ErstellenFehler = "Fehler beim Erstellen";
        private static String TLS_Supportkontaktieren = TranslationStrings.TLS_Supportkontaktieren;
        private static String TLS_SupportkontaktierenWeb = "Ihre Seriennummer konnte online nicht bestätigt werden. Bitte kontaktieren Sie den Support.";
        private static String TLS_Supportkontaktieren2 = "Ihre Seriennummer ist nicht gültig. Bitte kontaktieren Sie den Support.";
        /// <summary>
        /// Format text whose single placeholder {0} takes the name of the item whose serial number
        /// could not be checked.
        /// </summary>
        private static String TLS_Seriennummervalidierung = "Die Seriennummer von {0} konnte nicht geprüft werden.";
        private static String TLS_Logindatenfalsch = "Benutzername oder Passwort sind falsch.";
        private static String TLS_Arbeitsortbestaetigen = "Bitte bestätigen Sie Ihren Arbeitsort";
        private static String TLS_MitStandardwertenarbeiten = "Es wurde kein Arbeitsort gewählt - es wird mit den Standardwerten gearbeitet.";
        private static String TLS_EinmaligeBereinigungPostleitzahlen = "Einmalige Bereinigung der Postleitzahlen...";
        /// <summary>
        /// Set as the wait form description when F3 is pressed in the key handler.
        /// </summary>
        private static String TLS_EmailundAufgabenSystemgeladen = "E-Mail- und Aufgabensystem wird geladen...";
        /// <summary>
        /// Set as the wait form description when F4 opens the vacancy view.
        /// </summary>
        private static String TLS_Stellenausschreibungssystemwirdgeladen = "Stellenausschreibungssystem wird geladen...";
        /// <summary>
        /// Shown by the keep-alive timer after more than 50 failed ticks in a row.
        /// </summary>
        private static String TLS_VerbindungaufrechterhaltenFehler = "Die Verbindung zur Datenbank konnte nicht aufrechterhalten werden.";
        /// <summary>
        /// Formatted with the product name and shown only when the user closes the form; answering
        /// No cancels the close.
        /// </summary>
        private static String TLS_Wirklichschliessen = "Möchten Sie {0} wirklich schließen?";

     
        private static void prepareNewTableStructure()
        {
            Session session = globaleWerte.Instance().dbConnect.GetNewSession();
            // A plain Session rather than a UnitOfWork is used, and no commit follows, so each
            // Save and Delete below goes to the database as it is called and earlier steps stay
            // written if a later one throws.
            using(DevExpress.Xpo.Session uow = globaleWerte.Instance().dbConnect.GetNewSession())
            {
                using(XPCollection<tblTeilnehmer> tlns = new XPCollection<tblTeilnehmer>(uow))
                {
                    // The criterion selects rows whose Birthday column is null in the database;
                    // such values load into the DateTime property as DateTime.MinValue, which the
                    // check below tests for before writing a fixed date.
                    DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNull(Birthday)");
                    tlns.Criteria = crit;
                    foreach( tblTeilnehmer tln in tlns)
                    {
                        if(tln.Birthday == DateTime.MinValue)
                        {
                            // Day and month are both 1, so whichever order the current culture
                            // reads them in, the result is the first of January 1901.
                            tln.Birthday = DateTime.Parse("01.01.1901");
                            tln.Save();
                        }
                    }
                }
                using(XPCollection<tblNMKurseTeilnehmer> cs = new XPCollection<tblNMKurseTeilnehmer>(uow))
                {
                    // Course bookings whose participant reference is null are deleted, since they
                    // belong to no participant.
                    DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNull(RefIDtblTeilnehmer)");
                    cs.Criteria = crit;
                    // Walking from the last index down to the first means deleting an item does
                    // not shift the items still to be visited; with 3 matches, indexes 2, 1 and 0
                    // are visited in that order.
                    for(int i = cs.Count; i > 0; i--)
                    {
                        tblNMKurseTeilnehmer c = cs[i-1];
                        c.Delete();
                    }
                }
                using(XPCollection<tblTarifeTeilnehmer> tps = new XPCollection<tblTarifeTeilnehmer>(uow))
                {
                }
                using(XPCollection<tblCashTermine> ctls = new XPCollection<tblCashTermine>(uow))
                {
                    // Cash appointment rows with no participant tariff reference are removed the
                    // same way, from the end of the collection backwards.
                    DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNull(ReferenzTeilnehmerTarif)");
                    ctls.Criteria = crit;
                    for(int i = ctls.Count; i > 0; i--)
                    {
                        tblCashTermine ctl = ctls[i-1];
                        ctl.Delete();
                    }
                }
                using(XPCollection<tblAdresse> adrs = new XPCollection<tblAdresse>(uow))
                {
                    // Addresses whose participant reference is null are deleted, again walking
                    // backwards so removals do not skip entries.
                    DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNull(RefToTblTeilnehmerAd)");
                    adrs.Criteria = crit;
                    for(int i = adrs.Count; i > 0; i--)
                    {
                        tblAdresse adr = adrs[i-1];
                        adr.Delete();
                    }
                }
                using(XPCollection<tblRechnungsbetrag> betraege = new XPCollection<tblRechnungsbetrag>(uow))
                {
                    // Invoice amounts without a participant tariff reference are deleted in the
                    // same backwards pass.
                    DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsNull(ReferenzTeilnehmerTarif)");
                    betraege.Criteria = crit;
                    for(int i = betraege.Count; i > 0; i--)
                    {
                        tblRechnungsbetrag betrag = betraege[i-1];
                        betrag.Delete();
                    }
                }

                // Counts every record that receives a new guid across all the tables below; each
                // block adds 1 per row it saves.
                int anzahlGeaendert = 0;

                #region tblTeilnehmer
                {
                    XPQuery<tblTeilnehmer> txpq = new XPQuery<tblTeilnehmer>(uow);
                    // A row qualifies when repGuid is null, empty, or equal to the string form of
                    // Guid.Empty, so a row that already carries a real guid is left untouched and
                    // a rerun changes only rows added since.
                    IQueryable<tblTeilnehmer> xqt = from c in txpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblTeilnehmer xt in xqt)
                    {
                        // Each qualifying row gets its own fresh value from streamHelper.getGuid
                        // and is saved at once; the same pattern repeats for every table that
                        // follows.
                        xt.repGuid = streamHelper.getGuid();
                        xt.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblAdresse
                {
                    XPQuery<tblAdresse> adrpq = new XPQuery<tblAdresse>(uow);
                    // Addresses still present after the orphan deletion above are the ones given
                    // guids here, so deleted orphans never receive one.
                    IQueryable<tblAdresse> xa = from c in adrpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblAdresse xad in xa)
                    {
                        xad.repGuid = streamHelper.getGuid();
                        xad.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblContactDetails
                {
                    XPQuery<tblContactDetails> cdpq = new XPQuery<tblContactDetails>(uow);
                    IQueryable<tblContactDetails> xcd = from c in cdpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblContactDetails xc in xcd)
                    {
                        xc.repGuid = streamHelper.getGuid();
                        xc.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblKursPool
                {
                    XPQuery<tblKursPool> kpq = new XPQuery<tblKursPool>(uow);
                    // Course pool rows get their guid here; setMWSTRegelInKursPool later works on
                    // the same table in its own unit of work.
                    IQueryable<tblKursPool> xk = from c in kpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblKursPool txg in xk)
                    {
                        txg.repGuid = streamHelper.getGuid();
                        txg.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblMitgliedschaft
                {
                    XPQuery<tblMitgliedschaft> mspq = new XPQuery<tblMitgliedschaft>(uow);
                    IQueryable<tblMitgliedschaft> xms = from c in mspq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblMitgliedschaft xm in xms)
                    {
                        xm.repGuid = streamHelper.getGuid();
                        xm.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region centralStorageEngine
                {
                    XPQuery<centralStorageEngine> csepq = new XPQuery<centralStorageEngine>(uow);
                    IQueryable<centralStorageEngine> cse = from c in csepq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(centralStorageEngine xcd in cse)
                    {
                        xcd.repGuid = streamHelper.getGuid();
                        xcd.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region centralGeneratedDocuments
                {
                    XPQuery<centralGeneratedDocuments> cgdpq = new XPQuery<centralGeneratedDocuments>(uow);
                    IQueryable<centralGeneratedDocuments> cgds = from c in cgdpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(centralGeneratedDocuments xcd in cgds)
                    {
                        xcd.repGuid = streamHelper.getGuid();
                        xcd.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tbl_login
                {
                    XPQuery<tbl_login> tblLpq = new XPQuery<tbl_login>(uow);
                    // Login records are included, so user accounts carry a replication guid like
                    // the data tables.
                    IQueryable<tbl_login> tll = from c in tblLpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tbl_login tl in tll)
                    {
                        tl.repGuid = streamHelper.getGuid();
                        tl.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblCashTermine
                {
                    XPQuery<tblCashTermine> cashTpq = new XPQuery<tblCashTermine>(uow);
                    // Cash appointments reach this block only if they survived the orphan deletion
                    // near the top of the method.
                    IQueryable<tblCashTermine> ctl = from c in cashTpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblCashTermine ctline in ctl)
                    {
                        ctline.repGuid = streamHelper.getGuid();
                        ctline.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblNMKurseTeilnehmer
                {
                    XPQuery<tblNMKurseTeilnehmer> nmkpq = new XPQuery<tblNMKurseTeilnehmer>(uow);
                    // Course bookings reach this block only if they still reference a participant,
                    // since null-reference bookings were deleted earlier.
                    IQueryable<tblNMKurseTeilnehmer> nmk = from c in nmkpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblNMKurseTeilnehmer nmkt in nmk)
                    {
                        nmkt.repGuid = streamHelper.getGuid();
                        nmkt.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblDebitorenKreditorenManagement
                {
                    XPQuery<tblDebitorenKreditorenManagement> dkmpq = new XPQuery<tblDebitorenKreditorenManagement>(uow);
                    IQueryable<tblDebitorenKreditorenManagement> dkm = from c in dkmpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblDebitorenKreditorenManagement dkmt in dkm)
                    {
                        dkmt.repGuid = streamHelper.getGuid();
                        dkmt.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblKursGruppen
                {
                    XPQuery<tblKursGruppen> klpq = new XPQuery<tblKursGruppen>(uow);
                    IQueryable<tblKursGruppen> kl = from c in klpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblKursGruppen klm in kl)
                    {
                        klm.repGuid = streamHelper.getGuid();
                        klm.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion

                #region tblCourseCategory
                {
                    XPQuery<tblCourseCategory> ccpq = new XPQuery<tblCourseCategory>(uow);
                    IQueryable<tblCourseCategory> ccq = from c in ccpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblCourseCategory cct in ccq)
                    {
                        cct.repGuid = streamHelper.getGuid();
                        cct.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblCoursGroupingDetailed
                {
                    XPQuery<tblCoursGroupingDetailed> gspq = new XPQuery<tblCoursGroupingDetailed>(uow);
                    IQueryable<tblCoursGroupingDetailed> cgq = from c in gspq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblCoursGroupingDetailed ccg in cgq)
                    {
                        ccg.repGuid = streamHelper.getGuid();
                        ccg.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblTarifCategories
                {
                    XPQuery<tblTarifCategories> ctpq = new XPQuery<tblTarifCategories>(uow);
                    IQueryable<tblTarifCategories> ctq = from c in ctpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblTarifCategories ctg in ctq)
                    {
                        ctg.repGuid = streamHelper.getGuid();
                        ctg.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblTarifGruppen
                {
                    XPQuery<tblTarifGruppen> tgpq = new XPQuery<tblTarifGruppen>(uow);
                    IQueryable<tblTarifGruppen> tgq = from c in tgpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblTarifGruppen tg in tgq)
                    {
                        tg.repGuid = streamHelper.getGuid();
                        tg.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblCourseBookingGroups
                {
                    XPQuery<tblCourseBookingGroups> cbpq = new XPQuery<tblCourseBookingGroups>(uow);
                    IQueryable<tblCourseBookingGroups> cbq = from c in cbpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblCourseBookingGroups cbg in cbq)
                    {
                        cbg.repGuid = streamHelper.getGuid();
                        cbg.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblTarifeTeilnehmer
                {
                    XPQuery<tblTarifeTeilnehmer> ttpq = new XPQuery<tblTarifeTeilnehmer>(uow);
                    // Participant tariffs are backfilled here even though the earlier block for
                    // this table performs no cleanup.
                    IQueryable<tblTarifeTeilnehmer> ttq = from c in ttpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblTarifeTeilnehmer ttq1 in ttq)
                    {
                        ttq1.repGuid = streamHelper.getGuid();
                        ttq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblTeilnehmerCommonStorages
                {
                    XPQuery<tblTeilnehmerCommonStorages> tcpq = new XPQuery<tblTeilnehmerCommonStorages>(uow);
                    IQueryable<tblTeilnehmerCommonStorages> tcq = from c in tcpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblTeilnehmerCommonStorages tcq1 in tcq)
                    {
                        tcq1.repGuid = streamHelper.getGuid();
                        tcq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblPublicEnums
                {
                    XPQuery<tblPublicEnums> tepq = new XPQuery<tblPublicEnums>(uow);
                    IQueryable<tblPublicEnums> teq = from c in tepq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblPublicEnums teq1 in teq)
                    {
                        teq1.repGuid = streamHelper.getGuid();
                        teq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblCommonStorages
                {
                    XPQuery<tblCommonStorages> cspq = new XPQuery<tblCommonStorages>(uow);
                    IQueryable<tblCommonStorages> csq = from c in cspq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblCommonStorages csq1 in csq)
                    {
                        csq1.repGuid = streamHelper.getGuid();
                        csq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblGlobalWaitingList
                {
                    XPQuery<tblGlobalWaitingList> cswpq = new XPQuery<tblGlobalWaitingList>(uow);
                    IQueryable<tblGlobalWaitingList> csw = from c in cswpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblGlobalWaitingList csw1 in csw)
                    {
                        csw1.repGuid = streamHelper.getGuid();
                        csw1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblKonto
                {
                    XPQuery<tblKonto> ktpq = new XPQuery<tblKonto>(uow);
                    IQueryable<tblKonto> ktq = from c in ktpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblKonto ktq1 in ktq)
                    {
                        ktq1.repGuid = streamHelper.getGuid();
                        ktq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblKursstandorte
                {
                    XPQuery<tblKursstandorte> ktlpq = new XPQuery<tblKursstandorte>(uow);
                    IQueryable<tblKursstandorte> ktlq = from c in ktlpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblKursstandorte ktlq1 in ktlq)
                    {
                        ktlq1.repGuid = streamHelper.getGuid();
                        ktlq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblKursortDetails
                {
                    XPQuery<tblKursortDetails> kpq = new XPQuery<tblKursortDetails>(uow);
                    IQueryable<tblKursortDetails> kq = from c in kpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblKursortDetails kq1 in kq)
                    {
                        kq1.repGuid = streamHelper.getGuid();
                        kq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
                #region tblNotizen
                {
                    XPQuery<tblNotizen> knpq = new XPQuery<tblNotizen>(uow);
                    // Notes are the last table in the list; once this block ends, the session is
                    // disposed by the enclosing using.
                    IQueryable<tblNotizen> knq = from c in knpq where string.IsNullOrEmpty(c.repGuid) || c.repGuid.ToString() == Guid.Empty.ToString() select c;
                    foreach(tblNotizen knq1 in knq)
                    {
                        knq1.repGuid = streamHelper.getGuid();
                        knq1.Save();
                        anzahlGeaendert += 1;
                    }
                }
                #endregion
            }

        }

        /// <summary>
        /// Copies two user rights from the user properties file into global flags; any value other
        /// than True leaves the flag false.
        /// </summary>
        private void setUserPropertyFileRights()
        {
            // This right is compared against the RechteInvers enumeration, while the deletion
            // right below uses Rechte; each flag is true only for the True member of its own type.
            if(UserPropertiesFile.KursplanungNachtraeglicheTerminBearbeitung == UserProperties.RechteInvers.True)
                globaleWerte.Instance().boolNAchTraeglichesVeraendernVonTerminen = true;
            else
                globaleWerte.Instance().boolNAchTraeglichesVeraendernVonTerminen = false;
            // Sets whether single appointments may be deleted, read from the planning delete
            // right.
            if(UserPropertiesFile.PlanungEinzelTerminLoeschRechte == UserProperties.Rechte.True)
                globaleWerte.Instance().LoeschrechteEinzelTermine = true;
            else
                globaleWerte.Instance().LoeschrechteEinzelTermine = false;
        }
        /// <summary>
        /// Brings every course pool row's flat-rate VAT flag in line with the program setting, in a
        /// private unit of work.
        /// </summary>
        private static void setMWSTRegelInKursPool()
        {
            // Any exception is swallowed; since a UnitOfWork holds saved changes until
            // CommitChanges, a failure before the commit leaves the database unchanged.
            try
            {
                UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                XPQuery<tblKursPool> kp = new XPQuery<tblKursPool>(uow);
                bool mWstP;
                // Only the yes value enables the flat-rate flag; every other setting value turns
                // it off.
                if(MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzePauschaleVersteuerungsberechnung == CProperties.pauschalVersteuerung.yes)
                    mWstP = true;
                else
                    mWstP = false;
                foreach(tblKursPool kpl in kp)
                {
                    // Rows that already match are skipped, so only differing rows are saved; with
                    // the setting on and 3 pools of which 1 is already true, 2 rows are saved.
                    if(kpl.nutzePauschalierteMWST == mWstP)
                        continue;
                    kpl.nutzePauschalierteMWST = mWstP;
                    kpl.Save();
                }
                // All changes are written together here, after the whole table has been walked.
                uow.CommitChanges();
            }
            catch { }
        }
        /// <summary>
        /// Loads the program settings and then publishes them: to CHelperClasses.MainProps and, for
        /// replication and two day counts, to the global singleton.
        /// </summary>
        private void setProps()
        {
            // Runs before any of the global values are written below.
            globaleWerte.EnsureInstance();
            FileInfo fileInfoProp = new FileInfo(file);
            // A missing file is not an error: it shows a message and continues with default
            // settings.
            if(fileInfoProp.Exists)
            {
                try
                {
                    using(Stream stream = File.OpenRead(file))
                    {
                        bformatter = new BinaryFormatter();
                        // The file holds one CProperties object written by BinaryFormatter; a
                        // damaged or incompatible file throws and lands in the catch below.
                        MainProps = (CProperties)bformatter.Deserialize(stream); // deserialize -> get obj
                        stream.Close();
                    }

                }
                catch 
                { 
                    XtraMessageBox.Show(MainFrm.TLS_KeineProgrammeinstellungengeladen);
                    // After a failed read, settings loaded earlier are kept if MainProps is
                    // already set; defaults are created only when there is none.
                    if(MainProps == null)
                        MainProps = new CProperties();
                }
            }
            else
            {
                XtraMessageBox.Show(MainFrm.TLS_KeineProgrammeinstellungengefunden);
                MainProps = new CProperties();
            }
            // From here on MainProps is never null, since every path above either loaded or
            // created it.
            CHelperClasses.MainProps = MainProps;
            // Only the yes replication mode turns replication on; any other value switches it off.
            if(MainProps.Replikationsmodus == CProperties.replikationsmodus.yes)
                globaleWerte.Instance().nutzeReplikation = true;
            else
                globaleWerte.Instance().nutzeReplikation = false;

            // Copies how many days back expired course appointments are shown in planning.
            globaleWerte.Instance().rueckblickendeTageTermine = MainProps.KursPlanungRueckblickendeAnzeigeAbgelaufenerTerminInTagen;
            // Copies how many days after an appointment payment is expected.
            globaleWerte.Instance().ZahlungseingangInTagenErwartetNachAusfuehrungstermin = MainProps.ZahlungseingangInTagenErwartetNachAusfuehrungstermin;
        }

        /// <summary>
        /// A licence sold through CALRETEC shows CALRETEC's product name and background once the
        /// settings are loaded; any other licence keeps its look.
        /// </summary>
        private void setCALRETECSettings()
        {
            if (globaleWerte.Instance().VertriebDurch != globaleWerte.vertrieb.CALRETEC)
                return;
            this.Text = globaleWerte.Instance().Produktname;
            BackgroundImage = MITETOR.Properties.Resources.CALRETECBackground;
        }
    }
}
