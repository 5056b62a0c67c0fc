/*
 * Moves one selected participant from the course loaded in this control into another course. It
 * runs checks and several dialogs, then creates booking rows in the target course and moves the
 * matching contracts there, each with a history entry. It then deletes the participant's
 * uninvoiced rows in the old course and recalculates the status of both courses. Along the way it
 * writes replication entries when replication is on and notifies the EWV interface when it is
 * enabled. The wait form managed by splashScreenManager1 is opened and closed around each message
 * box. The field umbuchenGuid keeps the old course's ID for reloading the participant list
 * afterwards.
 */
using MITETOR;
using MITETOR.Booking;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using KontactInterface;
using KursOrganizer;
using MoodleWrapper;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Security.AccessControl;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Events;
using Subsembly.Sepa;
using XmlFiles;
using static K3Daten.replikationsStatus;
using DevExpress.XtraGrid.Views.Base;



namespace MITETOR.Booking
{
    public partial class Booking : XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        #region Umbuchen Spezial

        /// <summary>
        /// Whole move for the focused participant row. Any check that fails shows a message and
        /// returns before anything is written. Writes only start after both date dialogs and the
        /// duplicate check have passed. Every Save happens immediately inside the loops, and
        /// nothing is rolled back if a later step throws.
        /// </summary>
        public void umbuchenSpezial()
        {
            int[] gridRow = gridAktuelleAnmeldungen.GetSelectedRows();
            // Only a selection of two or more rows is rejected here. With no selected rows the
            // method carries on and uses the focused row below.
            if (gridRow.Length > 1)
            {
                XtraMessageBox.Show(this, TLS_GenaueinenDatensatzwaehlen);
            }
            else
            {
                // ensureSelectedCourse reports whether a course is selected, and the method stops
                // when it returns false.
                if (!ensureSelectedCourse())
                {
                    return;
                }

                // The focused row, not the selection, decides the participant. When no data row is
                // focused the cast yields null.
                DataRepresentationParticipantslist activeParticipant = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
                if (activeParticipant == null)
                {
                    XtraMessageBox.Show(this, TLS_Personwaehlen);
                    return;
                }

                // The loaded timeline entry must belong to the course shown in txtSelectedCourse.
                // The two are compared as strings of their IDs, so a stale selection makes the
                // user pick the course again.
                if (getKursTimelineMainEntry(false).GuidKursID.ToString() != txtSelectedCourse.Tag.ToString())
                {
                    XtraMessageBox.Show(this, TLS_Kursnochmalsauswaehlen);
                    return;
                }

                // Leaders and assistants are never moved by this routine, and neither are rows
                // from unprocessed web registrations.
                if (activeParticipant.Leiter || activeParticipant.Assi)
                {
                    XtraMessageBox.Show(this, TLS_Umbuchennichtmoeglich);
                    return;
                }

                if (activeParticipant.IsWebAnmeldungUnprocessed)
                {
                    XtraMessageBox.Show(this, TLS_Webanmeldungenzuerstverarbeiten);
                    return;
                }

                // Exactly one of the three role flags ends up true. Teil wins first; otherwise
                // Warten selects the waiting list, and neither flag means undecided. The flags are
                // copied unchanged onto every new booking row.
                bool isTeilnehmer = false;
                bool isUnentschlossen = false;
                bool isWarteListe = false;
                if (activeParticipant.Teil)
                {
                    isTeilnehmer = true;
                }
                else
                {
                    if (!activeParticipant.Warten)
                    {
                        isUnentschlossen = true;
                    }
                    else
                    {
                        isWarteListe = true;
                    }
                }

                // The full participant entity is needed for the display name in the confirmation,
                // for the duplicate check and as the owner of the new rows.
                tblTeilnehmer teilToUSe = dbLookUp.getTeilnehmerByID(activeParticipant.TNID);
                if (XtraMessageBox.Show(this, string.Format(TLS_Wirklichumbuchen, teilToUSe.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Candidate target courses must have one of these statuses. Running courses are
                // added only when the user answers Yes.
                List<buchungsStatus> filter = new();
                tblKursTimelineMainEntry mainAlterKurs = getKursTimelineMainEntry(false);
                filter.Add(buchungsStatus.ausgebuchtOhneWarteliste);
                filter.Add(buchungsStatus.ausgebuchtMitWarteliste);
                if (XtraMessageBox.Show(this, TLS_LaufendeKurseanzeigen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    filter.Add(buchungsStatus.laufend);
                }

                int alterKursGuidintValue = mainAlterKurs.AutoIDKursDates;
                // The participant ID is kept in a local because the finally block and the deletion
                // query both need it.
                int tn = activeParticipant.TNID;

                XPQuery<tblKursTimelineMainEntry> mainquery = new(DevExpress.Xpo.XpoDefault.Session);
                // Candidates come from the in-memory course list in centralTempDataStore, not from
                // a database query. The current course itself is excluded.
                IEnumerable<tblKursTimelineMainEntry> matching = from c in centralTempDataStore.Instance().courses where filter.Contains(c.Status) && c.GuidKursID != mainAlterKurs.GuidKursID select c;
                if (matching.Count() == 0)
                {
                    XtraMessageBox.Show(this, TLS_KeinvergleichbarerKursimAngebot);
                    return;
                }

                // Both boundary dates default to today. They change only when the old or the new
                // course is running and the user picks a day in the date dialog.
                DateTime ersterKursTag = DateTime.Today.Date;
                DateTime letzterKursTagAlterKurs = DateTime.Today;
                XPQuery<tblKursTimeline> query = new(DevExpress.Xpo.XpoDefault.Session);
                // Cancelled sessions are ignored when finding the old course's last date. If that
                // date lies before today, the user must confirm moving out of an expired course.
                IEnumerable<tblKursTimeline> forMaxDateCalculation = from x in mainAlterKurs.KursTimeLine where x.Status != buchungsStatus.abgesagt select x;
                DateTime lastOldCourseDate = (from x in forMaxDateCalculation select x).Max(x => x.StartTime);
                if (lastOldCourseDate < DateTime.Today)
                {
                    if (XtraMessageBox.Show(this, TLS_Kursistausgelaufen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Each contract is reloaded so later decisions use current database values. The
                // reloaded contracts are collected into a separate list, which every later
                // contract loop iterates instead of the participant's collection.
                List<tblTarifeTeilnehmer> tempTarife = new();
                foreach (tblTarifeTeilnehmer tarife in teilToUSe.TarifeTeilnehmer)
                {
                    tarife.Reload();
                    tempTarife.Add(tarife);
                }

                // The selection dialog receives the candidate list and a copy of this control's
                // status icons, keyed by booking status.
                using (changeCourseK3HelperForms htw = new())
                {
                    htw.loadForm(matching.ToList());
                    foreach (KeyValuePair<buchungsStatus, Image> entry in iconSet)
                    {
                        htw.iconSet.Add(entry.Key, entry.Value);
                    }

                    if (htw.ShowDialog(this) == DialogResult.OK)
                    {
                        // toBook holds the course chosen in the dialog. It can be null even after
                        // OK, and that case is rejected.
                        tblKursTimelineMainEntry mainNeuerKurs = htw.toBook;
                        if (mainNeuerKurs == null)
                        {
                            XtraMessageBox.Show(this, TLS_KeineKursauswahlinUmbuchungsmaske);
                            return;
                        }

                        // The finally block below also runs when one of the returns inside this
                        // try leaves early. In that case the wait form is closed and the contract
                        // grid is reloaded, but the code after the finally is skipped.
                        try
                        {

                            // For a running old course the user picks the last day they keep. Rows
                            // after that day become candidates for deletion. The overbooking rule
                            // passed to the dialog comes from the new course's pool.
                            if (mainAlterKurs.Status == buchungsStatus.laufend)
                            {
                                using (new helperForms.DropDownDecision())
                                {
                                    int old = 0;
                                    using (helperForms.TerminBuchungshelfer termin = new())
                                    {
                                        ueberBuchung ue = (ueberBuchung)mainNeuerKurs.KursIDReftblKursPool.OnCourseFilled;
                                        // The global marker is set only while the dialog for the
                                        // old course is open. It is cleared on both the Cancel and
                                        // the OK path so later dialogs do not see it.
                                        globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = true;
                                        termin.loadForm(mainAlterKurs, ue);
                                        termin.Text = TLS_KurstagimaltenKurswaehlen;
                                        if (termin.ShowDialog(this) == DialogResult.Cancel)
                                        {
                                            globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = false;
                                            return;
                                        }
                                        globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs = false;
                                        letzterKursTagAlterKurs = termin.selDate;
                                    }
                                }
                            }

                            // For a running new course the user picks the first day to book. Only
                            // its date part is kept, so the later comparisons against session
                            // start times include that whole day.
                            if (mainNeuerKurs.Status == buchungsStatus.laufend)
                            {
                                using (new helperForms.DropDownDecision())
                                {
                                    int old = 0;
                                    using (helperForms.TerminBuchungshelfer termin = new())
                                    {
                                        ueberBuchung ue = (ueberBuchung)mainNeuerKurs.KursIDReftblKursPool.OnCourseFilled;
                                        termin.loadForm(mainNeuerKurs, ue);
                                        termin.Text = TLS_ErstenKurstagwaehlen;
                                        if (termin.ShowDialog(this) == DialogResult.Cancel)
                                        {
                                            return;
                                        }

                                        ersterKursTag = termin.selDate.Date;
                                    }
                                }
                            }

                            // The wait form is opened only if it is not already visible, so the
                            // method never asks the manager to show it twice.
                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }

                            splashScreenManager1.SetWaitFormDescription(TLS_Umbuchungwirdvorgenommen);

                            XPQuery<tblNMKurseTeilnehmer> qForm = new(DevExpress.Xpo.XpoDefault.Session);
                            // The duplicate check depends on the target status. In a running
                            // course only rows on or after the chosen first day block the move. In
                            // any other course, any existing row of this participant blocks it.
                            if (mainNeuerKurs.Status == buchungsStatus.laufend)
                            {
                                DateTime limitDateB = DateTime.Today.Date;
                                IQueryable<tblNMKurseTeilnehmer> qThere = qForm.Where(c => c.RefIDtblTeilnehmer == teilToUSe && c.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs && c.RefIDtblKursTimeline.StartTime.Date >= ersterKursTag);
                                if (qThere.Count() > 0)
                                {
                                    XtraMessageBox.Show(this, TLS_TeilnehmerinzukuenftigemTerminverbucht);
                                    return;
                                }
                            }
                            else
                            {
                                IQueryable<tblNMKurseTeilnehmer> qThere = qForm.Where(c => c.RefIDtblTeilnehmer == teilToUSe && c.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs);
                                if (qThere.Count() > 0)
                                {
                                    XtraMessageBox.Show(this, TLS_TeilnehmerschongebuchtindiesemKurs);
                                    return;
                                }
                            }

                            DateTime limitDate = DateTime.Today.Date;
                            // Rows to remove from the old course: this participant's rows dated
                            // after the kept day that are not yet invoiced or entered in billing.
                            // Example: if the user keeps up to the fourth session, uninvoiced rows
                            // from the fifth session on match. Invoiced rows stay. The query is
                            // not materialized here, so each enumeration below runs it again.
                            IQueryable<tblNMKurseTeilnehmer> q = qForm.Where(c => c.RefIDtblKursTimeline.GuidKursID == mainAlterKurs && c.RefIDtblTeilnehmer.TNID == tn && c.RefIDtblKursTimeline.StartTime.Date > letzterKursTagAlterKurs && string.IsNullOrEmpty(c.AbrechnungsIDRechnung) && c.InAbrechnungEingetragen == false);

                            tblTeilnehmer teilIn = dbLookUp.getTeilnehmerByID(tn);
                            tblNMKurseTeilnehmer forEWV = q.FirstOrDefault();
                            bool mitTarifVerrechnet = false;
                            tblTarifeTeilnehmer forEWVVerrechnung = null;
                            tblMitgliedschaft forEWVTarif = null;
                            // The first matching old row supplies a default for
                            // mitTarifVerrechnet, forced to true when that row carries a contract.
                            // A contract found in the selection below replaces this value.
                            if (forEWV != null)
                            {
                                mitTarifVerrechnet = forEWV.mitTarifVerrechnet;
                                forEWVVerrechnung = forEWV.VerrechnungsID;
                                if (forEWVVerrechnung != null)
                                {
                                    mitTarifVerrechnet = true;
                                }

                                forEWVTarif = forEWV.VerrechnungstarifTeilnahme;
                            }

                            List<tblNMKurseTeilnehmer> loeschung = new();
                            List<tblTarifeTeilnehmer> ewvList = new();
                            // This loop only gathers the rows and writes the replication delete
                            // entries. The rows themselves are deleted further down, after the
                            // summary has listed them.
                            foreach (tblNMKurseTeilnehmer forDelete in q)
                            {
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer, repStatus.delete, forDelete.repGuid);
                                }

                                loeschung.Add(forDelete);
                            }

                            if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                            {
                                // With the EWV interface enabled, the interface is told about the
                                // removed rows before any new row is created.
                                csEWV.changeBuchung(loeschung, true);
                            }

                            // The old course ID is stored in the class field so the participant
                            // list can be reloaded for that course after the move.
                            umbuchenGuid = mainAlterKurs.GuidKursID;
                            Guid umbuchenGuidNeuerWeb = mainNeuerKurs.GuidKursID;

                            XPQuery<tblKursTimeline> queryKurs = new(DevExpress.Xpo.XpoDefault.Session);
                            // Sessions of the new course from the first day on. For a course that
                            // is not running, the first day is today, so past sessions are
                            // skipped.
                            IQueryable<tblKursTimeline> forWebBookingKW = queryKurs.Where(c => c.GuidKursID == mainNeuerKurs && c.StartTime >= ersterKursTag);

                            // Streamhelper ermittelt Verträge alternativ den alten Vertrag aus der Liste - tblTarifeTeilnehmer
                            // 2-stufige Auswahl
                            tblTarifeTeilnehmer vertragCopy = null;
                            tblMitgliedschaft tarifToSet = null;
                            bool tarifGenutzt = false;
                            bool break1 = true;
                            int zaehler = 0;
                            string info = string.Empty;

                            // Contract selection has two stages. With more than one contract for
                            // the old course, the one named by the grid row's tariff ID is used.
                            // Only if several still match, or none does, the user chooses, and
                            // cancelling that choice aborts the move.
                            IEnumerable<tblTarifeTeilnehmer> almost = tempTarife.Where(c => c.GuidIDFromCourse == mainAlterKurs);
                            // More than one contract of the participant points to the old course,
                            // so the grid row's tariff ID is used to narrow them down.
                            if (almost.Count() > 1)
                            {
                                // Mehrere Verträge zu diesem Kurs gefunden, Lösung über AutoidFromDataRow in community - damit muss es gehen 
                                int tarifID = Convert.ToInt32(activeParticipant.AutoIDNMTeilnehmerTarife);

                                // If the grid row's ID matches no contract, every contract of the
                                // old course stays in the candidate list.
                                IEnumerable<tblTarifeTeilnehmer> solved = almost.Where(c => c.AutoIDNMTeilnehmerTarife == tarifID);
                                if (!solved.Any())
                                {
                                    solved = almost;
                                }

                                // The combo box lists contract IDs as strings. The chosen value is
                                // converted back to an int to find the contract again in the
                                // unfiltered list.
                                using (helperForms.DropDownDecision chooseContract = new())
                                {
                                    foreach (tblTarifeTeilnehmer item in solved)
                                    {
                                        chooseContract.comboList.Add(item.AutoIDNMTeilnehmerTarife.ToString());
                                    }

                                    chooseContract.Text = TLS_Vertragwaehlen;
                                    chooseContract.loadForm();
                                    if (solved.Count() > 1)
                                    {
                                        // existierten mehrere Verträge in der Combo?
                                        if (chooseContract.ShowDialog(this) == DialogResult.OK)
                                        {
                                            tarifGenutzt = true;
                                            break1 = false;
                                            int chosenID = Convert.ToInt32(chooseContract.selectedValue);
                                            tblTarifeTeilnehmer sucheEinesAus = almost.Where(c => c.AutoIDNMTeilnehmerTarife == chosenID).FirstOrDefault();
                                            HelperClassStreamHelper.reloadTarif(sucheEinesAus);
                                            // The chosen contract provides the link, tariff and
                                            // billing flag for the new rows. It is also added to
                                            // ewvList, whose first entry is later passed to the
                                            // EWV interface.
                                            vertragCopy = sucheEinesAus.VerrechnungsID;
                                            tarifToSet = sucheEinesAus.RefIDToTarif;
                                            mitTarifVerrechnet = sucheEinesAus.DurchMitgliedschaftAbgerechnet;

                                            ewvList.Add(sucheEinesAus);

                                            if (vertragCopy != null)
                                            {
                                                // info collects the text of the final success
                                                // message. Each contract line shows its ID and, when
                                                // present, the linked contract.
                                                info = info + "Alter Kursbuchungsvertrag: " + sucheEinesAus.AutoIDNMTeilnehmerTarife.ToString() + " Verknüpft mit: " + vertragCopy.ToString() + Environment.NewLine;
                                            }
                                            else
                                            {
                                                info = info + "Alter Kursbuchungsvertrag: " + sucheEinesAus.AutoIDNMTeilnehmerTarife.ToString() + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // nur ein Vertrag in Liste, kann daher übernommen werden
                                        tblTarifeTeilnehmer sucheEinesAus = solved.Where(c => c.AutoIDNMTeilnehmerTarife == tarifID).FirstOrDefault();
                                        HelperClassStreamHelper.reloadTarif(sucheEinesAus);
                                        vertragCopy = sucheEinesAus.VerrechnungsID;
                                        tarifToSet = sucheEinesAus.RefIDToTarif;
                                        mitTarifVerrechnet = sucheEinesAus.DurchMitgliedschaftAbgerechnet;

                                        ewvList.Add(sucheEinesAus);

                                        if (vertragCopy != null)
                                        {
                                            info = info + "Alter Kursbuchungsvertrag: " + sucheEinesAus.AutoIDNMTeilnehmerTarife.ToString() + " Verknüpft mit: " + vertragCopy.ToString() + Environment.NewLine;
                                        }
                                        else
                                        {
                                            info = info + "Alter Kursbuchungsvertrag: " + sucheEinesAus.AutoIDNMTeilnehmerTarife.ToString() + Environment.NewLine;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With zero or one contract for the old course this loop decides.
                                // With one, that contract is used. With none, the link and tariff
                                // stay null, and the billing flag keeps its value from the old
                                // row.
                                foreach (tblTarifeTeilnehmer tarifTn in tempTarife)
                                {
                                    if (tarifTn.GuidIDFromCourse == mainAlterKurs)
                                    {
                                        HelperClassStreamHelper.reloadTarif(tarifTn);
                                        vertragCopy = tarifTn.VerrechnungsID;
                                        tarifToSet = tarifTn.RefIDToTarif;
                                        mitTarifVerrechnet = tarifTn.DurchMitgliedschaftAbgerechnet;

                                        ewvList.Add(tarifTn);

                                        if (vertragCopy != null)
                                        {
                                            info = info + "Alter Kursbuchungsvertrag: " + tarifTn.AutoIDNMTeilnehmerTarife.ToString() + " Verknüpft mit: " + vertragCopy.ToString() + Environment.NewLine;
                                        }
                                        else
                                        {
                                            info = info + "Alter Kursbuchungsvertrag: " + tarifTn.AutoIDNMTeilnehmerTarife.ToString() + Environment.NewLine;
                                        }
                                    }
                                }
                            }

                            bool allowBookingWithoutInvoice = false;
                            // When the booking-without-invoice extension is on, the user chooses
                            // whether the new rows are marked for later invoicing.
                            if (publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung == true)
                            {
                                if (XtraMessageBox.Show(this, TLS_Datenfreigeben, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    allowBookingWithoutInvoice = true;
                                }
                            }

                            List<tblNMKurseTeilnehmer> ewvAdditions = new();
                            int ausgabeZeileThere = 0;
                            // One new booking row is created per session of the new course.
                            // Presence, assistant and team leader flags are always false, the role
                            // flags come from the old row, and the session's own price information
                            // is copied.
                            foreach (tblKursTimeline forDates in forWebBookingKW)
                            {
                                if (forDates.StartTime >= ersterKursTag)
                                {
                                    tblNMKurseTeilnehmer itt = new();
                                    itt.Anwesend = false;
                                    itt.Assistent = false;
                                    itt.GuidIDKurs = umbuchenGuidNeuerWeb;

                                    itt.NachtraeglicheRechnungslegung = allowBookingWithoutInvoice;

                                    itt.RefIDtblKursTimeline = forDates;
                                    itt.VerrechnungsID = vertragCopy;
                                    itt.VerrechnungstarifTeilnahme = tarifToSet;
                                    itt.mitTarifVerrechnet = mitTarifVerrechnet;
                                    itt.mitZertifikatAbgerechnet = false;
                                    itt.RefIDtblTeilnehmer = teilToUSe;
                                    itt.Teamleiter = false;
                                    itt.Teilnehmer = isTeilnehmer;
                                    itt.Unentschlossen = isUnentschlossen;
                                    itt.WarteListe = isWarteListe;
                                    itt.BookingDate = DateTime.Today;
                                    itt.ClosedCase = false;


                                    itt.PriceInformation = forDates.PriceInformation;

                                    // With replication on, each new row gets a fresh replication
                                    // ID and an insert entry before it is saved.
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        itt.repGuid = streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer, repStatus.insert, itt.repGuid);
                                    }

                                    // Each row is saved at once and kept in ewvAdditions for the
                                    // EWV booking call further down.
                                    itt.Save();
                                    ewvAdditions.Add(itt);

                                    if (vertragCopy != null)
                                    {
                                        info = info + "Neuer Termin: " + forDates.StartTime.ToShortDateString() + " (" + forDates.Kursnummer + " - " + forDates.DisplayedKursName + " - VNr.: " + vertragCopy.ToString() + ")" + Environment.NewLine;
                                    }
                                    else
                                    {
                                        info = info + "Neuer Termin: " + forDates.StartTime.ToShortDateString() + " (" + forDates.Kursnummer + " - " + forDates.DisplayedKursName + ")" + Environment.NewLine;
                                    }

                                    ausgabeZeileThere++;
                                }
                            }

                            // If no row was created, the user is told to check the course history.
                            // The move still continues, so the old rows are still deleted and
                            // contracts are still moved.
                            if (ausgabeZeileThere == 0)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }

                                XtraMessageBox.Show(this, TLS_Kurshistorieueberpruefen);
                                if (!splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.ShowWaitForm();
                                }
                            }

                            // Contracts are moved in this loop. A contract counts if it belongs to
                            // the old course and the grid row's tariff ID is 0 or equal to the
                            // contract's ID. Example: with ID 0 every such contract moves; with ID
                            // 17 only contract 17 does. The first branch handles contracts that
                            // are not expired. It sets the course to the new one, so the second
                            // branch, which handles expired contracts, can no longer match the
                            // same contract.
                            foreach (tblTarifeTeilnehmer final in tempTarife)
                            {
                                HelperClassStreamHelper.reloadTarif(final);
                                int tarifID = Convert.ToInt32(activeParticipant.AutoIDNMTeilnehmerTarife);
                                if (final.GuidIDFromCourse == mainAlterKurs && !final.Expired && (tarifID == 0 || final.AutoIDNMTeilnehmerTarife == tarifID))
                                {
                                    if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                                    {
                                        if (final.EWVInformation != null)
                                        {
                                            csEWV.changeBuchung(loeschung, true);
                                        }
                                    }

                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }

                                    // For an old course that is running or full with a waiting
                                    // list, the user may keep a copy of the contract. The copy is
                                    // expired, ends on the new course's first day and is marked as
                                    // quit by the customer. It stands beside the original, which
                                    // moves on.
                                    if ((mainAlterKurs.Status == buchungsStatus.laufend | mainAlterKurs.Status == buchungsStatus.ausgebuchtMitWarteliste) && !final.Expired)
                                    {
                                        if (XtraMessageBox.Show(this, TLS_Erinnerungsvertraganlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            tblTarifeTeilnehmer ctf = CHelperClasses.copyTarif(final);
                                            ctf.ToDate = ersterKursTag;
                                            ctf.Expired = true;
                                            ctf.QuitByCustomer = true;
                                            ctf.Buchungsvermerk = ctf.Buchungsvermerk + " Umbuchen Spezial";
                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                ctf.repGuid = streamHelper.getGuid();
                                                streamHelper.setReplikationsEintraege(propClass.tblTarifeTeilnehmer, repStatus.upate, ctf.repGuid);
                                            }

                                            ctf.Save();
                                        }
                                    }

                                    if (!splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.ShowWaitForm();
                                    }

                                    // The web side is told about the move from the old course to
                                    // the new one for this participant's contract.
                                    CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(mainAlterKurs.GuidKursID, mainNeuerKurs.GuidKursID, webSession, UseWebShop, false);

                                    // The history entry reads the contract's current course and
                                    // dates. It must be built before those fields are overwritten
                                    // below, or it would record the new course instead of the old
                                    // one.
                                    ContracthistoryList hstry = final.getContractHistory(final.ContractHistory);
                                    Contracthistory dlg = null;
                                    dlg = new();
                                    dlg.vertragStart = final.FromDate;
                                    dlg.vertragEnde = final.ToDate;
                                    dlg.isKuendigung = false;
                                    dlg.letzteKuendigungDurch = string.Empty;
                                    dlg.letzteWiederaufnahmeDurch = string.Empty;
                                    dlg.verlaengertDurch = string.Empty;
                                    dlg.umbuchungKursVonGuidPlusInGuid = final.GuidIDFromCourse.ToString() + " in " + mainNeuerKurs.GuidKursID.ToString();
                                    hstry.Data.Add(dlg);

                                    final.setContractHistory(hstry);
                                    // The contract now points to the new course and spans it from
                                    // its start to its last real date. It is active again. The
                                    // generation flags are cleared and the document ID is reset to
                                    // 0.
                                    final.GuidIDFromCourse = mainNeuerKurs;
                                    final.FromDate = mainNeuerKurs.StartTime;
                                    final.ToDate = mainNeuerKurs.getRealLastDate;
                                    final.Expired = false;
                                    final.anmeldungGenerated = false;
                                    final.documentGenerated = false;
                                    final.docIDBooking = 0;
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.tblTarifeTeilnehmer, repStatus.upate, final.repGuid);
                                    }

                                    final.Save();
                                    // The custom-data dialog appears only when the contract holds
                                    // custom entries and the new course's pool defines additional
                                    // prices with custom entries. Otherwise only the message is
                                    // shown, and the loop goes on to the invoice amounts.
                                    if (final != null && final.getClassStorage(final.ClassStorage).CustomDataExtension.Count > 0 && final.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(final.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension.Count > 0)
                                    {
                                        ClassStorage toMap = final.getClassStorage(final.ClassStorage);
                                        BindingList<CustomDataExtensions> forUse = final.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(final.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension;
                                        CustomUserDataExtensionChecker usdt = new(forUse, toMap);
                                        if (usdt.ShowDialog(this) == DialogResult.OK)
                                        {
                                            // The dialog's mapped data replaces the contract's
                                            // class storage, and the contract is saved a second
                                            // time.
                                            final.setClassStorages(usdt.dataFromContractInternal);
                                            final.Save();
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, TLS_Operationabgebrochen);
                                    }


                                    // Every invoice amount booked for this contract is switched to
                                    // the new course ID, stored as a string. It also gets a
                                    // booking text built from the new course name.
                                    foreach (tblRechnungsbetrag forTB in final.gebuchteTarifeDesTeilnehmerRechnung)
                                    {
                                        forTB.GuidDesKurses = mainNeuerKurs.GuidKursID.ToString();
                                        forTB.Buchungstextbasal = buchungstext(mainNeuerKurs.DisplayedKursName, final);
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(propClass.tblRechnungsbetrag, repStatus.upate, forTB.repGuid);
                                        }

                                        forTB.Save();
                                    }
                                }

                                // Expired contracts of the old course are moved and reactivated as
                                // well. For a running or waiting-list course the reminder copy is
                                // created without asking; the message only informs the user. This
                                // branch shows no custom-data dialog and does not touch invoice
                                // amounts.
                                if (final.GuidIDFromCourse == mainAlterKurs && final.Expired && (tarifID == 0 || final.AutoIDNMTeilnehmerTarife == tarifID))
                                {
                                    if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                                    {
                                        if (final.EWVInformation != null)
                                        {
                                            csEWV.changeBuchung(loeschung, true);
                                        }
                                    }

                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }

                                    if (mainAlterKurs.Status == buchungsStatus.laufend | mainAlterKurs.Status == buchungsStatus.ausgebuchtMitWarteliste)
                                    {
                                        XtraMessageBox.Show(this, TLS_Erinnerungsvertragangelegt);
                                        tblTarifeTeilnehmer ctf = CHelperClasses.copyTarif(final);
                                        ctf.ToDate = ersterKursTag;
                                        ctf.Expired = true;
                                        ctf.QuitByCustomer = true;
                                        ctf.Buchungsvermerk = ctf.Buchungsvermerk + " Umbuchen Spezial abgelaufener Kurs";
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            ctf.repGuid = streamHelper.getGuid();
                                            streamHelper.setReplikationsEintraege(propClass.tblTarifeTeilnehmer, repStatus.upate, ctf.repGuid);
                                        }

                                        ctf.Save();
                                    }

                                    if (!splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.ShowWaitForm();
                                    }

                                    CHelperClasses.internetUpdateTeilnehmerBeiUmbuchung(mainAlterKurs.GuidKursID, mainNeuerKurs.GuidKursID, webSession, UseWebShop, false);

                                    // The history is written the same way as above, again before
                                    // the course and dates of the contract change.
                                    ContracthistoryList hstry = final.getContractHistory(final.ContractHistory);
                                    Contracthistory dlg = null;
                                    dlg = new();
                                    dlg.vertragStart = final.FromDate;
                                    dlg.vertragEnde = final.ToDate;
                                    dlg.isKuendigung = false;
                                    dlg.letzteKuendigungDurch = string.Empty;
                                    dlg.letzteWiederaufnahmeDurch = string.Empty;
                                    dlg.verlaengertDurch = string.Empty;
                                    dlg.umbuchungKursVonGuidPlusInGuid = final.GuidIDFromCourse?.ToString() + " in " + mainNeuerKurs.GuidKursID.ToString();
                                    hstry.Data.Add(dlg);

                                    final.setContractHistory(hstry);
                                    final.GuidIDFromCourse = mainNeuerKurs;
                                    final.FromDate = mainNeuerKurs.StartTime;
                                    final.ToDate = mainNeuerKurs.getRealLastDate;
                                    final.Expired = false;
                                    final.anmeldungGenerated = false;
                                    final.documentGenerated = false;
                                    final.docIDBooking = 0;
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.tblTarifeTeilnehmer, repStatus.upate, final.repGuid);
                                    }

                                    final.Save();
                                }
                            }

                            // This separator divides the contract and new-session lines from the
                            // list of removed sessions in the summary.
                            info = info + "----------------------" + Environment.NewLine;

                            // q is run again here, while the rows still exist, so the summary can
                            // name each removed session before the delete below.
                            foreach (tblNMKurseTeilnehmer dlt in q)
                            {
                                info = info + "Gelöschter Termin: " + dlt.RefIDtblKursTimeline.StartTime.ToShortDateString() + " (" + dlt.RefIDtblKursTimeline.Kursnummer + " - " + dlt.RefIDtblKursTimeline.DisplayedKursName + ")" + Environment.NewLine;
                            }

                            // The old rows are deleted in one call on the default session, using a
                            // list taken from the same query.
                            XpoDefault.Session.Delete(q.ToList());

                            if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.ja)
                            {
                                // The EWV booking is sent only if a contract was chosen. It uses
                                // the first collected contract and all new rows.
                                if (ewvList.Count > 0)
                                {
                                    csEWV.addBuchung(ewvList[0], true, ewvAdditions, this);
                                }
                            }

                            // Both courses have their status recalculated from a snapshot list of
                            // their sessions, since participants were removed from one and added
                            // to the other.
                            XPCollection<tblKursTimeline> CollectionTL = mainAlterKurs.KursTimeLine;
                            List<tblKursTimeline> TLKursAlt = new(CollectionTL.ToList());
                            CHelperClasses.changeKursStatus(mainAlterKurs, TLKursAlt);

                            tblKursTimelineMainEntry mainKursAlt = dbLookUp.getMaintimelineByGuid(umbuchenGuid);
                            XPCollection<tblKursTimeline> CollectionTLNEU = mainNeuerKurs.KursTimeLine;
                            List<tblKursTimeline> TLKursNEU = new(CollectionTLNEU.ToList());
                            CHelperClasses.changeKursStatus(mainNeuerKurs, TLKursNEU);

                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }

                            // The format arguments are two line breaks followed by the collected
                            // summary text.
                            XtraMessageBox.Show(this, string.Format(TLS_Umbuchenhatfunktioniert, Environment.NewLine, Environment.NewLine, info));
                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }

                            // The participant list is reloaded for the old course, using the
                            // stored field. Both views are refreshed, and the grid is rebound to
                            // the converted table.
                            dtDistinctTeilnehmer = loadDistinctTeilnehmer(umbuchenGuid, false);
                            refreshKursAnsicht();
                            refreshKursAnsicht(umbuchenGuid);
                            dGVAktuelleAnmeldungen.DataSource = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
                            dGVAktuelleAnmeldungen.Refresh();

                        }
                        catch (Exception exn)
                        {
                            // An exception only shows its message. Rows and contracts saved before
                            // it stay as they are.
                            XtraMessageBox.Show(this, exn.Message);
                        }
                        finally
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }

