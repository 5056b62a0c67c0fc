/*
 * Helpers for course scheduling and booking data that work on XPO persistent objects: they turn a
 * recurring scheduler appointment into saved course dates, manage payment-fee entries, create
 * debtor numbers and run data migrations. processKursVerlaengerung reads a recurrence series
 * through the DevExpress occurrence calculator. It saves one tblKursTimeline per date into the
 * central temporary stores and then recalculates the course amounts. Each of the two payment-fee
 * pairs resolves a payment method by name and hands it to an overload that removes the old fee
 * entry and adds the new one. reOrganizeTimeSheetTable and ReplaceOutdatedColumnNames leave a
 * centralStorageEngine marker named after themselves, and ReplaceOutdatedColumnNames checks for
 * its marker before doing any work. The remaining routines fill in missing bank data, geodata and
 * language entries on stored records, the bank data on a background task.
 */
using DevExpress.Xpo;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;
using K3Daten;
using XtraScheduler = DevExpress.XtraScheduler;

using DevExpress.XtraEditors;
using MITETOR.helperForms;
using static K3Daten.replikationsStatus;
using KursOrganizer;
using K3Daten.Data;
using KursOrganizer.classes;
using static K3Daten.tblDebitorenKreditorenManagement;


namespace MITETOR.classes
{
    /// <summary>
    /// Diese Klasse enthält alle statischen Funktionen welche in den Appointments benutzt werden um auto 
    /// Punkte in bestimmten Zeitintervallen zu erzeugen (Inhalt der Kurse dynamisch beim erzeugen) so 
    /// wie alle Helperfunktionen die keinem eigenständigen Kontext zuzuordnen sind .
    /// </summary>
    public partial class CHelperClasses
    {

