/*
 * Books a participant into a course, and separately books a tariff for a person, returning an
 * abschlussDerBuchung result in each case. addPersonToCourse runs its steps in a fixed order:
 * refusal checks on the person and the course, duplicate-booking checks, a modal status dialog,
 * choice of the first session date, the pricing form, and finally terminierungsProcess. Decisions
 * made along the way are not passed only as arguments. Many are written into static fields of
 * K3Daten.BookingMethods, into globaleWerte and into ForceMaximizeWindow before the pricing form
 * is loaded, so those assignments have to stay ahead of the loadForm calls. Any refusal or
 * cancelled dialog ends with rejectedData.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using MITETOR;
using MITETOR.Booking;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using KontactInterface;
using Subsembly.Sepa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {

        /// <summary>
        /// Returns rejectedData on any refusal or cancelled dialog. Returns successfull when
        /// contract management is switched off through keineVertragsverwaltungErstellen, and
        /// otherwise whatever terminierungsProcess returns. xpSelectedTimeLine must hold the
        /// sessions of main's course. NoDialogs skips the status dialog and confirms the pricing
        /// form without showing it. FromWarteListe skips the status dialog and every duplicate
        /// refusal. A given applicant is stored in BookingMethods.Applicant.
        /// </summary>
        public static abschlussDerBuchung addPersonToCourse(DevExpress.Xpo.XPCollection<tblKursTimeline> xpSelectedTimeLine, 
                                                            tblTeilnehmer teil, 
                                                            tblKursTimelineMainEntry main, 
                                                            KursOrganizer.CProperties PropertiesClass,
                                                            bool NoDialogs,
                                                            bool FromWarteListe, int IDFromWarteListe, Guid IDGuidFromWarteListe,
                                                            List<DataRepresentationParticipantslist> dtDistinctTeilnehmer, SplashScreenManager splash,
                                                            IWin32Window window,
                                                            bool NutzeKursPoolDefinitionFuerBuchung = false,
                                                            tblTeilnehmer applicant = null) // Erstbucher
        {
            // With the multilingual interface switched on, the language used for course-pool texts
            // is switched to the person's customer language for the rest of this booking; the
            // previous value is kept in l.
            if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal._true && teil != null)
            {
                languageChoise.languages l = languageChoise.ChoosenLanguageForEditingKursPool;
                languageChoise.ChoosenLanguageForEditingKursPool = teil.CustomerLanguage;
            }



            // Set when the user, or the CSV import, agrees to book into a finished course. Once
            // set, it suppresses the second finished-course question and the running-course
            // question, and it makes the first-date step ask for a date through
            // TerminBuchungshelfer.
            bool NacheintrageManuellAufführen = false;


            // First session date to book. It starts as today and is overwritten by the
            // date-selection steps. If those steps are skipped because noDates is false, today is
            // what reaches terminierungsProcess.
            DateTime erstereStundenStart = DateTime.Today;




            // Holds first names for which the date and pricing steps are skipped; the list is
            // filled just before that check.
            List<String> testWords = new List<String>();
            bool abkurzen = false;



            // APILaufendVerlaengern and abkurzen are only ever set to false in this method and are
            // passed unchanged to terminierungsProcess.
            bool APILaufendVerlaengern = false;
            // Clears the shared last-contract reference first, so it no longer holds a contract
            // from an earlier booking, even when this call is refused.
            K3Daten.BookingMethods.lastContract = null;






            // A missing person is refused without a message box, unlike the checks that follow.
            if (teil == null)
            {
                return abschlussDerBuchung.rejectedData;
            }
            else
            {
                // The person's MultiplikatorBeschreibung is split into keywords, and the person is
                // refused when the configured blocking keyword is among them. An empty keyword
                // setting turns this check off.
                List<string> SchlagwortFuerKundeGesperrt = HelperClassStreamHelper.convertToList(teil.MultiplikatorBeschreibung);

                if ((SchlagwortFuerKundeGesperrt.Count > 0) &&
                    (!string.IsNullOrEmpty(PropertiesClass.SchluesselwortFuerKundensperrung)) &&
                    (SchlagwortFuerKundeGesperrt.Contains(PropertiesClass.SchluesselwortFuerKundensperrung)))
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_KundehatSperrvermerk);
                    return abschlussDerBuchung.rejectedData;
                }
                else
                    if (main == null)
                {
                    // Without a course entry there is nothing to book into.
                    XtraMessageBox.Show(window, TranslationStrings.TLS_bitteKurswaehlen);
                    return abschlussDerBuchung.rejectedData;
                }
                else
                        if (((main.Status == buchungsStatus.written) || (main.Status == buchungsStatus.unknown)) && (!main.IsNotBookableForOtherCustomers))
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_KannkeinePersonhinzubuchen);
                    return abschlussDerBuchung.rejectedData;
                }
                else
                            if ((main.Status == buchungsStatus.beendet) && (Benutzerrechte.Instance().UserPropertiesFile.NachtraeglichesBuchenVonKursen == KursOrganizer.UserProperties.RechteInvers.Zulässig))
                {
                    if (XtraMessageBox.Show(window, TranslationStrings.TLS_TeilnehmerinbeendetenKursbuchen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return abschlussDerBuchung.rejectedData;
                    }
                    else
                    {
                        NacheintrageManuellAufführen = true;
                    }

                }

                // SecondKursID stays empty unless the timeline collection has entries. When it has
                // entries, SecondKursID is taken from the course of the first entry and must equal
                // main's course, so a timeline loaded for another course is refused.
                Guid FirstKursID = main.GuidKursID, SecondKursID = Guid.Empty;


                if (xpSelectedTimeLine == null)
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_bitteKurswaehlen);
                    return abschlussDerBuchung.rejectedData;
                }
                else
                {
                    if (xpSelectedTimeLine.Count > 0)
                    {

                        tblKursTimeline firstTimelineEntry = xpSelectedTimeLine[0];
                        SecondKursID = firstTimelineEntry.GuidKursID.GuidKursID;

                    }

                    // An empty timeline is refused here. This also keeps the Min calls further
                    // down from running on an empty collection.
                    if (xpSelectedTimeLine.Count == 0)
                    {
                        XtraMessageBox.Show(window,TranslationStrings.TLS_TermineanBuchungsfunktionFehler);
                        return abschlussDerBuchung.rejectedData;
                    }
                    else
                        if (FirstKursID != SecondKursID)
                    {
                        XtraMessageBox.Show(window,TranslationStrings.TLS_ZweiKurseimArbeitsspeicher);
                        return abschlussDerBuchung.rejectedData;
                    }
                    else
                    {
                        // Set for the dialogs that follow. Most rejection exits below set it back
                        // to false before returning.
                        ForceMaximizeWindow = true;

                        // Status dialog that offers the booking kinds; its getStatus value drives
                        // the switch further down. The label shows person, course number and
                        // course name on three lines, separated by HTML line breaks.
                        MITETOR.Booking.frmCheckForTeilnehmerStatus F = new MITETOR.Booking.frmCheckForTeilnehmerStatus();
                        F.main = main;
                        F.lblNameAndCourse.Text = teil.DisplayName + "<br />" + main.Kursnummer + "<br />" + main.DisplayedKursName;
                        // For courses that allow partial booking, the dialog opens with the
                        // partial-booking option shown and already active.
                        if (main.KursIDReftblKursPool.PartialBooking)
                        {
                            F.ZeigeTeilBuchung = true;


                            F.setTeilBuchungsstatusAktiv();
                        }

                        bool noDates = false;

                        // Bookings from the waiting list start with noDates true and never show
                        // the status dialog, so this value carries through to the date and pricing
                        // steps unless the CSV import overrides it.
                        if (FromWarteListe)
                            noDates = true;
                        else
                            noDates = false;

                        // Filled only from the date-selection form. For a chosen partial booking
                        // it replaces the full timeline when the pricing form is loaded.
                        List<tblKursTimeline> SelectedTimeLines = new List<tblKursTimeline>();
                        // Local copy of the later-invoicing choice, mirrored into
                        // BookingMethods.BuchungMitSpätererRechnungslegung and passed to
                        // terminierungsProcess.
                        bool BuchungMitSpätererRechnungslegung = false;



                        // Company entries, with salutation Firma and the company flag set, cannot
                        // be booked as participants.
                        if (teil.Anrede == "Firma" && teil.isFirmenEintrag == true)
                        {
                            XtraMessageBox.Show(window,TranslationStrings.TLS_Firmenkoennenichtgebuchtwerden);
                            ForceMaximizeWindow = false;
                            return abschlussDerBuchung.rejectedData;
                        }
                        else
                            if ((main.getRealLastDate < DateTime.Today) &&  (Benutzerrechte.Instance().UserPropertiesFile.NachtraeglichesBuchenVonKursen ==KursOrganizer.UserProperties.RechteInvers.Zulässig) == false)
                        {
                            XtraMessageBox.Show(window,TranslationStrings.TLS_Kursistbeendet);
                            ForceMaximizeWindow = false;
                            return abschlussDerBuchung.rejectedData;
                        }
                        else
                                if ((main.getRealLastDate < DateTime.Today) && 
                                (Benutzerrechte.Instance().UserPropertiesFile.NachtraeglichesBuchenVonKursen == KursOrganizer.UserProperties.RechteInvers.Zulässig))
                        {
                            // The CSV import marks a late entry without asking. Interactive use
                            // asks once more, unless the finished-status question above was
                            // already answered with yes.
                            if (IsCSVImportForEvlavio == true)
                            {
                                NacheintrageManuellAufführen = true;
                            }
                            else
                                if (NacheintrageManuellAufführen == false)
                            {
                                if (XtraMessageBox.Show(window, TranslationStrings.TLS_Kursistbeendet2, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    ForceMaximizeWindow = false;
                                    return abschlussDerBuchung.rejectedData;
                                }
                                else
                                {
                                    NacheintrageManuellAufführen = true;
                                }
                            }
                        }

                        if (teil == null || main == null)
                        {
                            // Repeated guard on person and course before the duplicate checks.
                            XtraMessageBox.Show(window,TranslationStrings.TLS_AuswahltreffenweninKursBuchen);
                            ForceMaximizeWindow = false;
                            return abschlussDerBuchung.rejectedData;
                        }
                        else
                        {


                            // Duplicate checks for courses without partial booking.
                            // Partial-booking courses are checked after the status dialog instead.
                            if (main.KursIDReftblKursPool.PartialBooking == false)
                            {
                                // With the option to book the whole course at once, the
                                // stored-procedure branch counts any existing booking. The other
                                // option counts only rows dated today or later.
                                if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.SofortGesamteKurseinheitBuchen)
                                {
                                    // With the trainer/participant double-occupancy setting, the
                                    // person's rows in tblNMKurseTeilnehmer for this course are
                                    // queried directly. Being team leader only triggers a
                                    // question, while being participant or make-up attendee counts
                                    // as a duplicate.
                                    if (publicProperties.Instance().PropertiesClass.NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe)
                                    {
                                        DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer> KursTeilnehmerQuery = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                                        // The XPQuery is evaluated lazily, so each Count() call
                                        // below sends its own query.
                                        var personAsNachholerOrTeilnehmer = KursTeilnehmerQuery.Where(c => c.RefIDtblTeilnehmer == teil &&
                                                                                                                              c.Teamleiter == true &&
                                                                                                                              c.RefIDtblKursTimeline.GuidKursID == main);

                                        {
                                            DialogResult dres = DialogResult.Yes;
                                            // dres defaults to Yes, so the question is asked only
                                            // when the person already leads this course.
                                            if (personAsNachholerOrTeilnehmer.Count() > 0)
                                                dres =XtraMessageBox.Show(window,TranslationStrings.TLS_TeilnehmeristbereitsKursleiter, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);

                                            if (dres == DialogResult.No)
                                            {
                                                ForceMaximizeWindow = false;
                                                return abschlussDerBuchung.rejectedData;
                                            }

                                            var personAsNachholerOrTeilnehmer2 = KursTeilnehmerQuery.Where(c => c.RefIDtblTeilnehmer == teil &&
                                                                                                                              (c.Teilnehmer == true || c.Nachholer == true) && 
                                                                                                                              c.RefIDtblKursTimeline.GuidKursID == main);


                                            // A duplicate is refused only outside waiting-list
                                            // bookings and only while
                                            // keineVertragsverwaltungErstellen is false; otherwise
                                            // the booking continues.
                                            if (personAsNachholerOrTeilnehmer2.Count() > 0)
                                            {
                                                if (!FromWarteListe)
                                                {
                                                    if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                    {
                                                        XtraMessageBox.Show(window,TranslationStrings.TLS_DoppelteEintraege);
                                                        ForceMaximizeWindow = false;
                                                        return abschlussDerBuchung.rejectedData;
                                                    }

                                                }

                                               
                                             
                                            }
                                        }

                                       
                                    }
                                    #region ACHTUNG PERFORMANCE
                                    else
                                    {
                                        // Without the double-occupancy setting, the
                                        // stored-procedure helper returns the person's existing
                                        // bookings for the course. The rows of the first result
                                        // set are only counted, so a single row is enough to
                                        // refuse.
                                        DevExpress.Xpo.DB.SelectedData dtPersons = K3Daten.procHelper.getBookingInfos(DevExpress.Xpo.XpoDefault.Session, teil.TNID, main.GuidKursID);

                                        int z = 0;

                                        foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in dtPersons.ResultSet[0].Rows)
                                        {
                                            z++;
                                        }

                                        if (z > 0)
                                        {
                                            if (!FromWarteListe)
                                            {
                                                if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                {
                                                    // During the CSV import the message and the window
                                                    // reset are skipped, but the duplicate is still
                                                    // refused.
                                                    if (IsCSVImportForEvlavio == false)
                                                    {
                                                        XtraMessageBox.Show(window,TranslationStrings.TLS_DoppelteEintraege);
                                                        ForceMaximizeWindow = false;
                                                    }

                                                    return abschlussDerBuchung.rejectedData;
                                                }


                                            }


                                        }
                                    }
                                    #endregion

                                }
                                else
                                {
                                    // Same team-leader question and participant duplicate test as
                                    // in the whole-course branch above. This option differs only
                                    // in the stored-procedure check in the else branch.
                                    if (publicProperties.Instance().PropertiesClass.NutzeKursleiterTeilnehmerDoppelBelegungInDerTeilnehmerListe)
                                    {
                                        DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer> KursTeilnehmerQuery = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                                        var personAsNachholerOrTeilnehmer = KursTeilnehmerQuery.Where(c => c.RefIDtblTeilnehmer == teil &&
                                                                                                                              c.Teamleiter == true &&
                                                                                                                              c.RefIDtblKursTimeline.GuidKursID == main);

                                        {
                                            DialogResult dres = DialogResult.Yes;
                                            if (personAsNachholerOrTeilnehmer.Count() > 0)
                                                dres = XtraMessageBox.Show(window, TranslationStrings.TLS_TeilnehmeristbereitsKursleiter, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);

                                            if (dres == DialogResult.No)
                                            {
                                                ForceMaximizeWindow = false;
                                                return abschlussDerBuchung.rejectedData;
                                            }


                                            var personAsNachholerOrTeilnehmer2 = KursTeilnehmerQuery.Where(c => c.RefIDtblTeilnehmer == teil &&
                                                                                                                              (c.Nachholer == true || c.Teilnehmer == true) && 
                                                                                                                              c.RefIDtblKursTimeline.GuidKursID == main);

                                            if (personAsNachholerOrTeilnehmer2.Count() > 0)
                                            {
                                                if (!FromWarteListe)
                                                {
                                                    if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                    {
                                                        XtraMessageBox.Show(window, TranslationStrings.TLS_DoppelteEintraege);

                                                        ForceMaximizeWindow = false;
                                                        return abschlussDerBuchung.rejectedData;
                                                    }

                                                }
                                            }
                                        }
                                       
                                    }
                                    #region ACHTUNG PERFORMANCE
                                    else
                                    {
                                        // Rows from getBookingInfosByDate count only when their
                                        // second column is today or later, so rows dated before
                                        // today do not block a new booking. Example: with rows for
                                        // yesterday and for next week, the first leaves z at 0 and
                                        // the second raises it to 1. The check inside the loop
                                        // then refuses at once.
                                        DevExpress.Xpo.DB.SelectedData dtPersons = K3Daten.procHelper.getBookingInfosByDate(DevExpress.Xpo.XpoDefault.Session, teil.TNID, main.GuidKursID);


                                        int z = 0;

                                        foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in dtPersons.ResultSet[0].Rows)
                                        {
                                            // The column value is turned into text and parsed
                                            // back; a value that cannot be parsed as a date throws
                                            // FormatException.
                                            if (Convert.ToDateTime(row.Values[1].ToString()) >= DateTime.Today)
                                                z++;

                                            if (z > 0)
                                            {

                                                if (!FromWarteListe)
                                                {
                                                    if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                    {
                                                        XtraMessageBox.Show(window, TranslationStrings.TLS_DoppelteEintraege);
                                                        ForceMaximizeWindow = false;
                                                        return abschlussDerBuchung.rejectedData;
                                                    }

                                                }

                                            }
                                        }
                                    }
                                    #endregion

                                }

                            }




                            // Whether free places remain decides whether the status choices in the
                            // dialog are enabled.
                            bool freieplaetzeVorhanden = validateFreiePlaetze(main, dtDistinctTeilnehmer,  window);

                            if (freieplaetzeVorhanden == true)
                                F.enableStatus(true);
                            else
                                F.enableStatus(false);



                            // When the course pool's general booking option is standard or
                            // waiting-list booking, the status choices are disabled whatever the
                            // free-place check returned.
                            if (NutzeKursPoolDefinitionFuerBuchung == true)
                            {
                                // Anzeigemodus wählen aus Kurspool?

                                switch (main.KursIDReftblKursPool.courseBookingOptionsGeneral)
                                {
                                   

                                    case tblKursPool.webSchnittstelleBuchungsmechanismus.AllowBookingOfPersonStandard:
                                    case tblKursPool.webSchnittstelleBuchungsmechanismus.AllowBookingOfPersonWaitingList:
                                        F.enableStatus(false);

                                        break;
                                }
                            }

                            F.StartPosition = FormStartPosition.CenterParent;

                            // The status dialog is shown only for interactive bookings that do not
                            // come from the waiting list; cancelling it refuses the booking.
                            if (NoDialogs == false && FromWarteListe == false)
                            {
                                if (F.ShowDialog(window) == DialogResult.OK)
                                {



                                    // The course allows partial booking but the full booking was
                                    // chosen, so an existing booking of the person is refused with
                                    // a hint to use the partial-booking option. The same two rules
                                    // apply as above: any booking for the whole-course option,
                                    // otherwise only rows dated today or later.
                                    if (F.TeilBuchungAusgewaehlt == false && main.KursIDReftblKursPool.PartialBooking == true && F.getStatus != 3/*nicht auf Warteliste buchen*/ )
                                    {
                                        if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.SofortGesamteKurseinheitBuchen)
                                        {


                                            DevExpress.Xpo.DB.SelectedData dtPersons = K3Daten.procHelper.getBookingInfos(DevExpress.Xpo.XpoDefault.Session, teil.TNID, main.GuidKursID);


                                            int z = 0;

                                            foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in dtPersons.ResultSet[0].Rows)
                                            {
                                                z++;
                                            }

                                            if (z > 0)
                                            {

                                                if (!FromWarteListe)
                                                {
                                                    if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                    {
                                                        XtraMessageBox.Show(window,TranslationStrings.TLS_Teilbuchungsoptionnutzen);
                                                        ForceMaximizeWindow = false;
                                                        return abschlussDerBuchung.rejectedData;
                                                    }
                                                }


                                            }
                                        }
                                        else
                                        {
                                            DevExpress.Xpo.DB.SelectedData dtPersons = K3Daten.procHelper.getBookingInfosByDate(DevExpress.Xpo.XpoDefault.Session, teil.TNID, main.GuidKursID);


                                            int z = 0;

                                            foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in dtPersons.ResultSet[0].Rows)
                                            {
                                                if (Convert.ToDateTime(row.Values[1].ToString()) >= DateTime.Today)
                                                    z++;

                                                if (z > 0)
                                                {
                                                    if (!FromWarteListe)
                                                    {
                                                        if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                                        {
                                                            XtraMessageBox.Show(window,TranslationStrings.TLS_Teilbuchungsoptionnutzen);
                                                            ForceMaximizeWindow = false;
                                                            return abschlussDerBuchung.rejectedData;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }



                                    // Each status value sets the local and shared flags for its
                                    // booking kind. noDates true sends the flow through the date
                                    // and pricing steps below; false skips them and goes straight
                                    // to terminierungsProcess.
                                    switch (F.getStatus)
                                    {
                                        // Case 0 also switches off
                                        // BookingMethods.zahlungsstromBuchen.
                                        case 0:



                                            noDates = true;


                                            APILaufendVerlaengern = false;
                                            abkurzen = false;

                                            K3Daten.BookingMethods._noDates = false;
                                            BuchungMitSpätererRechnungslegung = false;
                                            K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = false;
                                            K3Daten.BookingMethods.zahlungsstromBuchen = false;
                                            break;
                                        // Cases 1 and 2 set the same flags: no date and pricing
                                        // steps and no later invoicing.
                                        case 1:
                                            noDates = false;


                                            APILaufendVerlaengern = false;
                                            abkurzen = false;

                                            K3Daten.BookingMethods._noDates = false;
                                            BuchungMitSpätererRechnungslegung = false;
                                            K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = false;
                                            break;



                                        case 2:
                                            noDates = false;


                                            APILaufendVerlaengern = false;
                                            abkurzen = false;

                                            K3Daten.BookingMethods._noDates = false;
                                            BuchungMitSpätererRechnungslegung = false;
                                            K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = false;
                                            break;

                                        // Case 3 resets only the shared later-invoice flag.
                                        // BookingMethods._noDates and zahlungsstromBuchen keep
                                        // whatever value they already had.
                                        case 3:

                                            noDates = true;

                                            APILaufendVerlaengern = false;
                                            abkurzen = false;

                                            K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = false;
                                            break;


                                        case 4:
                                            // Case 4 hands the person and course to the global
                                            // waiting-list form and ends with rejectedData,
                                            // whatever that form returns.
                                            using (MITETOR.helperForms.GlobalWaitingListInput GInput = new helperForms.GlobalWaitingListInput())
                                            {
                                                GInput.loadForm(teil, main);
                                                GInput.ShowDialog(window);
                                                ForceMaximizeWindow = false;
                                                return abschlussDerBuchung.rejectedData;
                                            }

                                        //Buchung mit zweitem bzw, spaeteren Rechnungslegungzeitpunkt...
                                        case 5:

                                            // Case 5 is the status that turns later invoicing on,
                                            // both locally and in BookingMethods, while still
                                            // running the date and pricing steps.
                                            noDates = true;




                                            APILaufendVerlaengern = false;
                                            abkurzen = false;

                                            K3Daten.BookingMethods._noDates = false;
                                            BuchungMitSpätererRechnungslegung = true;
                                            K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = true;


                                            K3Daten.BookingMethods.zahlungsstromBuchen = false;
                                            break;

                                    }

                                }
                                else
                                {
                                    ForceMaximizeWindow = false;
                                    return abschlussDerBuchung.rejectedData;
                                }
                            }
                            else
                            {
                                // Without the status dialog (NoDialogs, or a waiting-list
                                // booking), only the non-waiting-list case changes anything. It
                                // forces the date and pricing steps and clears the shared
                                // later-invoice flag unless
                                // BookingMethods.MehrfachBuchungTeilnehmer is set.
                                if (FromWarteListe == false)
                                {
                                    noDates = true;


                                    APILaufendVerlaengern = false;
                                    abkurzen = false;

                                    if ((!K3Daten.BookingMethods.MehrfachBuchungTeilnehmer) &&  ( FromWarteListe == false))
                                        K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = false;
                                }
                            }




                            // Je nach Kursmethode und Auswahl der Einschreibung hinzufügen....
                            if (noDates == true)
                                K3Daten.globaleWerte.Instance().echteKursbuchung = true;
                            else
                                K3Daten.globaleWerte.Instance().echteKursbuchung = false;





                            // A person whose first name is exactly five asterisks skips the date
                            // and pricing block below.
                            testWords = new List<string>();
                            testWords.Add("*****");



                            // Created with loading turned off, so building it runs no query.
                            DevExpress.Xpo.XPCollection<tblKursTimeline> erstereStundenEinheitenImKurs = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
                            erstereStundenEinheitenImKurs.LoadingEnabled = false;





                            // The CSV import overrides whatever the status dialog produced. It
                            // runs the date and pricing steps with later invoicing and without a
                            // payment stream.
                            if (IsCSVImportForEvlavio == true)
                            {
                                noDates = true;


                                APILaufendVerlaengern = false;
                                abkurzen = false;

                                K3Daten.BookingMethods._noDates = false;
                                BuchungMitSpätererRechnungslegung = true;
                                K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung = true;


                                K3Daten.BookingMethods.zahlungsstromBuchen = false;

                                K3Daten.BookingMethods.boolNutzeExterneBestellerID = true;
                                // The CSV import also sets the person's superior or parent as
                                // external orderer.
                                K3Daten.BookingMethods.BestellerID = teil.GetSuperiorOrParent();

                            }


                            // Date selection and the pricing form run only when noDates is true.
                            // Otherwise the flow goes straight to terminierungsProcess with the
                            // first date still set to today.
                            if (noDates == true && (!testWords.Contains(teil.Vorname)))
                            {
                                // The registration deadline starts at DateTime.MaxValue, so a
                                // negative course-pool offset leaves it in the future and the
                                // check below never fires.
                                DateTime AbsoluteAnmeldeschluss = DateTime.MaxValue;

                                // An offset of 0 uses the global day count: a first session on the
                                // 10th with a global value of 3 gives the 7th. A positive
                                // course-pool offset of 5 with the first session on the 20th gives
                                // the 15th.
                                if (main.KursIDReftblKursPool.lastBookingDateCalculationHelper == 0)
                                    AbsoluteAnmeldeschluss = main.getRealFirstDate.AddDays(-publicProperties.Instance().PropertiesClass.AnmeldeschlussBerechnungInTagen);
                                else

                                    if (main.KursIDReftblKursPool.lastBookingDateCalculationHelper > 0)
                                    AbsoluteAnmeldeschluss = main.getRealFirstDate.AddDays(main.KursIDReftblKursPool.lastBookingDateCalculationHelper * -1);



                                // For courses that cannot be extended, a deadline of today or
                                // earlier shows a message outside the CSV import; the method then
                                // carries on to the running-course step.
                                if (main.KursIDReftblKursPool.isVerlaengerbar == false && AbsoluteAnmeldeschluss <= DateTime.Today)
                                {
                                    {
                                        if (IsCSVImportForEvlavio == false)
                                        {
                                            XtraMessageBox.Show(window,TranslationStrings.TLS_AnmeldeschlussinVergangenheit);
                                        }

                                    }


                                }



                                if (main.Status == buchungsStatus.running && (!NacheintrageManuellAufführen))
                                {
                                    // The question names the course by number and name; answering
                                    // no refuses the booking.
                                    if (XtraMessageBox.Show(window, string.Format(TranslationStrings.TLS_InlaufendenKursnochTeilnehmerbuchen, main.Kursnummer, main.Kursname), 
                                    TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        ForceMaximizeWindow = false;
                                        return abschlussDerBuchung.rejectedData;
                                    }


                                    // With the single-sessions option, the first session in
                                    // collection order that starts after today's midnight becomes
                                    // the first date, so a session at 10:00 today qualifies. If
                                    // none does, the date stays at today.
                                    if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.NureinzelneTermineShow)
                                    {
                                        foreach (var k in xpSelectedTimeLine)
                                        {
                                            if (k.StartTime > DateTime.Today)
                                            {
                                                erstereStundenStart = k.StartTime.Date;
                                                break;
                                            }

                                        }
                                    }


                                    // With the first-selected option, TerminBuchungshelfer asks
                                    // for the start date unless partial booking was chosen; cancel
                                    // refuses the booking.
                                    if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.Erstausgewaehlter)
                                    {
                                        if (F.TeilBuchungAusgewaehlt == false)
                                        {

                                            using (MITETOR.helperForms.TerminBuchungshelfer tagges = new MITETOR.helperForms.TerminBuchungshelfer())
                                            {
                                                // The course pool's OnCourseFilled value is cast to
                                                // ueberBuchung and passed to the helper form.
                                                ueberBuchung getov = (ueberBuchung)main.KursIDReftblKursPool.OnCourseFilled;

                                                tagges.loadForm(main, getov);

                                                if (tagges.ShowDialog(window) == DialogResult.Cancel)
                                                {
                                                    ForceMaximizeWindow = false;
                                                    return abschlussDerBuchung.rejectedData;
                                                }
                                                else
                                                {
                                                    erstereStundenStart = tagges.selDate.Date;
                                                }

                                            }
                                        }


                                    }


                                    // The whole-course option leaves the first date unchanged at
                                    // this point.
                                    if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.SofortGesamteKurseinheitBuchen)
                                    {
                                    }


                                }



                                // For planned courses, or courses without a status yet, the first
                                // date is the earliest session start in the timeline, cut to its
                                // date.
                                if (main.Status == buchungsStatus.planned || main.Status == buchungsStatus.noch_nicht_gesetzt)
                                {





                                    // Ab Startdatum buchen...
                                    DateTime fd = xpSelectedTimeLine.Min(x => x.StartTime);
                                    erstereStundenStart = fd.Date;

                                }







                                // A late entry overrides the date found so far. The CSV import
                                // takes the start of the course's first timeline entry, time of
                                // day included. Interactive use asks through TerminBuchungshelfer
                                // unless partial booking was chosen, and keeps selDate without
                                // cutting it to the date.
                                if (NacheintrageManuellAufführen)
                                {
                                    if (IsCSVImportForEvlavio == true)
                                    {
                                        erstereStundenStart = main.KursTimeLine[0].StartTime;
                                    }
                                    else
                                        if (F.TeilBuchungAusgewaehlt == false)
                                    {
                                        using (MITETOR.helperForms.TerminBuchungshelfer tagges = new MITETOR.helperForms.TerminBuchungshelfer())
                                        {
                                            ueberBuchung getov = (ueberBuchung)main.KursIDReftblKursPool.OnCourseFilled;

                                            tagges.loadForm(main, getov);

                                            if (tagges.ShowDialog(window) == DialogResult.Cancel)
                                            {
                                                ForceMaximizeWindow = false;
                                                return abschlussDerBuchung.rejectedData;
                                            }
                                            else
                                            {
                                                erstereStundenStart = tagges.selDate;
                                            }

                                        }
                                    }
                                }

                                erstereStundenEinheitenImKurs.LoadingEnabled = false;
                                // A chosen partial booking is refused first if the person already
                                // has any booking in the course. Otherwise the sessions are picked
                                // in TerminierungTarifeMitgliedschaften over the full timeline.
                                if (main.KursIDReftblKursPool.PartialBooking == true && F.TeilBuchungAusgewaehlt == true)
                                {


                                    DevExpress.Xpo.DB.SelectedData dtPersons = K3Daten.procHelper.getBookingInfos(DevExpress.Xpo.XpoDefault.Session, teil.TNID, main.GuidKursID);


                                    int z = 0;

                                    foreach (DevExpress.Xpo.DB.SelectStatementResultRow row in dtPersons.ResultSet[0].Rows)
                                    {
                                        z++;
                                    }

                                    if (z > 0)
                                    {

                                        if (!FromWarteListe)
                                        {
                                            if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                            {
                                                XtraMessageBox.Show(window, TranslationStrings.TLS_Teilbuchungsoptionnutzen);
                                                ForceMaximizeWindow = false;
                                                return abschlussDerBuchung.rejectedData;
                                            }
                                        }


                                    }


                                    using (MITETOR.helperForms.TerminierungTarifeMitgliedschaften tagges = new MITETOR.helperForms.TerminierungTarifeMitgliedschaften(teil, false))
                                    {
                                        tagges.loadForm(xpSelectedTimeLine);

                                        if (tagges.ShowDialog(window) == DialogResult.Cancel)
                                        {
                                            ForceMaximizeWindow = false;
                                            return abschlussDerBuchung.rejectedData;
                                        }
                                        else
                                        {
                                            SelectedTimeLines.AddRange(tagges.selectedDays);

                                            // Min over the picked sessions throws
                                            // InvalidOperationException if the form returns none.
                                            // Example: sessions picked on the 12th at 18:00 and
                                            // the 19th at 18:00 give the 12th at midnight. The
                                            // original number of sessions is stored beside the
                                            // partial-booking mode.
                                            erstereStundenStart = SelectedTimeLines.Min(x => x.StartTime.Date);

                                            K3Daten.BookingMethods.Teilbuchungsmodus = K3Daten.BookingMethods.kursTeilBuchungsModus.teilbuchung;
                                            K3Daten.BookingMethods.OrignialAnzahlKurseinheiten = xpSelectedTimeLine.Count;
                                        }

                                    }
                                }
                                else
                                {
                                    // For a full booking, the same form opens with the first date
                                    // found above as its starting point.
                                    using (MITETOR.helperForms.TerminierungTarifeMitgliedschaften tagges = new MITETOR.helperForms.TerminierungTarifeMitgliedschaften())
                                    {
                                        tagges.loadForm(xpSelectedTimeLine, erstereStundenStart);

                                        if (tagges.ShowDialog(window) == DialogResult.Cancel)
                                        {
                                            ForceMaximizeWindow = false;
                                            return abschlussDerBuchung.rejectedData;
                                        }
                                        else
                                        {
                                            SelectedTimeLines.AddRange(tagges.selectedDays);


                                            erstereStundenStart = SelectedTimeLines.Min(x => x.StartTime.Date);

                                            // Partial-booking mode is set here as well, but the
                                            // pricing block below switches it back to none,
                                            // because this branch runs only when no partial
                                            // booking was chosen.
                                            K3Daten.BookingMethods.Teilbuchungsmodus = K3Daten.BookingMethods.kursTeilBuchungsModus.teilbuchung;
                                            K3Daten.BookingMethods.OrignialAnzahlKurseinheiten = xpSelectedTimeLine.Count;
                                        }

                                    }
                                }



                                // Clearing Applicant when none is given keeps a first booker from
                                // an earlier call from carrying over.
                                if (applicant != null)
                                    K3Daten.BookingMethods.Applicant = applicant;
                                else
                                    K3Daten.BookingMethods.Applicant = null;



                                // The cash-payment query is switched on only without later
                                // invoicing; it is not switched off here in the other case.
                                if (BuchungMitSpätererRechnungslegung == false)
                                    K3Daten.BookingMethods.mitBarGeldAbfrage = true;



                                // The first session date is stored in shared state before the
                                // pricing form is loaded.
                                K3Daten.BookingMethods.ersterKursTag = erstereStundenStart;


                                // Without a chosen partial booking, the pricing form gets the full
                                // timeline, even though the sessions picked above are in
                                // SelectedTimeLines. With a chosen partial booking, it gets only
                                // the picked sessions.
                                if (main.KursIDReftblKursPool.PartialBooking == false || F.TeilBuchungAusgewaehlt == false)
                                {
                                    K3Daten.BookingMethods.Teilbuchungsmodus = K3Daten.BookingMethods.kursTeilBuchungsModus.keinevorhanden;
                                    MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).loadForm(teil, main,
                                                                                                     xpSelectedTimeLine);
                                }
                                else
                                {
                                    MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).loadForm(teil, main,
                                                                                                      SelectedTimeLines);
                                }

                                MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).BringToFront();

                                if (NoDialogs)
                                {
                                    // With NoDialogs, the pricing form is confirmed by calling its
                                    // button handler directly instead of being shown.
                                    MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).simpleButton1_Click(null, EventArgs.Empty);
                                }
                                else
                                {
                                    ForceMaximizeWindow = true;
                                    // The form obtained through Instance is hidden after either
                                    // answer rather than disposed.
                                    if (MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).ShowDialog(window) == DialogResult.Cancel)
                                    {
                                        MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).Hide();
                                        ForceMaximizeWindow = false;
                                        return abschlussDerBuchung.rejectedData;
                                    }
                                    else
                                    {
                                        MITETOR.Booking.frmBookingSpecificationsNewPriceModel.Instance(window).Hide();
                                    }
                                }

                            }

                            abschlussDerBuchung outputValue;

                            // With contract management switched off, the booking counts as
                            // successful without calling terminierungsProcess. Otherwise the
                            // collected flags, the first date and the picked sessions are handed
                            // to it.
                            if (K3Daten.BookingMethods.keineVertragsverwaltungErstellen == false)
                                outputValue = terminierungsProcess(F, xpSelectedTimeLine, NoDialogs, FromWarteListe, IDFromWarteListe, IDGuidFromWarteListe,
                                                                                                SelectedTimeLines, teil, main, main.GuidKursID,
                                                                                                noDates, APILaufendVerlaengern, abkurzen, BuchungMitSpätererRechnungslegung,
                                                                                                erstereStundenStart, window, splash,applicant);
                            else
                                outputValue = abschlussDerBuchung.successfull;

                            return outputValue;
                        }
                    }

                }

            }




        }

        /// <summary>
        /// Books a tariff for a person through the shared tariff form, which lists the tariffs the
        /// filter allows (for SpecificIDFilter the given product IDs, with mit added to them). An
        /// orderer other than the person becomes the invoice recipient. A reference that one of
        /// the person's bookings already carries as mandate reference is refused with
        /// referenzDuplikat; a cancelled form gives rejectedData.
        /// </summary>
        public static abschlussDerBuchung bookPersonMembership(tblMitgliedschaft mit, tblTeilnehmer teil, KursOrganizer.CProperties properties, frmBookingTarifSpecs.FilterTarifListe filter, tblTeilnehmer besteller, IWin32Window window, List<int> produktIDs, string referenz)
        {
            // A missing person is refused before the reference is checked.
            if (teil == null)
                return abschlussDerBuchung.rejectedData;
            // Only a non-empty reference is compared, against the SEPA mandate reference of each
            // of the person's bookings in TarifeTeilnehmer.
            if (!string.IsNullOrEmpty(referenz) && teil.TarifeTeilnehmer.Any(t => t.SEPAMandatsReference == referenz))
                return abschlussDerBuchung.referenzDuplikat;
            // The membership's ID is added to the caller's own list, at most once, so the caller
            // sees the change.
            if (mit != null && !produktIDs.Contains(mit.AutoIDMitgliedschaft))
                produktIDs.Add(mit.AutoIDMitgliedschaft);

            // The form comes from frmBookingTarifSpecs.Instance and is set up through its fields
            // before loadForm is called.
            frmBookingTarifSpecs specs = frmBookingTarifSpecs.Instance();
            specs.mehrfachBuchung = false;
            // An external orderer is used only when one is given and has a different TNID. Without
            // one, the person is their own orderer.
            specs.boolNutzeExterneBestellerID = besteller != null && besteller.TNID != teil.TNID;
            specs.BestellerID = besteller ?? teil;
            // The product IDs are appended to specificProductList, and the filter decides how the
            // list is applied.
            specs.specificProductList.AddRange(produktIDs);
            specs.TariflistenFilter = filter;
            specs.loadForm(teil);
            // OK gives successfull; any other dialog result gives rejectedData.
            return specs.ShowDialog(window) == DialogResult.OK ? abschlussDerBuchung.successfull : abschlussDerBuchung.rejectedData;
        }
    }
}
