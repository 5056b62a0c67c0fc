/*
 * Brings an existing database up to the data layout the program expects, one step at a time. Each
 * step is guarded by a marker row in centralStorageEngine whose DocName names the step.
 * CommonUpdates looks up each marker in one collection and runs the step only when its marker is
 * missing, either inline or through a private helper; most helpers end by writing their marker
 * through upgradeMarkerSchreiben. Helpers that only fill a newly added column or correct single
 * rows share neueJaNeinSpalteSchreiben and zeilenBerichtigen. Some steps work in the UnitOfWork
 * and commit it, others save through XpoDefault.Session at once, so both paths write to the same
 * database. getCourseTarifeWithoutDates and upgradeAAILogins are public and are not called from
 * CommonUpdates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.LookAndFeel;
using DevExpress.Data.Filtering;
using DevExpress.XtraRichEdit;
using Datenbank.DBAL;
using DevExpress.XtraSplashScreen;


namespace MITETOR
{
    namespace classes
    {
        public partial class CHelperClasses
        {
            /// <summary>
            /// Runs the steps from top to bottom in a fixed order, and each one only while its
            /// marker is absent, so after a full pass a further call does little but the lookups. A
            /// step whose loop throws writes no marker and starts again from its first row on the
            /// next call. Exceptions are caught only in the course documents, titles and semicolons
            /// steps and in the last step, so any other failing step ends the call and skips all
            /// the steps after it.
            /// </summary>
            public static void CommonUpdates(CDBAL _dbconnect, SplashScreenManager sp, IWin32Window window)
            {
                // The UnitOfWork serves the marker lookups and every step that is handed uow; the
                // using block disposes it after the last step, so a step that works in it commits
                // its own changes.
                using (UnitOfWork uow = _dbconnect.GetNewUnitOfWork())
                {
                    K3Daten.centralStorageEngine storageCheck;

                    // All markers are read through this one collection, and each step filters it
                    // in memory with LINQ on DocName and takes any match as done, so a duplicate
                    // marker does no harm.
                    XPCollection<K3Daten.centralStorageEngine> storageOnlineCol = new XPCollection<K3Daten.centralStorageEngine>(uow);
                    storageCheck = storageOnlineCol.Where(x => x.DocName == "RelationNamesOnNewColumns1").FirstOrDefault();
                    // No marker yet: the relation texts of the participants are filled in once.
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungOeffnungszeiten);

                        // Built without a session, so it works in XpoDefault.Session and each Save
                        // in the loop writes its row at once, outside the UnitOfWork.
                        XPCollection<K3Daten.tblTeilnehmer> tnCol = new XPCollection<K3Daten.tblTeilnehmer>();
                        foreach (K3Daten.tblTeilnehmer tn in tnCol)
                        {
                            // Entries flagged IsMystified keep their data; every other entry gets
                            // its relation text set by ParticipantsExtensions and is saved.
                            if (!tn.IsMystified)
                            {
                                K3Daten.ParticipantsExtensions.SetRelationTextToTblTeilnehmer(tn);
                                tn.Save();
                            }
                        }

                        // The marker is also created in the default session and saved after the
                        // loop, so it exists only once every participant has gone through.
                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "RelationNamesOnNewColumns1";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "loginClassOhneBinary").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription("BinaryFormatter Logins UPGRADE");
                        XPCollection<K3Daten.tbl_login> loginCol = new XPCollection<K3Daten.tbl_login>();
                        foreach (K3Daten.tbl_login login in loginCol)
                        {
                            KursOrganizer.UserProperties userProp = null;

                            // PropertiesFile holds the login's settings as BinaryFormatter bytes;
                            // they are read back from position 0 into a UserProperties object.
                            if (login.PropertiesFile != null)
                            {
                                MemoryStream ms = new MemoryStream(login.PropertiesFile);
                                ms.Position = 0;
                                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                userProp = (KursOrganizer.UserProperties)formatter.Deserialize(ms);
                                ms.Close();
                            }
                            else
                            {
                                // A login without stored bytes gets default UserProperties, so
                                // every login leaves this step with JSON settings.
                                userProp = new KursOrganizer.UserProperties();
                            }
                            // The settings are written again through SetUserPropertiesJson and the
                            // login is saved in the default session.
                            login.SetUserPropertiesJson(userProp);
                            login.Save();
                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "loginClassOhneBinary";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "KursUndVertragsTerminKorrekturen1").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription("Einmalige Kurs Und Vertrags Termin Korrekturen");

                        // Course main entries are read in the default session; each course with
                        // dates gets its overall span and its contracts aligned.
                        XPCollection<K3Daten.tblKursTimelineMainEntry> mainTimelineSource = new XPCollection<K3Daten.tblKursTimelineMainEntry>();

                        foreach (K3Daten.tblKursTimelineMainEntry main in mainTimelineSource)
                        {
                            // Courses without dates are skipped, since Min and Max over an empty
                            // sequence of dates would throw.
                            if (main.KursTimeLine.Count > 0)
                            {
                                // newMin is the earliest start and newMax the latest end of all
                                // the course's dates: dates 09:00 to 10:00 on one day and 14:00 to
                                // 17:30 on the next give the first day at 09:00 and the second day
                                // at 17:30.
                                var newMin = main.KursTimeLine.Min(x => x.StartTime);
                                var newMax = main.KursTimeLine.Max(x => x.EndTime);

                                // The stored span is rewritten only when it differs, and the
                                // course number goes to the console as a trace of the courses
                                // changed.
                                if (newMin != main.StartTimePersistent || newMax != main.EndTimePersistent)
                                {
                                    //global TimeLine Korrektur
                                    main.StartTimePersistent = main.KursTimeLine.Min(x => x.StartTime);
                                    main.EndTimePersistent = main.KursTimeLine.Max(x => x.EndTime);
                                    main.Save();

                                    Console.WriteLine(main.Kursnummer);
                                }

                                //alle zugehörigen Verträge, Veranstaltungsbuchungen, Abos, Online-Teilzahlungen

                                var queryTarifeTeilnehmer = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                                // Contracts are read through XpoDefault.Session, the session the
                                // course came from, and matched by the course's GuidKursID.
                                var fullTarifTnBuisiness = from c in queryTarifeTeilnehmer
                                                           where c.GuidIDFromCourse.GuidKursID == main.GuidKursID
                                                           select c;

                                // Every contract of the course is checked, also when the course
                                // span did not change, because a contract can differ from a
                                // correct span on its own.
                                foreach (K3Daten.tblTarifeTeilnehmer ttn in fullTarifTnBuisiness)
                                {
                                    //Korrektur für Mitgliedschaften!

                                    if (ttn.RefIDToTarif.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.oeffnungszeiten)
                                    {
                                        //tue nichts
                                    }
                                    else if (newMin.Date != ttn.FromDate.Date || newMax.Date != ttn.ToDate.Date)
                                    {
                                        // Webinar contracts take start and end with their times;
                                        // others end at 00:00 of the last course day, so a course
                                        // ending at 17:30 gives a ToDate of that day at 00:00.
                                        if (main.IsWebinar)
                                        {
                                            ttn.FromDate = main.StartTimePersistent;
                                            ttn.ToDate = main.EndTimePersistent;
                                            ttn.Save();
                                        }
                                        else
                                        {
                                            ttn.FromDate = main.StartTimePersistent;
                                            ttn.ToDate = main.EndTimePersistent.Date;
                                            ttn.Save();
                                        }

                                        // Console trace of the participant and course number for
                                        // each contract changed.
                                        Console.WriteLine(ttn.RefToTeilnehmer.DisplayName + " " + main.Kursnummer);

                                    }
                                }

                            }
                        }

                        K3Daten.centralStorageEngine neuerEintrag11 = new K3Daten.centralStorageEngine();
                        neuerEintrag11.DocName = "KursUndVertragsTerminKorrekturen1";
                        neuerEintrag11.VersionsID = 0;
                        neuerEintrag11.Save();
                    }



                    storageCheck = storageOnlineCol.Where(x => x.DocName == "BinaryFormatterKurspool1").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription("BinaryFormatterKurspool UPGRADE");
                        // Course templates are read in the default session. Each older settings
                        // field (extra prices, to-do list, credit points and unit lengths per
                        // lesson) is decoded by its get method and stored again through the
                        // matching JSON setter.
                        XPCollection<K3Daten.tblKursPool> kursPoolCol = new XPCollection<K3Daten.tblKursPool>();

                        foreach (K3Daten.tblKursPool kursPool in kursPoolCol)
                        {
                            var priceDetails = kursPool.getAdditionalPrices(kursPool.additionalPriceInformation);

                            kursPool.SetPriceJsonSettings(priceDetails);

                            K3Daten.toDoList itemList = kursPool.getToDoListInformation(kursPool.ToDoListInformation);

                            kursPool.SetToDoListJson(itemList);

                            K3Daten.CreditPointDetailsList creditPointsList = kursPool.getCreditPointInformationPerLesson(kursPool.CreditPointInformationPerLesson);

                            kursPool.SetCreditPointDetailsListJson(creditPointsList);

                            K3Daten.UnitLengthDetailsList unitsLengthList = kursPool.getUnitsLengthListPerLesson(kursPool.UnitLengthPerLessonField);

                            kursPool.SetUnitLengthDetailsListJson(unitsLengthList);


                            // One save per template once all four conversions are done; the marker
                            // follows after the loop.
                            kursPool.Save();
                        }

                        K3Daten.centralStorageEngine neuerEintrag = new K3Daten.centralStorageEngine();
                        neuerEintrag.DocName = "BinaryFormatterKurspool1";
                        neuerEintrag.VersionsID = 0;
                        neuerEintrag.Save();
                    }



                    storageCheck = storageOnlineCol.Where(x => x.DocName == "reOrganizeTimeSheetTable").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungOeffnungszeiten);
                        reOrganizeTimeSheetTable(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "NachholerUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        // From here on a step shows the wait form when it is hidden, whereas the
                        // steps above only set its text.
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        // Every course booking is read in the UnitOfWork, and the progress text
                        // carries the booking's AutoID.
                        XPQuery<K3Daten.tblNMKurseTeilnehmer> tn3 = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(uow);

                        foreach (K3Daten.tblNMKurseTeilnehmer tnb in tn3)
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenTeilnehmertermine + tnb.AutoIDNMKursTeilnehmer.ToString());
                            // A booking that reads false is saved with false, as
                            // neueJaNeinSpalteSchreiben does, so the column holds a value, and
                            // true stays. These saves wait in the UnitOfWork for its next
                            // CommitChanges, while the marker below is saved in the default
                            // session.
                            if (!tnb.Nachholer)
                            {
                                tnb.Nachholer = false;
                                tnb.Save();
                            }
                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "NachholerUpgrade";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "MaxParticipantUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        XPQuery<K3Daten.tblKursTimelineMainEntry> kursme = new XPQuery<K3Daten.tblKursTimelineMainEntry>(uow);

                        // Each course is saved and committed on its own, one transaction per
                        // course, so on a failure the courses before it are already written.
                        foreach (K3Daten.tblKursTimelineMainEntry tne in kursme)
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenTeilnehmertermine);
                            tne.Save();
                            uow.CommitChanges();
                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "MaxParticipantUpgrade";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "RepGuidsGrouIndexAndReferences").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        XPQuery<K3Daten.tblTeilnehmer> tn = new XPQuery<K3Daten.tblTeilnehmer>(uow);

                        foreach (K3Daten.tblTeilnehmer tne in tn)
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenAdressbuch + tne.TNID.ToString());

                            // Only participants in a group (GroupIndex above 0) change. The payer
                            // becomes the group's anchor with its own repGuid; any other member
                            // takes the repGuid of the payer found by its Reference number, both
                            // as reference and as group.
                            if (tne.GroupIndex > 0)
                            {
                                if (tne.Payer == true)
                                {
                                    tne.GroupIndexRepGuid = tne.repGuid;
                                    tne.Save();

                                    // Each change is appended as a line to references.txt beside
                                    // the assembly, a log of the regrouping.
                                    WriteFile(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "references.txt"), tne.DisplayName + "new parent repgroup = " + tne.GroupIndexRepGuid);

                                }
                                else
                                {
                                    K3Daten.tblTeilnehmer tnPayer = K3Daten.dbLookUp.getTeilnehmerByID(tne.Reference);
                                    if (tnPayer != null)
                                    {
                                        tne.ReferenceRepGuid = tnPayer.repGuid;
                                        tne.GroupIndexRepGuid = tnPayer.repGuid;
                                        tne.Save();

                                        WriteFile(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "references.txt"), tne.DisplayName + "new child repgroup = " + tne.GroupIndexRepGuid);
                                    }
                                    else
                                    {
                                        // A member whose payer is not found is only logged, by
                                        // name.
                                        WriteFile(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "references.txt"), tne.DisplayName);
                                    }

                                }
                                // Committed per group member, including the members that were only
                                // logged.
                                uow.CommitChanges();
                            }

                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "RepGuidsGrouIndexAndReferences";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "KurspoolDocsRepGuid").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        XPQuery<K3Daten.centralGeneratedDocuments> docCol = new XPQuery<K3Daten.centralGeneratedDocuments>(uow);

                        // The filter on boundToCourse runs in the query, so only documents bound
                        // to a course are read.
                        foreach (K3Daten.centralGeneratedDocuments doc in docCol.Where(x => !string.IsNullOrEmpty(x.boundToCourse)))
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenKursdokumente);

                            string crseID = doc.boundToCourse;

                            try
                            {
                                // boundToCourse holds the course template's numeric ID as text. A
                                // value that Convert.ToInt32 cannot read throws, and the empty
                                // catch moves on to the next document, which keeps no key.
                                K3Daten.tblKursPool pool = K3Daten.dbLookUp.getKursPoolByID(Convert.ToInt32(crseID));
                                if (pool != null)
                                {
                                    doc.BoundToCourseRepGuid = pool.repGuid;
                                    doc.Save();
                                }
                                // Committed per document inside the try, so one bad document does
                                // not hold back the others.
                                uow.CommitChanges();
                            }
                            catch (Exception)
                            {
                            }
                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "KurspoolDocsRepGuid";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }



                    storageCheck = storageOnlineCol.Where(x => x.DocName == "Fortschreibungen aktivieren2").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        // Participants are read in the default session and each participant's own
                        // session is passed on, so the expiry saves in
                        // setMitgliedschaftFortschreibung write at once; the cut-off day is today.
                        XPQuery<K3Daten.tblTeilnehmer> tn2 = new XPQuery<K3Daten.tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                        foreach (K3Daten.tblTeilnehmer tnm in tn2)
                        {
                            setMitgliedschaftFortschreibung(tnm, tnm.Session, DateTime.Today);
                        }

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "Fortschreibungen aktivieren2";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ShadowCopyUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        XPQuery<K3Daten.tblKursPool> pool = new XPQuery<K3Daten.tblKursPool>(uow);

                        foreach (K3Daten.tblKursPool kp in pool)
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenSchattenkopie + kp.IDKursPool.ToString());

                            // Same pattern as the other new yes/no columns: rows that read false
                            // are saved with false, and one commit follows the loop.
                            if (!kp.isShadowItem)
                            {
                                kp.isShadowItem = false;
                                kp.Save();
                            }
                        }
                        uow.CommitChanges();

                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "ShadowCopyUpgrade";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();

                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "MultiLingualDictionary").FirstOrDefault();
                    // The step also needs the multilingual interface switched on in the main
                    // properties. The marker is written inside setMultiLinugualDict, so while the
                    // setting is off the step stays pending.
                    if (storageCheck == null && MainProps.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal.ja)
                    {
                        setMultiLinugualDict();
                    }



                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ceGUIDMISSINGS").FirstOrDefault();
                    if (storageCheck == null)
                    {

                        if (!sp.IsSplashFormVisible)
                            sp.ShowWaitForm();

                        XPQuery<K3Daten.tblNMKurseTeilnehmer> trq = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(uow);

                        // Only bookings without a course key are read; each one takes the
                        // GuidKursID of the course its date belongs to and is saved and committed
                        // on its own.
                        foreach (K3Daten.tblNMKurseTeilnehmer tnx in trq.Where(x => x.GuidIDKurs == Guid.Empty))
                        {
                            sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ReorganisierenTeilnehmertermine + tnx.AutoIDNMKursTeilnehmer.ToString());

                            tnx.GuidIDKurs = tnx.RefIDtblKursTimeline.GuidKursID.GuidKursID;
                            tnx.Save();
                            uow.CommitChanges();
                        }
                        K3Daten.centralStorageEngine neuerEintrag1 = new K3Daten.centralStorageEngine();
                        neuerEintrag1.DocName = "ceGUIDMISSINGS";
                        neuerEintrag1.VersionsID = 0;
                        neuerEintrag1.Save();
                    }





                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ceGUIDMISSINGS").FirstOrDefault();
                    //Inbetriebnahme der Umsatzberechnung von Aktiv nach inaktiv!
                    if (storageCheck == null)
                    {
                        checkUmsatzsteuer(uow);
                    }

                    //Inbetriebnahme der Umsatzberechnung von Aktiv nach inaktiv!
                    storageCheck = storageOnlineCol.Where(x => x.DocName == "UmsatzSteuerAngepasst1").FirstOrDefault();
                    // Runs checkUmsatzsteuer when its own marker is absent; that helper writes the
                    // marker UmsatzSteuerAngepasst1 itself.
                    if (storageCheck == null)
                    {
                        checkUmsatzsteuer(uow);
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ReplikationsUpdate").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        // checkReplikationsUpdate gets the splash manager as well, to show each
                        // key it writes.
                        checkReplikationsUpdate(uow, sp);
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "AktivAngepasst").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        checkUmsatzsteuer3(uow);
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "checkRGOffenStatus3").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungTeilnehmerbuchungen);
                        checkRGOffenStatus(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "addInitialValues").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungVerrechnungsstunden);
                        setaddInitialValues(uow);
                    }

                    // These steps each call a helper that writes its own marker, under the same
                    // name as the one checked here.
                    storageCheck = storageOnlineCol.Where(x => x.DocName == "NeueSpontanBuchung").FirstOrDefault();
                    if (storageCheck == null)
                        spontanBuchungAngepeasst(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "spontanBuchungKursPool").FirstOrDefault();
                    if (storageCheck == null)
                        spontanBuchungKursPool(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "coTrainer").FirstOrDefault();
                    if (storageCheck == null)
                        CoTrainer(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "KursOrtListeSortieren").FirstOrDefault();
                    if (storageCheck == null)
                        KursOrtListeSortieren(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "UpdgradePersonalAbrechnung").FirstOrDefault();
                    if (storageCheck == null)
                        checkPersonalAbrechungsBool(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "PLZUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                        checkPostleizahlenUpgrade(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "GKVPraevention").FirstOrDefault();
                    if (storageCheck == null)
                        checkGKVPraevention(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "KursgruppenImWebAktiv").FirstOrDefault();
                    if (storageCheck == null)
                        checkKursgruppenImWebAktiv(uow);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "fixedExtrakostenInMultilingualEnviroment").FirstOrDefault();
                    if (storageCheck == null)
                        checkMultiLanuageExtraKosten(uow, window);

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "NULLValuesContactDetails").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungKontaktdeteils);
                        checkContactNullValues(uow);
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "StornoTarifAnpassungen").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungMitgliedschaften);
                        checkStornoTarif(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "StartEntwertungsMurcks").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungfalschgecancelteBuchungen);
                        redoAnnulierungen(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ReorganizeAccountingStructure").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungDebitoren);
                        redoKreditorenDebitorenSetup(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "IsInvoiceCapable").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungMitgliedschaften);
                        setTarifOptionsToInvoiceTarifsettings(uow);
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "setKursVerlängerungsWartelistenKandidaten").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungWarteliste);
                        setKursVerlängerungsWartelistenKandidaten(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "paymentRedone").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungBezahlverfahren);
                        setNewPaymentmethods(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ScholarCourses").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungKursgrundlagen);

                        XPQuery<K3Daten.tblKursPool> km = new XPQuery<K3Daten.tblKursPool>(uow);

                        foreach (K3Daten.tblKursPool kp in km)
                        {
                            if (!kp.IsScholarCourse)
                            {
                                kp.IsScholarCourse = false;
                                kp.Save();
                            }
                        }
                        uow.CommitChanges();

                        // Unlike the markers of the earlier inline steps, this one is created in
                        // the UnitOfWork and reaches the database only with the commit that
                        // follows.
                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "ScholarCourses";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();

                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "ProjectTranslations1").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_ProjektUebersetzungen);
                        Google.Apis.Translate.v2.TranslateService service;

                        var initializer = new Google.Apis.Services.BaseClientService.Initializer
                        {
                            ApiKey = "YOUR_GOOGLE_API_KEY"
                        };

                        // A TranslationClient is built over the Translate v2 service with the
                        // service's default model; each text below costs one call to the service.
                        service = new Google.Apis.Translate.v2.TranslateService(initializer);
                        Google.Cloud.Translation.V2.TranslationClient client = new Google.Cloud.Translation.V2.TranslationClientImpl(service, Google.Cloud.Translation.V2.TranslationModel.ServiceDefault);
                        // Project data is read and saved in XpoDefault.Session, so each translated
                        // row is written at once, while the marker of this step goes through the
                        // UnitOfWork.
                        XPQuery<K3Daten.ProjectBaseTemplate> projectBaseTemplateCol = new XPQuery<K3Daten.ProjectBaseTemplate>(DevExpress.Xpo.XpoDefault.Session);
                        foreach (K3Daten.ProjectBaseTemplate pp in projectBaseTemplateCol)
                        {
                            // A non-empty headline and description each get an English copy in
                            // HeadlineEN and DescriptionEN; the source fields stay as they are.
                            if (!string.IsNullOrEmpty(pp.Headline))
                            {
                                // Translate text into English
                                Google.Cloud.Translation.V2.TranslationResult result = client.TranslateText(pp.Headline, Google.Cloud.Translation.V2.LanguageCodes.English);
                                pp.HeadlineEN = result.TranslatedText;
                            }

                            if (!string.IsNullOrEmpty(pp.Description))
                            {
                                // Translate text into English
                                Google.Cloud.Translation.V2.TranslationResult result = client.TranslateText(pp.Description, Google.Cloud.Translation.V2.LanguageCodes.English);
                                pp.DescriptionEN = result.TranslatedText;
                            }

                            pp.Save();
                        }

                        XPQuery<K3Daten.ProjectsTimeSpendings> projectsTimeSpendingsCol = new XPQuery<K3Daten.ProjectsTimeSpendings>(DevExpress.Xpo.XpoDefault.Session);
                        // Time entries of the projects follow the same session; only the Note
                        // field is handled.
                        foreach (K3Daten.ProjectsTimeSpendings pp in projectsTimeSpendingsCol)
                        {
                            if (!string.IsNullOrEmpty(pp.Note))
                            {
                                //check language
                                Google.Cloud.Translation.V2.Detection detectResult = client.DetectLanguage(pp.Note);
                                // Each note first goes through language detection. An English note
                                // moves to NoteEN and Note gets its German translation; a note in
                                // any other language keeps Note and gets an English NoteEN.
                                if (detectResult.Language == Google.Cloud.Translation.V2.LanguageCodes.English)
                                {
                                    //schreibe deutsches in Note
                                    string noteEn = pp.Note;

                                    // Translate text into German
                                    Google.Cloud.Translation.V2.TranslationResult result = client.TranslateText(pp.Note, Google.Cloud.Translation.V2.LanguageCodes.German);
                                    pp.Note = result.TranslatedText;
                                    pp.NoteEN = noteEn;
                                }
                                else
                                {
                                    // Translate text into English
                                    Google.Cloud.Translation.V2.TranslationResult result = client.TranslateText(pp.Note, Google.Cloud.Translation.V2.LanguageCodes.English);
                                    pp.NoteEN = result.TranslatedText;
                                }


                                // Only rows with a note are saved; rows with an empty note are not
                                // touched.
                                pp.Save();
                            }
                        }

                        // The marker is written only after both loops, so a failing service call
                        // leaves it unwritten and the whole step, the templates already translated
                        // included, runs again.
                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "ProjectTranslations1";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();
                    }


                    //gibt es schon eien gutscheincode-Platzhalter ?
                    storageCheck = storageOnlineCol.Where(x => x.DocName == "Mr. Gutscheincode").FirstOrDefault();
                    // The step also needs the voucher module switched on; the helper writes the
                    // marker.
                    if (storageCheck == null && publicProperties.Instance().PropertiesClass.nutzeGutscheinModul == KursOrganizer.CProperties.boolVal.ja)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_AnlegendesGutscheinmoduls);
                        checkMrGutscheinCode(uow);
                    }



                    storageCheck = storageOnlineCol.Where(x => x.DocName == "MainSync").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_KurstimelineMaintable);
                        //Reset MainTimeLine

                        XPQuery<K3Daten.tblKursTimelineMainEntry> mainTimelineQuery = new XPQuery<K3Daten.tblKursTimelineMainEntry>(uow);
                        // Each course is saved and committed on its own, with the marker after the
                        // loop.
                        foreach (K3Daten.tblKursTimelineMainEntry main in mainTimelineQuery)
                        {
                            main.Save();
                            uow.CommitChanges();
                        }

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "MainSync";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();


                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "checkTarifeTeilnehmer").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription("checkTarifeTeilnehmer");
                        checkTarifeTeilnehmer(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "KursleiterUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungKursleiterzuordnung);
                        upgradeMainTimelineWithCourseLeaders(uow);
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "DebitorenKreditorenUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbereinigungKreditorenmanagement);

                        XPQuery<K3Daten.tblDebitorenKreditorenManagement> accountingQuery = new XPQuery<K3Daten.tblDebitorenKreditorenManagement>(uow);

                        // Each accounting record's kind follows its numbers: a debtor number makes
                        // it a debtor, a creditor number a creditor, and when both are set the
                        // creditor check runs last and wins; with neither, the kind stays.
                        foreach (K3Daten.tblDebitorenKreditorenManagement dm in accountingQuery)
                        {
                            if (!string.IsNullOrEmpty(dm.Debitorennummer1))
                            {
                                dm.KindoFRelation = K3Daten.tblDebitorenKreditorenManagement.typeOfAccountingRelation.debitor;
                            }

                            if (!string.IsNullOrEmpty(dm.Kreditorennummer1))
                                dm.KindoFRelation = K3Daten.tblDebitorenKreditorenManagement.typeOfAccountingRelation.kreditor;

                            dm.Save();
                            uow.CommitChanges();
                        }

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "DebitorenKreditorenUpgrade";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();


                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "TitelsUpgrade").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenaufbereitungNamenstitel);

                        XPQuery<K3Daten.tblTeilnehmer> tm = new XPQuery<K3Daten.tblTeilnehmer>(uow);

                        foreach (K3Daten.tblTeilnehmer tn in tm)
                        {
                            try
                            {
                                string title = string.Empty;

                                // The salutation is searched in lower case: "Prof. Dr." gives
                                // "Prof. Dr. ", "Dr." alone gives "Dr. ", and any other text gives
                                // an empty title.
                                if (tn.Anrede != null && tn.Anrede.ToLower().Contains("prof"))
                                    title = "Prof.";

                                if (tn.Anrede != null && tn.Anrede.ToLower().Contains("dr"))
                                {
                                    if (title == string.Empty)
                                        title = "Dr. ";
                                    else
                                        title += " Dr. ";
                                }

                                // The empty title is written too, so every participant ends with a
                                // Titels value; each participant is saved and committed alone, and
                                // any exception skips only that participant.
                                tn.Titels = title;
                                tn.Save();
                                uow.CommitChanges();
                            }
                            catch
                            {
                            }
                        }

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "TitelsUpgrade";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();


                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "MissingInvoiceDate3").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        // Candidates are the cash entries in the default session that are
                        // processed as special ESR, point to a document (docID above 0) and are
                        // not entwertet.
                        XPQuery<K3Daten.tblCashTermine> icoll = new XPQuery<K3Daten.tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
                        List<K3Daten.tblCashTermine> cash = icoll.Where(c => c.processedSpecialESR == true && c.docID > 0 && c.entwertet == false).ToList();

                        XPQuery<K3Daten.centralGeneratedDocuments> fcoll = new XPQuery<K3Daten.centralGeneratedDocuments>(DevExpress.Xpo.XpoDefault.Session);
                        // The document ID, date and name of all generated documents are loaded
                        // into memory once, so each cash entry below is matched against this list
                        // and not by a query of its own.
                        var fccoll = from c in fcoll
                                     select new { docid = c.centralStorageID, date = c.docDate, topic = c.DocName };
                        var fasdad = fccoll.ToList();

                        // Only entries whose dokErstelltAm lies before the value parsed from
                        // "01.01.1901" count as missing a document date.
                        foreach (K3Daten.tblCashTermine t in cash.Where(x => x.dokErstelltAm < DateTime.Parse("01.01.1901")))
                        {
                            int feb = t.docID;
                            // feb holds the entry's docID for the lambda; documents match when
                            // their centralStorageID equals it.
                            var collxsa = fasdad.Where(c => c.docid == feb);
                            if (collxsa.Count() > 0)
                            {
                                // With several documents under that ID, the latest document date
                                // is taken.
                                t.dokErstelltAm = collxsa.Max(x => x.date);
                                t.Save();
                            }
                        }


                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "MissingInvoiceDate3";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();

                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "Semikolons1").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenaufbereitungCharakteristika);

                        XPQuery<K3Daten.tblTeilnehmer> tm = new XPQuery<K3Daten.tblTeilnehmer>(uow);

                        foreach (K3Daten.tblTeilnehmer tn in tm)
                        {
                            try
                            {
                                // A null MultiplikatorBeschreibung throws here and the catch skips
                                // that participant. Replace makes one pass from the left: "a;;b"
                                // becomes "a;b", while ";;;" becomes ";;".
                                if (tn.MultiplikatorBeschreibung.Contains(";;"))
                                {
                                    tn.MultiplikatorBeschreibung = tn.MultiplikatorBeschreibung.Replace(";;", ";");
                                    tn.Save();
                                    uow.CommitChanges();
                                }
                            }
                            catch
                            {
                            }
                        }

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "Semikolons1";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();
                    }

                    storageCheck = storageOnlineCol.Where(x => x.DocName == "docUpdate").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription("Einmalige Bereinigung im Dokumentenmanagement");

                        XPQuery<K3Daten.centralGeneratedDocuments> docQuery = new XPQuery<K3Daten.centralGeneratedDocuments>(uow);

                        foreach (K3Daten.centralGeneratedDocuments doc in docQuery)
                        {
                            // Every document gets isAttachment false, with one commit after the
                            // loop.
                            doc.isAttachment = false;
                            doc.Save();
                        }
                        uow.CommitChanges();

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "docUpdate";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();
                    }


                    storageCheck = storageOnlineCol.Where(x => x.DocName == "kursPoolShadowCopy").FirstOrDefault();
                    if (storageCheck == null)
                    {
                        sp.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_BereinigungKursgrundlagen);

                        XPQuery<K3Daten.tblKursPool> kpQuery = new XPQuery<K3Daten.tblKursPool>(uow);

                        foreach (K3Daten.tblKursPool kp in kpQuery)
                        {
                            // Unlike the ShadowCopyUpgrade step, every template is set to false
                            // here, those marked as shadow items included.
                            kp.isShadowItem = false;
                            kp.Save();
                        }
                        uow.CommitChanges();

                        K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                        neu.DocName = "kursPoolShadowCopy";
                        neu.VersionsID = 0;
                        neu.Save();
                        uow.CommitChanges();
                    }

                    // Any exception in this last step is swallowed; the marker is then not written
                    // and the step runs again on the next call.
                    try
                    {
                        DateTime dttt1 = DateTime.Today.Date;
                        storageCheck = storageOnlineCol.Where(x => x.DocName == "csFalschEntwertungen").FirstOrDefault();
                        if (storageCheck == null)
                        {
                            var qu = new XPQuery<K3Daten.tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);

                            // Completed courses (abgeschlossen) whose end is today or later are
                            // taken from the default session and reopened.
                            var la = from c in qu
                                     where c.EndTime >= dttt1 && c.Status == K3Daten.buchungsStatus.abgeschlossen
                                     select c;

                            foreach (K3Daten.tblKursTimelineMainEntry m in la)
                            {
                                // A course becomes ausgebucht when MinPlaetze is at least
                                // maxParticipantsInCourseFromTodayOn, for example 10 against 8,
                                // and angemeldet otherwise, for example 5 against 8. Its dates
                                // follow the course's status, except cancelled (storniert) dates,
                                // which keep theirs.
                                if (m.MinPlaetze >= m.maxParticipantsInCourseFromTodayOn)
                                {
                                    m.Status = K3Daten.buchungsStatus.ausgebucht;
                                    m.Save();

                                    foreach (K3Daten.tblKursTimeline tl in m.KursTimeLine)
                                    {
                                        if (tl.Status != K3Daten.buchungsStatus.storniert)
                                        {
                                            tl.Status = K3Daten.buchungsStatus.ausgebucht;
                                            tl.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    m.Status = K3Daten.buchungsStatus.angemeldet;
                                    m.Save();

                                    foreach (K3Daten.tblKursTimeline tl in m.KursTimeLine)
                                    {
                                        if (tl.Status != K3Daten.buchungsStatus.storniert)
                                        {
                                            tl.Status = K3Daten.buchungsStatus.angemeldet;
                                            tl.Save();
                                        }
                                    }
                                }
                            }

                            // Marker in the default session, saved only after every reopened
                            // course has been handled.
                            K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine();
                            neu.DocName = "csFalschEntwertungen";
                            neu.VersionsID = 0;
                            neu.Save();
                        }
                    }
                    catch
                    {

                    }
                }

            }

            /// <summary>
            /// Appends one line (ended by CRLF) to the file, creating it if absent.
            /// </summary>
            private static void WriteFile(string sFilename, string sLines)
            {
                File.AppendAllText(sFilename, sLines + "\r\n");
            }

            /// <summary>
            /// Upgrade step "MultiLingualDictionary": the translation dictionary of the basic
            /// lists starts with one entry per professional group, qualification, relation and
            /// contact type of xml\Legacy.xml, each language holding the German text until it is
            /// translated. It is kept in the central storage as the settings' dictionary button
            /// keeps it (BinaryFormatter and JSON) and is in use at once.
            /// </summary>
            private static void setMultiLinugualDict()
            {
                // Legacy.xml is read from the xml folder beside the assembly; its tables are
                // looked up by the name of each source list.
                LegacyData basislisten = new LegacyData();
                basislisten.ReadXml(Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));

                KursOrganizer.classes.multiLingualDictionary woerterbuch = new KursOrganizer.classes.multiLingualDictionary();
                foreach (KursOrganizer.classes.multiLingualDictionaryItem.sourceItem liste in new[] { KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Berufsgruppen, KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Qualifikationen, KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Relation, KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.KontaktArt })
                {
                    // A list whose table is missing from the file adds no entries.
                    if (!basislisten.Tables.Contains(liste.ToString()))
                        continue;
                    foreach (DataRow zeile in basislisten.Tables[liste.ToString()].Rows)
                    {
                        // The first column of each row supplies the text, and all four languages
                        // start with it.
                        string text = zeile[0].ToString();
                        woerterbuch.data.Add(new KursOrganizer.classes.multiLingualDictionaryItem { itemSource = liste, descriptionDE = text, descriptionEN = text, descriptionFR = text, descriptionIT = text });
                    }
                }

                // The one row serves both as the dictionary store and as the step's marker:
                // BinaryFormatter bytes go to doc and indented JSON to JsonValuesFromClasses, and
                // it is saved in the default session.
                K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine();
                using (MemoryStream ms = new MemoryStream())
                {
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, woerterbuch);
                    neu.doc = ms.ToArray();
                }
                neu.JsonValuesFromClasses = Newtonsoft.Json.JsonConvert.SerializeObject(woerterbuch, Newtonsoft.Json.Formatting.Indented);
                neu.DocName = "MultiLingualDictionary";
                neu.VersionsID = 0;
                neu.Save();
                // Assigned as languageChoise.languageDictionary right after saving, so the rest of
                // the program reads the new dictionary from there.
                K3Daten.languageChoise.languageDictionary = woerterbuch;
            }

            /// <summary>
            /// Upgrade step "spontanBuchungKursPool": the new yes/no column isSpontanNutzbar of
            /// the course templates gets a value.
            /// </summary>
            private static void spontanBuchungKursPool(UnitOfWork uow)
            {
                // Only the course templates (tblKursPool) are filled; the marker follows once they
                // are committed.
                neueJaNeinSpalteSchreiben<K3Daten.tblKursPool>(uow, x => x.isSpontanNutzbar, x => x.isSpontanNutzbar = false);
                upgradeMarkerSchreiben(uow, "spontanBuchungKursPool");
            }

            /// <summary>
            /// Upgrade step "NeueSpontanBuchung": the new yes/no column isSpontanBuchung of the
            /// courses and their dates gets a value.
            /// </summary>
            private static void spontanBuchungAngepeasst(UnitOfWork uow)
            {
                // Courses and their dates are filled one after the other, each table with its own
                // commit, and one marker covers both.
                neueJaNeinSpalteSchreiben<K3Daten.tblKursTimelineMainEntry>(uow, x => x.isSpontanBuchung, x => x.isSpontanBuchung = false);
                neueJaNeinSpalteSchreiben<K3Daten.tblKursTimeline>(uow, x => x.isSpontanBuchung, x => x.isSpontanBuchung = false);
                upgradeMarkerSchreiben(uow, "NeueSpontanBuchung");
            }

            /// <summary>
            /// Upgrade step "UpdgradePersonalAbrechnung": the new yes/no column
            /// isPersonalabrechnung of the tariffs gets a value.
            /// </summary>
            private static void checkPersonalAbrechungsBool(UnitOfWork uow)
            {
                neueJaNeinSpalteSchreiben<K3Daten.tblMitgliedschaft>(uow, x => x.isPersonalabrechnung, x => x.isPersonalabrechnung = false);
                upgradeMarkerSchreiben(uow, "UpdgradePersonalAbrechnung");
            }

            /// <summary>
            /// Upgrade step "StornoTarifAnpassungen": the new yes/no column isStornoTarif of the
            /// tariffs gets a value.
            /// </summary>
            private static void checkStornoTarif(UnitOfWork uow)
            {
                neueJaNeinSpalteSchreiben<K3Daten.tblMitgliedschaft>(uow, x => x.isStornoTarif, x => x.isStornoTarif = false);
                upgradeMarkerSchreiben(uow, "StornoTarifAnpassungen");
            }

            /// <summary>
            /// Upgrade step "IsInvoiceCapable": the new yes/no column IsInvoiceCapable of the
            /// tariffs gets a value.
            /// </summary>
            private static void setTarifOptionsToInvoiceTarifsettings(UnitOfWork uow)
            {
                neueJaNeinSpalteSchreiben<K3Daten.tblMitgliedschaft>(uow, x => x.IsInvoiceCapable, x => x.IsInvoiceCapable = false);
                upgradeMarkerSchreiben(uow, "IsInvoiceCapable");
            }

            /// <summary>
            /// Step "Fortschreibungen aktivieren2", run for each participant: the expiry of the
            /// participant's memberships (contracts not bound to a course) is brought up to the
            /// given day. A membership whose tariff is not prolonged automatically (or that was
            /// quit or cancelled) and whose end lies before that day is marked expired;
            /// automatically prolonged ones are left to the renewal screen.
            /// </summary>
            private static void setMitgliedschaftFortschreibung(K3Daten.tblTeilnehmer teilnehmer, Session session, DateTime stichtag)
            {
                // Memberships are the participant's contracts without a course, with a tariff and
                // not yet expired; the query runs in the given session and is loaded into a list
                // before any save.
                List<K3Daten.tblTarifeTeilnehmer> mitgliedschaften = new XPQuery<K3Daten.tblTarifeTeilnehmer>(session)
                    .Where(t => t.RefToTeilnehmer == teilnehmer && t.GuidIDFromCourse == null && t.RefIDToTarif != null && !t.Expired).ToList();
                foreach (K3Daten.tblTarifeTeilnehmer vertrag in mitgliedschaften)
                {
                    // With today as stichtag, a contract on a non-prolonging tariff whose ToDate
                    // was yesterday is expired, while one ending today is not, because the test is
                    // strictly before. A contract on a prolonging tariff that was neither quit nor
                    // cancelled stays untouched, whatever its end.
                    bool wirdFortgeschrieben = vertrag.RefIDToTarif.AutomaticProlongue && !vertrag.QuitByCustomer && !vertrag.IsStorno();
                    if (!wirdFortgeschrieben && vertrag.ToDate.Date < stichtag.Date)
                    {
                        vertrag.Expired = true;
                        vertrag.Save();
                    }
                }
            }

            /// <summary>
            /// Upgrade step "UmsatzSteuerAngepasst1": the VAT rates kept beside the main rate of
            /// tariffs (reduced main amount, special contribution) and course types (special
            /// contribution) that read 0 while the main rate is set take the main rate.
            /// </summary>
            private static void checkUmsatzsteuer(UnitOfWork uow)
            {
                foreach (K3Daten.tblMitgliedschaft tarif in new XPQuery<K3Daten.tblMitgliedschaft>(uow).ToList())
                {
                    // Tariffs without a main rate are skipped, and so are tariffs whose two other
                    // rates are both already set.
                    if (tarif.UmsatzsteuerWert == 0m)
                        continue;
                    if (tarif.UmsatzsteuerWertReduzierterHauptBetrag != 0m && tarif.UmsatzsteuerWertSonderbeitrag != 0m)
                        continue;
                    // Only rates that read 0 change: main 19, reduced 0 and special 7 give reduced
                    // 19 and special 7.
                    if (tarif.UmsatzsteuerWertReduzierterHauptBetrag == 0m)
                        tarif.UmsatzsteuerWertReduzierterHauptBetrag = tarif.UmsatzsteuerWert;
                    if (tarif.UmsatzsteuerWertSonderbeitrag == 0m)
                        tarif.UmsatzsteuerWertSonderbeitrag = tarif.UmsatzsteuerWert;
                    tarif.Save();
                }

                // Course types have only the special contribution rate beside the main rate, and
                // it is filled under the same rule.
                foreach (K3Daten.tblKursPool kursart in new XPQuery<K3Daten.tblKursPool>(uow).ToList())
                {
                    if (kursart.UmsatzsteuerWert != 0m && kursart.UmsatzsteuerWertSonderbeitrag == 0m)
                    {
                        kursart.UmsatzsteuerWertSonderbeitrag = kursart.UmsatzsteuerWert;
                        kursart.Save();
                    }
                }
                // One commit covers tariffs and course types; the marker is written after it.
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "UmsatzSteuerAngepasst1");
            }

            /// <summary>
            /// Upgrade step "AktivAngepasst": the tariffs are active from the start (the lists of
            /// tariffs offer only active ones), so every tariff that reads inactive is switched on
            /// once.
            /// </summary>
            private static void checkUmsatzsteuer3(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblMitgliedschaft>(uow, "AktivAngepasst", tarif =>
                {
                    // Tariffs already active return false and are not saved again.
                    if (tarif.aktiv)
                        return false;
                    tarif.aktiv = true;
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "ReplikationsUpdate": courses and course dates without a replication
            /// key (repGuid) get one.
            /// </summary>
            private static void checkReplikationsUpdate(UnitOfWork uow, SplashScreenManager sp)
            {
                // All courses are loaded and filtered in memory with ohneRepGuid. Each course
                // lacking a key gets a new one from streamHelper.getGuid and shows its course
                // number as progress.
                foreach (K3Daten.tblKursTimelineMainEntry kurs in new XPQuery<K3Daten.tblKursTimelineMainEntry>(uow).ToList().Where(k => ohneRepGuid(k.repGuid)))
                {
                    sp.SetWaitFormDescription("Replikationsschlüssel: " + kurs.Kursnummer);
                    kurs.repGuid = K3Daten.streamHelper.getGuid();
                    kurs.Save();
                }

                // Course dates are handled the same way, with their AutoID as progress text; one
                // commit covers courses and dates.
                foreach (K3Daten.tblKursTimeline termin in new XPQuery<K3Daten.tblKursTimeline>(uow).ToList().Where(t => ohneRepGuid(t.repGuid)))
                {
                    sp.SetWaitFormDescription("Replikationsschlüssel: " + termin.AutoIDKursDates.ToString());
                    termin.repGuid = K3Daten.streamHelper.getGuid();
                    termin.Save();
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "ReplikationsUpdate");
            }

            /// <summary>
            /// True when the key is null, empty or the text form of Guid.Empty; any other text, a
            /// valid GUID or not, counts as present.
            /// </summary>
            private static bool ohneRepGuid(string repGuid)
            {
                return string.IsNullOrEmpty(repGuid) || repGuid == Guid.Empty.ToString();
            }

            /// <summary>
            /// Upgrade step "checkRGOffenStatus3": a course booking still marked "RG-offen"
            /// (NachtraeglicheRechnungslegung) loses the mark when the participant's contract for
            /// that course already has an invoice.
            /// </summary>
            private static void checkRGOffenStatus(UnitOfWork uow)
            {
                // Collects a key "courseGuid|TNID" for each course and participant that have at
                // least one cash entry; a contract without a course or a participant adds no key.
                HashSet<string> abgerechnet = new HashSet<string>();
                foreach (K3Daten.tblCashTermine rechnung in new XPQuery<K3Daten.tblCashTermine>(uow).ToList())
                {
                    K3Daten.tblTarifeTeilnehmer vertrag = rechnung.ReferenzTeilnehmerTarif;
                    if (vertrag != null && vertrag.GuidIDFromCourse != null && vertrag.RefToTeilnehmer != null)
                        abgerechnet.Add(vertrag.GuidIDFromCourse.GuidKursID.ToString() + "|" + vertrag.RefToTeilnehmer.TNID.ToString());
                }

                // Only bookings that still carry the mark and have a participant are looked at.
                foreach (K3Daten.tblNMKurseTeilnehmer buchung in new XPQuery<K3Daten.tblNMKurseTeilnehmer>(uow).ToList().Where(b => b.NachtraeglicheRechnungslegung && b.RefIDtblTeilnehmer != null))
                {
                    // A booking loses its mark when its course GUID and its participant's TNID
                    // form a key of the set, for example a booking of TNID 42 in a course billed
                    // to TNID 42.
                    if (abgerechnet.Contains(buchung.GuidIDKurs.ToString() + "|" + buchung.RefIDtblTeilnehmer.TNID.ToString()))
                    {
                        buchung.NachtraeglicheRechnungslegung = false;
                        buchung.Save();
                    }
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "checkRGOffenStatus3");
            }

            /// <summary>
            /// Upgrade step "addInitialValues": contracts whose noted used course units
            /// (vorGemerkteVerbrauchteEinheiten) are empty start at 0.
            /// </summary>
            private static void setaddInitialValues(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblTarifeTeilnehmer>(uow, "addInitialValues", vertrag =>
                {
                    // Whitespace counts as empty too, so "  " becomes "0"; any other text, a
                    // non-number included, stays.
                    if (!string.IsNullOrWhiteSpace(vertrag.vorGemerkteVerbrauchteEinheiten))
                        return false;
                    vertrag.vorGemerkteVerbrauchteEinheiten = "0";
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "coTrainer": the new yes/no column Assistent (co-trainer) of the
            /// course bookings gets a value.
            /// </summary>
            private static void CoTrainer(UnitOfWork uow)
            {
                neueJaNeinSpalteSchreiben<K3Daten.tblNMKurseTeilnehmer>(uow, x => x.Assistent, x => x.Assistent = false);
                upgradeMarkerSchreiben(uow, "coTrainer");
            }

            /// <summary>
            /// Upgrade step "KursOrtListeSortieren": the rooms of each location are numbered
            /// 1, 2, 3 ... (Reihenfolge) in their present order, rooms without a number after the
            /// numbered ones, each by name.
            /// </summary>
            private static void KursOrtListeSortieren(UnitOfWork uow)
            {
                // Rooms are grouped by the ID of their location where that reference is set, else
                // by their own KursOrtID.
                var raeumeJeOrt = new XPQuery<K3Daten.tblKursortDetails>(uow).ToList()
                    .GroupBy(r => r.refTotblKurstandorte != null ? r.refTotblKurstandorte.KursStandortID : r.KursOrtID);
                foreach (var ort in raeumeJeOrt)
                {
                    int nummer = 0;
                    // Within a location, rooms with a number above 0 come first, by that number,
                    // then the rest; ties go by room name, else display name. Rooms A with 3, B
                    // with 0 and C with 7 become A 1, C 2, B 3.
                    foreach (K3Daten.tblKursortDetails raum in ort.OrderBy(r => r.Reihenfolge > 0 ? 0 : 1).ThenBy(r => r.Reihenfolge).ThenBy(r => r.Raum ?? r.DisplayName ?? string.Empty))
                    {
                        nummer++;
                        // Only rooms whose number changes are saved.
                        if (raum.Reihenfolge != nummer)
                        {
                            raum.Reihenfolge = nummer;
                            raum.Save();
                        }
                    }
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "KursOrtListeSortieren");
            }

            /// <summary>
            /// Upgrade step "PLZUpgrade": addresses that still carry an old postal code of the
            /// postal code list (oldPostalCodes) take its present code, where the old code names
            /// one present code only and is not itself a present code.
            /// </summary>
            private static void checkPostleizahlenUpgrade(UnitOfWork uow)
            {
                List<K3Daten.tblPostalCodes> plzListe = new XPQuery<K3Daten.tblPostalCodes>(uow).ToList();
                // Present codes, trimmed, so an old code that is still in use as a present code is
                // never mapped.
                HashSet<string> aktuelle = new HashSet<string>(plzListe.Where(p => !string.IsNullOrEmpty(p.postalCode)).Select(p => p.postalCode.Trim()));
                // An old code is kept when it differs from its row's code, is not a present code
                // and all its rows point to one present code. "1234" on two rows that both give
                // "5678" maps to "5678"; rows giving "5678" and "5679" drop it. The group's first
                // row supplies the target.
                Dictionary<string, K3Daten.tblPostalCodes> alteCodes = plzListe
                    .Where(p => !string.IsNullOrWhiteSpace(p.oldPostalCodes) && !string.IsNullOrWhiteSpace(p.postalCode) && p.oldPostalCodes.Trim() != p.postalCode.Trim() && !aktuelle.Contains(p.oldPostalCodes.Trim()))
                    .GroupBy(p => p.oldPostalCodes.Trim())
                    .Where(g => g.Select(p => p.postalCode.Trim()).Distinct().Count() == 1)
                    .ToDictionary(g => g.Key, g => g.First());

                // Every address is loaded; an address with an empty code or a code that is not an
                // old code in the map is left.
                foreach (K3Daten.tblAdresse adresse in new XPQuery<K3Daten.tblAdresse>(uow).ToList())
                {
                    if (string.IsNullOrWhiteSpace(adresse.PLZ))
                        continue;
                    K3Daten.tblPostalCodes neu;
                    if (!alteCodes.TryGetValue(adresse.PLZ.Trim(), out neu))
                        continue;
                    // When both the address and the code row carry a country code and the two
                    // differ, the address keeps its code.
                    if (!string.IsNullOrEmpty(adresse.Landeskennzeichen) && !string.IsNullOrEmpty(neu.countryCode) && adresse.Landeskennzeichen != neu.countryCode)
                        continue;
                    // The target code is written trimmed.
                    adresse.PLZ = neu.postalCode.Trim();
                    adresse.Save();
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "PLZUpgrade");
            }

            /// <summary>
            /// Upgrade step "GKVPraevention": the new column PraeventionNachGKV of the course
            /// types gets a value; course types that read "not defined" are saved so.
            /// </summary>
            private static void checkGKVPraevention(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblKursPool>(uow, "GKVPraevention", kursart =>
                {
                    if (kursart.PraeventionNachGKV != K3Daten.tblKursPool.gkvPraeventionsListe.NichtDefiniert)
                        return false;
                    kursart.PraeventionNachGKV = K3Daten.tblKursPool.gkvPraeventionsListe.NichtDefiniert;
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "KursgruppenImWebAktiv": courses without a course group
            /// (CourseGrouping), by which the web shop groups them, take the group of their course
            /// type. Group texts of two characters or fewer count as unset, as on the course type
            /// screen.
            /// </summary>
            private static void checkKursgruppenImWebAktiv(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblKursTimelineMainEntry>(uow, "KursgruppenImWebAktiv", kurs =>
                {
                    // Courses that already have a group, or that have no course type, are left.
                    if (!string.IsNullOrEmpty(kurs.CourseGrouping) || kurs.KursIDReftblKursPool == null)
                        return false;
                    string gruppe = kurs.KursIDReftblKursPool.Kursgruppe;
                    // A course type group "AB" is too short and changes nothing, while "Yoga" is
                    // copied to the course.
                    if (gruppe == null || gruppe.Length <= 2)
                        return false;
                    kurs.CourseGrouping = gruppe;
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "fixedExtrakostenInMultilingualEnviroment": the extra cost table each
            /// language of a course keeps takes the amounts, units, VAT and choice of the course's
            /// own table row by row; only the descriptions of the language stay (where the
            /// language has a row at that place).
            /// </summary>
            private static void checkMultiLanuageExtraKosten(UnitOfWork uow, IWin32Window window)
            {
                foreach (K3Daten.tblKursTimelineMainEntry kurs in new XPQuery<K3Daten.tblKursTimelineMainEntry>(uow).ToList())
                {
                    // Courses without language data are skipped, as there is no language table to
                    // align.
                    if (string.IsNullOrEmpty(kurs.languagesInformation))
                        continue;
                    // kosten is the course's own extra cost table, read from its stored text.
                    DataTable kosten = kurs.getExtraKostenTabelleFromString();
                    K3Daten.tblKurstimeLineMainEntryLanguages sprachen = kurs.getLanguages;
                    bool geaendert = false;
                    foreach (K3Daten.tblKurstimeLineMainEntryLanguageItems sprache in sprachen.data)
                    {
                        DataTable uebersetzt = K3Daten.HelperClassStreamHelper.getExtraKostenTabelleFromString(sprache.ExtraKostenTabelle);
                        // A language without rows on a course without rows is left as it is.
                        if (kosten.Rows.Count == 0 && uebersetzt.Rows.Count == 0)
                            continue;
                        // The course table is copied, so the course's own table stays as it is and
                        // only the copy takes the language's descriptions.
                        DataTable neu = kosten.Copy();
                        // Rows are paired by position up to the shorter table: with 3 course rows
                        // and 2 language rows, rows 0 and 1 take the language's texts and row 2
                        // keeps the course's. An empty language description also keeps the
                        // course's text.
                        for (int i = 0; i < neu.Rows.Count && i < uebersetzt.Rows.Count; i++)
                        {
                            string beschreibung = Convert.ToString(uebersetzt.Rows[i]["Beschreibung"]);
                            if (!string.IsNullOrEmpty(beschreibung))
                                neu.Rows[i]["Beschreibung"] = beschreibung;
                        }
                        string text = K3Daten.HelperClassStreamHelper.getStringFromExtraKostenTabelle(neu);
                        // A language counts as changed only when the new table text differs from
                        // what it holds.
                        if (text != sprache.ExtraKostenTabelle)
                        {
                            sprache.ExtraKostenTabelle = text;
                            geaendert = true;
                        }
                    }
                    if (geaendert)
                    {
                        // The edited language list is written back to the course through
                        // setINITLanguage before the course is saved.
                        kurs.setINITLanguage(sprachen);
                        kurs.Save();
                    }
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "fixedExtrakostenInMultilingualEnviroment");
            }

            /// <summary>
            /// Upgrade step "NULLValuesContactDetails": contact details without a kind or content
            /// (NULL) hold an empty text instead.
            /// </summary>
            private static void checkContactNullValues(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblContactDetails>(uow, "NULLValuesContactDetails", kontakt =>
                {
                    // Content null and kind "Mail" give content "" and kind "Mail"; rows with both
                    // fields set are not saved.
                    if (kontakt.itemContent != null && kontakt.methodName != null)
                        return false;
                    kontakt.itemContent = kontakt.itemContent ?? string.Empty;
                    kontakt.methodName = kontakt.methodName ?? string.Empty;
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "StartEntwertungsMurcks": contracts whose booking note says the course
            /// booking was annulled but that were left running (not expired, or with dates left)
            /// get the annulment again: expired, no dates left.
            /// </summary>
            private static void redoAnnulierungen(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblTarifeTeilnehmer>(uow, "StartEntwertungsMurcks", vertrag =>
                {
                    // The note must contain the text with its leading space; a null note is
                    // skipped.
                    if (vertrag.Buchungsvermerk == null || !vertrag.Buchungsvermerk.Contains(" Kursbuchung annuliert"))
                        return false;
                    // Contracts already expired with 0 dates left are not saved again.
                    if (vertrag.Expired && vertrag.CountDatesLeft == 0)
                        return false;
                    vertrag.Expired = true;
                    vertrag.CountDatesLeft = 0;
                    return true;
                });
            }

            /// <summary>
            /// Upgrade step "ReorganizeAccountingStructure": the debtor number of a person and its
            /// accounting records agree. A person with a debtor number but no accounting record
            /// gets a debtor record with it (or its only records without a debtor number take
            /// it); a person without one takes the debtor number of its records.
            /// </summary>
            private static void redoKreditorenDebitorenSetup(UnitOfWork uow)
            {
                // All accounting records are loaded once and matched to persons in memory. Records
                // created below are not added to this list, and each person is handled once.
                List<K3Daten.tblDebitorenKreditorenManagement> konten = new XPQuery<K3Daten.tblDebitorenKreditorenManagement>(uow).ToList();
                foreach (K3Daten.tblTeilnehmer person in new XPQuery<K3Daten.tblTeilnehmer>(uow).ToList())
                {
                    List<K3Daten.tblDebitorenKreditorenManagement> eigene = konten.Where(k => k.RefTotblTeilnehmerDeKr == person).ToList();
                    if (!string.IsNullOrEmpty(person.DebitorenNummer1))
                    {
                        // A person with a debtor number and no records gets a new debtor record
                        // with that number and a fresh repGuid.
                        if (eigene.Count == 0)
                        {
                            K3Daten.tblDebitorenKreditorenManagement neu = new K3Daten.tblDebitorenKreditorenManagement(uow);
                            neu.Debitorennummer1 = person.DebitorenNummer1;
                            neu.KindoFRelation = K3Daten.tblDebitorenKreditorenManagement.typeOfAccountingRelation.debitor;
                            neu.RefTotblTeilnehmerDeKr = person;
                            neu.repGuid = K3Daten.streamHelper.getGuid();
                            neu.Save();
                        }
                        else if (eigene.All(k => string.IsNullOrEmpty(k.Debitorennummer1)))
                        {
                            eigene[0].Debitorennummer1 = person.DebitorenNummer1;
                            eigene[0].Save();
                        }
                    }
                    else
                    {
                        // A person without a number takes the debtor number of the first of its
                        // records that has one.
                        K3Daten.tblDebitorenKreditorenManagement mitNummer = eigene.FirstOrDefault(k => !string.IsNullOrEmpty(k.Debitorennummer1));
                        if (mitNummer != null)
                        {
                            person.DebitorenNummer1 = mitNummer.Debitorennummer1;
                            person.Save();
                        }
                    }
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "ReorganizeAccountingStructure");
            }

            /// <summary>
            /// Upgrade step "setKursVerlängerungsWartelistenKandidaten": a waiting-list entry on a
            /// course date stays a candidate only while the person is not booked on that date; the
            /// entries of persons already booked there are marked processed.
            /// </summary>
            private static void setKursVerlängerungsWartelistenKandidaten(UnitOfWork uow)
            {
                // Bookings without a participant or a date are dropped first, so every key below
                // can be built.
                List<K3Daten.tblNMKurseTeilnehmer> buchungen = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(uow).ToList()
                    .Where(b => b.RefIDtblTeilnehmer != null && b.RefIDtblKursTimeline != null).ToList();
                // Keys "dateAutoID|TNID" of real bookings, those flagged Teilnehmer and not on the
                // waiting list.
                HashSet<string> gebucht = new HashSet<string>(buchungen.Where(b => b.Teilnehmer && !b.WarteListe)
                    .Select(b => b.RefIDtblKursTimeline.AutoIDKursDates.ToString() + "|" + b.RefIDtblTeilnehmer.TNID.ToString()));

                // Open waiting-list entries whose person is booked on the same date are marked
                // processed, for example TNID 42 waiting on date 7 while 42 is booked on date 7.
                foreach (K3Daten.tblNMKurseTeilnehmer warteliste in buchungen.Where(b => b.WarteListe && !b.WarteListeProcessed))
                {
                    if (gebucht.Contains(warteliste.RefIDtblKursTimeline.AutoIDKursDates.ToString() + "|" + warteliste.RefIDtblTeilnehmer.TNID.ToString()))
                    {
                        warteliste.WarteListeProcessed = true;
                        warteliste.Save();
                    }
                }
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, "setKursVerlängerungsWartelistenKandidaten");
            }

            /// <summary>
            /// Upgrade step "paymentRedone": tariffs and course types without payment methods of
            /// their own take the installation's payment methods, where the installation has any.
            /// </summary>
            private static void setNewPaymentmethods(UnitOfWork uow)
            {
                // The installation's payment methods come from the globalPaymentMethods instance
                // for this UnitOfWork.
                KursOrganizer.PaymentMethodList zahlverfahren = KursOrganizer.globalPaymentMethods.Instance(uow).PaymentClient;
                // With none configured nothing changes, but the marker is still written and the
                // step does not run again.
                if (zahlverfahren.ClientConfiguration.Count > 0)
                {
                    // Only rows whose paymentMethods is empty or whitespace take the list; rows
                    // with methods of their own keep them.
                    foreach (K3Daten.tblMitgliedschaft tarif in new XPQuery<K3Daten.tblMitgliedschaft>(uow).ToList().Where(t => string.IsNullOrWhiteSpace(t.paymentMethods)))
                    {
                        tarif.setPaymentMethods(zahlverfahren);
                        tarif.Save();
                    }
                    foreach (K3Daten.tblKursPool kursart in new XPQuery<K3Daten.tblKursPool>(uow).ToList().Where(k => string.IsNullOrWhiteSpace(k.paymentMethods)))
                    {
                        kursart.setPaymentMethods(zahlverfahren);
                        kursart.Save();
                    }
                    uow.CommitChanges();
                }
                upgradeMarkerSchreiben(uow, "paymentRedone");
            }

            /// <summary>
            /// Upgrade step "Mr. Gutscheincode": the voucher module's placeholder entry in the
            /// address book ("Mr. Gutscheincode", without a role) is created unless it exists.
            /// </summary>
            private static void checkMrGutscheinCode(UnitOfWork uow)
            {
                const string platzhalter = "Mr. Gutscheincode";
                // The whole address book is loaded and searched by DisplayName, and a match in any
                // entry counts as existing.
                if (!new XPQuery<K3Daten.tblTeilnehmer>(uow).ToList().Any(t => t.DisplayName == platzhalter))
                {
                    K3Daten.tblTeilnehmer eintrag = new K3Daten.tblTeilnehmer(uow);
                    eintrag.Anrede = "Mr.";
                    eintrag.Nachname = "Gutscheincode";
                    eintrag.DisplayName = platzhalter;
                    eintrag.DisplayNameReverse = "Gutscheincode, Mr.";
                    eintrag.NoRole = true;
                    eintrag.Birthday = new DateTime(1901, 1, 1);
                    eintrag.createDate = DateTime.Today;
                    eintrag.ErsterKontakt = DateTime.Today;
                    eintrag.Creator = "Gutscheinmodul";
                    // The placeholder gets a replication key of its own and is committed before
                    // the marker.
                    eintrag.repGuid = K3Daten.streamHelper.getGuid();
                    eintrag.Save();
                    uow.CommitChanges();
                }
                upgradeMarkerSchreiben(uow, "Mr. Gutscheincode");
            }

            /// <summary>
            /// Upgrade step "checkTarifeTeilnehmer": contracts lacking the participant's name, the
            /// course number or the shown course name take them from the participant and the
            /// course.
            /// </summary>
            private static void checkTarifeTeilnehmer(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblTarifeTeilnehmer>(uow, "checkTarifeTeilnehmer", vertrag =>
                {
                    bool geaendert = false;
                    // Each of the three fields is filled only when it is empty on the contract and
                    // non-empty at the source; the contract is saved when any of them changed.
                    if (string.IsNullOrEmpty(vertrag.participantName) && vertrag.RefToTeilnehmer != null && !string.IsNullOrEmpty(vertrag.RefToTeilnehmer.DisplayName))
                    {
                        vertrag.participantName = vertrag.RefToTeilnehmer.DisplayName;
                        geaendert = true;
                    }
                    K3Daten.tblKursTimelineMainEntry kurs = vertrag.GuidIDFromCourse;
                    if (kurs != null && string.IsNullOrEmpty(vertrag.Kursnummer) && !string.IsNullOrEmpty(kurs.Kursnummer))
                    {
                        vertrag.Kursnummer = kurs.Kursnummer;
                        geaendert = true;
                    }
                    if (kurs != null && string.IsNullOrEmpty(vertrag.DisplayedKursName) && !string.IsNullOrEmpty(kurs.DisplayedKursName))
                    {
                        vertrag.DisplayedKursName = kurs.DisplayedKursName;
                        geaendert = true;
                    }
                    return geaendert;
                });
            }

            /// <summary>
            /// Upgrade step "KursleiterUpgrade": the bookings of course leaders and co-trainers
            /// carry the course (GuidIDKurs) of the date they are booked on.
            /// </summary>
            private static void upgradeMainTimelineWithCourseLeaders(UnitOfWork uow)
            {
                zeilenBerichtigen<K3Daten.tblNMKurseTeilnehmer>(uow, "KursleiterUpgrade", buchung =>
                {
                    // Only bookings flagged Teamleiter or Assistent, on a date that belongs to a
                    // course, are handled; participants' bookings are not touched.
                    if (!(buchung.Teamleiter || buchung.Assistent) || buchung.RefIDtblKursTimeline == null || buchung.RefIDtblKursTimeline.GuidKursID == null)
                        return false;
                    Guid kurs = buchung.RefIDtblKursTimeline.GuidKursID.GuidKursID;
                    // Bookings that already carry the right course GUID are not saved again.
                    if (buchung.GuidIDKurs == kurs)
                        return false;
                    buchung.GuidIDKurs = kurs;
                    return true;
                });
            }

            /// <summary>
            /// Run at each start: course contracts without a start or end date (none, or before
            /// 1901) take the first and last day of their course.
            /// </summary>
            public static void getCourseTarifeWithoutDates()
            {
                // Dates before the second day of 1901 count as none, so both the first day of 1901
                // and DateTime.MinValue do.
                DateTime leer = new DateTime(1901, 1, 2);
                // Works in XpoDefault.Session, so each Save writes at once. No marker guards this
                // method, so it runs on every call but changes only contracts still missing a
                // date.
                foreach (K3Daten.tblTarifeTeilnehmer vertrag in new XPQuery<K3Daten.tblTarifeTeilnehmer>(XpoDefault.Session).ToList().Where(t => t.GuidIDFromCourse != null && (t.FromDate < leer || t.ToDate < leer)))
                {
                    // Each side is filled on its own, from getRealFirstDate and getRealLastDate of
                    // the course.
                    if (vertrag.FromDate < leer)
                        vertrag.FromDate = vertrag.GuidIDFromCourse.getRealFirstDate;
                    if (vertrag.ToDate < leer)
                        vertrag.ToDate = vertrag.GuidIDFromCourse.getRealLastDate;
                    vertrag.Save();
                }
            }

            /// <summary>
            /// Once per database (marker "AAILoginsUpgrade"): address book entries that have web
            /// login data (user name and password) but no authentication method log in by
            /// password through the web shop (password_pcExtern), as new registrations do.
            /// </summary>
            public static void upgradeAAILogins()
            {
                // The marker is looked up before any change; when it exists the method returns
                // without reading any participant.
                if (new XPQuery<K3Daten.centralStorageEngine>(XpoDefault.Session).ToList().Any(c => c.DocName == "AAILoginsUpgrade"))
                    return;

                foreach (K3Daten.tblTeilnehmer person in new XPQuery<K3Daten.tblTeilnehmer>(XpoDefault.Session).ToList())
                {
                    // Only entries with AuthMethod notUsed that have both a user name and a
                    // password change; entries with another method or incomplete login data keep
                    // theirs.
                    if (person.AuthMethod == K3Daten.tblTeilnehmer.authenticationType.notUsed && !string.IsNullOrEmpty(person.UserName) && !string.IsNullOrEmpty(person.Pwd))
                    {
                        person.AuthMethod = K3Daten.tblTeilnehmer.authenticationType.password_pcExtern;
                        person.Save();
                    }
                }

                // The marker is saved in the default session after the loop, so a failure midway
                // leaves it unwritten and the whole pass runs again on the next call.
                K3Daten.centralStorageEngine marker = new K3Daten.centralStorageEngine();
                marker.DocName = "AAILoginsUpgrade";
                marker.VersionsID = 0;
                marker.Save();
            }

            /// <summary>
            /// As the other column upgrades of CommonUpdates do: rows that read false are saved
            /// with false, so a newly added column holds a value; rows set to true stay as they
            /// are. Committed once at the end.
            /// </summary>
            private static void neueJaNeinSpalteSchreiben<T>(UnitOfWork uow, Func<T, bool> lesen, Action<T> aufFalseSetzen) where T : XPBaseObject
            {
                // The rows are loaded into a list first, so saving inside the loop does not
                // interfere with the running query.
                foreach (T zeile in new XPQuery<T>(uow).ToList())
                {
                    if (!lesen(zeile))
                    {
                        aufFalseSetzen(zeile);
                        zeile.Save();
                    }
                }
                uow.CommitChanges();
            }

            /// <summary>
            /// Saves each row of T that berichtigen changed (returned true), commits once and
            /// writes the step's marker.
            /// </summary>
            private static void zeilenBerichtigen<T>(UnitOfWork uow, string marker, Func<T, bool> berichtigen) where T : XPBaseObject
            {
                // berichtigen both tests a row and changes it; rows for which it returns false are
                // not saved.
                foreach (T zeile in new XPQuery<T>(uow).ToList())
                {
                    if (berichtigen(zeile))
                        zeile.Save();
                }
                // The marker is written even when no row changed, so the step does not run again.
                uow.CommitChanges();
                upgradeMarkerSchreiben(uow, marker);
            }

            /// <summary>
            /// Creates the marker row in the UnitOfWork and commits it at once. It does not look
            /// for an existing marker, so callers check first; a second call would add a second row
            /// with the same DocName, which the FirstOrDefault lookups in CommonUpdates tolerate.
            /// </summary>
            private static void upgradeMarkerSchreiben(UnitOfWork uow, string marker)
            {
                K3Daten.centralStorageEngine neu = new K3Daten.centralStorageEngine(uow);
                neu.DocName = marker;
                neu.VersionsID = 0;
                neu.Save();
                uow.CommitChanges();
            }
        }
    }
}