        /// <summary>
        /// Turns the occurrences of a recurring appointment into individual saved tblKursTimeline
        /// entries for the given main entry, then reloads that main entry by its GUID and
        /// recalculates its amounts. It returns false without saving when the appointment is a
        /// plain one-off, when a check fails or when the room is not free. A double-booked location
        /// also returns false, but entries written for earlier dates stay saved. The scheduler
        /// supplies the holidays, and the window owns every message box.
        /// </summary>
        public static bool processKursVerlaengerung(XtraScheduler.Appointment aa, K3Daten.tblKursTimelineMainEntry main, XtraScheduler.SchedulerControl schedulerPlan, IWin32Window window)
        {
            DateTime latestDateInSeries = DateTime.Today;
            // Number of dates the series defines before it is widened. It caps how many entries
            // the loop writes and is the unit count passed to the price calculation.
            int iCount = 0;

            //Fehlerhandling
            if (aa.RecurrenceInfo == null & aa.Type == XtraScheduler.AppointmentType.Normal)
            {
                return false; //Routine wurde nicht benutzt
            }
            // Any other appointment type without recurrence info is an error, and the user is told
            // about it.
            if (aa.RecurrenceInfo == null)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_RecurrenceInfoFehler);
                return false;
            }
            // A single changed occurrence of a series cannot serve as the pattern, so it is
            // refused with a message.
            if (aa.Type == XtraScheduler.AppointmentType.ChangedOccurrence)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_RecurrenceChangeFehler);
                return false;
            }

            // The same calculator computes the occurrences three times below: once for the planned
            // dates, then twice after the recurrence info has been widened.
            XtraScheduler.OccurrenceCalculator calc =
                XtraScheduler.OccurrenceCalculator.CreateInstance(aa.RecurrenceInfo);

            if (aa.RecurrenceInfo.Range == XtraScheduler.RecurrenceRange.NoEndDate)
            {
                XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_AnzahlKurseinheitenbeschraenkt);
                return false;
            }

            // Together with the check above, series without an end and series ending on a date
            // stop here, so the rest of the method works on series bounded by their occurrence
            // count.
            if (aa.RecurrenceInfo.Range == XtraScheduler.RecurrenceRange.EndByDate)
            {
                XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Methodewirdnochimplementiert);
                return false;
            }

            XtraScheduler.AppointmentBaseCollection ilistC;
            XtraScheduler.AppointmentBaseCollection iList;
            try
            {
                // The interval runs from the series start to one DaySpan past its end, so an
                // occurrence on the last day still falls inside it.
                ilistC = calc.CalcOccurrences(new XtraScheduler.TimeInterval(
                        aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + XtraScheduler.Native.DateTimeHelper.DaySpan), aa);
            }
            catch //Jede weitere Funktion geht dann mit einem Fehler aus
            {
                return false; //Routine wurde nicht benutzt
            }

            // Example: a course planned as 10 weekly dates gives 10 here, whatever the later
            // widening adds.
            iCount = ilistC.Count; //Am unteren Ende der Funktion erst auswerten 

            aa.RecurrenceInfo.OccurrenceCount = 200; //Wert ermittelt durch Laufzeitmessung langer Kurs ca 160
            try
            {
                // This widened list is read only for the resource of its first occurrence before
                // it is computed again below.
                iList = calc.CalcOccurrences(new XtraScheduler.TimeInterval(
                        aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + XtraScheduler.Native.DateTimeHelper.DaySpan), aa);
            }
            catch //Jede weitere Funktion geht dann mit einem Fehler aus
            {
                return false; //Routine wurde nicht benutzt
            }
            int count = iList.Count;
            int idend = 0;
            try
            {
                // The first occurrence's resource id is read as an integer. If its text does not
                // convert, the id is taken to be a tblKursortDetails and its IDtblStandortDetails
                // is used instead.
                idend = Convert.ToInt32(iList[0].ResourceId.ToString());
            }
            catch
            {
                idend = ((K3Daten.tblKursortDetails)iList[0].ResourceId).IDtblStandortDetails;
            }

            //checken ob die Ressource überhaupt frei ist
            tblKursPool pool = main.KursIDReftblKursPool;
            // The course pool is reloaded from the default session, so the short name, title,
            // colour and note copied into each entry come from the database rather than from the
            // object already held.
            XpoDefault.Session.Reload(pool);
            // The room and its location come from the main entry; they go into every entry and
            // decide whether the room is free.
            tblKursortDetails newOrt = main.KursRaumID;
            string currentKursnummer = main.Kursnummer;

            aa.RecurrenceInfo.OccurrenceCount = 200; //Wert ermittelt durch Laufzeitmessung langer Kurs ca 160
            // With up to 200 occurrences and an end two years from today, the list holds more
            // dates than planned, so a holiday the user skips can be made up by a later date. The
            // loop stops once iCount entries are written. Example: iCount 10 with one holiday
            // skipped uses the first 11 dates.
            aa.RecurrenceInfo.End = System.DateTime.Today.AddYears(2);
            try
            {
                iList = calc.CalcOccurrences(new XtraScheduler.TimeInterval(
                        aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + XtraScheduler.Native.DateTimeHelper.DaySpan), aa);
            }
            catch //Jede weitere Funktion geht dann mit einem Fehler aus
            {
                return false; //Routine wurde nicht benutzt
            }
            count = iList.Count;

            //Neues HilfesPrinzip isIn Ressourcetime

            bool free = HelperClassStreamHelper.isInRessourceTime(newOrt.getWeekTimeTable(), aa.Start, aa.End, window);

            //Ressource nicht frei
            if (!free)
            {
                // The room's weekly timetable must cover the pattern's own start and end; when it
                // does not, nothing is written.
                return false;
            }

            // j offsets every index into the occurrence list. It stays 0, so the index equals the
            // loop counter.
            int j = 0;
            // dt holds the pool's lesson descriptions, one row per course date in order. part is
            // an empty table with the same columns that carries the single row for the entry being
            // written.
            DataTable dt = main.KursIDReftblKursPool.getStundenbeschreibungenFromString();
            DataTable part = dt.Clone();
            //Schrittweise zu den einzelnen Kursterminen

            if (main.KursIDReftblKursPool.createDetailedData | !main.KursIDReftblKursPool.createDetailedData)
            //das mit dieser Abfrage funktioniert so nicht vorbuchungen werden nicht richtig verlängert
            {
                // Counts the entries actually written. Skipped holiday dates do not count, so it
                // is also the 1-based position of the matching lesson description row.
                int counter = 0;


                // count covers every date up to the widened end, so the loop ends either when the
                // list runs out or at the break once iCount entries exist.
                for (int appointmentsSeriesCounter = 0; appointmentsSeriesCounter < count; appointmentsSeriesCounter++)
                {
                    // Each date is checked for a location booked twice. On the first failure the
                    // user is told and the method returns false; entries saved on earlier passes
                    // stay in place, and the amount recalculation does not run.
                    if (!checkDoubledBookedLocations(iList[appointmentsSeriesCounter + j]))
                    {

                        XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_DoppelteLocationnichterlaubt);
                        try
                        {
                        }
                        catch (Exception msgE)
                        {
                            XtraMessageBox.Show(window,msgE.Message);
                        }
                        return false;
                    }

                    bool skipTermin = false;
                    // Only holidays among the scheduler's work days are compared, by calendar
                    // date, and the first one on this date decides. Yes keeps the date; No marks
                    // it to be skipped.
                    foreach (DevExpress.Schedule.WorkDay dd in schedulerPlan.WorkDays)
                    {
                        if (dd is DevExpress.Schedule.Holiday)
                        {
                            DevExpress.Schedule.Holiday holi = (DevExpress.Schedule.Holiday)dd;
                            if (holi.Date == iList[appointmentsSeriesCounter + j].Start.Date)
                            {
                                if (XtraMessageBox.Show(window, string.Format(K3Daten.TranslationStrings.TLS_FerienoderFeiertagstermin, holi.Date.ToShortDateString(), holi.DisplayName), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,
                                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    break;
                                }
                                else
                                {
                                    skipTermin = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (skipTermin)
                    {
                        // A skipped date writes nothing and does not raise counter, so a later
                        // date takes its place.
                        BookingMethods.recur = false;
                        continue;
                    }

                    tblKursTimeline tl = new tblKursTimeline();


                    counter++;

                    tl.allDay = iList[appointmentsSeriesCounter + j].AllDay;
                    // Each entry is stored as a normal, stand-alone appointment without recurrence
                    // or reminder data; the series exists only as these separate rows.
                    tl.AppType = Convert.ToInt32(AppointmentType.Normal);
                    tl.EndTime = iList[appointmentsSeriesCounter + j].End;
                    // Keeps the end of the most recent date written.
                    latestDateInSeries = iList[appointmentsSeriesCounter + j].End;
                    tl.GuidKursID = main;
                    tl.isFull = main.isFull;
                    tl.KursIDReftblKursPool = pool;
                    tl.Kurskurz = pool.KursShort;
                    tl.Kursnummer = main.Kursnummer;
                    tl.Kursname = pool.KursBezeichung;
                    tl.KursOrtID = newOrt.refTotblKurstandorte;
                    tl.KursRaumID = newOrt;
                    tl.Label = (int)(iList[appointmentsSeriesCounter + j].LabelKey);
                    tl.KursFarbe = pool.KursFarbe;

                    tl.notContinued = false;
                    tl.RecurrenceStore = null;
                    tl.ReminderStore = null;
                    tl.SchedulerMemo = pool.Bemerkung;
                    tl.StartTime = iList[appointmentsSeriesCounter + j].Start;
                    // A main entry with status NichtZubezahlen is moved to Vorbelegt together with
                    // the entry. From the second entry on, the main entry already has Vorbelegt,
                    // so every entry of the run carries that status.
                    if (main.Status == buchungsStatus.NichtZubezahlen)
                    {
                        main.Status = buchungsStatus.Vorbelegt;
                        tl.Status = buchungsStatus.Vorbelegt;
                    }
                    else tl.Status = main.Status;

                    //Sicherstellen dass Einmalkosten auch weitergegeben werden

                    tl.useEinmalkostenBeiBuchung = main.useEinmalkostenBeiBuchung;
                    tl.useExtrakostenTabelleBeiBuchung = main.useExtrakostenTabelleBeiBuchung;

                    // Unit prices are calculated with iCount, the number of dates the user planned.
                    tl.setPriceInformation(calculateUnitBasePrices(tl,false, iCount,main.getExtraKostenTabelleFromString() ));

                    // Cleared on each pass so the entry gets only its own description row.
                    part.Rows.Clear();

                    tl.VeranstalterAdresse = main.VeranstalterAdresse; //Übertragen vom Main

                    // A description row is copied only when the pool has more than one row and
                    // enough rows for this position; otherwise a default description is created.
                    // Example: with 5 rows, the third entry gets row index 2 and the sixth gets
                    // the default. With a single row, every entry gets the default.
                    if (dt.Rows.Count > 1 & dt.Rows.Count >= counter)
                        part.ImportRow(dt.Rows[counter-1]);
                    else part = tblKursTimeline.createStundenbeschreibung();
                    tl.DetaillierteInfos = tblKursTimeline.getStringFromStundenbeschreibungen(part); //Stundenpläne


                    string course = tl.SchedulerMemoPlainText;
                    tl.DisplayedKursName = main.DisplayedKursName;
                    //Worker und Schichtplanung sind nicht implementiert im Preorder

                    //Initalisierung der Replikation

                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        // With replication on, each entry receives a new replication GUID and is
                        // registered as changed before it is saved.
                        tl.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(propClass.TimelineChild, repStatus.geaendert,
                            tl.repGuid, null);        // der MainEntry muss gespeichert werden auch eine neue 
                    }

                    // After saving, the entry is also added to the central store's list of course
                    // dates and to its list of timeline objects.
                    tl.Save();
                    K3Daten.Data.centralTempDataStore.Instance().xpKursTermineIntern.Add(tl);
                    K3Daten.Data.centralTempDataStore.Instance().timeLineObjectsTempStore.Add(tl);


                    // The break comes after saving, so iCount entries exist when it is reached. If
                    // the widened list holds fewer usable dates, fewer entries are written.
                    if (counter == iCount)
                    {
                        break;
                    }

                    // The flag is reset after each written entry, just as after each skipped one.
                    BookingMethods.recur = false;

                } //Ende for-Schleife

            }
            else
                //keine vertrage
            {
                //Selber vorinitialisiert da dann gar kein Iterator für ne resource vorhanden sein wird

                tblKursTimeline newTl = new tblKursTimeline()
                {
                    allDay = aa.AllDay,
                    AppType = (int)AppointmentType.Pattern,
                    EndTime = aa.End,
                    GuidKursID = main,
                    isFull = main.isFull,
                    KursIDReftblKursPool = main.KursIDReftblKursPool,
                    Kurskurz = pool.KursShort,
                    Kursname = pool.KursBezeichung,
                    KursOrtID = newOrt.refTotblKurstandorte,
                    KursRaumID = newOrt,
                    Label = (int)(aa.LabelKey),

                    notContinued = false,

                    ReminderStore = null,
                    SchedulerMemo = main.SchedulerMemo,
                    StartTime = aa.Start
                };

                if (main.Status == buchungsStatus.NichtZubezahlen)
                {
                    main.Status = buchungsStatus.Vorbelegt;
                    newTl.Status = buchungsStatus.Vorbelegt;
                }
                else newTl.Status = main.Status;

                newTl.useEinmalkostenBeiBuchung = main.useEinmalkostenBeiBuchung;
                newTl.useExtrakostenTabelleBeiBuchung = main.useExtrakostenTabelleBeiBuchung;
                newTl.DisplayedKursName = main.DisplayedKursName;
                newTl.VeranstalterAdresse = main.VeranstalterAdresse; //Übertragen vom Main
                                                                      //Initalisierung der Replikation

                if (globaleWerte.Instance().nutzeReplikation)
                {
                    newTl.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(propClass.TimelineChild, repStatus.geaendert,
                        newTl.repGuid, null);        // der MainEntry muss gespeichert werden auch eine neue 
                }

                newTl.Save();
                K3Daten.Data.centralTempDataStore.Instance().timeLineObjectsTempStore.Add(newTl);

            } //Ende else

            // The main entry is fetched again by its GUID, and berechneKursBetraegeNeu
            // recalculates its amounts with the owner window.
            tblKursTimelineMainEntry newMain = dbLookUp.getMaintimelineByGuid(main.GuidKursID);
            berechneKursBetraegeNeu(newMain, window);
            return true;

        }

        /// <summary>
        /// Rewrites the timesheet of every course location, stored as a table, into a
        /// CWeeklyTimeTableList with one WeekTimeSheet per row. It then saves a
        /// centralStorageEngine record named after the method as a marker.
        /// </summary>
        public static void reOrganizeTimeSheetTable(UnitOfWork uow)
        {
            XPQuery<tblKursortDetails> test = new XPQuery<tblKursortDetails>(uow);

            var list = from x in test
                       select x;

            foreach (tblKursortDetails item in list)
            {
                CWeeklyTimeTableList o = new CWeeklyTimeTableList();
                // Columns are read by position: 0 is the day, 1 and 2 the start and end of the day
                // period, 3 and 4 the start and end of the afternoon period.
                DataTable dt = item.getTimeSheetFromString();
                foreach (DataRow item1 in dt.Rows)
                {
                    WeekTimeSheet t = new WeekTimeSheet();
                    t.day = item1[0].ToString();
                    // Each time cell must parse as a DateTime, or the exception leaves the method.
                    // The result is kept as 24-hour text, so a cell holding 2:05 PM becomes 14:05.
                    t.startTimeAfternoonString = DateTime.Parse(item1[3].ToString()).ToString("HH:mm");
                    t.startTimeDayString = DateTime.Parse(item1[1].ToString()).ToString("HH:mm");
                    t.endTimeDayString = DateTime.Parse(item1[2].ToString()).ToString("HH:mm");
                    t.endTimeAfternoonString = DateTime.Parse(item1[4].ToString()).ToString("HH:mm");
                    o.Data.Add(t);
                }

                item.setTimeTable(o);

            }

            // The marker record is created only after every location has been converted.
            centralStorageEngine cstore = new centralStorageEngine();
            cstore.DocName = "reOrganizeTimeSheetTable";
            cstore.VersionsID = 0;
            cstore.Save();
        }

        /// <summary>
        /// Gives the stored views, once (marker "ReplaceOutdatedColumnNames"), the current names
        /// of the grid elements that were renamed in the designers: course-list views
        /// (.KLAnsichten) by the booking screen's list, address-list views (.TLAnsichten) by the
        /// customer list's, open-items views (.kogtl, .SOPkogtl, .GUkogtl, .MAkogtl) by the
        /// open-items screen's. A name is replaced only where it stands whole as a value, in one
        /// pass, so a new name is never renamed again.
        /// </summary>
        public void ReplaceOutdatedColumnNames()
        {
            Session session = XpoDefault.Session;
            // The marker record written at the end makes every later call return here, so stored
            // views are renamed only once.
            if (session.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "ReplaceOutdatedColumnNames")) != null)
                return;

            // The name dictionaries are filled only when the booking dictionary is still empty;
            // that one is taken as the sign that none is loaded.
            if (OutdatedAndNewColumnNamesDictionaries.BookingDesignerDict.Count == 0)
                OutdatedAndNewColumnNamesDictionaries.filldicts();
            // Keyed by the view's file extension without regard to case, so .klansichten finds the
            // course-list names. The four open-items extensions share one dictionary.
            Dictionary<string, Dictionary<string, string>> namenJeAnsicht = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
            {
                { ".KLAnsichten", OutdatedAndNewColumnNamesDictionaries.BookingDesignerDict },
                { ".TLAnsichten", OutdatedAndNewColumnNamesDictionaries.CustomerListUserControlDesignerDict },
                { ".kogtl", OutdatedAndNewColumnNamesDictionaries.CentralOffenePostenBuchenDesignerDict },
                { ".SOPkogtl", OutdatedAndNewColumnNamesDictionaries.CentralOffenePostenBuchenDesignerDict },
                { ".GUkogtl", OutdatedAndNewColumnNamesDictionaries.CentralOffenePostenBuchenDesignerDict },
                { ".MAkogtl", OutdatedAndNewColumnNamesDictionaries.CentralOffenePostenBuchenDesignerDict }
            };

            // The records are read into a list before any of them is changed and saved.
            foreach (centralStorageEngine ansicht in new XPQuery<centralStorageEngine>(session).ToList())
            {
                Dictionary<string, string> namen;
                // Records without content, without an extension or with an extension not listed
                // here are left untouched.
                if (ansicht.doc == null || ansicht.docExt == null || !namenJeAnsicht.TryGetValue(ansicht.docExt, out namen))
                    continue;
                string layout = System.Text.Encoding.UTF8.GetString(ansicht.doc);
                // Example: in value="colKurs" or >colKurs< the token colKurs is looked up whole
                // and replaced when the dictionary holds it. colKurs2 is a token of its own and
                // matches only its own key; unknown tokens stay as they were.
                string umbenannt = System.Text.RegularExpressions.Regex.Replace(layout, "(?<=[>\"])[A-Za-z0-9_]+(?=[<\"])",
                    m => namen.TryGetValue(m.Value, out string neu) ? neu : m.Value);
                // A view is written back, encoded again as UTF-8, only when at least one name
                // changed.
                if (umbenannt != layout)
                {
                    ansicht.doc = System.Text.Encoding.UTF8.GetBytes(umbenannt);
                    ansicht.Save();
                }
            }

            // Written last, so an exception while renaming leaves no marker and the next call
            // scans all views again.
            centralStorageEngine marker = new centralStorageEngine(session);
            marker.DocName = "ReplaceOutdatedColumnNames";
            marker.VersionsID = 0;
            marker.Save();
        }

        /// <summary>
        /// Completes the bank data of the stored accounts in the background through the given
        /// session: an account with a bank code but no BIC or no bank name takes them from the
        /// bank directory (tblbank). Accounts whose code the directory lacks stay as they are.
        /// </summary>
        public static void setBankDataAsync(Session session, IWin32Window window)
        {
            // The work runs on a thread-pool task and the method returns at once; the caller is
            // not told when the task ends.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // Selects accounts that have a bank code and lack a BIC or a bank name, with
                    // empty text counting as missing. The list is loaded in full before any
                    // account is changed.
                    List<tblKonto> konten = new XPQuery<tblKonto>(session)
                        .Where(k => k.Blz != null && k.Blz != "" && (k.BICCode == null || k.BICCode == "" || k.Bank == null || k.Bank == ""))
                        .ToList();
                    foreach (tblKonto konto in konten)
                    {
                        // The code is trimmed before the lookup, so surrounding spaces in the
                        // stored code do not prevent a match. The first bank with that exact code
                        // is used.
                        string blz = konto.Blz.Trim();
                        tblbank bank = new XPQuery<tblbank>(session).FirstOrDefault(b => b.BLZ == blz);
                        if (bank == null)
                            continue;
                        // Only missing values are filled, so an account with a BIC but no bank
                        // name keeps its BIC and gains only the name.
                        if (string.IsNullOrEmpty(konto.BICCode))
                            konto.BICCode = bank.bicCode;
                        if (string.IsNullOrEmpty(konto.Bank))
                            konto.Bank = bank.Bank;
                        // Each account is saved on its own, so accounts saved before an exception
                        // keep their new values.
                        konto.Save();
                    }
                }
                catch
                {
                    // Runs unseen at start-up: a failure leaves the accounts as they were.
                }
            });
        }

        /// <summary>
        /// Kostenarten jenach Variante Rechnung/Überweidung bzw Karte in der Tabelle als Extrakosten hinzufügen oder Entfernen.
        /// </summary>
        /// <param name="item">Name der Zahlungsart</param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable setBearbeitungskostenInExtrakosten(string item, DataTable dt)
        {
            //Erst prüfen ob ich mittels des Names eine Bearbeitungsgebühren erlaubte Zahlmethode finde         
            paymentItem result = null;
            // The name must equal NameDesZahlverfahrens exactly, case included. The first match
            // wins, and no match leaves result null.
            foreach (paymentItem item1 in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
            {
                if (item1.NameDesZahlverfahrens == item)
                {
                    result = item1;
                    break;
                }
            }

            // With null, the overload only removes an existing fee row, so an unknown name clears
            // the fee from the table.
            return setBearbeitungskostenInExtrakosten(result, dt);
        }

        /// <summary>
        /// Replaces the payment-fee row in an extra-costs table. Any row describing a payment
        /// method is removed, and when the chosen method has a fee above zero, a row for it is
        /// added. The table is changed in place and the same instance is returned. Example:
        /// switching from one method to another that has a fee drops the old row and adds the new
        /// one.
        /// </summary>
        public static DataTable setBearbeitungskostenInExtrakosten(paymentItem item, DataTable dt)
        {
            //PaymentMethod als Liste auflisten

            List<string> a = new List<string>();

            // Names of all configured payment methods; a row whose description equals one of them
            // counts as a fee row.
            foreach (paymentItem item1 in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
                a.Add(item1.NameDesZahlverfahrens);

            DataRow found = null;

            //Falls vorhanden an der großen Tabelle löschen
            {
                // AnzahlEinheiten is added when missing so the new row can record one unit. The
                // other columns set below must already exist, or setting them throws.
                if (!dt.Columns.Contains("AnzahlEinheiten"))
                    dt.Columns.Add("AnzahlEinheiten", typeof(int));

                foreach (DataRow dr in dt.Rows)
                {
                    // Only the first fee row found is removed; a second one would stay in the
                    // table.
                    if (a.Contains(dr["Beschreibung"].ToString()))
                    {
                        found = dr;
                        break;
                    }
                }
            }//Ducnh Suche bekommt man die Zeile zurück 

            try
            {
                if (found != null)
                    dt.Rows.Remove(found);
            }//Jetzt ist die neue Tabelle bereinigt
            catch { } //wenn es wirklich gefunden wurde kann nicht gelöscht werden --> overkill hinzufügen

            //Wenn die Bearbeitungsgebühren gesetzt sind in der Tabelle neuen verfahren hinzufügen

            if (item != null && item.BearbeitungskostenZahlungsmethode > 0)
            {
                // Example: a fee of 2.50 gives BruttoKosten and Gesamtkosten of 2.50 for one unit.
                // KostenJeEinheit and NettoGesamtPreis take the net value that BruttoNetto
                // computes from the fee and its VAT rate.
                DataRow dr = dt.NewRow();

                dr["Beschreibung"] = item.NameDesZahlverfahrens;
                dr["KostenJeEinheit"] = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(
                    item.BearbeitungskostenZahlungsmethode, item.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass);
                dr["BruttoKosten"] = item.BearbeitungskostenZahlungsmethode;
                dr["Umsatzsteuer"] = item.UmsatzsteuerBearbeitungskosten;
                dr["Gesamtkosten"] = item.BearbeitungskostenZahlungsmethode;
                dr["NettoGesamtPreis"] = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(
                    item.BearbeitungskostenZahlungsmethode, item.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass);
                dr["AnzahlEinheiten"] = 1; //neue 
                dr["Selected"] = true;
                dr["AnzahlMinus1"] = false;

                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Same name lookup as the table variant, for a tariff's price list: exact, case-sensitive,
        /// first match, null when none.
        /// </summary>
        public static AdditionalPricesPerProducts setBearbeitungskostenInTarifDetails(string item, AdditionalPricesPerProducts dt)
        {
            //Erst prüfen ob ich mittels des Names eine Bearbeitungsgebühren erlaubte Zahlmethode finde         
            paymentItem result = null;
            foreach (paymentItem item1 in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
            {
                if (item1.NameDesZahlverfahrens == item)
                {
                    result = item1;
                    break;
                }
            }

            return setBearbeitungskostenInTarifDetails(result, dt);

        }

        /// <summary>
        /// Works like the table variant on the PricesList of AdditionalPricesPerProducts. The first
        /// price whose description names a payment method is removed, and a new price is added when
        /// the method has a fee above zero. The same object is returned.
        /// </summary>
        public static AdditionalPricesPerProducts setBearbeitungskostenInTarifDetails(paymentItem item,
            AdditionalPricesPerProducts dt)
        {
            //PaymentMethod als Liste auflisten

            List<string> a = new List<string>();

            foreach (paymentItem item1 in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
                a.Add(item1.NameDesZahlverfahrens);

            PreisDetailsOnTarifsAndProducts found = null;

            //Falls vorhanden an der großen Tabelle löschen

            {
                foreach (var preis in dt.PricesList)
                {
                    if (a.Contains(preis.Description))
                    {
                        found = preis;
                        break;
                    }
                }
            }//Ducnh Suche bekommt man die Zeile zurück 

            try
            {
                dt.PricesList.Remove(found);
            }//Jetzt ist die neue Tabelle bereinigt
            catch { } //wenn es wirklich gefunden wurde kann nicht gelöscht werden --> overkill hinzufügen

            //Wenn die Bearbeitungsgebühren gesetzt sind in der Tabelle neuen verfahren hinzufügen

            if (item != null && item.BearbeitungskostenZahlungsmethode > 0)
            {
                // The price keeps only the description, the net value and the VAT rate; unlike the
                // table row, it has no gross amount or unit count.
                PreisDetailsOnTarifsAndProducts pr = new PreisDetailsOnTarifsAndProducts();

                pr.Description = item.NameDesZahlverfahrens;
                pr.PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(
                    item.BearbeitungskostenZahlungsmethode, item.UmsatzsteuerBearbeitungskosten, publicProperties.Instance().PropertiesClass);

                pr.VAT = item.UmsatzsteuerBearbeitungskosten;
                pr.Selected = true;

                dt.PricesList.Add(pr);
            }

            return dt;
        }



        /// <summary>
        /// Creates and saves a debtor record for the participant, with a number from the account
        /// range that fits internal or external and business or private. PrivateOrBusiness true
        /// selects the Unternehmens and plain ranges, false the Privat ones. It always returns
        /// true.
        /// </summary>
        public static bool setDebitorenNummer(tblTeilnehmer teil, bool PrivateOrBusiness, IWin32Window window)

        {
            //Seit Version 3.37 privat bzw. Die Determinante wird von außen gesetzt

            CKontenRahmen result;
            // The chart of accounts is read from the file Kontenrahmen.Standard in the xml folder
            // beside the assembly; without that file, a new CKontenRahmen is used.
            string file = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml" + "\\" + ("Kontenrahmen" + ("." + "Standard")));
            FileInfo info = new FileInfo(file);
            if (info.Exists)
            {

                using (Stream stream = File.Open(file, FileMode.Open, FileAccess.Read))
                {
                    var bformatter = new BinaryFormatter();
                    result = (CKontenRahmen)bformatter.Deserialize(stream);
                    stream.Close();
                }
            }
            else
            {
                result = new CKontenRahmen();
            }

            // Each combination of the internal flag and PrivateOrBusiness matches exactly one of
            // the four blocks below, so upper and lower are always set from the chart.
            int upper = 0;
            int lower = 0;

            if (teil.internerMitarbeiter & PrivateOrBusiness)
            {
                upper = result.DebitorenKontenObergrenzeUnternehmensIntern; 
                lower = result.DebitorenKontenUntergrenzeUnternehmensIntern;
            }

            if (teil.internerMitarbeiter == false & PrivateOrBusiness)
            {
                upper = result.DebitorenKontenObergrenze; 
                lower = result.DebitorenKontenUntergrenze;
            }

            if (teil.internerMitarbeiter == false & PrivateOrBusiness == false)
            {
                upper = result.DebitorenKontenObergrenzePrivatExtern; 
                lower = result.DebitorenKontenUntergrenzePrivatExtern;
            }

            if (teil.internerMitarbeiter == true && PrivateOrBusiness == false)
            {
                upper = result.DebitorenKontenObergrenzePrivatIntern; 
                lower = result.DebitorenKontenUntergrenzePrivatIntern;
            }


            tblDebitorenKreditorenManagement iDeKr =
                new tblDebitorenKreditorenManagement();
            iDeKr.KindoFRelation = typeOfAccountingRelation.Debitor;

            // The number comes from CashHelpers.DebitorenNummernCheck for the chosen upper and
            // lower limits.
            int num = CashHelpers.DebitorenNummernCheck(upper, lower);

            // A result below 10000 is replaced by the lower limit of the participant's own range,
            // chosen by the internal flag and by private or business.
            if (num < 10000)
            {
                if (teil.internerMitarbeiter)
                    num = PrivateOrBusiness ? result.DebitorenKontenUntergrenzeUnternehmensIntern : result.DebitorenKontenUntergrenzePrivatIntern;        // Soll gar nicht mehr vorkommen

                else num = PrivateOrBusiness ? result.DebitorenKontenUntergrenze : result.DebitorenKontenUntergrenzePrivatExtern;
            }


            
            // The number is stored as text.
            iDeKr.Debitorennummer1 = num.ToString();

            iDeKr.RefTotblTeilnehmerDeKr = teil;
            iDeKr.UseOverrideRuleCourseLeaderPament = false;
            // A new debtor starts without the course-leader payment override and with a
            // course-leader VAT of zero.
            iDeKr.VATCourseleader = Convert.ToDecimal(0);


            //Eine UST ID bei Innergemeinschaftlichen Adressen muss hier hinterlegt werden falls der entsprechende Schalter aktiv ist

            if (result.USTIdAufnahmePflichtBeiInnergemeinschaftlichenAdressen & PrivateOrBusiness)

            {
                // The VAT ID is asked for only when the chart requires it, the participant is a
                // business and has at least one address. The first address decides by its country
                // code.
                if (teil.TeilnehmerAdresse.Count > 0)
                {
                    tblAdresse adr = teil.TeilnehmerAdresse[0];

                    // Addresses with code D or CH need no VAT ID and get no prompt.
                    if (adr.Landeskennzeichen == "D" | adr.Landeskennzeichen == "CH")
                    {
                    }
                    else
                    {
                        using (changeText ct = new changeText())
                        {
                            // The dialog repeats while OK is pressed with fewer than 10
                            // characters; a seven-character entry, for example, is asked for
                            // again. An entry of 10 or more characters is stored as the VAT ID
                            // with input tax deduction enabled, and any other dialog result ends
                            // the prompt without a VAT ID.
                            do
                            {
                                ct.Text = "UST ID Eintragen (Eingabe erforderlich)";
                                if (ct.ShowDialog(window) == DialogResult.OK)
                                {
                                    string ustid = ct.textFuerBox;
                                    if (ustid.Length < 10)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        iDeKr.Umsatzsteuernummer = ustid;
                                        iDeKr.Vorsteuerabzug = true;
                                        break;
                                    }
                                }

                                break;
                            } while (true);
                        }
                    }
                }
            }


            // Saved once before replication. With replication on, the record then gets its GUID,
            // is registered as changed and is saved a second time.
            iDeKr.Save();

            if (globaleWerte.Instance().nutzeReplikation)
            {
                iDeKr.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(propClass.tblDeKr, repStatus.geaendert,
                            iDeKr.repGuid, null);        // der DebKr muss gespeichert werden


                iDeKr.Save();
            }

            return true;
        }

        /// <summary>
        /// setzt die GeoDaten in der Adresstabelle
        /// </summary>
        /// <param name="ses"></param>
        public static void setGeoData(Session ses)
        {
            // Geocodes every address whose longitude is null or empty and saves it. An address
            // that fails is passed over silently and keeps its empty longitude, so a later run
            // tries it again.
            XPQuery<tblAdresse> result = new XPQuery<tblAdresse>(ses);

            var list = from x in result
                       where String.IsNullOrEmpty(x.geoLongitude)
                       select x;

            foreach (K3Daten.tblAdresse item in list)
            {
                try
                {
                    geoCoding.geocode(item);
                    item.Save();
                }
                catch (Exception e)
                {

                }
            }

        }

        /// <summary>
        /// Gives each detailed course group language entries for German, English, Spanish and
        /// Portuguese, each copied from the group's own description fields. Groups without language
        /// information get all four, and groups with fewer than four get the missing ones. Each
        /// changed group is saved and committed at once.
        /// </summary>
        public static void setInitLanguageBasisGroupsCourseDetailedGroup(DevExpress.Xpo.UnitOfWork uow)
        {
            // Set for the whole run and cleared only at the end.
            languageChoise.loadOriginalValues = true;


            XPQuery<tblCoursGroupingDetailed> cgroup = new XPQuery<tblCoursGroupingDetailed>(uow);

            foreach (var item in cgroup)
            {
                bool check = false;

                // check marks a group built here, so the completion step below leaves it alone.
                if (item.languagesInformation == null) //Alle Felder müssen neu beschrieben werden
                {
                    check = true;
                    basisGruppenLanguages lang = new basisGruppenLanguages();

                    basisGruppenLanguageItem language = new basisGruppenLanguageItem();
                    language.language = languageChoise.languages.Deutsch;
                    language.additionalInformation = item.additionalInformation;
                    language.Beschreibung = item.Beschreibung;
                    language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    language.Keywords = item.Keywords;
                    language.MetaDescription = item.MetaDescription;
                    language.videoHeadline = item.videoHeadline;
                    lang.data.Add(language);

                    language = new basisGruppenLanguageItem();
                    language.language = languageChoise.languages.English;
                    language.additionalInformation = item.additionalInformation;
                    language.Beschreibung = item.Beschreibung;
                    language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    language.Keywords = item.Keywords;
                    language.MetaDescription = item.MetaDescription;
                    language.videoHeadline = item.videoHeadline;
                    lang.data.Add(language);

                    language = new basisGruppenLanguageItem();
                    language.language = languageChoise.languages.Spanisch;
                    language.additionalInformation = item.additionalInformation;
                    language.Beschreibung = item.Beschreibung;
                    language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    language.Keywords = item.Keywords;
                    language.MetaDescription = item.MetaDescription;
                    language.videoHeadline = item.videoHeadline;
                    lang.data.Add(language);

                    language = new basisGruppenLanguageItem();
                    language.language = languageChoise.languages.Portuguies;
                    language.additionalInformation = item.additionalInformation;
                    language.Beschreibung = item.Beschreibung;
                    language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    language.Keywords = item.Keywords;
                    language.MetaDescription = item.MetaDescription;
                    language.videoHeadline = item.videoHeadline;
                    lang.data.Add(language);

                    item.setINITLanguage(lang);
                    item.Save();
                    // Committed per group, so groups finished before an exception stay stored.
                    uow.CommitChanges();
                }



                // Example: a group holding only German and English gets Spanish and Portuguese
                // added from its base fields. A group with four entries is left as it is, even if
                // one language appears twice.
                if (item.getLanguages.data.Count < 4)
                {
                    if (check == false)
                    {
                        basisGruppenLanguages lang = item.getLanguages;

                        // Each language is added only when no entry for it exists yet, so existing
                        // translations are kept.
                        if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.Deutsch).Count() == 0)
                        {
                            basisGruppenLanguageItem language = new basisGruppenLanguageItem();
                            language.language = languageChoise.languages.Deutsch;
                            language.additionalInformation = item.additionalInformation;
                            language.Beschreibung = item.Beschreibung;
                            language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                            language.Keywords = item.Keywords;
                            language.MetaDescription = item.MetaDescription;
                            language.videoHeadline = item.videoHeadline;
                            lang.data.Add(language);
                        }

                        if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.English).Count() == 0)
                        {
                            basisGruppenLanguageItem language = new basisGruppenLanguageItem();
                            language.language = languageChoise.languages.English;
                            language.additionalInformation = item.additionalInformation;
                            language.Beschreibung = item.Beschreibung;
                            language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                            language.Keywords = item.Keywords;
                            language.MetaDescription = item.MetaDescription;
                            language.videoHeadline = item.videoHeadline;
                            lang.data.Add(language);
                        }

                        if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.Spanisch).Count() == 0)
                        {
                            basisGruppenLanguageItem language = new basisGruppenLanguageItem();
                            language.language = languageChoise.languages.Spanisch;
                            language.additionalInformation = item.additionalInformation;
                            language.Beschreibung = item.Beschreibung;
                            language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                            language.Keywords = item.Keywords;
                            language.MetaDescription = item.MetaDescription;
                            language.videoHeadline = item.videoHeadline;
                            lang.data.Add(language);
                        }

                        if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.Portuguies).Count() == 0)
                        {
                            basisGruppenLanguageItem language = new basisGruppenLanguageItem();
                            language.language = languageChoise.languages.Portuguies;
                            language.additionalInformation = item.additionalInformation;
                            language.Beschreibung = item.Beschreibung;
                            language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                            language.Keywords = item.Keywords;
                            language.MetaDescription = item.MetaDescription;
                            language.videoHeadline = item.videoHeadline;
                            lang.data.Add(language);
                        }

                        if (lang.data.Where(x => x.language == languageChoise.languages.Portuguies).Count() == 0)
                        {
                            basisGruppenLanguageItem language = lang.data.Where(x => x.language == languageChoise.languages.Portuguies).FirstOrDefault();
                            language.language = languageChoise.languages.Portuguies;
                            language.additionalInformation = item.additionalInformation;
                            language.Beschreibung = item.Beschreibung;
                            language.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                            language.Keywords = item.Keywords;
                            language.MetaDescription = item.MetaDescription;
                            language.videoHeadline = item.videoHeadline;
                            lang.data.Add(language);
                        }


                        // The completed list is stored back, saved and committed in the same way
                        // as a new one.
                        item.setINITLanguage(lang);
                        item.Save();
                        uow.CommitChanges();

                    }  //Wenn ein benötigter Wert fehlt
                }

            }

            languageChoise.loadOriginalValues = false;
        }

    }

}
