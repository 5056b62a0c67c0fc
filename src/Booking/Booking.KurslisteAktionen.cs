/*
 * Drives the menu, tile and label actions of the booking screen's course list and its participant
 * grids. These actions cover adding a participant to the global waiting list, opening that list
 * and narrowing the course grid to the chosen entry, and linking a course contract to a membership
 * contract ("patch"). They also cover filling the course grid's unbound columns and opening
 * printing, map, export, ticket, survey and planning views. Most handlers begin from the focused
 * course via getKursTimelineMainEntry(false) or getKursMitMeldung, and slower steps run under
 * splashScreenManager1's wait form, which is shown only when hidden and closed before modal
 * dialogs. Shared values such as data.KartenAdressen, data.guidVonBookingForm or global GUIDs are
 * filled before the next module or dialog opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MITETOR.classes;
using MITETOR.helperForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using K3Daten.Data;
using DevExpress.Xpo;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Opens the input dialog for the global waiting list with the focused participant and the
        /// focused course; when either is missing nothing happens and no message is shown.
        /// </summary>
        private void teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblTeilnehmer teilnehmer = (K3Daten.tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (getKursTimelineMainEntry(false) != null && teilnehmer != null)
            {
                MITETOR.helperForms.GlobalWaitingListInput _input = new MITETOR.helperForms.GlobalWaitingListInput();
                _input.loadForm(teilnehmer, getKursTimelineMainEntry(false));
                _input.ShowDialog(this);
            }
        }
        /// <summary>
        /// The waiting list dialog is kept in the waitingList field and reused, and loadForm is
        /// called before every show so it reflects current data. After OK, the chosen entry in
        /// _listentry drives two steps: the participant grid selects the entry's person when
        /// idTeilnehmer is set, and the course grid gets a find filter built either from one
        /// specific course or from course type and location.
        /// </summary>
        private void lblOpenGlobaleWarteliste_Click(object sender, EventArgs e)
        {
            if (waitingList == null)
                waitingList = new MITETOR.helperForms.GlobalWaitingList();
            waitingList.loadForm();
            if (waitingList.ShowDialog(this) == DialogResult.OK)
            {
                // refresh
                if (waitingList._listentry.idTeilnehmer != 0)
                {
                    // The second argument asks XPO to read the participant from the data store, so
                    // the grid refresh selects the current record.
                    K3Daten.tblTeilnehmer tblTeilnehmer = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<K3Daten.tblTeilnehmer>(waitingList._listentry.idTeilnehmer, true);
                    refreshGridAndSelectTeilnehmer(tblTeilnehmer);
                }
                // A non-empty GuidSpeziellerKurs means the entry names one course, so only its
                // course number is searched; otherwise the filter falls back to course type and
                // location names.
                if (waitingList._listentry.GuidSpeziellerKurs != Guid.Empty)
                {
                    string kursnummerFilter = string.Empty;
                    // Wenn das der Fall ist, dann setze die Kursgrid noch einen Filter
                    K3Daten.tblKursTimelineMainEntry kurs = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<K3Daten.tblKursTimelineMainEntry>(waitingList._listentry.GuidSpeziellerKurs);
                    kursnummerFilter = kurs.Kursnummer;
                    // A number containing spaces is split into words: spaces become semicolons,
                    // the text goes through convertToList, and each returned part is appended as "
                    // +part". In the grid's find panel a leading "+" makes that word required, so
                    // for parts "K" and "12" the filter " +K +12" only matches rows containing
                    // both words. A number without spaces is searched as it stands.
                    if (kursnummerFilter.Contains(" "))
                    {
                        kursnummerFilter = kursnummerFilter.Replace(" ", ";");
                        List<string> parts = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(kursnummerFilter));
                        kursnummerFilter = string.Empty;
                        foreach (var q in parts)
                        {
                            kursnummerFilter = kursnummerFilter + " +" + q.ToString();
                        }
                    }
                    // When the current course view shows no match, it switches to the all-courses
                    // view, rebuilds the grid through handleAlleKurseGrid and applies the same
                    // filter again to the rebuilt grid.
                    advBandedGridaktuelleKurse.ApplyFindFilter(kursnummerFilter);
                    if (advBandedGridaktuelleKurse.RowCount == 0)
                    {
                        chkAllDistinctKurse.Checked = true;
                        handleAlleKurseGrid();
                        advBandedGridaktuelleKurse.ApplyFindFilter(kursnummerFilter);
                    }
                }
                else
                {
                    string filtertext = string.Empty;
                    string kursbezeichung = string.Empty;
                    string standortbezeichung = string.Empty;
                    // An id of 0 means the entry has no course type; its name then stays empty and
                    // plays no part in the filter. A name with spaces gets the same " +word" form
                    // as the course number above.
                    if (waitingList._listentry.idKursart != 0)
                    {
                        K3Daten.tblKursPool kursPool = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<K3Daten.tblKursPool>(waitingList._listentry.idKursart);
                        kursbezeichung = kursPool.KursBezeichung;
                        if (kursbezeichung.Contains(" "))
                        {
                            kursbezeichung = kursbezeichung.Replace(" ", ";");
                            List<string> parts = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(kursbezeichung));
                            kursbezeichung = string.Empty;
                            foreach (var q in parts)
                            {
                                kursbezeichung = kursbezeichung + " +" + q.ToString();
                            }
                        }
                    }
                    // Same treatment for the location: id 0 leaves it empty, and a name with
                    // spaces becomes " +word" parts.
                    if (waitingList._listentry.idLocation != 0)
                    {
                        K3Daten.tblKursstandorte standort = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<K3Daten.tblKursstandorte>(waitingList._listentry.idLocation);
                        standortbezeichung = standort.Standortname;
                        if (standortbezeichung.Contains(" "))
                        {
                            standortbezeichung = standortbezeichung.Replace(" ", ";");
                            List<string> parts = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(standortbezeichung));
                            standortbezeichung = string.Empty;
                            foreach (var q in parts)
                            {
                                standortbezeichung = standortbezeichung + " +" + q.ToString();
                            }
                        }
                    }
                    // With both names present the course type parts come first, then the location
                    // parts, in one filter; for parts "Yoga", "Basic" and "Main", "Hall" the text
                    // is " +Yoga +Basic +Main +Hall". Each branch below retries in the all-courses
                    // view when nothing matches.
                    if (!string.IsNullOrEmpty(standortbezeichung) && !string.IsNullOrEmpty(kursbezeichung))
                    {
                        filtertext = kursbezeichung + standortbezeichung;
                        advBandedGridaktuelleKurse.ApplyFindFilter(filtertext);
                        if (advBandedGridaktuelleKurse.RowCount == 0)
                        {
                            chkAllDistinctKurse.Checked = true;
                            handleAlleKurseGrid();
                            advBandedGridaktuelleKurse.ApplyFindFilter(filtertext);
                        }
                    }
                    else if (!string.IsNullOrEmpty(kursbezeichung))
                    {
                        advBandedGridaktuelleKurse.ApplyFindFilter(kursbezeichung);
                        if (advBandedGridaktuelleKurse.RowCount == 0)
                        {
                            chkAllDistinctKurse.Checked = true;
                            handleAlleKurseGrid();
                            advBandedGridaktuelleKurse.ApplyFindFilter(kursbezeichung);
                        }
                    }
                    else if (!string.IsNullOrEmpty(standortbezeichung))
                    {
                        advBandedGridaktuelleKurse.ApplyFindFilter(standortbezeichung);
                        if (advBandedGridaktuelleKurse.RowCount == 0)
                        {
                            chkAllDistinctKurse.Checked = true;
                            handleAlleKurseGrid();
                            advBandedGridaktuelleKurse.ApplyFindFilter(standortbezeichung);
                        }
                    }
                }
            }
        }
        private void advBandedGridaktuelleKurse_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

        }
        /// <summary>
        /// Shows the billing history of the contract behind the focused booked-membership row, and
        /// returns silently when no row is focused or no contract is found for its
        /// AutoIDNMTeilnehmerTarife. Contracts without a course reference open through loadForm;
        /// course contracts open through loadFormForKurs.
        /// </summary>
        private void vertragsverknüpfungenAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.BookingHistory bookingEntry = (K3Daten.BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (bookingEntry == null)
                return;
            K3Daten.tblTarifeTeilnehmer tarif = K3Daten.dbLookUp.getTarifByID(bookingEntry.AutoIDNMTeilnehmerTarife);
            if (tarif == null)
                return;
            frmVerrechnungsHistorie fVH = new frmVerrechnungsHistorie();
            if(tarif.GuidIDFromCourse == null)
            {
                fVH.loadForm(tarif.AutoIDNMTeilnehmerTarife,DevExpress.Xpo.XpoDefault.Session);
                fVH.ShowDialog(this);
            }
            else
            {
                fVH.loadFormForKurs(tarif.AutoIDNMTeilnehmerTarife, DevExpress.Xpo.XpoDefault.Session);
                fVH.ShowDialog(this);
            }
        }
        /// <summary>
        /// Moves a course contract onto the membership contract of the focused booked-membership
        /// row. The user picks a course contract from the participant's tariff history, and after
        /// confirming, that contract and the participant's open bookings of the course are billed
        /// through the membership. The user can also book the remaining course dates.
        /// </summary>
        private void patchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // get AutoIDNM tarifTeilnehmer
            K3Daten.BookingHistory bookingEntry = (K3Daten.BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (bookingEntry == null)
                return;
            int autoIDNMTeilnehmerTarife = bookingEntry.AutoIDNMTeilnehmerTarife;
            K3Daten.tblTarifeTeilnehmer tarif = K3Daten.dbLookUp.getTarifByID(autoIDNMTeilnehmerTarife);
            if (tarif == null)
                return;
            // The contract is reloaded before its tariff flags and Expired are read, so the checks
            // below work on the state reloadTarif returns.
            K3Daten.HelperClassStreamHelper.reloadTarif(tarif);
            // Tariffs with AsDefinedByCourse, RabattkarteGet or isPersonalabrechnung set are
            // refused with a message, as are expired contracts; only other membership contracts go
            // on to the selection dialog.
            if (tarif.RefIDToTarif.AsDefinedByCourse || tarif.RefIDToTarif.RabattkarteGet || tarif.RefIDToTarif.isPersonalabrechnung)
            {
                XtraMessageBox.Show(this, TLS_FunktionnichtfuerVertragsart);
                return;
            }
            if (tarif.Expired == true)
            {
                XtraMessageBox.Show(this, TLS_AbgelaufeneVertraege);
                return;
            }
            MITETOR.helperForms.PatchKursMitTarifvertrag pK = new MITETOR.helperForms.PatchKursMitTarifvertrag();
            pK.loadForm(K3Daten.procHelper.dtMapTarifHistory(tarif.RefToTeilnehmer.TNID,true,true, DevExpress.Xpo.XpoDefault.Session));
            // Only an OK from the selection dialog continues; pK.toBook is the course contract the
            // user picked, reloaded before its description and course fields go into the
            // confirmation text.
            if(pK.ShowDialog(this) == DialogResult.OK)
            {
                K3Daten.tblTarifeTeilnehmer newT = pK.toBook;
                K3Daten.HelperClassStreamHelper.reloadTarif(newT);
                if (XtraMessageBox.Show(this, string.Format(TLS_Tarifverknuepfen, tarif.RefIDToTarif.Description, newT.Kursnummer, newT.DisplayedKursName),
                    K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The course GUID is read from the picked contract before it is changed,
                    // because the booking queries below select by it.
                    Guid kursGuid = newT.GuidIDFromCourse.GuidKursID;
                    int teilnehmerID = newT.RefToTeilnehmer.TNID;
                    // der carrierTarif wird genommen
                    newT.RefIDToTarif = tarif.RefIDToTarif;
                    newT.DurchMitgliedschaftAbgerechnet = true;
                    newT.VerrechnungsID = tarif;
                    // The booking note gets the membership contract id, the current date and the
                    // logged-in user appended, so the change can be traced on the contract.
                    newT.Buchungsvermerk = newT.Buchungsvermerk + " Patch von: " + tarif.AutoIDNMTeilnehmerTarife.ToString() + " am: " + DateTime.Now.ToLongDateString() + " durch: " + Datenbank.Login.frm_login.Instance().User;
                    // With replication on, the change is registered as 'geaendert' under the
                    // contract's repGuid before Save writes it.
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.geaendert, newT.repGuid, null);
                    }
                    newT.Save();
                    // Vorhandenen NM Eintrag
                    List<K3Daten.tblKursTimeline> vorhandeneTermine = new List<K3Daten.tblKursTimeline>();
                    XPQuery<K3Daten.tblNMKurseTeilnehmer> queryNMKurstNehmer = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    // Only bookings of this participant in this course are matched, compared by
                    // course GUID and participant reference.
                    IQueryable<K3Daten.tblNMKurseTeilnehmer> querynmkursteilnehmer = queryNMKurstNehmer.Where(c => c.GuidIDKurs == kursGuid && c.RefIDtblTeilnehmer == newT.RefToTeilnehmer);
                    foreach (K3Daten.tblNMKurseTeilnehmer tln in querynmkursteilnehmer)
                    {
                        // da durch den Patch nur die Kursgebühren bekannt sind ... // und ich die Abrechnungsinfo im NMEintrag wiederfinden kann ...
                        K3Daten.HelperClassStreamHelper.reloadTeilnehmerTermin(tln);
                        // Bookings already on an invoice (AbrechnungsIDRechnung set) keep their
                        // billing; only open ones are pointed at the membership contract and its
                        // tariff. Every booking, invoiced or not, still goes into
                        // vorhandeneTermine.
                        if (string.IsNullOrEmpty(tln.AbrechnungsIDRechnung))
                        {
                            tln.VerrechnungsID = tarif;
                            tln.VerrechnungstarifTeilnahme = tarif.RefIDToTarif;
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.geaendert, tln.repGuid, null);
                            }
                            tln.Save();
                        }
                        vorhandeneTermine.Add(tln.RefIDtblKursTimeline);
                    }
                    // Abfrage ob auch alle noch anstehenden Einträge mit Kurstermine geblockt werden sollen
                    XPQuery<K3Daten.tblKursTimeline> querykurstimeline = new XPQuery<K3Daten.tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
                    IQueryable<K3Daten.tblKursTimeline> queryTimelines = querykurstimeline.Where(c => c.GuidKursID.GuidKursID == kursGuid);

                    // Both counts cover today and later: course dates against the participant's
                    // bookings. For 10 coming dates and 7 booked the question is asked; when the
                    // counts are equal it is not, even if different dates are booked.
                    int anzahltermine = queryTimelines.Count(x=> x.StartTime.Date >= DateTime.Today.Date);
                    int anzahlvorhandenenKurse = querynmkursteilnehmer.Count(x=> x.RefIDtblKursTimeline.StartTime.Date >= DateTime.Today.Date);
                    if(anzahltermine > anzahlvorhandenenKurse)
                    {
                        if(XtraMessageBox.Show(this,TLS_NichtalleKursterminegeblockt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.ShowWaitForm();

                            // The missing dates are the course dates not in vorhandeneTermine;
                            // this query has no date condition, so dates before today without a
                            // booking are booked as well.
                            IQueryable<K3Daten.tblKursTimeline> queryNMKurstNehmerfehlt = querykurstimeline.Where(c => !vorhandeneTermine.Contains(c) && c.GuidKursID.GuidKursID == kursGuid);
                            foreach (K3Daten.tblKursTimeline tterminstamm in queryNMKurstNehmerfehlt)
                            {
                                splashScreenManager1.SetWaitFormDescription(TLS_Terminegeschrieben + tterminstamm.StartTime.ToLongDateString());
                                // anlegen
                                K3Daten.tblNMKurseTeilnehmer neuernmTeilnehmer = new K3Daten.tblNMKurseTeilnehmer();
                                neuernmTeilnehmer.Anwesend = false;
                                neuernmTeilnehmer.Assistent = false;
                                neuernmTeilnehmer.GuidIDKurs = kursGuid;
                                neuernmTeilnehmer.RefIDtblKursTimeline = tterminstamm;
                                neuernmTeilnehmer.VerrechnungsID = tarif;
                                neuernmTeilnehmer.VerrechnungstarifTeilnahme = tarif.RefIDToTarif;
                                neuernmTeilnehmer.RefIDtblTeilnehmer = tarif.RefToTeilnehmer;
                                neuernmTeilnehmer.Teamleiter = false;
                                neuernmTeilnehmer.Teilnehmer = true;
                                neuernmTeilnehmer.Unentschlossen = false;
                                neuernmTeilnehmer.WarteListe = false;
                                neuernmTeilnehmer.BookingDate = DateTime.Today;
                                neuernmTeilnehmer.ClosedCase = false;
                                neuernmTeilnehmer.PriceInformation = tterminstamm.PriceInformation;
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    // A new record first gets a fresh repGuid and is registered as
                                    // 'neu' under it, then saved.
                                    neuernmTeilnehmer.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer, K3Daten.replikationsStatus.repStatus.neu, neuernmTeilnehmer.repGuid, null);
                                }
                                neuernmTeilnehmer.Save();
                            }
                            // Closed only when visible, because the wait form is shown only after
                            // the user answers Yes.
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grid calls this for each cell of its unbound columns; e.IsGetData marks a read, and
        /// the column's FieldName picks the source. Counters come from the
        /// KursMaintimelineTempDataStorage dictionaries keyed by course GUID and read 0 when the
        /// course has no entry. Icons come from iconSet and the data dictionaries. Occupancy
        /// figures are taken from data.AuslastungsList and AuslastungsListWarteliste.
        /// </summary>
        private void advBandedGridaktuelleKurse_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column.FieldName == "maxParticipantsInCourse1" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;

                if (K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsInCourse.ContainsKey(row.GuidKursID))
                    e.Value = K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsInCourse[row.GuidKursID];
                else
                    e.Value = 0;
            }
            if (e.Column.FieldName == "maxWaitingListCandidatesInCourse1" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                if (K3Daten.Data.KursMaintimelineTempDataStorage.WaitingslistInCourse.ContainsKey(row.GuidKursID))
                    e.Value = K3Daten.Data.KursMaintimelineTempDataStorage.WaitingslistInCourse[row.GuidKursID];
                else
                    e.Value = 0;
            }
            if (e.Column.FieldName == "maxParticipantsInCourseFromTodayOn1" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                if (K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsInCourseFromToday.ContainsKey(row.GuidKursID))
                    e.Value = K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsInCourseFromToday[row.GuidKursID];
                else
                    e.Value = 0;
            }
            // The status icon comes from iconSet by the course's Status; an unknown status gives
            // null, which leaves the cell empty.
            if (e.Column.FieldName == "colStatus" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                if (iconSet.ContainsKey(row.Status))
                    e.Value = iconSet[row.Status];
                else
                    e.Value = null;
            }
            if (e.Column.FieldName == "image" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                // The location key is the room's KursOrtID converted to int; locations without an
                // icon in data.iconOrte show the arrow resource instead.
                int location = Convert.ToInt32(row.KursRaumID.KursOrtID);
                if (data.iconOrte.ContainsKey(location))
                    e.Value = data.iconOrte[location];
                else
                    e.Value = MITETOR.Properties.Resources.actions_arrow1right;

            }
            // The sparkline gets one value per occupancy entry of the course, its participant
            // count, in the list's order; a course without entries gets an empty list.
            if (e.Column.FieldName == "colSparkline" && e.IsGetData)
            {
                List<double> Data = new List<double>();
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                IEnumerable<K3Daten.Data.auslastungsWrapper> toShow = data.AuslastungsList.Where(c => c.guid == row.GuidKursID);
                foreach (var a in toShow)
                    Data.Add(a.Teilnehmer);
                e.Value = Data;
            }
            else if (e.Column.FieldName == "imageKurs" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                // The course type key is the pool's IDKursPool; types without an icon in
                // data.iconKurs show the nopicture resource.
                int kursart = Convert.ToInt32(row.KursIDReftblKursPool.IDKursPool);
                if (data.iconKurs.ContainsKey(kursart))
                    e.Value = data.iconKurs[kursart];
                else
                    e.Value = MITETOR.Properties.Resources.nopicture;

            }
            else if (e.Column.FieldName == "tnabheute" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                try
                {
                    // Only entries dated after today count, so today itself is left out; the cell
                    // shows the highest participant count among them. For entries of 5
                    // (yesterday), 8 (tomorrow) and 6 (next week) it shows 8. No later entries, or
                    // any exception, gives 0.
                    IEnumerable<K3Daten.Data.auslastungsWrapper> toShow = data.AuslastungsList.Where(c => c.guid == row.GuidKursID && c.Datum > DateTime.Today);
                    if (toShow.Count() > 0)
                        e.Value = toShow.Max(x => x.Teilnehmer);
                    else
                        e.Value = 0;
                }
                catch
                {
                    e.Value = 0;
                }
            }
            else if (e.Column.FieldName == "tnabsolut" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                try
                {
                    // Highest participant count over all occupancy entries of the course, with 0
                    // when there are none or an exception occurs.
                    IEnumerable<K3Daten.Data.auslastungsWrapper> toShow = data.AuslastungsList.Where(c => c.guid == row.GuidKursID);
                    if (toShow.Count() > 0)
                        e.Value = toShow.Max(x => x.Teilnehmer);
                    else
                        e.Value = 0;
                }
                catch
                {
                    e.Value = 0;
                }
            }
            else if (e.Column.FieldName == "warteliste" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                try
                {
                    // Highest waiting list count for the course from the separate waiting list
                    // occupancy list, 0 when empty or on an exception.
                    IEnumerable<K3Daten.Data.auslastungsWrapper> toShow = data.AuslastungsListWarteliste.Where(c => c.guid == row.GuidKursID);
                    if (toShow.Count() > 0)
                        e.Value = toShow.Max(x => x.Warteliste);
                    else
                        e.Value = 0;
                }
                catch
                {
                    e.Value = 0;
                }
            } else if (e.Column.FieldName == "lastBookingDate" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry row = (K3Daten.tblKursTimelineMainEntry)e.Row;
                try
                {
                    // Courses whose pool is isVerlaengerbar have no registration deadline and show
                    // an empty cell. Others take the persisted start minus a number of days: the
                    // pool's lastBookingDateCalculationHelper, or when that is 0 the global
                    // AnmeldeschlussBerechnungInTagen. A start on the 20th with a helper of 3
                    // gives the 17th; an exception gives DateTime.MinValue.
                    if (row.KursIDReftblKursPool.isVerlaengerbar)
                        e.Value = null;
                    else
                    {
                        if(row.KursIDReftblKursPool.lastBookingDateCalculationHelper == 0)
                        {
                            e.Value = row.StartTimePersistent.AddDays(-1 * MITETOR.classes.publicProperties.Instance().PropertiesClass.AnmeldeschlussBerechnungInTagen);
                        }
                        else
                        {
                            e.Value = row.StartTimePersistent.AddDays(-1 * row.KursIDReftblKursPool.lastBookingDateCalculationHelper);
                        }
                    }
                }
                catch
                {
                    e.Value = DateTime.MinValue;
                }
            } else if (e.Column.FieldName == "offerReceiver" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry main = (K3Daten.tblKursTimelineMainEntry)e.Row;
                // Courses created without an offer show an empty text; the return ends the
                // handler, which is harmless because the remaining checks are else branches of
                // this chain.
                if (string.IsNullOrEmpty(main.repGuidIDFromOffer))
                {
                    e.Value = "";
                    return;
                }
                var queryTarif = new DevExpress.Xpo.XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                // The offer's contract is found by the course's repGuidIDFromOffer; when none
                // matches, e.Value is not set here.
                K3Daten.tblTarifeTeilnehmer tarifteilnehmer = queryTarif.Where(c => c.repGuid == main.repGuidIDFromOffer).FirstOrDefault();
                if (tarifteilnehmer != null)
                {
                    e.Value = tarifteilnehmer.getOfferInformation.InvoiceReceiverTblTeilnehmer.DisplayName;
                }
            }
            else if (e.Column.FieldName == "Nachholer" && e.IsGetData)
            {
                K3Daten.tblKursTimelineMainEntry entry = (K3Daten.tblKursTimelineMainEntry)e.Row;
                if (K3Daten.Data.KursMaintimelineTempDataStorage.NachholerlistInCourse.ContainsKey(entry.GuidKursID))
                    e.Value = K3Daten.Data.KursMaintimelineTempDataStorage.NachholerlistInCourse[entry.GuidKursID];
                else
                    e.Value = 0;
            }
            else if (e.Column.FieldName == "InklNachholer" && e.IsGetData)
            {
                // Participants plus make-up participants (Nachholer) of the course from the
                // temporary storage, 0 when the course has no entry.
                int tn = 0;
                K3Daten.tblKursTimelineMainEntry entry = (K3Daten.tblKursTimelineMainEntry)e.Row;
                if (K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsPlusNachholerlistInCourse.ContainsKey(entry.GuidKursID))
                    tn = K3Daten.Data.KursMaintimelineTempDataStorage.ParticipantsPlusNachholerlistInCourse[entry.GuidKursID];
                else
                    tn = 0;
                e.Value = tn;
            }
        }

        private void kartenansichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills the shared address list for the map with the people of the course loaded in
        /// dtDistinctTeilnehmer, leaving out unprocessed web registrations, then switches to the
        /// mapping module, which receives the list through data.KartenAdressen. An empty
        /// participant list returns before the shared list is cleared. Duplicates are not removed
        /// here, unlike in getTeilnehmerDerKurse.
        /// </summary>
        private void loadMapForSelectedCourse()
        {
            if (dtDistinctTeilnehmer.Count == 0)
                return;
            data.KartenAdressen.Clear();

            List<K3Daten.DataRepresentationParticipantslist> dtDistinctTeilnehmerLocal =
                K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);

            // fülle Teilnehmeradressen in Liste
            foreach (K3Daten.DataRepresentationParticipantslist tln in dtDistinctTeilnehmerLocal.Where(x => x.IsWebAnmeldungUnprocessed == false))
            {
                data.KartenAdressen.Add(tln.TNID);
            }
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Kartewirdvirtualisiert);
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.centralMappingModul>(this);
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// The courses the course list shows now (filter and search applied), group rows left
        /// out.
        /// </summary>
        private List<K3Daten.tblKursTimelineMainEntry> getGefilterteKurse()
        {
            // Walks the view's rows up to RowCount, skips group rows, and keeps each course object
            // once through Contains.
            var kurse = new List<K3Daten.tblKursTimelineMainEntry>();
            for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++)
            {
                if (!advBandedGridaktuelleKurse.IsGroupRow(i) && advBandedGridaktuelleKurse.GetRow(i) is K3Daten.tblKursTimelineMainEntry kurs && !kurse.Contains(kurs))
                    kurse.Add(kurs);
            }
            return kurse;
        }

        /// <summary>
        /// Returns the focused course or, when none is focused, shows a hint and returns null;
        /// callers just return on null.
        /// </summary>
        private K3Daten.tblKursTimelineMainEntry getKursMitMeldung()
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursTimelineMainEntry(false);
            if (kurs == null)
                XtraMessageBox.Show(this, TLS_KursausListewaehlen);
            return kurs;
        }

        private void kursnummerKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the course number to the clipboard; with no focused course or an empty number
            // the clipboard stays unchanged.
            K3Daten.tblKursTimelineMainEntry kurs = getKursTimelineMainEntry(false);
            if (kurs != null && !string.IsNullOrEmpty(kurs.Kursnummer))
                Clipboard.SetDataObject(kurs.Kursnummer);
        }

        /// <summary>
        /// Occupancy of the focused course: participants against the limit, waiting list,
        /// interested people and cancellations.
        /// </summary>
        private void auslastungsdetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            var liste = K3Daten.procHelper.dtDistinctTeilnehmerConvert(loadDistinctTeilnehmer(kurs.GuidKursID));
            // A limit of 0 stands for an unlimited pool. OverrideModeParticipants replaces the
            // pool value with the course's MaxParticipantPersistent, even for an unlimited pool.
            int maxTeilnehmer = kurs.KursIDReftblKursPool.TeilnehmerUnlimited ? 0 : kurs.KursIDReftblKursPool.TeilnehmerLimit;
            if (kurs.OverrideModeParticipants) maxTeilnehmer = kurs.MaxParticipantPersistent;
            // Participants count entries with Teil set and not cancelled. With a limit of 12 and
            // 14 such entries the line reads "14 / 12 (frei: 0)", because free places are clamped
            // at 0; with limit 0 only the count is shown.
            int teilnehmer = liste.Count(x => x.Teil && !x.storno);
            string text = kurs.Kursnummer + " - " + kurs.DisplayedKursName + Environment.NewLine + Environment.NewLine
                + "Teilnehmer: " + teilnehmer + (maxTeilnehmer > 0 ? " / " + maxTeilnehmer + " (frei: " + Math.Max(0, maxTeilnehmer - teilnehmer) + ")" : string.Empty) + Environment.NewLine
                + TLS_Warteliste + ": " + liste.Count(x => x.Warten) + Environment.NewLine
                + TLS_Interessenten + ": " + liste.Count(x => x.Int) + Environment.NewLine
                + TLS_TrainerundAssistenten + ": " + liste.Count(x => x.Leiter || x.Assi) + Environment.NewLine
                + "Stornierungen: " + liste.Count(x => x.storno);
            XtraMessageBox.Show(this, text);
        }

        private void tileItemAuslastung_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Tile click reuses the menu handler with empty event args.
            auslastungsdetailsToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void teilneherImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(sender, e);
        }

        private void finanzenDesKursesAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // Collects the distinct contracts behind the course's participant rows, skipping rows
            // without a contract, and hands them to zeigeFinanzen.
            zeigeFinanzen(loadDistinctTeilnehmer(kurs.GuidKursID).Where(x => x.Contract != null).Select(x => x.Contract).Distinct().ToList());
        }

        private void lblShowFinanzen_Click(object sender, EventArgs e)
        {
            finanzenDesKursesAnzeigenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Sets the all-courses checkbox and rebuilds the grid right away; the two menu items force
        /// one state and the tile toggles the current one.
        /// </summary>
        private void zeigeAlleKurse(bool alle)
        {
            chkAllDistinctKurse.Checked = alle;
            handleAlleKurseGrid();
        }

        private void alleKurseAuchBeendeteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zeigeAlleKurse(true);
        }

        private void beendeteKurseWiederAusblendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zeigeAlleKurse(false);
        }

        private void tileItemShowAllCourses_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            zeigeAlleKurse(!chkAllDistinctKurse.Checked);
        }

        /// <summary>
        /// The documents and scripts stored for the focused course.
        /// </summary>
        private void dokumenteUndSkripteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // The file selector comes from its Instance() accessor; its documents are loaded for
            // the course GUID before each show.
            var auswahl = K3FileExchange.FileSelector.Instance();
            auswahl.loadDocsFormStorage(kurs.GuidKursID);
            auswahl.ShowDialog(this);
        }

        private void listeAktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the course list without querying participants again, then calls the row
            // click handler with null args so the details of the focused course are reloaded.
            fullUpdateCourseListWithoutParticipantRequery();
            advBandedGridaktuelleKurse_RowClick(this, null);
        }

        /// <summary>
        /// Reloads the course dates of all users and the course list, then the focused course.
        /// </summary>
        private void lblDeepRefresh_Click(object sender, EventArgs e)
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Kursdatennochmalsaufbereiten);
            // The course dates are reloaded before the list is rebuilt from them; the wait form is
            // closed before the row click reloads the focused course.
            data.xpKursTermineLoad();
            fullUpdateCourseListWithoutParticipantRequery();
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            advBandedGridaktuelleKurse_RowClick(this, null);
        }

        /// <summary>
        /// Checks every participant contract of the focused course for course dates (from the
        /// contract's start) the person is not booked on, and books them after asking.
        /// </summary>
        private void buchungskonsistenzPrüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            Guid kursGuid = kurs.GuidKursID;
            // All bookings of the course are loaded once into memory, so the check per contract
            // and date runs on that list without further queries.
            var buchungen = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDKurs == kursGuid).ToList();
            foreach (var zeile in loadDistinctTeilnehmer(kursGuid).Where(x => x.Teilnehmer && !x.storno && x.Contract != null))
            {
                K3Daten.tblTarifeTeilnehmer vertrag = zeile.Contract;
                // Counts course dates on or after the contract's FromDate that have no booking
                // matching the participant's TNID and the date's AutoIDKursDates. A contract from
                // the 1st with 8 dates since then and 6 booked gives 2, and the user is asked; 0
                // skips the contract without asking.
                int fehlend = kurs.KursTimeLine.Count(t => t.StartTime.Date >= vertrag.FromDate.Date
                    && !buchungen.Any(b => b.RefIDtblTeilnehmer.TNID == zeile.TNID && b.RefIDtblKursTimeline.AutoIDKursDates == t.AutoIDKursDates));
                if (fehlend == 0) continue;
                if (XtraMessageBox.Show(this, zeile.Nachname + ", " + zeile.Vorname + ": " + TLS_NichtalleKursterminegeblockt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // bucheKurstermine books the course dates from the contract start and calls
                    // the given action on each new booking, which marks it as a participant
                    // booking billed to this contract.
                    bucheKurstermine(vertrag.RefToTeilnehmer, kurs, vertrag.FromDate, termin => { termin.Teilnehmer = true; termin.VerrechnungsID = vertrag; });
                }
            }
        }

        private void terminlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // The course GUID reaches the date list dialog through data.guidVonBookingForm, so it
            // is set before the dialog is created.
            data.guidVonBookingForm = kurs.GuidKursID;
            using (KursTerminProvider termine = new KursTerminProvider())
            {
                termine.ShowDialog(this);
            }
        }

        private void tileItemShowDateList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            terminlisteToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void ergebnisseDerOnlineumfrageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs != null) zeigeUmfrageergebnisse(kurs.GuidKursID);
        }

        private void zeigeUmfrageergebnisse(Guid kursGuid)
        {
            // The wait form covers the construction of the statistics view, which gets a list
            // holding only this course's GUID as a string, and is closed before ShowDialog blocks.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Umfragedatenwerdenaufbereitet);
            using (MITETOR.Modules.SurveyStatistics ergebnisse = new MITETOR.Modules.SurveyStatistics(new List<string> { kursGuid.ToString() }))
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                ergebnisse.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the course planning with the focused course chosen.
        /// </summary>
        private void kursplanungDesKursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // Users whose planning right is 'aus' get a message and the planning view is not
            // opened.
            if (Rechte.UserPropertiesFile.Planung == KursOrganizer.UserProperties.Rechte.aus)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Planungsmodulladen);
            // The chosen course goes to the planning view through globalWerte, so it is set before
            // GoTo. The caller flag is 'fromOther' only during the navigation and is set back to
            // 'fromKE' afterwards.
            globalWerte.kursGuidID = kurs.GuidKursID;
            globalWerte.MainTimelineAuswahl = kurs;
            globalWerte.KursPlanungsmaskenCaller = K3Daten.globaleWerte.KursplanungsCaller.fromOther;
            DevExpress.Metro.Navigation.Navigation.GoTo<SchedulerGenerateEvents>(this);
            globalWerte.KursPlanungsmaskenCaller = K3Daten.globaleWerte.KursplanungsCaller.fromKE;
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Filters the address book to the people of the focused course who belong to no one
        /// else (no reference to another person).
        /// </summary>
        private void unabhängigePersonenDesKursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtDistinctTeilnehmer.Count == 0) return;
            // Each participant row is looked up in data.xpTeilnehmerIntern; rows not found are
            // dropped, as are people whose Reference is not 0, and each remaining TNID is kept
            // once.
            var personen = dtDistinctTeilnehmer.Where(x => !x.IsWebAnmeldungUnprocessed)
                .Select(x => data.xpTeilnehmerIntern.Lookup(x.TNID))
                .Where(t => t != null && t.Reference == 0)
                .Select(t => t.TNID)
                .Distinct();
            filtereAdressbuch(personen);
        }

        /// <summary>
        /// Opens the final accounting (Endabrechnung) of every contract of the focused course
        /// again.
        /// </summary>
        private void abrechnungsstatusZurücksetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // Only a Yes answer continues; No leaves every contract unchanged.
            if (XtraMessageBox.Show(this, TLS_Abrechnungsstatuszuruecksetzen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
            Guid kursGuid = kurs.GuidKursID;
            // Selects the course's contracts that are marked as finally accounted and materialises
            // them with ToList, so the query is not enumerated while the records are saved.
            foreach (var vertrag in new XPQuery<K3Daten.tblTarifeTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDFromCourse.GuidKursID == kursGuid && c.isFinalAccounted).ToList())
            {
                vertrag.isFinalAccounted = false;
                vertrag.Save();
            }
        }

        private void tileItemMapForSelectedCourse_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            loadMapForSelectedCourse();
        }

        /// <summary>
        /// Shows the participants of all filtered courses on the map.
        /// </summary>
        private void tileItemMapFromAllCourses_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Collects the people of every course now visible in the course list into the shared
            // map list before switching to the mapping module.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Kartewirdvirtualisiert);
            data.KartenAdressen.Clear();
            data.KartenAdressen.AddRange(getTeilnehmerDerKurse(getGefilterteKurse()));
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.centralMappingModul>(this);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// The people booked in the courses (no cancellations, no unprocessed web
        /// registrations), each once.
        /// </summary>
        private List<int> getTeilnehmerDerKurse(IEnumerable<K3Daten.tblKursTimelineMainEntry> kurse)
        {
            // Queries the participant list of each course separately and merges them; Distinct
            // keeps a person booked in two courses once, so two courses with 10 and 8 people
            // sharing 3 give 15 ids.
            return kurse.SelectMany(k => K3Daten.procHelper.dtMapDistinctTeilnehmer(k.GuidKursID))
                .Where(x => !x.storno && !x.IsWebAnmeldungUnprocessed)
                .Select(x => x.TNID)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Exports the master data of all people of the filtered courses.
        /// </summary>
        private void tileItemExportAllDataFromFilteredCourses_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The wait form only covers gathering the ids and is closed before the export dialog
            // opens.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            List<int> personen = getTeilnehmerDerKurse(getGefilterteKurse());
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            using (var export = new AdressExport())
            {
                export.loadForm(personen);
                export.ShowDialog(this);
            }
        }

        private void tileItemKundenKonto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            kundenkontoToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The to-do list of the focused course.
        /// </summary>
        private void tileItemKursToDoListe_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            // The to-do list reads its course from the global GuidForToDoList; it is set before
            // the dialog and reset to Guid.Empty afterwards so the course does not carry over to a
            // later to-do list.
            K3Daten.globaleWerte.Instance().GuidForToDoList = kurs.GuidKursID;
            using (MITETOR.Modules.ToDoListItemsLister liste = new MITETOR.Modules.ToDoListItemsLister())
            {
                liste.ShowDialog(this);
            }
            K3Daten.globaleWerte.Instance().GuidForToDoList = Guid.Empty;
        }

        private void tileItemTeilnehmerMatrix_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            gotoTeilnehmerMatrix();
        }

        private void tileItemTermineDesTeilnehmers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            showAppointmentHistorieOfSelectedParticipant();
        }

        private void tileItemeMailToAllFilteredCourses_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Users with no right for e-mail and letters ('Kein') get a message and no mail is
            // prepared.
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.Kein)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            eMailToAllFilteredCourses();
        }

        private void lblKommunikation_Click(object sender, EventArgs e)
        {
            SendMailToSelectedCourseParticipants();
        }

        private void tileItemPrintPraticipantReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Printing the lists of all filtered courses needs a Yes first; the bar handler is
            // called with null args.
            if (XtraMessageBox.Show(this, TLS_Teilnehmerlistendrucken, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                barButtonItemNamensListenAllergefiltertenKurse_ItemClick(sender, null);
        }

        private void tileItemPrintParticipantReportPlus_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            barButtonItemTeilnehmerListePlusKursliste_ItemClick(sender, null);
        }

        /// <summary>
        /// The participant lists to print, at the label.
        /// </summary>
        private void lblPrintTNList_Click(object sender, EventArgs e)
        {
            // Opens the popup just below the label: the point (0, label height) in label
            // coordinates is converted to screen coordinates.
            popupMenuTeilnehmerlisten.ShowPopup(lblPrintTNList.PointToScreen(new System.Drawing.Point(0, lblPrintTNList.Height)));
        }

        /// <summary>
        /// Prints the participant list of the focused course (as shown).
        /// </summary>
        private void teilnehmerlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs != null) druckeTeilnehmerliste(kurs);
        }

        private void druckeTeilnehmerliste(K3Daten.tblKursTimelineMainEntry kurs)
        {
            // Prints the participant grid as currently shown, A4 landscape, through a preview
            // dialog; the course passed in is not read, so callers must have the course focused
            // and its participants loaded.
            using (PrintableComponentLink druck = new PrintableComponentLink(new PrintingSystem()))
            {
                druck.Component = dGVAktuelleAnmeldungen;
                druck.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                druck.Landscape = true;
                druck.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Prints the participant list of every filtered course, one course after the other.
        /// </summary>
        private void barButtonItemTeilnehmerListePlusKursliste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each filtered course is focused in turn so the participant grid shows it, and its
            // list is printed with one preview per course; a course that cannot be focused is
            // skipped.
            foreach (K3Daten.tblKursTimelineMainEntry kurs in getGefilterteKurse())
            {
                if (!fokussiereKurs(kurs.GuidKursID.ToString())) continue;
                druckeTeilnehmerliste(kurs);
            }
        }

        /// <summary>
        /// Signature list of the focused course (names only, no contact details).
        /// </summary>
        private void barButtonItemTeilnehmerListeOhneKontaktdetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            using (KursOrganizer.TeilnehmerListeMitUnterschriftQuabetec liste = new KursOrganizer.TeilnehmerListeMitUnterschriftQuabetec())
            {
                // The signature list takes a list of course GUIDs; here it holds only the focused
                // course.
                liste.loadForm(new List<Guid> { kurs.GuidKursID });
                liste.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Creates the entry tickets (EWV interface) for the selected registrations; tickets
        /// already printed are cancelled first when the user agrees.
        /// </summary>
        private void lblPrintEWVTickets_Click(object sender, EventArgs e)
        {
            // Only works when the EWV interface setting is 'ja'; otherwise a message ends the
            // handler.
            if (PropertiesClass.NutzeEWVSchnittstelle != KursOrganizer.CProperties.nutzeEWVSchnittstelle.ja)
            {
                XtraMessageBox.Show(this, TLS_Funktiondeaktiviert);
                return;
            }
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            Guid kursGuid = kurs.GuidKursID;
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Ticketserzeugen);
            // Walks the selected rows of the registration grid, skipping empty rows, unprocessed
            // web registrations and cancellations. The contract is taken from the row or, when
            // missing, looked up by AutoIDNMTeilnehmerTarife; rows without a contract are skipped.
            foreach (int index in gridAktuelleAnmeldungen.GetSelectedRows())
            {
                var row = (K3Daten.DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(index);
                if (row == null || row.IsWebAnmeldungUnprocessed || row.storno) continue;
                K3Daten.tblTarifeTeilnehmer vertrag = row.Contract ?? K3Daten.dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
                if (vertrag == null) continue;
                int tnid = row.TNID;
                // The participant's bookings of this course are loaded and passed to the EWV
                // calls, so the tickets cover those dates.
                List<K3Daten.tblNMKurseTeilnehmer> termine = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.GuidIDKurs == kursGuid && c.RefIDtblTeilnehmer.TNID == tnid).ToList();
                // Existing EWV information means tickets were printed before. The wait form is
                // closed so the question is not hidden; No skips the person, Yes calls
                // changeBuchung on the old bookings before addBuchung creates new tickets.
                if (vertrag.getEWVInformation != null)
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                    if (XtraMessageBox.Show(this, string.Format(TLS_Ticketsschongedruckt, vertrag.RefToTeilnehmer.DisplayName), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) continue;
                    csEWV.changeBuchung(termine, true);
                }
                csEWV.addBuchung(vertrag, true, termine, this);
            }
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            // The participant list is reloaded after all rows are handled, so it shows the new
            // ticket state.
            reloadDistinctTeilnehmer();
        }

        /// <summary>
        /// The Excel sheet of the focused course.
        /// </summary>
        private void lblOpenExcel_Click(object sender, EventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry kurs = getKursMitMeldung();
            if (kurs == null) return;
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Spreadsheetmodulwirdgeladen);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            OpenExcelSheetForCourse(kurs);
        }

        private void lblKursAnsichtenLAden_Click(object sender, EventArgs e)
        {
            // The views bar is refreshed before the popup opens, so it lists the saved views as
            // they are now; the popup appears just below the label.
            refreshKurslisteAnsichtenBar();
            popupMenu2.ShowPopup(lblKursAnsichtenLAden.PointToScreen(new System.Drawing.Point(0, lblKursAnsichtenLAden.Height)));
        }

        private void lblSaveKursAnsicht_Click(object sender, EventArgs e)
        {
            // Saves the course grid's layout under the ".KLAnsichten" suffix and refreshes the
            // views bar so the new view is listed at once.
            speichereAnsicht(advBandedGridaktuelleKurse, ".KLAnsichten");
            refreshKurslisteAnsichtenBar();
        }
    }
}
