/*
 * Collects e-mail receivers for course mailings and books membership products for people, as part
 * of the booking control. A mailing starts either from all course rows of the course grid or from
 * the selected rows of the current course's registration grid. Both paths clear the receiver lists
 * shared through globalWerte, globText and the CashLoaders singleton, refill them, reset the text
 * editor's booking values and open the central course-list letter editor. With the flexible e-mail
 * option on, receivers come from a modal address dialog built from contracts; otherwise each
 * participant's contract is looked up directly. Membership booking takes the focused product or a
 * quick-menu entry, opens the tariff booking dialog for the focused person and rebinds that
 * person's booking history; further handlers filter the address book or show channel-set bookings.
 */
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using MITETOR.Modules;
using MITETOR.userControls;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;
using K3Daten.Data.ContactAddressSelection;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static MITETOR.UI.CommonControls.CommonDialogs;
using static K3Daten.procHelper;
using KursOrganizer.Common.DateAndTime;

namespace MITETOR.Booking
{
    /// <summary>
    /// UserControl for the booking dialog and areas from the class overview.
    /// </summary>
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Sends one mailing to the participants of every course row read from the course grid. The
        /// shared receiver lists are cleared first so that entries from an earlier mailing do not
        /// carry over, and the letter editor is opened at the end.
        /// </summary>
        private void eMailToAllFilteredCourses()
        {
            globalWerte.mailingReceiversFromCentralList.Clear();
            globText.mailingReceiversFromCentralList.Clear();
            // Yes lets cancelled registrations into the receiver list; the answer is passed on to
            // both collection paths.
            bool allowStorno = DialogResult.Yes == this.ShowYesNoQuestion(TLS_StornierteTeilnehmerinListe);

            // These CashLoaders lists are read by the letter editor and are emptied before any new
            // IDs or contracts are collected.
            CashLoaders.Instance().personenDesKursesPublic.Clear();
            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            // Daten werden aufbereitet.
            splashScreenManager1.ActivateWithText(TLS_Datenwerdenaufbereitet);
            // The course rows taken from the course grid are the set of courses this mailing
            // covers.
            IEnumerable<tblKursTimelineMainEntry> rowItems = advBandedGridaktuelleKurse.GetRowItems<tblKursTimelineMainEntry>();
            if (rowItems is null) return;
            // With the flexible option set, receivers come from the modal selection dialog;
            // otherwise every registration is matched to its contract directly.
            if (PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand)
            {
                // Inside this branch the option is set, so the dialog-based collector runs; it
                // returns null when the dialog is not confirmed with OK.
                var flexibleReceivers = PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand
                    ? GetEmailReceiversForAllFilteredCoursesWithFlexibleUISelection(rowItems, allowStorno)
                    : GetEmailReceiversForAllFilteredCoursesDefault(rowItems, allowStorno);
                // A cancelled dialog ends the mailing without opening the editor.
                if (flexibleReceivers == null) return;
                // An empty selection also ends the mailing; otherwise every chosen receiver is
                // copied into globText's list.
                if (flexibleReceivers.EnsureIReadOnlyList() is { Count: > 0 } receiverList)
                {
                    splashScreenManager1.ActivateWithText(TLS_Editorladen);
                    foreach (var receiver in receiverList)
                        globText.mailingReceiversFromCentralList.Add(receiver);
                }
                else
                    return;
            }
            else
            {
                // Every participant contract is loaded into memory once, so the per-participant
                // search below does not query the session again.
                var ttts = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                var tttList = ttts.ToList();
                if (tttList == null) return;
                //Empfängerselektionsliste aufbauen.
                foreach (var mainCourseEntry in rowItems)
                {
                    splashScreenManager1.SetWaitFormDescription(TLS_Kurs + mainCourseEntry.DisplayedKursNameLong);
                    // dtDistinctTeilnehmer is a field and is overwritten for each course.
                    dtDistinctTeilnehmer = loadDistinctTeilnehmer(mainCourseEntry.GuidKursID);
                    foreach (var dr in dtDistinctTeilnehmer.Where(x => !x.Teamleiter))
                    {
                        // Same as allowStorno || !dr.storno. Example: with storno true and
                        // allowStorno false the expression is false | false, so the row is
                        // skipped.
                        if ((!allowStorno && !dr.storno) | allowStorno)
                        {
                            var selectedTN = data.xpTeilnehmerIntern.Lookup(dr.TNID);
                            if (selectedTN is null) continue;
                            // The contract must belong to this course entry and to the same
                            // person; a participant without one gets no receiver entry.
                            var ttt = tttList.Where(c => c.GuidIDFromCourse == mainCourseEntry && c.RefToTeilnehmer.TNID == selectedTN.TNID).FirstOrDefault();
                            if (ttt is not null)
                            {
                                var mailingReceiver = new mailingReceiversWithCourseData(mainCourseEntry, selectedTN, ttt);
                                globaleWerteTextEditor.Instance().mailingReceiversFromCentralList.Add(mailingReceiver);
                            }
                        }
                    }
                }
            }

            // Maps each collected person ID to the TNID of that person's KrankenkassenAdresse. An
            // ID with no person yields 0 and is dropped, and Distinct keeps one entry per address.
            // The query is lazy and runs when AddRange below reads it.
            var personenIDsausAllenmarkierten = CashLoaders.Instance().personenDesKursesPublic
                                                    .Select(x => dbLookUp.getTeilnehmerByID(x)?.KrankenkassenAdresse.TNID ?? default(int))
                                                    .Where(x => x > 0)
                                                    .Distinct();

            // The editor state is reset for the central mailing-list caller before the course, the
            // timeline record and the person IDs are filled in.
            globText.ResetBookingValues(K3Daten.globaleWerteTextEditor.FormCaller.zentraleVersandliste, true);
            // Course and timeline record come from globalWerte, the last course selection, not
            // from the grid rows.
            globText.guidKurs = globalWerte.kursGuidID;
            globText.MainTimelineRecord = globalWerte.MainTimelineAuswahl;
            globText.teilnehmerIDListe.AddRange(personenIDsausAllenmarkierten);

            //Briefeditor laden
            K3WordEdit.Instance().loadFormForKonfigurationZentraleKurslisteMehrereTNs();
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapperCentralKursListe>(this);

            splashScreenManager1.CloseWhenShown();
        }

