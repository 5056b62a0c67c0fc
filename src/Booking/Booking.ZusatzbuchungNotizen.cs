/*
 * Handlers behind the booking control's context menus, labels and grids. They book selected
 * customers into another course, queue replication entries, load a person's booking history and
 * note status, approve courses, flag certificates, open a course's Excel sheet, manage notes and
 * booking remarks, and build address-book tooltips. Most handlers read the focused or selected row
 * of gridAktuelleAnmeldungen, gridViewTeilnehmerListe or advBandedGridaktuelleKurse, open a modal
 * dialog and save the changed XPO objects. The certificate handlers call
 * advBandedGridaktuelleKurse_RowClick before they loop, because that call refills
 * dtDistinctTeilnehmer. splashScreenManager1 is shared, so every path that shows the wait form
 * checks IsSplashFormVisible before showing or closing it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler.Native;
using MITETOR;
using MITETOR.helperForms;
using MITETOR.Modules;
using K3Daten;
using K3Daten.Data;
using DevExpress.Xpo;
using System.Windows;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using MoodleWrapper;
using MITETOR.classes;
using XmlFiles;
using KontactInterface;
using System.Data;
using System.Security.Policy;

namespace MITETOR.Booking
{
    using K3Daten;
    using K3Daten.Data;
    using System.Net.NetworkInformation;
    using KursOrganizer;
    using DevExpress.XtraEditors.Repository;
    
#pragma warning disable 1591

    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        #region rightClickMenu

        /// <summary>
        /// Books each selected registration's customer additionally into a course the user picks.
        /// It collects the contracts from the selected rows, builds a status filter from two
        /// prompts and lets changeCourseK3HelperForms choose the target. For each customer it then
        /// clones the contract onto the target and creates one tblNMKurseTeilnehmer per timeline
        /// entry of that course. Customers who already hold a conflicting registration in the
        /// target are skipped with a message.
        /// </summary>
        private void zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] handles = gridAktuelleAnmeldungen.GetSelectedRows();
            var kunden = new List<tblTarifeTeilnehmer>();        //als Argument weitergeben. Man könnte kunden auf der nächsten Seite auch aus der Kursansicht abfragen, aber es scheint sinnvoll dies an der zentralen Position am Aktuelle Anmeldungen Grid zu tun

            for (int i = 0; i < handles.Length; i++)
            {
                // Rows whose Contract is null are left out, so the list can be shorter than the
                // selection, and it is empty when no row is selected.
                var anmeldung = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(handles[i]);
                if (anmeldung != null && anmeldung.Contract != null)
                    kunden.Add(anmeldung.Contract);
            }

            // After these assignments only xBuchungTeilnehmer is true, so every registration
            // created below is a regular participant, never waiting list or undecided.
            bool xBuchungTeilnehmer;
            bool xBuchungWartelist;
            bool xBuchungUnentschlossen;
            xBuchungTeilnehmer = false; xBuchungWartelist = false; xBuchungUnentschlossen = false;
            xBuchungTeilnehmer = true;

            // The current course is the source whose own id is excluded from the candidates and
            // whose registrations supply the billing settings, so without it the handler stops.
            var main = getKursTimelineMainEntry(false);
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_InternerFehler);
                return;
            }

            //Multibecker mit anderen Kursen, weil diese evtl. ausgebucht sind (Datum egal)
            List<buchungsStatus> filter = new List<buchungsStatus>();
            // Pending and reschedule-later courses are always offered, and the two prompts can add
            // started and finished ones. Answering Yes and then No gives {Anstehend,
            // SpaeterUmplanen, Begonnen}.
            filter.Add(buchungsStatus.Anstehend);
            filter.Add(buchungsStatus.SpaeterUmplanen);

            if (XtraMessageBox.Show(this, "Möchten Sie auch laufende Kurs anzeigen lassen?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                filter.Add(buchungsStatus.Begonnen);

            if (XtraMessageBox.Show(this, "Möchten Sie auch beendete Kurs anzeigen lassen?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                filter.Add(buchungsStatus.Beendet);

            int channelSet = main.KursIDReftblKursPool.IDKursPool;
            XPQuery<tblKursTimelineMainEntry> paramQuery = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session);

            // The query is deferred and runs twice, once in Count() and once in ToList() when the
            // dialog is loaded. Only the course Guid is compared, so every other course with a
            // matching status is offered, whatever its date.
            var query = paramQuery.Where(c => filter.Contains(c.Status) && c.GuidKursID != main.GuidKursID); //nur die KursID zählt

            // With no candidate course the dialog is not opened.
            if (query.Count() == 0)
            {
                XtraMessageBox.Show(this, TLS_Umbuchennichtmoeglich3);
            }
            else
            {
                using (var f = new MITETOR.helperForms.changeCourseK3HelperForms())
                {
                    f.loadForm(query.ToList());
                    if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Any exception inside the booking loop is reported, but contract clones
                        // already saved stay in place and later customers are not booked.
                        try
                        {
                            // The customers are handled one after another in the order of the
                            // selected rows, all with the same target read from the dialog's
                            // toBook.
                            foreach (var kunde in kunden)
                            {
                                // The clone is pointed at the target course, takes the course's
                                // start and end as its validity period, gets a fresh repGuid and
                                // is saved before any duplicate check, which is why the conflict
                                // branches below delete it again.
                                var saveCopy = dbMaps.tblTarifeTeilnehmerWriteNewCopy(kunde, kunde.Session, kunde.Session, true);       //ergibt einen Klon für einen zusätzlichen Kurs
                                var targetTimeLine = f.toBook;
                                                             
                                saveCopy.GuidIDFromCourse = targetTimeLine;
                                saveCopy.FromDate = targetTimeLine.StartTime;
                                saveCopy.ToDate = targetTimeLine.EndTime;
                                saveCopy.repGuid = streamHelper.getGuid();
                                saveCopy.Save();

                                // The wait form is opened on the first customer and reused for the
                                // rest. The catch and finally blocks close it.
                                if(!splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.ShowWaitForm();

                                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenueberarbeitet);

                                //***********************************Buchung an den Kurs anhängen************
                                XPQuery<tblNMKurseTeilnehmer> libKntTeilnahmen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                                // The participant of the original contract is used both for the
                                // duplicate checks and for every new registration row.
                                var teil1 = kunde.RefToTeilnehmer;

                                // For a course that has already started, only registrations on
                                // sessions from today onward count as a conflict. With sessions
                                // until yesterday the participant can be booked again, while one
                                // session tomorrow blocks it.
                                if (targetTimeLine.Status == buchungsStatus.Begonnen)
                                {
                                    var today = DateTime.Today.Date;
                                    var queryExists = libKntTeilnahmen.Where(c => c.RefIDtblTeilnehmer == teil1 && c.GuidIDKurs == targetTimeLine.GuidKursID && c.RefIDtblKursTimeline.StartTime.Date >= today);

                                    if (queryExists.Count() > 0)
                                    {
                                        // The clone of this customer is removed again and the
                                        // next customer is handled, while earlier customers
                                        // keep their bookings.
                                        saveCopy.Delete();
                                        XtraMessageBox.Show(this, TLS_TeilnehmerzukuenftigverbuchtFehler);
                                        continue;
                                    }
                                }
                                else
                                {
                                    // For courses that have not started or are finished, any
                                    // existing registration of the participant in the target
                                    // course blocks the booking.
                                    var queryExists = libKntTeilnahmen.Where(c => c.RefIDtblTeilnehmer == teil1 && c.GuidIDKurs == targetTimeLine.GuidKursID);

                                    if (queryExists.Count() > 0)
                                    {
                                        //wer so schnell umbucht hat selbst schuld
                                        saveCopy.Delete();
                                        XtraMessageBox.Show(this, TLS_UmbuchenFehler2);
                                        continue;
                                    }
                                }

                                // The billing settings come from the participant's first
                                // registration in the source course, matched by course Guid and
                                // TNID. If there is none, the new rows are not tariff-billed and
                                // carry no billing references.
                                var entrys = libKntTeilnahmen.Where(c => c.RefIDtblKursTimeline.GuidKursID.GuidKursID == main.GuidKursID && c.RefIDtblTeilnehmer.TNID == teil1.TNID);
                                var entry = entrys.FirstOrDefault();
                                bool mitTarifVerrechnet = false;
                                tblTarifeTeilnehmer VerrechnungsID = null;
                                tblMitgliedschaft VerrechnungstarifTeilnahme = null;

                                if (entry != null)
                                {
                                    mitTarifVerrechnet = entry.mitTarifVerrechnet;
                                    VerrechnungsID = entry.VerrechnungsID;
                                    VerrechnungstarifTeilnahme = entry.VerrechnungstarifTeilnahme;
                                }

                                var GuidIDKurs = targetTimeLine.GuidKursID;
                                var libKursTimeline = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                                // Each timeline entry of the target course gets its own
                                // registration and takes over that entry's PriceInformation. A
                                // target with 8 sessions yields 8 rows for this customer.
                                var TimeLines = targetTimeLine.KursTimeLine;
                                var results = new List<tblNMKurseTeilnehmer>();

                                foreach (var item in TimeLines)
                                {
                                    var d = new tblNMKurseTeilnehmer();
                                    d.Anwesend = false;
                                    d.Assistent = false;
                                    d.GuidIDKurs = GuidIDKurs;
                                    d.RefIDtblKursTimeline = item;
                                    d.RefIDtblTeilnehmer = teil1;
                                    d.Teamleiter = false;
                                    d.Teilnehmer = xBuchungTeilnehmer;
                                    d.Unentschlossen = xBuchungUnentschlossen;
                                    d.WarteListe = xBuchungWartelist;
                                    // The booking date is today with the time part at midnight.
                                    d.BookingDate = Convert.ToDateTime(DateTime.Today);
                                    d.ClosedCase = false;
                                    d.InAbrechnungEingetragen = false;
                                    d.mitTarifVerrechnet = mitTarifVerrechnet;
                                    d.VerrechnungsID = VerrechnungsID;
                                    d.VerrechnungstarifTeilnahme = VerrechnungstarifTeilnahme;
                                    d.PriceInformation = item.PriceInformation;
                                    // With replication on, each row gets its own repGuid and an
                                    // open add entry before Save. Without replication the rows
                                    // keep whatever repGuid they start with.
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        d.repGuid = streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmerAdd, replikationsStatus.repStatus.open, d.repGuid);
                                    }
                                    d.Save();
                                    results.Add(d);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error text shown is TLS_DatenAktualisierungProblem followed by
                            // the exception message.
                            if(splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(this, TLS_DatenAktualisierungProblem + ex.Message);
                        }
                        finally
                        {
                            // Runs after normal completion as well, so the wait form never stays
                            // open past the handler.
                            if(splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                        }
                    }
                }
            }
        }
        #endregion
        #region Magics

        /// <summary>
        /// Admin only: gives each selected contract a new repGuid and queues an open
        /// TarifeTeilnehmerAdd replication entry for it. The check compares the login name
        /// literally with "admin".
        /// </summary>
        private void erzeugeNeuReplikationsmarkerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Datenbank.Login.frm_login.Instance().User != "admin")
            {
                XtraMessageBox.Show(this, TLS_AdminRechtebenoetigt);
                return;
            }

            var selectedRows = gridAktuelleAnmeldungen.GetSelectedRows();
            var selectedKundenList = new List<tblTarifeTeilnehmer>();        //als Argument weitergeben. Man könnte kunden auf der nächsten Seite auch aus der Kursansicht abfragen, 
                                                                                          //aber es scheint sinnvoll dies an der zentralen Position am Aktuelle Anmeldungen Grid zu tun

            for (int i = 0; i < selectedRows.Length; i++)
            {
                var anmeldung = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(selectedRows[i]);
                if (anmeldung != null && anmeldung.Contract != null)
                    selectedKundenList.Add(anmeldung.Contract);
            }

            // The contract is saved with its new Guid first, and the replication entry then refers
            // to that same repGuid.
            foreach (var item in selectedKundenList)
            {
                item.repGuid = streamHelper.getGuid();
                item.Save();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TarifeTeilnehmerAdd, replikationsStatus.repStatus.open, item.repGuid);
            }
        }

        /// <summary>
        /// Opens ChannelSetBookings without blocking, for the current course and the channel set of
        /// that course's pool.
        /// </summary>
        private void abonenntenCheckUndBuchungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var kurs = getKursTimelineMainEntry(true);

            ChannelSetBookings f = new ChannelSetBookings(kurs.KursIDReftblKursPool.ChannelSet, kurs);
            f.Show(this);

        }

        #endregion Magics
        #region auxillary methods
        /// <summary>
        /// Loads everything for the focused address-book person. It logs the access, stores the
        /// person in globalWerte, clears the waiting-list marker for a different person and fills
        /// the name fields. It then loads the booking history into dGVBookedMembership and sets the
        /// note star. Row clicks and navigation keys both call it, and it ignores the event
        /// arguments, which are optional so callers can pass null.
        /// </summary>
        private void gridViewTeilnehmer_AlleViews_RowClick(object sender, RowClickEventArgs e = null)
        {
            try
            {
                tblTeilnehmer teilnehmer = null;

                var view = gridViewTeilnehmerListe;
                teilnehmer = (tblTeilnehmer)view.GetRow(view.FocusedRowHandle);

                Console.WriteLine("start click: " + DateTime.Now.ToString("hh:mm:ss.fff"));

                // This return also skips resetting keineVertragsverwaltungErstellen at the end, so
                // that flag stays as it was when no person is focused.
                if (teilnehmer == null) return;

                // Every selection writes one loginStates record with the user, the time and the
                // TNID as text.
                loginStates ls = new loginStates() { LoginName = Datenbank.Login.frm_login.Instance().User, TimeStamp = DateTime.Now, TouchedTNID = teilnehmer.TNID.ToString() };
                ls.Save();

                var ergebnis = teilnehmer.TNID;

                globalWerte.lastTeilnehmerAdressbuch = teilnehmer;

                // The waiting-list state belongs to one TNID, and choosing any other person clears
                // it, with -1 meaning no person.
                if (teilnehmer.TNID != IDFromWarteListe)
                {
                    FromWarteListe = false;
                    IDFromWarteListe = -1;
                }

                txtSelectedPerson.Text = teilnehmer.DisplayName;

                txtSelectedPersonMultiKurse.Text = teilnehmer.DisplayName;
                layoutControlGroupBuchungshistorie.Text =  TLS_Buchungshistorievon + teilnehmer.DisplayName;
                
                if(!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormCaption(TLS_Buchungshistorieladen);
                Console.WriteLine("query: " + DateTime.Now.ToString("hh:mm:ss.fff"));

                // The two calls differ only in the boolean, which follows the
                // TarifBuchungBuchungsmaskeAnzeigeLetzterPreis setting.
                if(PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.True)
                    dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teilnehmer.TNID, true, this.ToString());        //basierend auf der Assessment-Map nimm Tarif-Daten
                        else
                    dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teilnehmer.TNID, false, this.ToString());        //basierend auf der Assessment-Map nimm Tarif-Daten

                dGVBookedMembership.DataSource = dtTarifeTeilnehmer;

                Console.WriteLine("datasource : " + DateTime.Now.ToString("hh:mm:ss.fff"));

                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // The star shows whether data.hasNotizen finds notes for this person.
                // lblAddNotiz_Click also turns it active after a note is added.
                if (data.hasNotizen(teilnehmer))
                    lblNotizenVorhanden.ImageOptions.Image = global::MITETOR.Properties.Resources.ActiveStar;
                else
                    lblNotizenVorhanden.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;

            }
            catch (Exception ex)
            {
                // After an error the shared collection xpTeilnehmerIntern is reloaded, so the list
                // is read from the database again.
                XtraMessageBox.Show(this, TLS_DatenAktualisierungProblem + ex.Message + "\r\n\r\n" + ex.Data);
                centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
            }

            // Reached after success and after a handled exception, but not after the early return
            // for an empty focus.
            BookingMethods.keineVertragsverwaltungErstellen = false;

        }

        #endregion auxillary methods

        /// <summary>
        /// Lets the user approve an in-house seminar themselves. It works only for a focused course
        /// that has an AttachedCustomer, and after a Yes it sets Genehmigung to Erlaubt and saves.
        /// </summary>
        private void kursGenehmigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var main = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();
            if (main == null)
            {
                return;
            }

            if (main.AttachedCustomer == null) return;

            DialogResult message = System.Windows.Forms.MessageBox.Show("Möchten Sie das Inhouse-Seminar: " + main.DisplayedKursName + " anstelle eines Gebietsleiters wirklich selbst genehmigen?", "Einen Kurs genehmigen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (message == DialogResult.Yes)
            {
                main.Genehmigung = SuperiorApproval.Erlaubt;
                main.Save();
            }
        }

        /// <summary>
        /// Any change of the in-house switch rebuilds the course grid through handleAlleKurseGrid.
        /// The sender itself is not evaluated further.
        /// </summary>
        private void toggleSwitchInhouse_Toggled(object sender, EventArgs e)
        {
            ToggleSwitch t = (ToggleSwitch)sender;
            handleAlleKurseGrid();
        }

        /// <summary>
        /// Opens the Excel participant import modally for the course focused in the course grid.
        /// </summary>
        private void KursteilnehmerAusExcelListeImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var kurs = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();
            ImportParticipantsToCourse i = new ImportParticipantsToCourse(kurs);
            i.ShowDialog();
        }

        /// <summary>
        /// Reads the participant count through getTNListenEinheiten on a new unit of work. It
        /// reloads the cached participant list only when that count differs from
        /// anzTeilnehmerUeberwachung, so a cache at 1200 with 1201 in the database reloads, while
        /// equal counts skip it.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            var result = HelperClassStreamHelper.getTNListenEinheiten(uow);
            var anz = Convert.ToInt32(result.ResultSet[0].Rows[0].Values[0].ToString());

            if(anz != centralTempDataStore.Instance().anzTeilnehmerUeberwachung)
                centralTempDataStore.Instance().xpTeilnehmerLoad();

            // Failures while refreshing the other registered forms are ignored, so the shop
            // baskets are still loaded afterwards.
            try
            {
                MITETOR.classes.loadedFormsWithAdressbookItems.RunRefreshs();
            }
            catch
            {

            }

            if (UseInternetShop)
                loadBasketsFromShop();
        }

        /// <summary>
        /// The billing setting picks the form. Stundenpreis opens CreateInvoicesFormBookings for
        /// the focused course and then refreshes the course grid through its RowClick handler; any
        /// other value opens CreateInvoicesFormBookingsBasedOnSingleLesson without a course.
        /// </summary>
        private void rechnungslegungREoffenSelektierterKursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry f = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(advBandedGridaktuelleKurse.FocusedRowHandle);

            if (publicProperties.Instance().PropertiesClass.NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses == CProperties.preisAuswahlREOffen.Stundenpreis)
            {
                using (CreateInvoicesFormBookings createInvoices = new CreateInvoicesFormBookings(f))
                {
                    createInvoices.ShowDialog(this);
                    advBandedGridaktuelleKurse_RowClick(this, null);            //refresh
                }
            }
            else
            {
                using (CreateInvoicesFormBookingsBasedOnSingleLesson createInvoices = new CreateInvoicesFormBookingsBasedOnSingleLesson())
                {
                    createInvoices.ShowDialog(this);
                }
            }
        }

        private void labelControlSaveAdminSTatusCourseApproval_Click(object sender, EventArgs e)
        {
            // The combo text must match a courseStatus name exactly, otherwise Enum.Parse throws.
            // Parsing happens before the focused course is checked.
            courseStatus status = (courseStatus)Enum.Parse(typeof(courseStatus), comboBoxEditCourseApprovalByAdmin.SelectedItem.ToString());
            var main = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();

            if (main == null)
                return;

            main.ApprovalStatusByAdmin = status;
            main.Save();
        }

        /// <summary>
        /// Marks certificate creation as done for every participant contract of the focused course,
        /// after a confirmation. Entries without a contract are skipped.
        /// </summary>
        private void toolStripMenuItemMarkAsDoneCertificates_Click(object sender, EventArgs e)
        {
            var main = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(advBandedGridaktuelleKurse.FocusedRowHandle);
            if (main == null)
                return;

            if (XtraMessageBox.Show(this, "Möchten Sie die Erstellung der Zertifikate als abgeschlossen markieren?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //dtDistinctTeilnehmer aus master-detail füllen
                this.advBandedGridaktuelleKurse_RowClick(this, null);

                foreach (var item in dtDistinctTeilnehmer)
                {
                    if (item.Contract != null)
                    {
                        item.Contract.CertificateGenerated = true;
                        item.Contract.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Reopens certificate creation. Each contract gets CertificateGenerated false and
        /// CertificateDocID 0, which detaches the previous certificate document.
        /// </summary>
        private void toolStripMenuItemRedoCertificates_Click(object sender, EventArgs e)
        {
            var main = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(advBandedGridaktuelleKurse.FocusedRowHandle);
            if (main == null)
                return;

            if (XtraMessageBox.Show(this, "Möchten Sie die ERstellung der Zertifikate wieder freigeben?", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //dtDistinctTeilnehmer aus master-detail füllen
                this.advBandedGridaktuelleKurse_RowClick(this, null);

                foreach (var item in dtDistinctTeilnehmer)
                {
                    if (item.Contract != null)
                    {
                        item.Contract.CertificateGenerated = false;
                        item.Contract.CertificateDocID = 0;
                        item.Contract.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Each course has at most one Excel sheet, referenced by document repGuid in ExcelDocID.
        /// Without a stored reference the user may create a sheet from an empty stream, and its
        /// repGuid is written to the course. With a reference, the document is looked up in the
        /// course's session and opened, or nothing opens if the lookup finds none.
        /// </summary>
        private void OpenExcelSheetForCourse(tblKursTimelineMainEntry main)
        {
            if (main.ExcelDocID == null || main.ExcelDocID == Guid.Empty.ToString())
            {
                //document neu erstellen
                if (XtraMessageBox.Show(this, "Möchten Sie ein neues Excel Sheet erstellen?", "FRAGE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (var excelFrm = new K3Excel.ExcelViewer(System.IO.Stream.Null, null, main, true, true))
                    {
                        excelFrm.ShowDialog(this);

                        // internalDocuments is only read after the viewer has closed. When it
                        // stays null, the course keeps no reference and the next call offers
                        // creation again.
                        if (excelFrm.internalDocuments != null)
                        {
                            //repGuid Excel-Sheet im Kurs speichern und ab dem Zeitpunkt immer bei Verwendung des Kurses jenes Dokument verwenden
                            main.ExcelDocID = excelFrm.internalDocuments.repGuid;
                            main.Save();
                        }
                    }
                }
            }
            else
            {
                var document = dbLookUp.getCentralGeneratedDocsByRepID(main.ExcelDocID, main.Session);
                if (document != null)
                {
                    using (var excelFrm = new K3Excel.ExcelViewer(document.GetMemoryStream(), document, main, false, true))
                    {
                        excelFrm.ShowDialog(this);
                    }
                }
            }
        }
        /// <summary>
        /// Opens or creates the Excel sheet of the focused course, and does nothing when no course
        /// is focused.
        /// </summary>
        private void toolStripMenuItemOpenExcelCourseAttachment_Click(object sender, EventArgs e)
        {
            var kurs = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(advBandedGridaktuelleKurse.FocusedRowHandle);
            if (kurs == null)
                return;

            OpenExcelSheetForCourse(kurs);
        }

        /// <summary>
        /// Finds the contract of the focused booking-history row by AutoIDNMTeilnehmerTarife in the
        /// session of that row's contract. It then requests the contract's Moodle course results
        /// through CHelperClassesMoodle.
        /// </summary>
        private void moodleKursErgebnissePrüfungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var bookedMembership = (BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (bookedMembership == null) return;

            int AutoIDNMTeilnehmerTarife = bookedMembership.AutoIDNMTeilnehmerTarife;

            var tarif = K3Daten.dbLookUp.getTarifByID(AutoIDNMTeilnehmerTarife, bookedMembership.Contract.Session);

            var res = MITETOR.classes.CHelperClassesMoodle.GetUsersMoodleCourseResults(tarif);
        }

        #region corporate

        /// <summary>
        /// Opens CourseCreator modally for the focused address-book person. No person means no
        /// dialog.
        /// </summary>
        private void anfrageErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var customer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (customer != null)
            {
                using (CourseCreator creator = new CourseCreator(customer))
                {
                    creator.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Shows the course requests of the focused person in CustomerCourses. No person means no
        /// dialog.
        /// </summary>
        private void anfragenEinsehenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var customer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (customer != null)
            {
                CustomerCourses cc = new CustomerCourses(customer);
                cc.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens ShoppingBasketsForCustomers modally for the focused person so their web basket can
        /// be filled.
        /// </summary>
        private void webwarenkorbFürKundenFüllenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var customer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (customer != null)
            {
                using (ShoppingBasketsForCustomers eb = new ShoppingBasketsForCustomers(customer))
                {
                    eb.ShowDialog(this);
                }
            }
        }

        private void lblShowWebDocuments_Click(object sender, EventArgs e)
        {
            FileMAnagerForRabattCardsFromWEb frm = new FileMAnagerForRabattCardsFromWEb();
            frm.Show(this);
        }

        private void gridViewTeilnehmerListe_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The unbound OpenBaskets column is true exactly when ShoppingBaskets contains the
            // person's repGuid. Only reads are handled, and values set by the grid are ignored.
            if (e.Column.FieldName == "OpenBaskets")
            {
                if (e.IsGetData)
                {
                    var s = (tblTeilnehmer)e.Row;

                    if (ShoppingBaskets.Contains(s.repGuid))
                        e.Value = true;
                    else
                        e.Value = false;
                }
            }
        }

        #endregion corporate

        /// <summary>
        /// For each selected registration whose contract exists and is not expired, creates the
        /// automatic product booking and adds a debtor account to the invoice receiver within the
        /// configured DATEV bounds. Each step swallows its own exception, so one failing contract
        /// stops neither the other step nor the remaining rows, and the final message appears in
        /// every case.
        /// </summary>
        private void produktbuchungenPatchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var handles = gridAktuelleAnmeldungen.GetSelectedRows();
            var buchPeriode = string.Empty;

            var colProducts = new List<tblTarifeTeilnehmer>();
            var colArt = new List<int>();
            var toDelete = new List<tblNMKurseTeilnehmer>();
            var teilnehmerColl = new List<tblTeilnehmer>();

            for (int i = 0; i < handles.Length; i++)
            {
                var anmeldung = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(handles[i]);

                var result = dbLookUp.getTarifByID(anmeldung.AutoIDNMTeilnehmerTarife);


                if (result != null && !result.Expired)
                {

                    try
                    {
                        var product = result.CreateProductBookingOnAutomaticProductBookingWithCourse();
                    }
                    catch { }

                    //Erzeuge neues Debitorenkonto, falls noch keines vorhanden ist.

                    try
                    {
                        var debiKey = BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig.DebitorenKontenObergrenze;
                        var debiDown = BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig.DebitorenKontenUntergrenze;
                        var tarifneu = result.AddDebitorenKontoToInvoiceReceiverIfNotExists(debiKey, debiDown);
                    }
                    catch
                    { }

                }
            }

            XtraMessageBox.Show(this, "Fertig", "Fertig");
        }

#pragma warning restore 1591

        #region Notizen

        /// <summary>
        /// Adds a person note keyed by reason Teilnehmer and the TNID. On OK the star is set active
        /// directly instead of asking data.hasNotizen again.
        /// </summary>
        private void lblAddNotiz_Click(object sender, EventArgs e)
        {
            var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
                return;
            }
            using (centralNotizenAdd notiz = new centralNotizenAdd(tblNotizen.notizGrund.Teilnehmer, teilnehmer.TNID))
            {
                if (notiz.ShowDialog(this) == DialogResult.OK)
                    lblNotizenVorhanden.ImageOptions.Image = global::MITETOR.Properties.Resources.ActiveStar;
            }
        }

        private void lblNotizenVorhanden_Click(object sender, EventArgs e)
        {
            var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
                return;
            }
            // The notes list opens for the participants mask with the person's TNID.
            zeigeNotizen(centralNotizen.aufrufendeMaske.Participants, teilnehmer.TNID);
        }

        /// <summary>
        /// Note on the contract of the focused registration.
        /// </summary>
        private void lblAddNotizVertrag_Click(object sender, EventArgs e)
        {
            var anmeldung = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            // Unprocessed web registrations and rows with AutoIDNMTeilnehmerTarife 0 are rejected,
            // because the contract note is keyed by that id.
            if (anmeldung == null || anmeldung.IsWebAnmeldungUnprocessed || anmeldung.AutoIDNMTeilnehmerTarife == 0)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            using (centralNotizenAdd notiz = new centralNotizenAdd(tblNotizen.notizGrund.vertrag, anmeldung.AutoIDNMTeilnehmerTarife))
            {
                notiz.ShowDialog(this);
            }
        }

        /// <summary>
        /// Course notes are kept by the course's Guid (see centralNotizen, centralKursliste).
        /// </summary>
        private void lblAddNotizKurs_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_KursausListewaehlen);
                return;
            }
            // Unlike person and contract notes, the course note is prebuilt in XpoDefault.Session
            // with source kurs and the course Guid as a string. kursHatNotizen and the notes list
            // search by the same two values, so the string form must stay the same everywhere.
            tblNotizen neueNotiz = new tblNotizen(XpoDefault.Session) { notizQuelle = tblNotizen.notizGrund.kurs, datensatzGuid = main.GuidKursID.ToString() };
            using (centralNotizenAdd notiz = new centralNotizenAdd(neueNotiz))
            {
                if (notiz.ShowDialog(this) == DialogResult.OK)
                    lblNotizenVorhandenKurs.ImageOptions.Image = global::MITETOR.Properties.Resources.ActiveStar;
            }
        }

        private void lblNotizenVorhandenKurs_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_KursausListewaehlen);
                return;
            }
            // The course's notes are listed by its Guid string for the centralKursliste mask.
            using (centralNotizen notizen = new centralNotizen(centralNotizen.aufrufendeMaske.centralKursliste, main.GuidKursID.ToString()))
            {
                notizen.ShowDialog(this);
            }
        }

        /// <summary>
        /// True if any note with source kurs carries this course's Guid string, the same form that
        /// lblAddNotizKurs_Click stores.
        /// </summary>
        private bool kursHatNotizen(tblKursTimelineMainEntry main)
        {
            string guid = main.GuidKursID.ToString();
            return new XPQuery<tblNotizen>(XpoDefault.Session).Any(n => n.datensatzGuid == guid && n.notizQuelle == tblNotizen.notizGrund.kurs);
        }

        /// <summary>
        /// The wait form covers constructing centralNotizen and is closed before the modal dialog
        /// opens. On OK the item picked in the list is loaded through loadItemFromNotizen.
        /// </summary>
        private void zeigeNotizen(centralNotizen.aufrufendeMaske aufrufer, int datensatz)
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            using (centralNotizen notizen = new centralNotizen(aufrufer, true, datensatz, true))
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                if (notizen.ShowDialog(this) == DialogResult.OK)
                    CHelperClasses.loadItemFromNotizen(notizen, splashScreenManager1, this);
            }
        }

        #endregion

        /// <summary>
        /// Edits the booking note (Buchungsvermerk) of the focused registration's contract.
        /// </summary>
        private void lblBemerkungTeilnehmer_Click(object sender, EventArgs e)
        {
            var anmeldung = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (anmeldung == null) return;
            // Unprocessed web registrations must be processed first, since they have no contract
            // to hold the remark.
            if (anmeldung.IsWebAnmeldungUnprocessed)
            {
                XtraMessageBox.Show(this, TLS_Webanmeldungenverarbeiten);
                return;
            }
            // The contract is taken from the row when it is present, and otherwise looked up by
            // AutoIDNMTeilnehmerTarife.
            tblTarifeTeilnehmer vertrag = anmeldung.Contract ?? dbLookUp.getTarifByID(anmeldung.AutoIDNMTeilnehmerTarife);
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            using (frmMemoTextEdit frm = new frmMemoTextEdit())
            {
                frm.loadForm(vertrag.Buchungsvermerk);
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                vertrag.Buchungsvermerk = frm.TextEdit;
                // With replication on, an up entry for the contract's repGuid is queued before the
                // save.
                if (globaleWerte.Instance().nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, vertrag.repGuid, null);
                vertrag.Save();
                // The row object gets the same text and its row is refreshed, so the grid shows
                // the remark without reloading the list.
                anmeldung.Buchungsvermerk = frm.TextEdit;
                gridAktuelleAnmeldungen.RefreshRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            }
        }

        private void toolStripMenuItemBemerkung_Click(object sender, EventArgs e)
        {
            // The context menu entry reuses the label handler, so both paths follow the same
            // checks.
            lblBemerkungTeilnehmer_Click(sender, e);
        }

        /// <summary>
        /// Moving through the address book with the keyboard selects the person like a click.
        /// </summary>
        private void gridViewTeilnehmerListe_KeyUp(object sender, KeyEventArgs e)
        {
            // Only keys accepted by istNavigationsTaste reload the person, so other keys do not
            // trigger the history query.
            if (istNavigationsTaste(e.KeyCode))
                gridViewTeilnehmer_AlleViews_RowClick(this, null);
        }

        /// <summary>
        /// A newly chosen person can be booked into a course again, even after the membership
        /// list had switched the console to membership booking.
        /// </summary>
        private void txtSelectedPerson_EditValueChanged(object sender, EventArgs e)
        {
            // Any non-empty name enables the booking button and the course group, and an empty
            // name disables both.
            bool gewaehlt = !string.IsNullOrEmpty(txtSelectedPerson.Text);
            btnBookCourse.Enabled = gewaehlt;
            layoutControlGroupMittelkonsoleKurse.Enabled = gewaehlt;
        }

        private void toolTipControllerTEilnehmerListe_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // A tooltip appears only over data rows that hold a tblTeilnehmer. Its text lists the
            // ZusatzID when it is set, then one line per address as street, postcode and town.
            var hitInfo = gridViewTeilnehmerListe.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRow) return;
            if (!(gridViewTeilnehmerListe.GetRow(hitInfo.RowHandle) is tblTeilnehmer teilnehmer)) return;

            string text = string.Empty;
            if (!string.IsNullOrEmpty(teilnehmer.ZusatzID)) text += "Kd-Nr.: " + teilnehmer.ZusatzID + Environment.NewLine;
            foreach (tblAdresse adresse in teilnehmer.TeilnehmerAdresse)
                text += adresse.Strasse + ", " + adresse.PLZ + " " + adresse.Ort + Environment.NewLine;

            DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
            args.Title.Text = teilnehmer.DisplayName;
            args.Contents.Text = text;
            e.Info = new DevExpress.Utils.ToolTipControlInfo();
            // The object built from hit area and row handle identifies the tooltip target, so
            // moving to another row or area produces a new tooltip.
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }

        /// <summary>
        /// Entries of the address book menu that have no click handler of their own.
        /// </summary>
        private void contextPersonenListe_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first, and the clicked item is then compared by reference with
            // four entries. Any other item does nothing here.
            contextPersonenListe.Close();
            if (e.ClickedItem == inDenKursBuchenToolStripMenuItem)
                btnBookCourse_Click(this, EventArgs.Empty);
            else if (e.ClickedItem == detailsAnseheToolStripMenuItem)
                showPersonDetails();
            else if (e.ClickedItem == personHinzufügenToolStripMenuItem)
                addNewTeilnehmer();
            else if (e.ClickedItem == briefFormularSchreibenToolStripMenuItem)
                eMailSchreibenToolStripMenuItem_Click(this, EventArgs.Empty);
        }
    }
}
