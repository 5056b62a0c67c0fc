/*
 * Recomputes course session statuses and books course participants against room, invoice-recipient
 * and predecessor-course rules, as static helpers on a partial class. changeKursStatus derives
 * participant limits from the course pool, per-location overrides and the main entry's own
 * override. It updates each selected session in a fresh unit of work, then rolls the highest
 * status and any full flag up into the main entry. The checkDoubledBookedLocations overloads query
 * for overlapping non-cancelled sessions of other courses in a room. checkForParents lets the user
 * pick an invoice recipient and records the choice in BookingMethods members, and
 * checkPredecessorCourses checks the participant's tariffs against the course's required
 * predecessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using K3Daten;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MITETOR.helperForms;
using DevExpress.XtraScheduler;
using KursOrganizer;
using K3Daten.Data;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
  
        /// <summary>
        /// Returns false only when main is null; it returns true both after recalculating and when
        /// the guard below skips all work.
        /// </summary>
        public static bool changeKursStatus(tblKursTimelineMainEntry main, List<tblKursTimeline> xpSelectedTimeLine)
        {
            if (main == null)
                return false;

            // Nothing is recalculated when the main entry is in Training, or when the setting asks
            // for no change and the main entry already has findetStatt.
            if (main.Status != buchungsStatus.Training && !(publicProperties.Instance().PropertiesClass.KursBuchungStatusAenderungBeiWirdStattfinden == CProperties.kursbuchungStatusAenderung.keineAenderung && main.Status == buchungsStatus.findetStatt))
            {

                Guid mainGuid = main.GuidKursID;

                // The pool and the main entry are reloaded first so the limits and status read
                // below reflect the database rather than cached values.
                main.Session.Reload(main.KursIDReftblKursPool);
                main.Session.Reload(main);

                int minLimit = main.KursIDReftblKursPool.TeilnehmerMin;
                int maxLimit = 0;


                // An unlimited course gets 1000 as its upper bound so the range checks below still
                // work.
                if (!main.KursIDReftblKursPool.TeilnehmerUnlimited)
                    maxLimit = main.KursIDReftblKursPool.TeilnehmerLimit;
                else
                    maxLimit = 1000;

                // Per-location overrides are applied only for the entry matching the main entry's
                // room location, a minimum only if above 0 and a maximum only if above 1. Any
                // exception leaves the pool limits in place. Example: pool 3..10 with a location
                // entry of min 0, max 8 gives 3..8.
                try
                {
                    globaleWerteZentral globalsZentral = globaleWerteZentral.Instance();
                    var abweichendeTeilnehmerAnzahlJeLocation = globalsZentral.AbweichendeMaxTNLocations(main.KursIDReftblKursPool.AbweichendeMaxTeilnehmer);
                    var maxTNLocations = (from c in abweichendeTeilnehmerAnzahlJeLocation.ClientConfiguration where c.locID == main.KursRaumID.IDtblStandortDetails select c).FirstOrDefault();

                    if (maxTNLocations != null)
                    {
                        if (maxTNLocations.MinAnzahlTeilnehmer > 0)
                            minLimit = maxTNLocations.MinAnzahlTeilnehmer;

                        if (maxTNLocations.anzahlTeilnehmer > 1)
                            maxLimit = maxTNLocations.anzahlTeilnehmer;
                    }
                }
                catch
                {

                }

                // Runs after the location lookup, so a persistent override on the main entry
                // replaces both limits unconditionally, even with zero values.
                if (main.OverrideModeParticipants)
                {
                    minLimit = main.MinParticipantPersistent;
                    maxLimit = main.MaxParticipantPersistent;
                }
                bool isFullValue = false;
                buchungsStatus maxStandStatus = buchungsStatus.noch_nicht_gesetzt;
                int sonderfallStatusCounter = 0;
                // Refreshes the occupancy list for this course so the participant counts read per
                // session are current.
                K3Daten.Data.centralTempDataStore.Instance().reloadAuslastungslist(main.GuidKursID);


                // The selected sessions are re-read by ID in a new unit of work, so the status
                // changes below are saved through it and committed together at the end rather than
                // in the caller's objects.
                var ids = xpSelectedTimeLine.Select(c => c.AutoIDKursDates);
                var uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                var xpc = new DevExpress.Xpo.XPQuery<K3Daten.tblKursTimeline>(uow);
                var xpSelectedTimeLine2 = xpc.Where(c => ids.Contains(c.AutoIDKursDates));

                foreach (tblKursTimeline te in xpSelectedTimeLine2)
                {
                    // Cancelled sessions are skipped entirely and contribute neither to the
                    // rolled-up status nor to the full flag.
                    if (te.Status != buchungsStatus.abgebrochen)
                    {
                        buchungsStatus repState = te.Status;

                        int members = 0;
                        // A session with no occupancy row counts as 0 participants, so it falls
                        // below any minimum greater than 0.
                        var auslastung = (from c2 in K3Daten.Data.centralTempDataStore.Instance().AuslastungsList where c2.AutoIDKursdates == te.AutoIDKursDates select c2).FirstOrDefault();
                        if (auslastung != null)
                            members = auslastung.Teilnehmer;

                        // One Training session is enough to force the main entry into Training
                        // after the loop.
                        if(te.Status == buchungsStatus.Training)
                        {
                            sonderfallStatusCounter = (int)buchungsStatus.Training;
                        }

                        // This relies on the enum order: only statuses below abgebrochen are
                        // raised to findetStatt. A count below the minimum is then set to
                        // nichtErfuellt regardless of the old status. Example with limits 3..8: 8
                        // members gives findetStatt and full, 2 gives nichtErfuellt and not full,
                        // 9 keeps the old status but marks full.
                        if (members <= maxLimit && members >= minLimit)
                        {
                            if (te.Status < buchungsStatus.abgebrochen)
                                te.Status = buchungsStatus.findetStatt;
                        }
                        if (members < minLimit)
                            te.Status = buchungsStatus.nichtErfuellt;

                        if (maxLimit <= members)
                            te.isFull = true;
                        else
                            te.isFull = false;

                        // Tracks the highest enum value among non-cancelled sessions. If every
                        // session is cancelled or none match, it stays noch_nicht_gesetzt and that
                        // becomes the main status.
                        if (te.Status > maxStandStatus)
                            maxStandStatus = te.Status;

                        if (te.isFull)
                            isFullValue = true;

                        // A replication entry is written for every processed session, whether or
                        // not its status changed.
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.ok, te.repGuid, null);
                        }

                        // Save is called only when the status differs from the value read at the
                        // start of this iteration.
                        if (repState != te.Status)
                            te.Save();
                    }
                }

                uow.CommitChanges();

                // The main entry is full if any non-cancelled session is full. It is saved through
                // its own session, separately from the unit of work committed above.
                main.isFull = isFullValue;
                if (sonderfallStatusCounter == (int)buchungsStatus.Training)
                    main.Status = (buchungsStatus)sonderfallStatusCounter;
                else
                    main.Status = maxStandStatus;


                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimelineMainEntry, replikationsStatus.repStatus.ok, main.repGuid, null);
                }

                System.Threading.Thread.Sleep(500);

                main.Save();
            }
            return true;
        }
        

        /// <summary>
        /// When the SkipRaumCheckUp setting is on, the room check is bypassed and any appointment
        /// is accepted.
        /// </summary>
        public static bool checkDoubledBookedLocations(DevExpress.XtraScheduler.Appointment app)
        {
            if (publicProperties.Instance().PropertiesClass.SkipRaumCheckUp)
                return true;

            var xpc = new DevExpress.Xpo.XPQuery<tblKursTimeline>(XpoDefault.Session);
            // Matches sessions in the same room that overlap the appointment's start and end,
            // excluding cancelled sessions and the appointment's own course, identified
            // by custom field 7. Returns true when there is no clash.
            var temp = from c in xpc where c.StartTime < app.End && c.EndTime > app.Start && c.Status != buchungsStatus.abgebrochen && c.KursRaumID.IDtblStandortDetails.ToString() == app.ResourceId.ToString() && c.GuidKursID.GuidKursID.ToString() != app.CustomFields[7].ToString() select c;
            if (temp.Count() == 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Unlike the appointment overload, this one ignores the SkipRaumCheckUp setting and always
        /// queries. It returns true when no clashing session exists.
        /// </summary>
        public static bool checkDoubledBookedLocations(tblKursTimeline app)
        {
            
            var xpc = new DevExpress.Xpo.XPQuery<tblKursTimeline>(XpoDefault.Session);

            // Uses the same overlap rule as the appointment overload, keyed on the
            // session's own room and course.
            var temp = from c in xpc where c.StartTime < app.EndTime && c.EndTime > app.StartTime && c.Status != buchungsStatus.abgebrochen && c.KursRaumID.IDtblStandortDetails.ToString() == app.KursRaumID.IDtblStandortDetails.ToString() && c.GuidKursID.GuidKursID.ToString() != app.GuidKursID.GuidKursID.ToString() select c;

            if (temp.Count() == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks whether app would clash in detailRoomToCheck instead of its own room. It fetches
        /// other courses' non-cancelled sessions in that room starting on the same calendar date,
        /// then tests each for overlap with the time helper. It returns false at the first overlap.
        /// </summary>
        public static bool checkDoubledBookedLocations(tblKursTimeline app, tblKursortDetails detailRoomToCheck)
        {

            var uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            var xpc = new DevExpress.Xpo.XPQuery<tblKursTimeline>(uow);

            var temp = from c in xpc where c.StartTime.Date == app.StartTime.Date && c.Status != buchungsStatus.abgebrochen && c.KursRaumID.IDtblStandortDetails.ToString() == detailRoomToCheck.IDtblStandortDetails.ToString() && c.GuidKursID.GuidKursID.ToString() != app.GuidKursID.GuidKursID.ToString() select c;

            foreach (var t in temp)
            {
                if (streamHelperTimeCalculations.checkInterceptionOfTwoPeriodsOfTime(app.StartTime, app.EndTime, t.StartTime, t.EndTime, true))
                    return false;
            }

            return true;
        }

        #region Helper Methods BookingProcess

        /// <summary>
        /// Returns true only when someone other than the participant is chosen as the invoice
        /// recipient. On every other path, including a cancelled dialog, it returns false and
        /// BookingMethods keeps the participant as BestellerID.
        /// </summary>
        public static bool checkForParents(tblTeilnehmer tToCheck,CProperties PropertiesClass,tblKursTimelineMainEntry getMain, IWin32Window window)
        {
            BookingMethods.boolNutzeExterneBestellerID = false;
            BookingMethods.BestellerID = tToCheck;
            if (PropertiesClass.RechnungsEmpfaengerWahlBeiUebergeordnetemEintrag == CProperties.rechnungsEmpfaengerWahl.ErstesBesteUebergeordneteMemberInfo)
            {
                BookingMethods.boolNutzeExterneBestellerID = false;
                return false;
            }

            // A nonzero Reference, an insurer address or at least one extended relationship makes
            // the participant a candidate. The non-short-circuit | evaluates all three operands.
            if (tToCheck.Reference != 0 | tToCheck.KrankenkassenAdresse != null | tToCheck.getExtendedRelationships(tToCheck.extendedRelationshipMapping).Data.Count > 0)
            {
                var tlElter = dbLookUp.getTeilnehmerByID(tToCheck.Reference);
                var tlKrankenkasse = tToCheck.KrankenkassenAdresse;

                // Relationship options are labelled "Name (Description)", which is why the
                // selection is later matched with Contains rather than equality.
                List<string> strKonten = new List<string>();
                foreach (var ext in tToCheck.getExtendedRelationships(tToCheck.extendedRelationshipMapping).Data)
                    strKonten.Add(ext.DisplayName + " (" + ext.RelationDescription + ")");


                if (tlElter != null | tlKrankenkasse != null | strKonten.Count > 0)
                {
                    // Options are listed as participant, parent, parent's company grouping,
                    // insurer, then relationships. loadForm receives 1 when a parent exists,
                    // otherwise 0.
                    using (DropDownDecision decide = new DropDownDecision())
                    {
                        decide.Text = K3Daten.TranslationStrings.TLS_Rechnungsempfaengerauswaehlen; 
                        decide.comboList.Add(tToCheck.DisplayName);
                        if (tlElter != null)
                            decide.comboList.Add(tlElter.DisplayName);
                        if (tlElter != null)
                        {
                            if (tlElter.CompanyGrouping != null)
                            {
                                decide.comboList.Add(tlElter.CompanyGrouping.DisplayName);
                            }
                        }
                        if (tlKrankenkasse != null)
                            decide.comboList.Add(tlKrankenkasse.DisplayName);

                        if (strKonten.Count > 0)
                            decide.comboList.AddRange(strKonten);

                        if (tlElter != null)
                            decide.loadForm(1);
                        else
                            decide.loadForm(0);


                        if (decide.comboList.Count > 1)
                        {
                            if (decide.ShowDialog(window) == DialogResult.Cancel)
                            {
                                return false;
                            }
                        }

                        // The selected value is read whether or not the dialog was shown. An empty
                        // selection shows a prompt asking for a main responsible person and
                        // returns false.
                        var strNameSelection = decide.selectedValue;
                        if (strNameSelection != string.Empty)
                        {
                            if (strNameSelection == tToCheck.DisplayName)
                            {
                                BookingMethods.boolNutzeExterneBestellerID = false;
                                return false;
                            }
                            else
                            {
                                tblTeilnehmer destObj = null;

                                BookingMethods.boolNutzeExterneBestellerID = true;

                                // Matching order: each relationship whose name is contained in the
                                // selection, where the last match wins; then the parent's company
                                // grouping by exact name, which overrides; then the parent by
                                // exact name; otherwise the insurer.
                                bool notFoundBefore = false;
                                foreach (var s in tToCheck.getExtendedRelationships(tToCheck.extendedRelationshipMapping).Data)
                                {
                                    if (strNameSelection.Contains(s.DisplayName))
                                    {
                                        destObj = s.adressBookItem;
                                        notFoundBefore = true;
                                    }
                                }
                                if (tlElter != null)
                                {
                                    if (tlElter.CompanyGrouping != null)
                                    {

                                        if (tlElter.CompanyGrouping.DisplayName == strNameSelection)
                                        {
                                            destObj = tlElter.CompanyGrouping;
                                            notFoundBefore = true;
                                        }
                                    }
                                }
                                if (!notFoundBefore)
                                {
                                    if (tlElter != null && strNameSelection == tlElter.DisplayName)
                                        destObj = tlElter;
                                    else
                                        destObj = tlKrankenkasse;
                                }

                                BookingMethods.BestellerID = destObj;

                                // When the recipient has bank accounts, the course's payment
                                // methods are walked. The first one that is SEPA-based, or any one
                                // when the recipient's own chosen method is SEPA-based, sets the
                                // recipient's first account and that method's name. An exception
                                // in this step skips to the next method.
                                if (destObj.TeilnehmerBank.Count > 0)
                                {
                                    var zahlweiseTeilnehmer = destObj.CustomersChoosenPaymentMethod;
                                    KursOrganizer.PaymentMethodList methods = getMain.KursIDReftblKursPool.getPaymentMethods(getMain.KursIDReftblKursPool.paymentMethods);

                                    foreach (var item in methods.ClientConfiguration)
                                    {
                                        if (item?.isSEPABased == true || (zahlweiseTeilnehmer != null && zahlweiseTeilnehmer.isSEPABased == true))
                                        {
                                            try
                                            {
                                                var getBank = destObj.TeilnehmerBank[0];
                                                BookingMethods.boolNutzeExternesKonto = true;
                                                BookingMethods.externesKonto = getBank;
                                                BookingMethods.Zahlungsmethode = item.NameDesZahlverfahrens;
                                                break;
                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }

                                }
                                // Returns true for any external recipient, even if no account or
                                // payment method was set above.
                                return true;
                            }

                        }
                        else
                        {
                            XtraMessageBox.Show(window, K3Daten.TranslationStrings.TLS_Hauptverantwortlichenbenennen);
                            return false;
                        }
                    }


                }
                else
                {
                    BookingMethods.boolNutzeExterneBestellerID = false;
                    return false;
                }
            }
            else
            {
                BookingMethods.boolNutzeExterneBestellerID = false;
                return false;
            }
        }

        /// <summary>
        /// Reports noPredecessorsInDatabase when the course lists no predecessors. It reports
        /// predecessorMissing when the participant has no tariff linked to a predecessor course
        /// pool. It reports predecessorsReached if any such tariff passed its test, otherwise
        /// predecessorsNotReached.
        /// </summary>
        public static predecessorCheckState checkPredecessorCourses(tblKursTimelineMainEntry mainToCheck,tblTeilnehmer teilToCheck)
        {
            // CoursePredecessors holds repGuid values of course pool entries, which the query
            // below matches against.
            List<string> predecessorList = HelperClassStreamHelper.convertToList(mainToCheck.KursIDReftblKursPool.CoursePredecessors);
            if (predecessorList.Count == 0 || string.IsNullOrEmpty(mainToCheck.KursIDReftblKursPool.CoursePredecessors))
                return predecessorCheckState.noPredecessorsInDatabase;
            var xpc = new DevExpress.Xpo.XPQuery<K3Daten.tblKursPool>(XpoDefault.Session);
            var coursesList = from c in xpc where predecessorList.Contains(c.repGuid) select c;

            // Only tariffs that reference a course can be compared with the predecessor pools.
            var teilnehmerTariff = (from x in teilToCheck.TarifeTeilnehmer where x.GuidIDFromCourse != null select x).ToList();
            if (teilnehmerTariff.Count == 0)
                return predecessorCheckState.predecessorMissing;

            var resultList = from c in teilnehmerTariff where coursesList.Contains(c.GuidIDFromCourse.KursIDReftblKursPool) select c;


            if (resultList.Count() == 0)
                return predecessorCheckState.predecessorMissing;

            predecessorCheckState errorCounter = predecessorCheckState.predecessorsNotReached;
            foreach (var item in resultList)
            {
                if (item.passFailTest)
                    return predecessorCheckState.predecessorsReached;
            }



            return errorCounter;
        }

        #endregion
    }
}