        /// <summary>
        /// Lazy iterator, so nothing runs until a caller enumerates it, including the closing of
        /// the splash screen and the warning. The warning appears only after enumeration has
        /// reached the end without yielding anything. Unlike the other collectors, team-leader rows
        /// are not excluded here.
        /// </summary>
        private IEnumerable<mailingReceiversWithCourseData>? GetEmailReceiversForAllFilteredCoursesDefault(
            IEnumerable<tblKursTimelineMainEntry> allCourses,
            bool allowStorno
            )
        {
            // yield break gives an empty sequence, not null, despite the nullable return type.
            if (allCourses is null) yield break;
            bool hasAny = false;
            // ttts stays an XPQuery, so each FirstOrDefault below is a separate query against the
            // session.
            var ttts = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            foreach (var mainCourseEntry in allCourses)
            {
                if (mainCourseEntry is null) continue;
                dtDistinctTeilnehmer = loadDistinctTeilnehmer(mainCourseEntry.GuidKursID);
                if (dtDistinctTeilnehmer == null) continue;

                foreach (var dr1 in dtDistinctTeilnehmer)
                {
                    if (dr1 is null) continue;
                    if (allowStorno || !dr1.storno)
                    {
                        var selectedTn = data.xpTeilnehmerIntern.Lookup(dr1.TNID);
                        if (selectedTn is null) continue;
                        // Contracts without a participant are passed over; object.Equals compares
                        // the contract's course with the current course row.
                        var ttt = ttts.FirstOrDefault(c => c != null && c.RefToTeilnehmer != null 
                        && object.Equals(c.GuidIDFromCourse, mainCourseEntry) 
                        && c.RefToTeilnehmer.TNID == selectedTn.TNID);
                        if (ttt is not null)
                        {
                            // Remembers across all courses whether anything was yielded, for the
                            // warning at the end.
                            hasAny = true;
                            yield return new mailingReceiversWithCourseData(mainCourseEntry, selectedTn, ttt);
                        }
                    }
                }
            }
            splashScreenManager1.CloseWhenShown();
            if (!hasAny)
            {
                // Keine Mail-Empfänger gefunden
                this.ShowWarning(TLS_KeineMailEmpfaengergefunden);
            }
        }