                            // The participant's contract grid is reloaded on every exit from the
                            // try. The setting decides whether the last price is shown.
                            tblTeilnehmer kt = dbLookUp.getTeilnehmerByID(tn);
                            if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.ja)
                            {
                                dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(kt.TNID, true, this.ToString());
                            }
                            else
                            {
                                dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(kt.TNID, false, this.ToString());
                            }

                            dGVBookedMembership.DataSource = dtTarifeTeilnehmer;
                        }

                        // This code runs only after the try finished or an exception was caught.
                        // Any early return inside the try has already left the method.
                        refreshKursAnsicht();
                        // After the reload, each waiting-list row is offered in turn, and the
                        // first one the user accepts is selected and focused. Example: with
                        // waiting-list rows at positions 2 and 4, answering No for 2 and Yes for 4
                        // selects row 4.
                        for (int c = 0; c < gridAktuelleAnmeldungen.RowCount; c++)
                        {
                            DataRepresentationParticipantslist checkWarte = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(c);
                            if (checkWarte.WarteListe)
                            {
                                if (XtraMessageBox.Show(this, string.Format(TLS_Teilnehmervorhanden, checkWarte.Nachname, checkWarte.Vorname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    gridAktuelleAnmeldungen.SelectRow(c);
                                    gridAktuelleAnmeldungen.FocusedRowHandle = c;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
