/*
 * Rebuilds a course's dates after its recurring scheduler appointment was edited, then works out
 * prices. Both process methods reject a series with no end or with an end date. They expand it to
 * up to 200 occurrences and check the room's weekly timetable. They then walk the occurrences,
 * asking about each holiday date and skipping declined ones, until the series' original number of
 * dates is reached. processKursartVeraenderung creates and saves new course dates, prices each
 * through calculateUnitBasePrices, and finally calls berechneKursBetraegeNeu.
 * processKursNeuTerminierung moves the existing dates in order instead, and can reassign team
 * leaders by weekday.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using K3Daten;
using K3Daten.Data;
using w = System.Collections.Generic.KeyValuePair<System.DateTime, K3Daten.tblTeilnehmer>;
using DateTimeHelper = DevExpress.XtraScheduler.Native.DateTimeHelper;
using System.Windows.Forms;
using DevExpress.Schedule;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {

        /// <summary>
        /// Returns false without saving when any check fails before the loop. Inside the loop, a
        /// double-booked location also returns false, but dates saved in earlier passes stay saved.
        /// </summary>
        public static bool processKursartVeraenderung(Appointment aa, K3Daten.tblKursTimelineMainEntry main, SchedulerControl schedulerPlan, IWin32Window window)
        {
            DateTime datum = DateTime.Today;
            // Number of occurrences in the series as the user defined it; it decides when the loop
            // stops and is the divisor for per-date prices.
            int termincount = 0;
            //Sicherstellen das es eine Recurrence-Informationis gibt, und das diese nicht null ist.
            if (aa.RecurrenceInfo == null & aa.Type == AppointmentType.Normal) { return false; }
            
            //Teste ob es sich um ein Einzeltermin, handelt, den diesen einfach austauschen:
            if(aa.RecurrenceInfo == null)
            {
                XtraMessageBox.Show(window,TranslationStrings.TLS_RecurrenceInfoFehler);
                return false;
            }
            if (aa.Type == AppointmentType.ChangedOccurrence) { XtraMessageBox.Show(window,TranslationStrings.TLS_RecurrenceChangeFehler); return false; }
            
            // Test in welcher Art Range besteht...
            OccurrenceCalculator oca = OccurrenceCalculator.CreateInstance(aa.RecurrenceInfo);
            AppointmentBaseCollection Termine;
            if (aa.RecurrenceInfo.Range == RecurrenceRange.NoEndDate)
            {
                XtraMessageBox.Show(window,TranslationStrings.TLS_AnzahlKurseinheitenbeschraenkt);
                return false;
            }
            if (aa.RecurrenceInfo.Range == RecurrenceRange.EndByDate) { XtraMessageBox.Show(window,TranslationStrings.TLS_Methodewirdnochimplementiert); return false; }
            //Falls es sich um einen RecurrenceRange.OccurrenceCount handelt....
            try
            {
                //Termineanzahl wird aus Termine gelesen, sofern Recurrence Range nicht auf RecurrenceRange.EndByDate eingestellt ist.
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            // Taken before the occurrence count is raised, so it is the user's count: a series of
            // 10 gives 10 here.
            termincount = Termine.Count;
            // Raising the count lets occurrences past the original end exist, so they can stand in
            // for holiday dates the user declines.
            aa.RecurrenceInfo.OccurrenceCount = 200;

            try
            {
                //Einlesen der Termine ab einem gegebenem Datum...
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            int termincount2 = Termine.Count;

            
            int resourceint = 0;
            try
            {
                resourceint = Convert.ToInt32(Termine[0].ResourceId.ToString());
            }
            catch
            {
                // Reached when ResourceId does not convert to an int; it is then read as a room
                // entry and its location id is taken.
                resourceint = ((K3Daten.tblKursortDetails)Termine[0].ResourceId).IDtblStandortDetails;
            }
           

            K3Daten.tblKursPool kp_new = main.KursIDReftblKursPool;
            // Reloads the course type from the default XPO session, so the name, color, memo and
            // prices copied into each new date come from the stored record.
            DevExpress.Xpo.XpoDefault.Session.Reload(kp_new);
            K3Daten.tblKursortDetails maintimelineLocation_new =  main.KursRaumID;
            
            aa.RecurrenceInfo.OccurrenceCount = 200;

            // Together with the raised count, this widens the interval passed to CalcOccurrences,
            // so the last calculation below can return occurrences beyond the original series end.
            aa.RecurrenceInfo.End = DateTime.Today.AddYears(2); // Diese Zeilen hier werden benötigt, um  alle Termine einzulesen, bis ans Ende der 200 Termine, das Limit, max 200 Termine.
            try
            {
                //Einlesen der Termine ab einem gegebenem Datum...
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            // Upper bound of the loop; the loop normally ends earlier, once termincount dates have
            // been created.
            termincount2 = Termine.Count;
            

            //Testet ob die Abfolge der Termine zulässig ist, das heißt, an diesem Datum nicht gebucht werden kann.
            bool datumsCheck = HelperClassStreamHelper.isInRessourceTime(maintimelineLocation_new.getWeekTimeTable(),
                aa.Start, aa.End, window);
            
            // Checks the edited appointment's own start and end against the room's weekly
            // timetable; on failure nothing has been saved yet.
            if (!datumsCheck) { return false; }

            //Durchführung der Terminierung Jetzt...
            int jj = 0;
            // Lesson descriptions of the course type; each created date receives the row matching
            // its position in the series.
            var oldTermine = main.KursIDReftblKursPool.getStundenbeschreibungenFromString();
            var l_stundenbeschreibungen = oldTermine.Clone();
            
            
            // ermöglicht die neue Methode...
            {
                int st = 0;
                // jj stays 0, so Termine[i + jj] is simply the i-th occurrence.
                for (int i = 0; i < termincount2; i++)
                {
                    // Runs before the holiday question, so a double-booked occurrence aborts the
                    // run even if it falls on a holiday.
                    if (!checkDoubledBookedLocations(Termine[i + jj]))
                    {
                        XtraMessageBox.Show(window,TranslationStrings.TLS_DoppelteLocationnichterlaubt);
                        return false;
                    }
                    foreach (WorkDay day in schedulerPlan.WorkDays)
                    {
                        if (day is Holiday)
                        {
                            Holiday h = (Holiday)day;
                            if (h.Date == Termine[i + jj].Start.Date)
                            {
                                // Yes only leaves the holiday search and books the date. No jumps
                                // to NextIteration without raising st. Example: termincount 10
                                // with one declined holiday uses 11 occurrences, and the 11th
                                // becomes the 10th course date.
                                if (XtraMessageBox.Show(window,string.Format(TranslationStrings.TLS_FerienoderFeiertagstermin, h.Date.ToShortDateString(),h.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) break;
                                else goto NextIteration;
                            }
                        }
                    }
                    tblKursTimeline tmlbl = new tblKursTimeline();
                    // Counts created dates only; skipped holiday occurrences do not raise it.
                    st = st + 1;
                    tmlbl.allDay = Termine[i + jj].AllDay;
                    // Each new date is stored as a single normal appointment with no recurrence or
                    // reminder data, one record per occurrence.
                    tmlbl.AppType = Convert.ToInt32(AppointmentType.Normal);
                    tmlbl.EndTime = Termine[i + jj].End;
                    datum = Termine[i + jj].End;
                    // Links the new date to the course's main entry; price status, booking
                    // options, number and organizer are copied from that entry.
                    tmlbl.GuidKursID = main;
                    tmlbl.isFull = main.isFull;
                    tmlbl.KursIDReftblKursPool = kp_new;
                    tmlbl.Kurskurz = kp_new.KursShort;
                    tmlbl.Kursnummer = main.Kursnummer;
                    tmlbl.Kursname = kp_new.KursBezeichung;
                    tmlbl.KursOrtID = maintimelineLocation_new.refTotblKurstandorte;
                    tmlbl.KursRaumID = maintimelineLocation_new;
                    tmlbl.Label = (int)Termine[i + jj].LabelKey;
                    tmlbl.KursFarbe = kp_new.KursFarbe;
                    tmlbl.notContinued = false;
                    tmlbl.RecurrenceStore = null;
                    tmlbl.ReminderStore = null;
                    tmlbl.SchedulerMemo = kp_new.Bemerkung;
                    tmlbl.StartTime = Termine[i + jj].Start;
                    tmlbl.Status = main.Status;
                    tmlbl.useEinmalkostenBeiBuchung = main.useEinmalkostenBeiBuchung;
                    tmlbl.useExtrakostenTabelleBeiBuchung = main.useExtrakostenTabelleBeiBuchung;
                    // Unit prices are calculated with termincount, the number of sessions of the
                    // original series.
                    tmlbl.setPriceInformation(calculateUnitBasePrices(tmlbl, false, termincount, main.getExtraKostenTabelleFromString()));

                    // The cloned table is emptied on every pass, so it holds at most the one row
                    // for the current date.
                    l_stundenbeschreibungen.Rows.Clear();
                    tmlbl.VeranstalterAdresse = main.VeranstalterAdresse;
                    // With five description rows, the third created date (st 3) gets row index 2.
                    // With one row or fewer, or when st is past the row count, the table from
                    // createStundenbeschreibung is used instead.
                    if (oldTermine.Rows.Count > 1 & oldTermine.Rows.Count >= st) l_stundenbeschreibungen.ImportRow(oldTermine.Rows[st - 1]);
                    else l_stundenbeschreibungen = tblKursTimeline.createStundenbeschreibung();

                    tmlbl.DetaillierteInfos = tblKursTimeline.getStringFromStundenbeschreibungen(l_stundenbeschreibungen);

                    string s = tmlbl.SchedulerMemoPlainText;

                    tmlbl.DisplayedKursName = main.DisplayedKursName;
                    {
                        // With replication on, each new date gets a fresh replication guid and is
                        // registered as newly created before it is saved.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            tmlbl.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tlBlck, replikationsStatus.repStatus.neuErstellt, tmlbl.repGuid);
                        }
                    }
                    tmlbl.Save();
                    // After saving, the date is also added to both in-memory stores held by
                    // centralTempDataStore.
                    centralTempDataStore.Instance().xpKursTermineIntern.Add(tmlbl);
                    centralTempDataStore.Instance().timeLineObjectsTempStore.Add(tmlbl);

                    // Stops once as many dates exist as the original series had, even though up to
                    // 200 occurrences were calculated.
                    if (st == termincount) { break; }

                NextIteration: { };
                    // The static BookingMethods.recur flag is false at the end of each pass,
                    // including skipped ones, and is set back to true once the loop ends.
                    BookingMethods.recur = false;
                }
            }
            BookingMethods.recur = true;
            // Fetches the main entry again by its guid before the course total is worked out from
            // its dates.
            K3Daten.tblKursTimelineMainEntry mt = dbLookUp.getMaintimelineByGuid(main.GuidKursID);
            berechneKursBetraegeNeu(mt, window);
            return true;
        }

        /// <summary>
        /// Moves the course's existing dates to the new occurrences instead of creating new ones,
        /// and keeps their ids, participants and prices. Team leaders can then be reassigned by
        /// weekday.
        /// </summary>
        public static bool processKursNeuTerminierung(Appointment aa, K3Daten.tblKursTimelineMainEntry main, SchedulerControl schedulerPlan, IWin32Window window)
        {
            string m_agendastring = string.Empty;
            // Every team leader of every current date, with that date and its weekday, as it was
            // before any date is moved.
            List<reterminationServiceCourseleaderHolder> tldata = new List<reterminationServiceCourseleaderHolder>();

            foreach (var tl in main.KursTimeLine)
            {
                var tld = tl.TeilnehmerDesKurses.Where(c => c.Teamleiter == true).ToList();
                foreach (var tlc in tld)
                {
                    tldata.Add(new reterminationServiceCourseleaderHolder { teilnehmerData = tlc.RefIDtblTeilnehmer, origninalDate = tlc.RefIDtblKursTimeline.StartTime, originalDAyOFWeek = (int)tlc.RefIDtblKursTimeline.StartTime.DayOfWeek });
                }
            }

            // Groups the leaders by weekday. For each weekday it pairs the latest date with the
            // greatest participant by comparison, giving one line per weekday for the question
            // below.
            var queryresult = tldata
           .GroupBy(x => x.originalDAyOFWeek)
           .Select(g => new w(g.Max(x => x.origninalDate),
                              g.Max(x => x.teilnehmerData)));

            foreach (var xx in queryresult)
            {
                var dtix = new System.Globalization.CultureInfo("de-DE");
                // Weekday names always come from the German culture, whatever the UI culture is.
                string wd = dtix.DateTimeFormat.GetDayName(xx.Key.DayOfWeek);
                m_agendastring = m_agendastring + wd + "s: " + xx.Value.DisplayName + System.Environment.NewLine;
            }
            bool takeWeeklyTl = false;
            // The question is asked before the appointment is validated, so the user may answer it
            // and the run can still end with false.
            if (XtraMessageBox.Show(window,string.Format(TranslationStrings.TLS_Zuordnungenkoennenhergestelltwerden2, System.Environment.NewLine, m_agendastring), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) takeWeeklyTl = true;

            DateTime datum = DateTime.Today;
            int termincount = 0;
            //Sicherstellen das es eine Recurrence-Informationis gibt, und das diese nicht null ist.
            if (aa.RecurrenceInfo == null & aa.Type == AppointmentType.Normal) { return false; }

            //Teste ob es sich um ein Einzeltermin, handelt, den diesen einfach austauschen:
            //Wenn keine RecurrenceInfor vorhanden ist...
            if (aa.RecurrenceInfo == null)
            {
                XtraMessageBox.Show(window,TranslationStrings.TLS_RecurrenceInfoFehler);
                return false;
            }
            if (aa.Type == AppointmentType.ChangedOccurrence) { XtraMessageBox.Show(window,TranslationStrings.TLS_RecurrenceChangeFehler); return false; }

            // Test in welcher Art Range besteht...
            OccurrenceCalculator oca = OccurrenceCalculator.CreateInstance(aa.RecurrenceInfo);
            AppointmentBaseCollection Termine;
            if (aa.RecurrenceInfo.Range == RecurrenceRange.NoEndDate)
            {
                XtraMessageBox.Show(window,TranslationStrings.TLS_AnzahlKurseinheitenbeschraenkt);
                return false;
            }
            if (aa.RecurrenceInfo.Range == RecurrenceRange.EndByDate) { XtraMessageBox.Show(window,TranslationStrings.TLS_Methodewirdnochimplementiert); return false; }
            //Falls es sich um einen RecurrenceRange.OccurrenceCount handelt....
            try
            {
                //Einlesen der Termine ab einem gegebenem Datum...
                //Termineanzahl wird aus Termine gelesen, sofern Recurrence Range nicht auf RecurrenceRange.EndByDate eingestellt ist.
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            // The original occurrence count, before it is raised below; the loop stops after
            // moving this many dates.
            termincount = Termine.Count;
            aa.RecurrenceInfo.OccurrenceCount = 200;

            try
            {
                //Einlesen der Termine ab einem gegebenem Datum...
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            int termincount2 = Termine.Count;

            int resourceint = 0;
            try
            {
                resourceint = Convert.ToInt32(Termine[0].ResourceId.ToString());
            }
            catch
            {
                resourceint = ((K3Daten.tblKursortDetails)Termine[0].ResourceId).IDtblStandortDetails;
            }

            K3Daten.tblKursPool kp_new = main.KursIDReftblKursPool;
            DevExpress.Xpo.XpoDefault.Session.Reload(kp_new);
            K3Daten.tblKursortDetails maintimelineLocation_new = main.KursRaumID;
            string kursnummer = main.Kursnummer;

            aa.RecurrenceInfo.OccurrenceCount = 200;

            aa.RecurrenceInfo.End = DateTime.Today.AddYears(2); // Diese Zeilen hier werden benötigt, um  alle Termine einzulesen, bis ans Ende der 200 Termine, das Limit, max 200 Termine.
            try
            {
                //Einlesen der Termine ab einem gegebenem Datum...
                Termine = oca.CalcOccurrences(new TimeInterval(aa.RecurrenceInfo.Start, aa.RecurrenceInfo.End + DateTimeHelper.DaySpan), aa);
            }
            catch
            {
                return false;
            }
            termincount2 = Termine.Count;


            //Testet ob die Abfolge der Termine zulässig ist, das heißt, an diesem Datum nicht gebucht werden kann.
            bool datumsCheck = HelperClassStreamHelper.isInRessourceTime(maintimelineLocation_new.getWeekTimeTable(),
                aa.Start, aa.End, window);

            // Returns before any date is moved if the appointment does not fit the room's weekly
            // timetable.
            if (!datumsCheck) return false;

            //Durchführung der Terminierung Jetzt...
            int hits1 = 0;
            // Index into main.KursTimeLine: the existing dates are reassigned in list order, one
            // per accepted occurrence.
            int hits2 = 0;

            for (int i = 0; i < termincount2; i++)
            {
                //////////////Ferienabfrage
                foreach (WorkDay day in schedulerPlan.WorkDays)
                {
                    if (day is Holiday)
                    {
                        Holiday h = (Holiday)day;
                        if (h.Date == Termine[i + hits1].Start.Date)
                        {
                            // Declining skips the occurrence without raising hits2, so the same
                            // stored date moves to the next occurrence instead.
                            if (XtraMessageBox.Show(window,string.Format(TranslationStrings.TLS_FerienoderFeiertagstermin, h.Date.ToShortDateString(),h.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) break;
                            else goto NextIteration;
                        }
                    }
                }
                //////////////Ferienabfrage -- END
                K3Daten.tblKursTimeline nextTL = main.KursTimeLine[hits2];
                hits2++;
                //Nur das Datum ändern...
                nextTL.EndTime = Termine[i + hits1].End;
                datum = Termine[i + hits1].End;
                nextTL.StartTime = Termine[i + hits1].Start;
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    // An existing date keeps its replication guid and is registered as updated,
                    // not newly created.
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tlBlck, replikationsStatus.repStatus.updated, nextTL.repGuid);
                }
                nextTL.Save();
                // Stops once as many dates were moved as the series originally had.
                if (hits2 == termincount) { break; }

            NextIteration: { };
                BookingMethods.recur = false;
            }
            BookingMethods.recur = true;

            // Runs only if the user answered Yes to the weekday assignment question.
            if (takeWeeklyTl)
            {
                // For each session, the leader proposed in the dialog for the weekday of the new
                // date is used.
                foreach (var x in main.KursTimeLine)
                {
                    // The new weekday of each date decides the leader. With several leaders on
                    // that weekday, the one sorting highest by participant is taken, as in the
                    // proposal.
                    var gg = tldata.Where(c => c.origninalDate.DayOfWeek == x.StartTime.DayOfWeek).OrderByDescending(c => c.teilnehmerData).FirstOrDefault();
                    if (gg != null)
                    {
                        // Only team leaders not marked present are removed; one recorded as
                        // present stays, next to the newly added leader.
                        var xx = x.TeilnehmerDesKurses.Where(c => c.Teamleiter == true && c.Anwesend == false).ToList();
                        DevExpress.Xpo.XpoDefault.Session.Delete(xx);

                        // The new link books the chosen participant as team leader of this date,
                        // not present and not assistant, with today as booking date.
                        var tln = new tblNMKurseTeilnehmer
                        {
                            GuidIDKurs = x.GuidKursID.GuidKursID,
                            RefIDtblKursTimeline = x,
                            RefIDtblTeilnehmer = gg.teilnehmerData,
                            Teamleiter = true,
                            Anwesend = false,
                            Assistent = false,
                            BookingDate = DateTime.Today,
                            ClosedCase = false

                        };
                        tln.Save();
                    }

                }

            }

            K3Daten.tblKursTimelineMainEntry mt = dbLookUp.getMaintimelineByGuid(main.GuidKursID);
            return true;
        }

        /// <summary>
        /// The prices of one course date of a course with anzahlTermine dates, as kept in its
        /// PriceInformation: first the base price (normal and reduced, net and gross, with the
        /// course type's VAT), per lesson when the course type prices by lesson, else the course
        /// price shared over the dates; then, unless nurGrundpreis, one entry per extra cost row
        /// with its net and gross cost per unit, VAT, choice and "one unit less" mark.
        /// </summary>
        public static CBasePriceCourseUnit calculateUnitBasePrices(tblKursTimeline termin, bool nurGrundpreis, int anzahlTermine, DataTable extraKosten)
        {
            KursOrganizer.CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            CBasePriceCourseUnit preise = new CBasePriceCourseUnit();
            tblKursPool kursart = termin.KursIDReftblKursPool;
            // Without a course type, the returned object holds no price rows.
            if (kursart == null)
                return preise;

            // Guards the divisor: 0 or a negative count is treated as 1.
            int termine = Math.Max(anzahlTermine, 1);
            // Example: a course price of 300 over 10 dates gives 30 net per date. With
            // lesson-based prices the unit price is taken as is, whatever the count.
            decimal netto = kursart.PreisBasiertAufEinzelstunden ? kursart.BasispreisEinheit : kursart.GesamtPreis / termine;
            decimal nettoReduziert = kursart.PreisBasiertAufEinzelstunden ? kursart.ReduzierterBetragEinzelstunden : kursart.ReduzierterBetragNetto / termine;
            // Both net values pass through checkForRoundedValue before the gross values are
            // derived from them.
            netto = HelperClassStreamHelper.checkForRoundedValue(netto);
            nettoReduziert = HelperClassStreamHelper.checkForRoundedValue(nettoReduziert);
            // The base price is always the first entry and is marked as not being extra cost data.
            preise.Data.Add(new basePriceCourseUnit
            {
                BasePriceDescription = kursart.KursBezeichung,
                basePriceNetto = netto,
                basePriceBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(netto, kursart.UmsatzsteuerWert, einstellungen),
                basePriceNettoReduced = nettoReduziert,
                basePriceBruttoReduced = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(nettoReduziert, kursart.UmsatzsteuerWert, einstellungen),
                basePriceVAT = kursart.UmsatzsteuerWert,
                baseUnits = 1,
                isExtrakostenData = false
            });

            // Asking for the base price only, or passing no extra cost table, returns just that
            // first entry.
            if (nurGrundpreis || extraKosten == null)
                return preise;

            foreach (DataRow zeile in extraKosten.Rows)
            {
                // Deleted rows are skipped, since reading their values would throw.
                if (zeile.RowState == DataRowState.Deleted)
                    continue;
                // A missing column or an empty value counts as 0, through zahlAusZeile.
                decimal kostenNetto = zahlAusZeile(zeile, "KostenJeEinheit");
                decimal ust = zahlAusZeile(zeile, "Umsatzsteuer");
                // A row counts as chosen unless a Selected column exists and holds false.
                bool ausgewaehlt = !extraKosten.Columns.Contains("Selected") || zeile["Selected"] == DBNull.Value || Convert.ToBoolean(zeile["Selected"]);
                // Marked "one unit less" only when the column exists and holds true; a missing or
                // empty value means false.
                bool minusEins = extraKosten.Columns.Contains("anzahlMinus1") && zeile["anzahlMinus1"] != DBNull.Value && Convert.ToBoolean(zeile["anzahlMinus1"]);
                // Extra costs have no reduced price: the reduced net and gross equal the normal
                // ones.
                preise.Data.Add(new basePriceCourseUnit
                {
                    BasePriceDescription = Convert.ToString(zeile["Beschreibung"]),
                    basePriceNetto = kostenNetto,
                    basePriceBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(kostenNetto, ust, einstellungen),
                    basePriceNettoReduced = kostenNetto,
                    basePriceBruttoReduced = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(kostenNetto, ust, einstellungen),
                    basePriceVAT = ust,
                    baseUnits = 1,
                    isExtrakostenData = true,
                    selectedExtrakosten = ausgewaehlt,
                    isMinusOne = minusEins
                });
            }
            return preise;
        }

        /// <summary>
        /// Reads one cell as a decimal; it returns 0 when the column does not exist or the cell is
        /// DBNull.
        /// </summary>
        private static decimal zahlAusZeile(DataRow zeile, string spalte)
        {
            if (!zeile.Table.Columns.Contains(spalte) || zeile[spalte] == DBNull.Value)
                return 0m;
            // A value that does not convert to decimal makes Convert.ToDecimal throw, and the
            // exception reaches the caller.
            return Convert.ToDecimal(zeile[spalte]);
        }

        /// <summary>
        /// Works out the gross price of a course (BruttoPreis) anew after its dates changed:
        /// with prices per lesson, the base prices of its dates that are not cancelled; else the
        /// course type's gross price; plus the course's extra costs and one-time amount where the
        /// course books them; then it is saved.
        /// </summary>
        public static void berechneKursBetraegeNeu(tblKursTimelineMainEntry kurs, IWin32Window window)
        {
            if (kurs == null)
            {
                // With no course, the user is told to choose one and nothing is saved.
                XtraMessageBox.Show(window, TranslationStrings.TLS_bitteKurswaehlen);
                return;
            }
            tblKursPool kursart = kurs.KursIDReftblKursPool;
            // Without a course type the method returns silently and leaves the stored price
            // unchanged.
            if (kursart == null)
                return;

            decimal brutto;
            if (kursart.PreisBasiertAufEinzelstunden)
            {
                // Sums the stored base gross prices of all dates not cancelled, ignoring their
                // extra cost entries. Example: three active dates at 35.70 and one cancelled date
                // give 107.10.
                brutto = kurs.KursTimeLine.Where(t => !t.KursGestrichen)
                    .Sum(t => t.getPriceInformation(t.PriceInformation).Data.Where(p => !p.isExtrakostenData).Sum(p => p.basePriceBrutto));
            }
            else
            {
                // For a course priced as a whole, the course type's gross price for the
                // organizer's address is used, whatever dates are cancelled.
                brutto = kursart.getBruttoPreis(kurs.VeranstalterAdresse);
            }
            // The extra costs come from the course's own extra cost table, not from the per-date
            // price entries.
            if (kurs.useExtrakostenTabelleBeiBuchung)
                brutto += HelperClassStreamHelper.getExtraKostenBruttoSumme(kurs.getExtraKostenTabelleFromString());
            if (kurs.useEinmalkostenBeiBuchung)
                brutto += kursart.getEinmalBetragBrutto;

            kurs.BruttoPreis = brutto;
            // The new gross price is written to the course and saved right away.
            kurs.Save();
        }
    }
}