        /// <summary>
        /// Turns the flexible dialog's choice into receiver records: the course, participant and
        /// contract of each chosen key become one record. The chosen addresses, which are the
        /// dictionary values, are not carried over. The result is null on cancel, and the mapping
        /// is lazy.
        /// </summary>
        private IEnumerable<mailingReceiversWithCourseData>? GetEmailReceiversForAllFilteredCoursesWithFlexibleUISelection(IEnumerable<tblKursTimelineMainEntry> allCourses, bool allowStorno)
        {
            
            // This overload gathers the contracts of all given courses and opens the dialog owned
            // by this control.
            var selectionViaUi = GetBestellerAndTeilnehmerIdListeInteractively(
                allCourses,
                allowStorno, this, splashScreenManager1);
            if (selectionViaUi is not null)
            {
                return selectionViaUi.Select(x => new mailingReceiversWithCourseData(
                                                        x.Key.CourseContractRelation.Course, 
                                                        x.Key.CourseContractRelation.Participant, 
                                                        x.Key.CourseContractRelation.Contract));
            }
            else
                return null;
        }

        /// <summary>
        /// Prepares the letter editor for the selected rows of the registration grid. It stops with
        /// a warning on limited communication rights, a course other than the one shown, an empty
        /// selection, or, under the flexible option, a selection with no usable rows or of mixed
        /// kinds. Otherwise it fills the person, contract and address lists shared with the editor
        /// and navigates to it.
        /// </summary>
        private void SendMailToSelectedCourseParticipants()
        {
            // Users whose e-mail and letter rights are gering may not send at all.
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe is UserProperties.Rechte.gering)
            {
                this.ShowWarning(TLS_EingeschraenkteRechte2);
                return;
            }
            if (!EnsureSelectedCourse(out var mainCourseRecord)) return;
            // The course found now must match the ID stored in txtSelectedCourse.Tag; otherwise
            // the registration grid may belong to another course, and the user has to choose
            // again.
            if (mainCourseRecord.GuidKursID.ToString() != txtSelectedCourse.Tag.ToString())
            {
                this.ShowWarning(TLS_Kursnochmalwaehlen);
                return;
            }
            IReadOnlyList<int> selectedRows = gridAktuelleAnmeldungen.GetSelectedRows();

            if (selectedRows.Count == 0)
            {
                this.ShowWarning(TLS_EinigeTeilnehmerwaehlen);
                return;
            }

            splashScreenManager1.ActivateWithText(TLS_Editorladen);
            // The reset for the central file selection caller comes before the course values below
            // are copied into globText.
            globText.ResetBookingValues(globaleWerteTextEditor.FormCaller.zentraleDateiauswahl, true);

            globalWerte.kursGuidID = mainCourseRecord.GuidKursID;
            globalWerte.MainTimelineAuswahl = mainCourseRecord;

            globText.MainTimelineRecord = globalWerte.MainTimelineAuswahl;
            globText.guidKurs = globalWerte.kursGuidID;

            // Lists from an earlier mailing are cleared only after the early returns, so a refused
            // call leaves them unchanged.
            globalWerte.mailingReceiversFromCentralList.Clear();
            globText.mailingReceiversFromCentralList.Clear();
            CashLoaders.Instance().personenDesKursesPublic.Clear();
            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();

            // Filled only in the non-flexible path and handed to the eMailSelector dialog; it
            // stays null in the flexible path.
            List<tblTeilnehmer>? teilnehmerForDetailedEmailSelection = null;
            // Suppresses the later "function not available" message once the flexible dialog has
            // been shown, even if it was cancelled or nothing was chosen.
            bool eMailSelectionDialogAlreadyShown = false;

