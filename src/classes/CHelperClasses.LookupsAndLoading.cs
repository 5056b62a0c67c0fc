/*
 * Static helpers shared by several screens: they split NACE codes, collect the people who may pay
 * for participants, find payment methods, keep web shop course counts in step on rebooking, create
 * customer numbers, open the record a note points to, load the stored NACE list, and save and
 * reapply weekday-based leader and room assignments for course timelines. Screens receive their
 * target record through globaleWerte.DatensatzZwischenSpeicher, which is set just before a
 * navigation call and reset to 0 after it. OrtsUndKursleiterZuordnungFesthalten fills the static
 * lists terminationServices and terminationServicesLocations and sets useTerminationService.
 * OrtsUndLocationsAngabenWiederherstellen reads all three, so it must run after it.
 */
using DevExpress.Metro.Navigation;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MITETOR.ParticipantsExtensions;
using K3Daten;
using K3Daten.Data;
using K3ReportManager;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
        /// <summary>
        /// Splits a NACE code such as "01.11.0" at its dots into base, category and detail
        /// numbers. Reading stops at the first part that is not a number, so a section letter
        /// gives an empty list.
        /// </summary>
        public static List<int> getNAceCodeList(string code)
        {
            List<int> teile = new List<int>();
            if (string.IsNullOrEmpty(code))
                return teile;

            // Only the whole string is trimmed, so "01.11.0" gives [1, 11, 0] and "01.x.3" gives
            // [1]. int.TryParse accepts spaces around a part, so " 11" still parses.
            foreach (string teil in code.Trim().Split('.'))
            {
                int zahl;
                if (!int.TryParse(teil, out zahl))
                    break;
                teile.Add(zahl);
            }
            return teile;
        }

        /// <summary>
        /// Adds to the given persons (display name, TNID) everyone who may pay for them: the
        /// parent entry, its company, the health insurer and the linked accounts. A person already
        /// in the list by TNID or by name is not added again.
        /// </summary>
        public static Dictionary<string, int> getTNsAndReferences(Dictionary<string, int> tnListe)
        {
            // The result starts as a copy of the input, so the input dictionary is never changed.
            // The loop reads the caller's original values while new entries go into the copy.
            Dictionary<string, int> ergebnis = new Dictionary<string, int>(tnListe);

            foreach (int tnid in tnListe.Values)
            {
                tblTeilnehmer tn = dbLookUp.getTeilnehmerByID(tnid);
                if (tn == null)
                    continue;

                // A Reference of 0 means no parent entry. The company is only looked at through a
                // parent that was found.
                tblTeilnehmer elter = tn.Reference != 0 ? dbLookUp.getTeilnehmerByID(tn.Reference) : null;
                personHinzufuegen(ergebnis, elter);
                if (elter != null)
                    personHinzufuegen(ergebnis, elter.CompanyGrouping);
                personHinzufuegen(ergebnis, tn.KrankenkassenAdresse);
                // Each linked address book entry is offered as a payer, just like the parent,
                // company and insurer above.
                foreach (var verknuepft in tn.getExtendedRelationships(tn.extendedRelationshipMapping).Data)
                    personHinzufuegen(ergebnis, verknuepft.adressBookItem);
            }
            return ergebnis;
        }

        private static void personHinzufuegen(Dictionary<string, int> liste, tblTeilnehmer person)
        {
            // Both checks are needed. The TNID check stops the same person being added twice under
            // another name. The name check keeps Dictionary.Add from throwing when two different
            // people share a DisplayName. In that case the second person is left out.
            if (person != null && !liste.ContainsValue(person.TNID) && !liste.ContainsKey(person.DisplayName))
                liste.Add(person.DisplayName, person.TNID);
        }

        /// <summary>
        /// The configured payment method of that name, or null when none is called so.
        /// </summary>
        public static paymentItem getZahlungsmethode(string name)
        {
            // The match is exact and case-sensitive, and the first configured method with that
            // name wins.
            return globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.FirstOrDefault(p => p.NameDesZahlverfahrens == name);
        }

        /// <summary>
        /// The payment method of that name from the methods a course or tariff offers; a name the
        /// list lacks is looked up among all configured methods.
        /// </summary>
        public static paymentItem getZahlungsmethode(string name, PaymentMethodList pList)
        {
            // A null list skips straight to the global configuration. For example, a course
            // offering only "SEPA" asked for "Bar" falls through to the configured "Bar" method.
            paymentItem treffer = pList?.ClientConfiguration.FirstOrDefault(p => p.NameDesZahlverfahrens == name);
            return treffer ?? getZahlungsmethode(name);
        }

        /// <summary>
        /// Moves one participant in the web shop's counts from the old course to the new one:
        /// the old course loses one, the new one gains one. Nothing is done without the web shop.
        /// Errors of the web database are swallowed, so they never stop the rebooking itself.
        /// </summary>
        public static void internetUpdateTeilnehmerBeiUmbuchung(Guid alterKurs, Guid neuerKurs, Session webSession, bool UseWebShop, bool nurAlterKurs)
        {
            // Both flags must allow it. Without a web session there is nothing to write to.
            if (!UseWebShop || webSession == null)
                return;

            try
            {
                // The old course is decremented first. When nurAlterKurs is true, as for a
                // cancellation with no new course, only this decrement happens.
                webKursTeilnehmerZaehlen(alterKurs, webSession, false);
                if (!nurAlterKurs)
                    webKursTeilnehmerZaehlen(neuerKurs, webSession, true);
            }
            catch
            {
            }
        }

        private static void webKursTeilnehmerZaehlen(Guid kurs, Session webSession, bool hinzu)
        {
            // With multi-language support the course can exist once per language, so the whole
            // change, including its direction, goes to dbLookUp and the single-record path below
            // is skipped.
            if (languageChoise.useMultiLanguageSupport)
            {
                dbLookUp.updateMultiLingualWebKursGuids(kurs.ToString(), webSession, hinzu);
                return;
            }

            tblKursDetailsProc webKurs = dbLookUp.getWebKursByGuid(kurs.ToString(), webSession);
            if (webKurs == null)
                return;
            // Reloaded so the change applies to the stored count, not a cached one.
            webSession.Reload(webKurs);
            // hinzu chooses the direction: a count of 12 becomes 13 for the new course and 11 for
            // the old one.
            webKurs.TeilnehmerAnzahl += hinzu ? 1 : -1;
            webKurs.Save();
        }

        /// <summary>
        /// Builds a customer number for a participant in the chosen mode; txt is the fixed prefix
        /// for the two "Fest" modes. Serie and any value without a case give an empty string.
        /// </summary>
        public static string Kundennummer(tblTeilnehmer teil, CProperties.Kundennummererzeugung e, string txt)
        {
            string x = string.Empty;
            switch (e)
            {
                case CProperties.Kundennummererzeugung.ID:
                    // The database id is used unchanged, e.g. TNID 42 gives "42".
                    x = teil.TNID.ToString();
                    break;

                case CProperties.Kundennummererzeugung.Automatisch:
                    using (UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                    {
                        XPQuery<tblTeilnehmer> px = new XPQuery<tblTeilnehmer>(uow);
                        Int64 i = 0;
                        // k is the number of participants. Numbers above it are treated as already
                        // issued automatically.
                        Int64 k = Queryable.Count(px);
                        char[] separators = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
                        // The next number is one above the highest CustomerNumber greater than k.
                        // Example: with 500 participants and 812 the highest number above 500, i
                        // becomes 813.
                        var p2 = px.Where(c => c.CustomerNumber > k);
                        try
                        {
                            i = p2.Max(c => Convert.ToInt32(c.CustomerNumber));
                            i++;
                        }
                        catch (System.Exception ex)
                        {
                            // If the max query throws, numbering restarts just past the
                            // participant count, e.g. 501 for 500 participants.
                            i = k + 1;
                        }

                        tblTeilnehmer t1;
                        // Counts upward until no participant has ZusatzID equal to i. If 813 is
                        // taken, the result is 814.
                        do
                        {
                            try
                            {
                                t1 = px.Where(c => c.ZusatzID == i.ToString()).SingleOrDefault<tblTeilnehmer>();
                            }
                            catch (System.Exception ex)
                            {
                                // SingleOrDefault throws when several participants share that
                                // ZusatzID. First still finds one, so the loop moves on to i + 1.
                                t1 = px.Where(c => c.ZusatzID == i.ToString()).First<tblTeilnehmer>();
                            }
                            if (t1 != null)
                                i++;
                        } while (t1 != null);

                        x = i.ToString();
                    }
                    break;

                case CProperties.Kundennummererzeugung.FestMitID:
                    // Prefix plus database id, e.g. txt "K" and TNID 42 give "K-42".
                    x = txt + "-" + teil.TNID;
                    break;

                case CProperties.Kundennummererzeugung.FestMitZahl:
                    using (UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                    {
                        var s1 = uow.ExecuteQuery("SELECT COUNT(*) AS C FROM tblTeilnehmer;");
                        // The candidate starts at row count + 1. With 120 participants and prefix
                        // "K" it is "K-121", and it moves to "K-122" if that customer number
                        // already exists.
                        int k = Convert.ToInt32(s1.ResultSet[0].Rows[0].Values[0]) + 1;
                        tblTeilnehmer t1;
                        do
                        {
                            t1 = dbLookUp.getTeilnehmerByKundenNummer(txt + "-" + k, uow);
                            if (t1 != null)
                                k++;
                        } while (t1 != null);
                        x = txt + "-" + k;
                    }
                    break;

                case CProperties.Kundennummererzeugung.Serie:
                    x = string.Empty;
                    break;
            }

            return x;
        }



        public static void KursListeAktualisieren(ImageCollection imagesStatus)

        {
            // The singleton reloads its course list, and the current course count is then stored
            // on the same instance.
            centralTempDataStore cds = centralTempDataStore.Instance();

            cds.loadCourses();

            centralTempDataStore.Instance().anzKurseAktuell = cds.courses.Count;
        }

        public static void loadAllCompanyData(string key, SplashScreenManager splashScreenManager1, XPCollection<YoutrackMapper> xpYouTrack, Boolean alreadyLoaded = false)
        {
        }



        /// <summary>
        /// Opens the screen that fits the record a note refers to. Each case passes the record id
        /// to the target through globaleWerte before GoTo and resets it to 0 after, so the target
        /// reads it while it loads.
        /// </summary>
        public static void loadItemFromNotizen(Modules.centralNotizen n, SplashScreenManager splashScreenManager1, XtraUserControl form)

        {
            globaleWerte g = globaleWerte.Instance();
            centralTempDataStore cds = centralTempDataStore.Instance();
            Benutzerrechte ur = Benutzerrechte.Instance();

            switch (n.DatensatzArt)
            {
                case tblNotizen.notizGrund.Notiz:
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    break;

                case tblNotizen.notizGrund.Teilnehmer:
                    // Returns when the note is opened from the participant screen itself, so no
                    // second copy of it is opened.
                    if (form.Name == "Participants") return;

                    splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Stammdatenwerdenvorbereitet);
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                    DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(form);
                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    splashScreenManager1.CloseWaitForm();

                    break;

                case tblNotizen.notizGrund.Finanzbuchhaltung:
                    splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Finanzverwaltungwirdvorbereitet);
                    // The open-items screen gets exactly one item: the list is cleared before the
                    // note's record id is added.
                    CashLoaders.Instance().listOffenePostenIDs.Clear();
                    CashLoaders.Instance().listOffenePostenIDs.Add(n.DatensatzRueckgabe);
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                    globaleWerte.Instance().CallerCashTermine = globaleWerte.cashTermineCaller.CashCenter;
                    DevExpress.Metro.Navigation.Navigation.GoTo<Modules.ctlOffenePostenBuchen>(form);

                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    splashScreenManager1.CloseWaitForm();

                    break;

                case tblNotizen.notizGrund.Kurstermin:
                    // Only users whose planning right is Lesen are asked. Answering No opens the
                    // scheduler in Erweitert mode, and Fixdatum is set again afterwards. A Yes
                    // answer or any other right leaves the note unopened here.
                    if (ur.UserPropertiesFile.Planung == UserProperties.Rechte.Lesen)
                    {
                        if (XtraMessageBox.Show(form, TranslationStrings.TLS_TerminimKalenerladen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                            globaleWerte.Instance().KursPlanungsmaskenCaller = globaleWerte.KursplanungsCaller.Erweitert;
                            DevExpress.Metro.Navigation.Navigation.GoTo<SchedulerGenerateEvents>(form);
                            globaleWerte.Instance().KursPlanungsmaskenCaller = globaleWerte.KursplanungsCaller.Fixdatum;
                            globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                        }
                    }
                    break;

                case tblNotizen.notizGrund.Tarif:

                    tblTarifeTeilnehmer y = dbLookUp.getTarifByID(n.DatensatzRueckgabe);
                    // A note whose tariff no longer exists opens nothing, and no wait form is
                    // shown.
                    if (y == null) return;

                    // The wait form may already be up from the caller; showing it again is
                    // avoided.
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    globaleWerte.Instance().vertragsMaskenLaden = true;
                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Vertragsverwaltungwirdgeladen);

                    // The checks run in order and later ones win. A tariff with both flags true
                    // gets Neu, one with only AsDefinedByCourse gets Klasisch, and one with both
                    // false gets Klasisch.
                    if (y.RefIDToTarif.AsDefinedByCourse == true)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Klasisch;
                    if (y.RefIDToTarif.RabattkarteGet == true)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Neu;
                    if (y.RefIDToTarif.RabattkarteGet == false && y.RefIDToTarif.AsDefinedByCourse == false)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Klasisch;
                    // The contract screen finds its record through vertragsMaskenID, which is
                    // cleared once GoTo returns.
                    g.vertragsMaskenID = y.AutoIDNMTeilnehmerTarife;
                    DevExpress.Metro.Navigation.Navigation.GoTo<verlaengerungsCheck>(form);
                    g.vertragsMaskenID = 0;

                    splashScreenManager1.CloseWaitForm();
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the XtraUserControl overload, case for case, for screens hosted in an
        /// XtraForm.
        /// </summary>
        public static void loadItemFromNotizen(Modules.centralNotizen n, SplashScreenManager splashScreenManager1, XtraForm form)
        {
            globaleWerte g = globaleWerte.Instance();
            centralTempDataStore cds = centralTempDataStore.Instance();

            Benutzerrechte ur = Benutzerrechte.Instance();
            switch (n.DatensatzArt)
            {
                case tblNotizen.notizGrund.Notiz:
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    break;

                case tblNotizen.notizGrund.Teilnehmer:

                    // Compares the hosting form's Name, so opening a participant note from the
                    // participant form does nothing.
                    if (form.Name == "Participants") return;

                    splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Stammdatenwerdenvorbereitet);
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;

                    DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(form);

                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    splashScreenManager1.CloseWaitForm();

                    break;

                case tblNotizen.notizGrund.Finanzbuchhaltung:
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Finanzverwaltungwirdvorbereitet);

                    // Resets the open-items selection to the note's single record before the
                    // booking screen opens.
                    CashLoaders.Instance().listOffenePostenIDs.Clear();
                    CashLoaders.Instance().listOffenePostenIDs.Add(n.DatensatzRueckgabe);
                    globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                    globaleWerte.Instance().CallerCashTermine = globaleWerte.cashTermineCaller.CashCenter;
                    DevExpress.Metro.Navigation.Navigation.GoTo<Modules.ctlOffenePostenBuchen>(form);

                    globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                    splashScreenManager1.CloseWaitForm();

                    break;

                case tblNotizen.notizGrund.Kurstermin:
                    // Only users whose planning right is Lesen are asked. A No answer opens the
                    // scheduler in Erweitert mode for the noted date, and the mode goes back to
                    // Fixdatum afterwards.
                    if (ur.UserPropertiesFile.Planung == UserProperties.Rechte.Lesen)
                    {
                        if (XtraMessageBox.Show(form, TranslationStrings.TLS_TerminimKalenerladen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            globaleWerte.Instance().DatensatzZwischenSpeicher = n.DatensatzRueckgabe;
                            globaleWerte.Instance().KursPlanungsmaskenCaller = globaleWerte.KursplanungsCaller.Erweitert;

                            DevExpress.Metro.Navigation.Navigation.GoTo<SchedulerGenerateEvents>(form);
                            globaleWerte.Instance().KursPlanungsmaskenCaller = globaleWerte.KursplanungsCaller.Fixdatum;

                            globaleWerte.Instance().DatensatzZwischenSpeicher = 0;
                        }
                    }
                    break;

                case tblNotizen.notizGrund.Tarif:
                    // Returns without a wait form if the tariff behind the note is not found.
                    tblTarifeTeilnehmer y = dbLookUp.getTarifByID(n.DatensatzRueckgabe);
                    if (y == null) return;

                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    globaleWerte.Instance().vertragsMaskenLaden = true;
                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Vertragsverwaltungwirdgeladen);

                    // Later checks override earlier ones, so a tariff marked both
                    // AsDefinedByCourse and RabattkarteGet opens the Neu contract mask.
                    if (y.RefIDToTarif.AsDefinedByCourse == true)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Klasisch;
                    if (y.RefIDToTarif.RabattkarteGet == true)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Neu;
                    if (y.RefIDToTarif.RabattkarteGet == false && y.RefIDToTarif.AsDefinedByCourse == false)
                        g.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.Klasisch;
                    g.vertragsMaskenID = y.AutoIDNMTeilnehmerTarife;
                    DevExpress.Metro.Navigation.Navigation.GoTo<verlaengerungsCheck>(form);

                    g.vertragsMaskenID = 0;

                    splashScreenManager1.CloseWaitForm();
                    break;
            }
        }

        /// <summary>
        /// Reads the NACE list stored as a binary blob named "NaceList" and puts it in
        /// naceHandler.publicNaceList. Any missing record or failed read leaves an empty list there
        /// instead of null.
        /// </summary>
        public static void loadNaceCodesIntoMemory()
        {
            XPQuery<centralStorageEngine> cSEngine = new XPQuery<centralStorageEngine>(XpoDefault.Session);
            centralStorageEngine myNaceData = cSEngine.Where(c => c.DocName == "NaceList").FirstOrDefault();

            if (myNaceData != null)
            {
                try
                {
                    var ms = new MemoryStream(myNaceData.doc) { Position = 0 };
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder below decides which types the formatter may create while reading
                    // the blob.
                    formatter.Binder = new NaceListSerializationBinder();
                    naceHandler.publicNaceList = (naceList)formatter.Deserialize(ms);
                    ms.Close();
                }
                catch
                {
                    // Any failure while reading, including a type the binder rejects, gives an
                    // empty list.
                    naceHandler.publicNaceList = new naceList();
                }
            }

            else
                naceHandler.publicNaceList = new naceList();
        }

        /// <summary>
        /// Resolves each type name in the stream and accepts only those it lists. Every other type
        /// makes BindToType throw, and that ends the deserialization.
        /// </summary>
        private sealed class NaceListSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // A name that resolves to no type is rejected rather than left to the formatter's
                // own lookup.
                if (type == null)
                    throw new SerializationException(typeName);
                // Types from the assembly that defines naceList are accepted, so the list's own
                // classes can be read.
                if (type.Assembly == typeof(naceList).Assembly)
                    return type;
                // Core-library types are accepted only from the System and
                // System.Collections.Generic namespaces, and never delegates or the holder used to
                // rebuild them.
                if (type.Assembly == typeof(object).Assembly
                    && (type.Namespace == "System" || type.Namespace == "System.Collections.Generic")
                    && !typeof(Delegate).IsAssignableFrom(type)
                    && type.FullName != "System.DelegateSerializationHolder")
                    return type;
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// Records for each timeline its team leaders and room in the static lists and shows them
        /// grouped by weekday. It returns the user's Yes or No and stores it in
        /// useTerminationService.
        /// </summary>
        public static bool OrtsUndKursleiterZuordnungFesthalten(List<tblKursTimeline> mainTimelines, IWin32Window window)
        {
            string txtLeiter = string.Empty;
            string txtOrte = string.Empty;
            // Both lists are cleared first, so only the timelines of this call are kept for the
            // restore step.
            terminationServices.Clear();
            terminationServicesLocations.Clear();
            foreach (tblKursTimeline ktl in mainTimelines)
            {
                // Only entries flagged as team leader are kept. Each one is stored with its
                // timeline's start date and weekday.
                var teamleiter = ktl.TeilnehmerDesKurses.Where(c => c.Teamleiter == true).ToList();
                foreach (tblNMKurseTeilnehmer p in teamleiter)
                {
                    
                        terminationServices.Add(new reterminationServiceCourseleaderHolder()
                        {
                                teilnehmerData = p.RefIDtblTeilnehmer,
                                origninalDate = p.RefIDtblKursTimeline.StartTime,
                                originalDAyOFWeek = (int)p.RefIDtblKursTimeline.StartTime.DayOfWeek,

                        });
                   
                }
                // One room entry is stored for every timeline, whether or not it has a team
                // leader.
                terminationServicesLocations.Add(new reterminationServiceLocationsHolder()
                {
                    originalDAyOFWeek = (int)ktl.StartTime.DayOfWeek,
                    origninalDate = ktl.StartTime,
                    teilnehmerData = ktl.KursRaumID
                });
            }
            // Groups by weekday number and keeps the latest date and the largest participant of
            // each group as that day's assignment.
            var zuordnungenteamleiter = terminationServices.GroupBy(c=>c.originalDAyOFWeek).Select(g => (date: g.Max(x => x.origninalDate), teilnehmerData: g.Max(x => x.teilnehmerData)));
            foreach (var d in zuordnungenteamleiter)
            {
                
                // Day names are always German, e.g. "Montags: " followed by the leader's display
                // name, one line per weekday.
                var p = new System.Globalization.CultureInfo("de-DE");
                var tagname = p.DateTimeFormat.GetDayName(d.date.DayOfWeek);
                txtLeiter = txtLeiter + tagname + "s: " + d.teilnehmerData.DisplayName + System.Environment.NewLine;
            }

            // The rooms are grouped and summed up by weekday in the same way as the leaders above.
            var zuordnungenOrte = terminationServicesLocations.GroupBy(c => c.originalDAyOFWeek).Select(g => (date: g.Max(x => x.origninalDate), teilnehmerData: g.Max(x => x.teilnehmerData)));
            foreach (var d in zuordnungenOrte)
            {
                var p = new System.Globalization.CultureInfo("de-DE");
                var tagname = p.DateTimeFormat.GetDayName(d.date.DayOfWeek);
                txtOrte = txtOrte + tagname + "s: " + d.teilnehmerData.DisplayName + System.Environment.NewLine;
            }

            // The answer is stored as well as returned, because the restore step checks
            // useTerminationService.
            if (XtraMessageBox.Show(window, TranslationStrings.TLS_Zuordnungenkoennenhergestelltwerden + System.Environment.NewLine + txtLeiter + System.Environment.NewLine + txtOrte, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                return useTerminationService = true;
            else return useTerminationService = false;
        }


        /// <summary>
        /// Reapplies the leaders and rooms recorded by OrtsUndKursleiterZuordnungFesthalten to each
        /// timeline by matching weekday. It does nothing unless the user agreed there. With useUOW
        /// the changes go to the UnitOfWork each timeline belongs to, otherwise to the default
        /// session.
        /// </summary>
        public static void OrtsUndLocationsAngabenWiederherstellen(List<tblKursTimeline> mainTimelines, bool useLocations, bool useKursleiter, bool useUOW = false)
        {
            DateTime startupdate= DateTime.Today;
            var counter = 0;
            if (useTerminationService == true)
            {
                foreach (var ktl in mainTimelines)
                {
                    
                    if (useKursleiter==true)
                    {
                        // The first recorded leader with the same weekday is used. A Tuesday
                        // timeline takes the leader stored for a Tuesday date.
                        var zuordnungen = terminationServices.Where(c => c.origninalDate.DayOfWeek == ktl.StartTime.DayOfWeek)?.FirstOrDefault();
                        if (zuordnungen != null)
                        {
                            {
                                // Team leaders not marked present are removed before the recorded
                                // leader is booked, so the slot ends up with just one absent
                                // leader.
                                var discardTNList = ktl.TeilnehmerDesKurses.Where(c => c.Teamleiter == true && c.Anwesend == false).ToList();
                                if (useUOW ==true)
                                { var uow1 = (UnitOfWork)ktl.Session;
                                    uow1.Delete(discardTNList);
                                }
                                else
                                XpoDefault.Session.Delete(discardTNList);
                                if (useUOW==true)
                                {
                                    UnitOfWork uow = (UnitOfWork)ktl.Session;

                                    // The new booking takes its course GUID from the timeline, is
                                    // flagged as team leader, and has today as its booking date.
                                    tblNMKurseTeilnehmer myTN = new tblNMKurseTeilnehmer(uow)
                                    {
                                        GuidIDKurs = ktl.GuidKursID.GuidKursID,
                                        RefIDtblKursTimeline = ktl,
                                        RefIDtblTeilnehmer = zuordnungen.teilnehmerData,
                                        Teamleiter = true,
                                        Anwesend = false,
                                        Assistent = false,
                                        BookingDate = DateTime.Today,
                                        ClosedCase =false
                                    };
                                    myTN.Save();
                                }
                                else
                                {
                                   

                                    // Without a UnitOfWork the booking is created in the default
                                    // session and is stored when it is saved.
                                    tblNMKurseTeilnehmer myTN = new tblNMKurseTeilnehmer()
                                    {
                                        GuidIDKurs = ktl.GuidKursID.GuidKursID,
                                        RefIDtblKursTimeline = ktl,
                                        RefIDtblTeilnehmer = zuordnungen.teilnehmerData,
                                        Teamleiter = true,
                                        Anwesend = false,
                                        Assistent = false,
                                        BookingDate = DateTime.Today,
                                        ClosedCase = false
                                    };
                                    myTN.Save();
                                }
                            }
                        }
                    }
                    if (useLocations == true)
                    {
                        // The room is matched by weekday in the same way as the leader above.
                        var zuordnungen = terminationServicesLocations.Where(c => c.origninalDate.DayOfWeek == ktl.StartTime.DayOfWeek)?.FirstOrDefault();
                        if (zuordnungen != null)
                        {
                            ktl.KursRaumID = zuordnungen.teilnehmerData;
                            // The location is taken from the recorded room, so room and location
                            // always come from the same entry.
                            ktl.KursOrtID = zuordnungen.teilnehmerData.refTotblKurstandorte;
                            ktl.Save();

                        }
                    }
                }
            }


        }
    }
}