            if (PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand)
            {
                // Unprocessed web registrations are left out before grouping.
                var bookingsWithParticipant = selectedRows
                    .Select(row => (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(row))
                    .Where(user => !user.IsWebAnmeldungUnprocessed)
                    .ToList();
                // First group: rows flagged Teilnehmer, Nachholer or storno.
                var storniertImMitgliederDs = bookingsWithParticipant
                    .Where(user => user.Teilnehmer || user.Nachholer || user.storno)
                    .ToList();
                // Second group: the remaining rows flagged Teamleiter, Assistent, WarteListe or
                // Unentschlossen; a row in neither group is dropped.
                var angemeldeteImMitgliederDs = bookingsWithParticipant
                    .Except(storniertImMitgliederDs)
                    .Where(user => user.Teamleiter || user.Assistent || user.WarteListe || user.Unentschlossen)
                    .ToList();

                if (angemeldeteImMitgliederDs.Count == 0 && storniertImMitgliederDs.Count == 0)
                {
                    splashScreenManager1.CloseWhenShown();
                    this.ShowWarning(TLS_FuerEmailgueltigeTeilnehmerwaehlen);
                    return;
                }
                // Example: one Teilnehmer row and one WarteListe row put one entry in each group,
                // so the mailing is refused.
                if (angemeldeteImMitgliederDs.Count > 0 && storniertImMitgliederDs.Count > 0)
                {
                    splashScreenManager1.CloseWhenShown();
                    this.ShowWarning(TLS_MischversandvonAnmeldungennichterlaubt);
                    return;
                }
                // Exactly one group is non-empty here, and the dialog is opened for that group.
                var addressingList = GetBestellerAndTeilnehmerIdListeInteractively(
                        storniertImMitgliederDs.Count > 0 ? storniertImMitgliederDs : angemeldeteImMitgliederDs);

                // A null or empty result adds nothing, so the person list stays empty and the
                // splash is closed later without a message.
                if (addressingList?.Any() == true)
                {
                    foreach (var anmeldung in addressingList.Keys)
                    {
                        var person = anmeldung.Participant;
                        var emailAdresse = addressingList[anmeldung] ?? "";
                        // The indexer adds or replaces the entry; a missing address is stored as
                        // an empty string.
                        data.mailingList[person] = emailAdresse; // at least, the selected E-Mail should be set here...
                        CashLoaders.Instance().personenDesKursesPublic.Add(person.TNID);
                        if (anmeldung.Booking is not null)
                        {
                            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Add(anmeldung.Booking);
                        }
                    }
                }
                // Set even when the dialog was cancelled.
                eMailSelectionDialogAlreadyShown = true;
            }
            else
            {
                // Receives the person record of each usable row and, for rows with a contract, the
                // contract's participant as well.
                teilnehmerForDetailedEmailSelection = new List<tblTeilnehmer>(); //Alte used for E-Mail selection later on if we have old style contact selection!
                foreach (var rowHandle in selectedRows)
                {
                    var drw8 = GetBookingCandidateAtRow(rowHandle);

                    // Unprocessed web registrations are neither counted nor mailed.
                    if (drw8.IsWebAnmeldungUnprocessed) continue;
                    CashLoaders.Instance().personenDesKursesPublic.Add(drw8.TNID);
                    teilnehmerForDetailedEmailSelection.Add(XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(drw8.TNID));
                    // Only Teilnehmer and Nachholer rows go on to contract and address handling;
                    // other rows stay in the person list without them.
                    if (!drw8.Teilnehmer && !drw8.Nachholer) continue;
                    // A contract held on the row is used first; otherwise it is read by the key
                    // AutoIDNMTeilnehmerTarife.
                    var ttt = drw8.Contract ?? XpoDefault.Session.GetObjectByKey<tblTarifeTeilnehmer>(drw8.AutoIDNMTeilnehmerTarife);
                    if (ttt is null) continue;
                    // Only with this option is an address stored per participant in mailingList;
                    // without it no entry is written.
                    if (publicProperties.Instance().PropertiesClass.EMailUebernahmeVonBestellerOderVorgesetztem)
                    {
                        //wenn Web-Anmeldung -> auch hier Email verwenden
                        if (K3Daten.ParticipantsExtensions.GetContactMethodByNameOfGivenTeilnehmer(ttt.RefToTeilnehmer,"eMail").Contains("seminarverwaltung"))
                        {   //Falsche Email -> Besteller/Chef aus 
                            var bestellerEmail = ttt.Applicant?.getEMail;
                            if (string.IsNullOrEmpty(bestellerEmail))
                                bestellerEmail = K3Daten.ParticipantsExtensions.GetSuperiorEMailByNMRelationsTable(ttt.RefToTeilnehmer);   // in den Konfigurationen -> Verwaltung auf false andernfalls kommt die Fehlermeldung „Das Objekt wurde mit einer anderen Entität synchronisiert.“
                            // ContainsKey plus assignment or Add acts as an upsert, so a person
                            // reached twice keeps the last address.
                            if (centralTempDataStore.Instance().mailingList.ContainsKey(ttt.RefToTeilnehmer))
                                centralTempDataStore.Instance().mailingList[ttt.RefToTeilnehmer] = bestellerEmail;
                            else
                                centralTempDataStore.Instance().mailingList.Add(ttt.RefToTeilnehmer, bestellerEmail);
                        }
                        else
                        {
                            // Reads the participant's own e-mail contact again. When it is empty,
                            // the applicant and superior fallback applies; otherwise it is stored
                            // unchanged.
                            var wrongEMailAddressFound = K3Daten.ParticipantsExtensions.GetContactMethodByNameOfGivenTeilnehmer(ttt.RefToTeilnehmer,"eMail");

                            if (string.IsNullOrEmpty(wrongEMailAddressFound))
                            {
                                var bestellerEmail = ttt.Applicant?.getEMail;
                                if (string.IsNullOrEmpty(bestellerEmail))
                                    bestellerEmail = K3Daten.ParticipantsExtensions.GetSuperiorEMailByNMRelationsTable(ttt.RefToTeilnehmer); // in den Konfigurationen -> Verwaltung auf false andernfalls kommt die Fehlermeldung „Das Objekt wurde mit einer anderen Entität synchronisiert.“
                                if (centralTempDataStore.Instance().mailingList.ContainsKey(ttt.RefToTeilnehmer))
                                    centralTempDataStore.Instance().mailingList[ttt.RefToTeilnehmer] = bestellerEmail;
                                else
                                    centralTempDataStore.Instance().mailingList.Add(ttt.RefToTeilnehmer, bestellerEmail);
                            }
                            else
                            {
                                if (centralTempDataStore.Instance().mailingList.ContainsKey(ttt.RefToTeilnehmer))
                                    centralTempDataStore.Instance().mailingList[ttt.RefToTeilnehmer] = wrongEMailAddressFound;
                                else
                                    centralTempDataStore.Instance().mailingList.Add(ttt.RefToTeilnehmer, wrongEMailAddressFound);
                            }
                        }
                    }
                    // Rows that reach this point hand their contract and its participant to the
                    // editor lists.
                    CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Add(ttt);
                    teilnehmerForDetailedEmailSelection.Add(ttt.RefToTeilnehmer);
                }
            }
            // Empty when every row was skipped or when the flexible dialog returned nothing.
            if (CashLoaders.Instance().personenDesKursesPublic.Count == 0)
            {
                if (!eMailSelectionDialogAlreadyShown)
                {
                    //Wenn die Selektion neuen Stils genommen wird, war auch vorher schon eine Auswahl getroffen
                    XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                }
                splashScreenManager1.CloseWhenShown();
            }
            else
            {
                // The collected person IDs become the editor's receiver list.
                globText.teilnehmerIDListe.AddRange(CashLoaders.Instance().personenDesKursesPublic);
                globText.TeilnehmerRecord = null; //das leeren wir, sonst bleibt der letzte Teilnehmer weiterhin im globText ...

                // The older detailed selector runs only when the flexible option is off, the only
                // case in which its list is non-null. The splash is closed first so it does not
                // cover the modal dialog.
                if (PropertiesClass.NutzeErweiterteEmailAuswahlBeiVersand && !PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand)
                {
                    splashScreenManager1.CloseWhenShown();
                    var frm = new eMailSelector(teilnehmerForDetailedEmailSelection);
                    frm.ShowDialog(this);
                }
                // Loading the editor form and navigating to it both run while the splash screen is
                // shown.
                this.InvokeWithSplashScreen(() =>
                {
                    //Briefeditor laden
                    K3WordEdit.Instance().loadFormForKonfigurationZentraleKurslisteMehrereTNs();
                    DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperCentralKursListe>(this);
                });
                setGroupCaption();
            }
        }

        /// <summary>
        /// Opens the flexible address dialog for registration rows of one course. Returns the
        /// chosen registration-to-address pairs, or null when the dialog is not confirmed with OK.
        /// </summary>
        private Dictionary<ParticipantAndBooking, string>? GetBestellerAndTeilnehmerIdListeInteractively(
            IEnumerable<DataRepresentationParticipantslist> buchungen)
        {
            // The splash is closed before the modal dialog opens.
            splashScreenManager1.CloseWhenShown();

            // TNID-to-participant lookup used when converting rows; ToDictionary throws
            // ArgumentException if two participants share a TNID.
            var teilnehmerIdMap = centralTempDataStore.Instance().xpTeilnehmerIntern.ToDictionary(t => t.TNID, t => t);
            // Fallback rule passed to every record conversion for rows without a found address.
            var whenNoneFound = ContactAddressSelectionRecord.WhenNoneFoundBookerisSetAsAddressee;
            // Rows that yield no record are dropped by SelectNotNull; ToArray fixes the set before
            // the dialog opens.
            var records = buchungen
                .SelectNotNull(buchung => buchung.ToContactAddressSelectionRecord(teilnehmerIdMap, whenNoneFound), respectImplicitFilter: true)
                .ToArray();
            // The using declaration disposes the form when the method ends, after the assignments
            // have been read from it.
            using var frm = new frmErweiterteTeilnehmerAuswahlBeiVersand(OutputFormInvocationMode.TimelineCourseOutputDialog, records, 
                EmailSelectionFactories.PreCreatedFlexibleEmailSelectionSingleCourseFactory)
            {
                WindowState = FormWindowState.Maximized
            }; 
            
            //show as dialog so DialogResult can be  correctly evaluated
            var dialogResult = frm.ShowDialog(this);

            Dictionary<ParticipantAndBooking, string>? assignments;
            // Any result other than OK, closing the window included, returns null.
            if (dialogResult is not DialogResult.OK)
                assignments = null;
            else
                assignments = frm.GetEmailSelectionFactory<FlexibleEmailSelectionSingleCourseFactory>()
                    .GetParticipantEmailAddressAssignments();
            return assignments;
        }

        /// <summary>
        /// Static variant of the dialog step that starts from contracts and takes the owner window
        /// and splash manager from the caller; the steps are the same as in the instance version
        /// above.
        /// </summary>
        public static Dictionary<ParticipantAndBooking, string>? GetBestellerAndTeilnehmerIdListeInteractively(List<tblTarifeTeilnehmer> Personen,
            IWin32Window window, 
            SplashScreenManager splashScreenManager1)
        {
            //Auslagerung der Methode in eine Helfermethode um die Methode auch von inanderer Formulare aus aufrufen zu können

            splashScreenManager1.CloseWhenShown(); //mit der Auswahlform sollte der WartungsScreen sonst steric gehen ...

            var teilnehmerIdMap = centralTempDataStore.Instance().xpTeilnehmerIntern.ToDictionary(t => t.TNID, t => t);
            var whenNoneFound = ContactAddressSelectionRecord.WhenNoneFoundBookerisSetAsAddressee;
            var records = Personen
                .SelectNotNull(p => p.ToContactAddressSelectionRecord(teilnehmerIdMap, whenNoneFound), respectImplicitFilter: true)
                .ToArray();
            using var frm = new frmErweiterteTeilnehmerAuswahlBeiVersand(
                OutputFormInvocationMode.TimelineCourseOutputDialog, records, EmailSelectionFactories.PreCreatedFlexibleEmailSelectionSingleCourseFactory)
            {
                WindowState = FormWindowState.Maximized
            }; // show as dialog so DialogResult can be  correctly evaluated

            var dialogResult = frm.ShowDialog(window);
            Dictionary<ParticipantAndBooking, string>? addresseeAssignments;
            if (dialogResult is not DialogResult.OK) addresseeAssignments = null;
            else addresseeAssignments = frm.GetEmailSelectionFactory<FlexibleEmailSelectionSingleCourseFactory>()
                .GetParticipantEmailAddressAssignments();
            return addresseeAssignments;
        }

        /// <summary>
        /// Quick-menu booking: the index selects an entry of RabattkartenQuickMenue.OrtListe, and
        /// the entry's Value is used as the membership ID. The three buttons pass 0, 1 and 2.
        /// </summary>
        private void BookMemberShipAndLoadBookingHistory(int requestedEntryInOrtsListe)
        {
            var mitgliedschaft = dbLookUp.getMitgliedschaftByID(RabattkartenQuickMenue.OrtListe.ElementAtOrDefault(requestedEntryInOrtsListe).Value);
            // A null membership is reported with the quick-menu configuration text.
            BookMemberShipAndLoadBookingHistory(mitgliedschaft, TranslationStrings.TLS_QuickmenueKonfiguration);
        }
        /// <summary>
        /// Books the membership for the person focused in the address book grid, then reloads that
        /// person's history into the booked-membership grid. errorText covers both a missing person
        /// and a missing membership.
        /// </summary>
        private void BookMemberShipAndLoadBookingHistory(tblMitgliedschaft? mitgliedschaft, string errorText)
        {
            var selectedRow = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (selectedRow is null || mitgliedschaft is null)
            {
                this.ShowError(errorText);
                return;
            }
            // The history is reloaded after the modal booking dialog closes, so a new booking
            // shows up.
            bookPersonMembership(mitgliedschaft, selectedRow);
            dtTarifeTeilnehmer = LoadBookingHistoryByTarifBuchungsMaskeAnzeigeLetzterPreis(selectedRow.TNID);
            // A null history leaves the grid bound to its previous data.
            if (dtTarifeTeilnehmer is not null)
            {
                dGVBookedMembership.DataSource = dtTarifeTeilnehmer;
                dGVBookedMembership.Refresh();
            }
        }

        private List<BookingHistory> LoadBookingHistoryByTarifBuchungsMaskeAnzeigeLetzterPreis(int tnid)
        {
            // True only when the setting equals ja; this control's ToString() is passed along as
            // the third argument.
            return dtMapTarifHistory(tnid, PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.ja,
                                    ToString());
        }

        /// <summary>
        /// Opens the tariff booking dialog for the person with the given product offered.
        /// </summary>
        private void bookPersonMembership(tblMitgliedschaft mit, tblTeilnehmer teil)
        {
            // Offers just this product, as a one-element list.
            bookPersonMembership(mit, teil, new List<int> { mit.AutoIDMitgliedschaft });
        }

        /// <summary>
        /// Opens the tariff booking dialog for the person and offers only the given products
        /// (several discount cards can map to one custom field value); mit is one of them.
        /// </summary>
        private void bookPersonMembership(tblMitgliedschaft mit, tblTeilnehmer teil, List<int> produktIDs)
        {
            // With no product or person, nothing is opened.
            if (mit == null || teil == null) return;
            // Adds mit's ID to the caller's list in place when it is absent, so the product passed
            // in is always offered.
            if (!produktIDs.Contains(mit.AutoIDMitgliedschaft)) produktIDs.Add(mit.AutoIDMitgliedschaft);

            // The dialog is a shared instance, and all settings are written before loadForm.
            frmBookingTarifSpecs specs = frmBookingTarifSpecs.Instance();
            specs.mehrfachBuchung = false;
            specs.boolNutzeExterneBestellerID = BookingMethods.boolNutzeExterneBestellerID;
            specs.boolNutzeExternesKonto = BookingMethods.boolNutzeExternesKonto;
            specs.BestellerID = BookingMethods.BestellerID;
            specs.externesKonto = BookingMethods.externesKonto;
            // The IDs are appended to specificProductList, and SpecificIDFilter limits the tariff
            // list to them.
            specs.specificProductList.AddRange(produktIDs);
            specs.TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.SpecificIDFilter;
            // The payment method is cleared before the dialog loads.
            BookingMethods.Zahlungsmethode = string.Empty;
            specs.loadForm(teil);
            specs.ShowDialog(this);
        }

        /// <summary>
        /// Books the focused product for the focused person. Since a product is present at that
        /// call, the only failure left is a missing person, hence TLS_Teilnehmerwaehlen as the
        /// error text.
        /// </summary>
        private void btnBookMembership_Click(object sender, EventArgs e)
        {
            var mitgliedschaft = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            if (mitgliedschaft == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenMitgliedschaft);
                return;
            }
            // Course tariffs are booked with the course, not on their own.
            if (mitgliedschaft.AsDefinedByCourse)
            {
                XtraMessageBox.Show(this, TLS_Nichtmoeglich);
                return;
            }
            BookMemberShipAndLoadBookingHistory(mitgliedschaft, TLS_Teilnehmerwaehlen);
        }

        private void stripBookTarifForPerson_Click(object sender, EventArgs e)
        {
            // Delegates so the context menu runs the same checks as the button.
            btnBookMembership_Click(sender, e);
        }

        private void dGVMitgliedschaften_DoubleClick(object sender, EventArgs e)
        {
            // A double click runs the same checks as the button.
            btnBookMembership_Click(sender, e);
        }

        private void dGVMitgliedschaften_Click(object sender, EventArgs e)
        {
            var mitgliedschaft = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            // Shows the focused product's description, or empty text when none is focused.
            txtSelectedMembership.Text = mitgliedschaft == null ? string.Empty : mitgliedschaft.Description;
        }

        private void btnAddQuickRabattkarte1_Click(object sender, EventArgs e)
        {
            // First quick-menu entry.
            BookMemberShipAndLoadBookingHistory(0);
        }

        private void btnAddQuickRabattkarte2_Click(object sender, EventArgs e)
        {
            BookMemberShipAndLoadBookingHistory(1);
        }

        private void btnAddQuickRabattkarte3_Click(object sender, EventArgs e)
        {
            BookMemberShipAndLoadBookingHistory(2);
        }

        /// <summary>
        /// Shows the courses the focused product is valid for.
        /// </summary>
        private void stripDetailsTarife_Click(object sender, EventArgs e)
        {
            var mitgliedschaft = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            if (mitgliedschaft == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenMitgliedschaft);
                return;
            }
            // The using block disposes the details dialog after it closes.
            using (frmTarifDetailsWithKursITems details = new frmTarifDetailsWithKursITems())
            {
                details.loadForm(mitgliedschaft.AutoIDMitgliedschaft);
                details.ShowDialog(this);
            }
        }

        private void aktKundenlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the address book filter for the current customer list; the event args are null.
            barButtonItemaktuelleKundenListeImAdressbuchFiltern_ItemClick(this, null);
        }

        /// <summary>
        /// Filters the address book to everyone who ever had a contract of the focused product,
        /// expired ones included.
        /// </summary>
        private void kundenlisteFilternInklEhemaligerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var mitgliedschaft = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            if (mitgliedschaft == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            // Copied into a local so the query captures a plain int.
            int id = mitgliedschaft.AutoIDMitgliedschaft;
            // Collects, once each, the people holding a contract for this product. Example:
            // contracts for people 5, 5 and 9 give [5, 9]; no contracts give an empty list, which
            // clears the filter so that everyone is shown.
            var kunden = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(c => c.RefIDToTarif.AutoIDMitgliedschaft == id && c.RefToTeilnehmer != null)
                .Select(c => c.RefToTeilnehmer.TNID)
                .Distinct()
                .ToList();
            filtereAdressbuch(kunden);
        }

        /// <summary>
        /// Shows only the given people in the address book; an empty list clears the filter.
        /// </summary>
        private void filtereAdressbuch(IEnumerable<int> tnids)
        {
            // Example: IDs 5 and 9 give "[TNID] = 5 OR [TNID] = 9".
            gridViewTeilnehmerListe.ActiveFilterString = string.Join(" OR ", tnids.Select(tn => "[TNID] = " + tn));
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the product data source.
            xpAboBasics.Reload();
        }

        /// <summary>
        /// Contracts of the product's channel set, to be booked into the focused course.
        /// </summary>
        private void channelTerminSerienToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var mitgliedschaft = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            if (mitgliedschaft == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenMitgliedschaft);
                return;
            }
            // The focused product's channel set is shown against the focused course.
            zeigeChannelSetBuchungen(mitgliedschaft.ChannelSet);
        }

        private void channelSetSerieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works from the focused booking-history row and its contract's tariff; a missing row,
            // contract or tariff ends the call silently.
            var historie = (BookingHistory)gridBookedMembership.GetFocusedRow();
            if (historie == null) return;
            var vertrag = dbLookUp.getTarifByID(historie.AutoIDNMTeilnehmerTarife);
            if (vertrag == null || vertrag.RefIDToTarif == null) return;
            zeigeChannelSetBuchungen(vertrag.RefIDToTarif.ChannelSet);
        }

        /// <summary>
        /// Needs a course focused in the course list and a non-empty channel set, and reports
        /// either one missing.
        /// </summary>
        private void zeigeChannelSetBuchungen(string channelSet)
        {
            var kurs = getKursTimelineMainEntry(false);
            if (kurs == null)
            {
                XtraMessageBox.Show(this, TLS_KursausListewaehlen);
                return;
            }
            if (string.IsNullOrEmpty(channelSet))
            {
                XtraMessageBox.Show(this, TLS_KeinentsprechenderTarif);
                return;
            }
            using (ChannelSetBookings buchungen = new ChannelSetBookings(channelSet, kurs))
            {
                buchungen.ShowDialog(this);
            }
            // After the dialog closes, the course row handler runs again to refresh the views that
            // depend on the focused course.
            advBandedGridaktuelleKurse_RowClick(this, null);
        }

        /// <summary>
        /// E-mail receivers of the filtered courses chosen in the flexible address dialog.
        /// </summary>
        private Dictionary<ParticipantAndBooking, string>? GetBestellerAndTeilnehmerIdListeInteractively(IEnumerable<tblKursTimelineMainEntry> allCourses,
            bool allowStorno, IWin32Window window, SplashScreenManager splashScreenManager)
        {
            // Collects the distinct contracts of all given courses for the dialog.
            var vertraege = new List<tblTarifeTeilnehmer>();
            foreach (var kurs in allCourses)
            {
                foreach (var zeile in loadDistinctTeilnehmer(kurs.GuidKursID))
                {
                    // Team leaders and unprocessed web registrations are skipped, and cancelled
                    // rows are skipped unless allowStorno is set.
                    if (zeile.Teamleiter || zeile.IsWebAnmeldungUnprocessed || (zeile.storno && !allowStorno)) continue;
                    // A contract held on the row is used first; otherwise it is looked up by
                    // course GUID and the TNID as text.
                    var vertrag = zeile.Contract ?? dbLookUp.getTarifByIDAndTNID(kurs.GuidKursID, zeile.TNID.ToString());
                    // Contains keeps each contract once. Example: a person booked into two
                    // filtered courses contributes two different contracts, both of which are
                    // kept.
                    if (vertrag != null && !vertraege.Contains(vertrag)) vertraege.Add(vertrag);
                }
            }
            return GetBestellerAndTeilnehmerIdListeInteractively(vertraege, window, splashScreenManager);
        }
    }
}
