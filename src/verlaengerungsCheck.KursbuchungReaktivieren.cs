  /*
   * Part of a user control that lists participant contracts in two grids, the running list
   * gridVerlaengerung and the ended list gridViewBeendet, and acts on their focused, selected or
   * ticked rows. The main path reactivates a course contract: it clears the expiry flag, adds a
   * history entry, books the participant again on the course dates and saves the contract last.
   * Other handlers reactivate simple course and discount-card contracts, create invoices, mark
   * booking confirmations as sent, check contracts for missing course bookings, fill the unbound
   * pause and date-count columns, and store pause periods. Contract changes are persisted through
   * Save on each object.
   */
  using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraScheduler;
using K3Daten;
using K3ReportManager;
using KursOrganizer;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        ///  Ein Vertrag soll reaktiviert werden
        /// </summary>
        /// <param name="vertragsnummer"></param>
        private void kursBuchungReaktivieren(int vertragsnummer)
        {
            Guid guid;
            int tn;
            // The contract is looked up by its number; a missing contract ends the method
            // silently, before any dialog is shown.
            K3Daten.tblTarifeTeilnehmer tarif = K3Daten.dbLookUp.getTarifByID(vertragsnummer);
            if (tarif == null) return;
            K3Daten.HelperClassStreamHelper.reloadTarif(tarif);
            // Only contracts tied to a course can be reactivated this way; any other contract gets
            // a message and nothing is changed.
            if (tarif.GuidIDFromCourse == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_BuchungisteineKursbuchung);
                return;
            }
            else
            {
                // The user confirms with the contract number and participant name; answering No
                // leaves everything untouched, because no field has been changed yet.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format(TLS_Vertragreaktivieren, tarif.AutoIDNMTeilnehmerTarife, tarif.RefToTeilnehmer.DisplayName), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                // The course Guid selects the course dates to rebook and is stored on every new
                // booking row below.
                guid = tarif.GuidIDFromCourse.GuidKursID;
                bool Teilnehmer = true;

                XPQuery<tblTarifeTeilnehmer> tblTarifeTeilnehmers = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                tblTarifeTeilnehmer verrechnungstarif = null;
                if (tarif.VerrechnungsID != null)
                    verrechnungstarif = tblTarifeTeilnehmers.Where(c => c == tarif.VerrechnungsID).FirstOrDefault();

                #region  Datum-Historie setzen
                tarif.Expired = false;                                                                                                       // muss immer gesetzt werden
                tarif.BuchungsvermerkHistorisch = tarif.Buchungsvermerk;                                                                     // muss immer gesetzt werden

                K3Daten.ContracthistoryList ls = tarif.getContractHistory(tarif.ContractHistory);                                           // nicht vom festen Wert ausgehen.
                K3Daten.Contracthistory Historie = null;
                // The new history entry records the current contract period with no cancellation,
                // and writes the user and the current time, joined by " + ", into both the
                // resumption field and the extension field.
                Historie = new K3Daten.Contracthistory();
                Historie.vertragStart = tarif.FromDate;
                Historie.vertragEnde = tarif.ToDate;
                Historie.isKuendigung = false;
                Historie.letzteKuendigungDurch = String.Empty;
                Historie.letzteWiederaufnahmeDurch = Datenbank.Login.frm_login.Instance().User + " + " + DateTime.Now.ToString();
                Historie.verlaengertDurch = Datenbank.Login.frm_login.Instance().User + " + " + DateTime.Now.ToString();
                Historie.TimeStamp = DateTime.Now;

                // The entry is appended to the loaded history and the whole list is written back
                // onto the contract, which is only persisted by the Save at the end of the method.
                ls.Data.Add(Historie);
                tarif.setContractHistory(ls);
                #endregion

                XPQuery<tblKursTimeline> tblKursTimelines = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
                List<K3Daten.tblKursTimeline> timelines = new List<K3Daten.tblKursTimeline>();
                // The question asks whether only future dates should be reactivated: No selects
                // every date of the course, Yes only dates starting today or later; both lists are
                // sorted by start time.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NurzukuenftigeTerminereaktivieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    timelines = tblKursTimelines.Where(c => c.GuidKursID.GuidKursID == guid).OrderBy(c => c.StartTime).ToList();
                else
                    timelines = tblKursTimelines.Where(c => c.GuidKursID.GuidKursID == guid).Where(c => c.StartTime >= DateTime.Today).OrderBy(c => c.StartTime).ToList();

                // The remaining-date count becomes the number of selected dates, e.g. a course of
                // 12 dates with 5 in the past gives 7 after Yes and 12 after No; dates the
                // participant is already booked on are counted too.
                tarif.CountDatesLeft = timelines.Count();
                // The contract end is moved to the last date of the course.
                if (tarif.GuidIDFromCourse != null)
                    tarif.ToDate = tarif.GuidIDFromCourse.getRealLastDate;


                #region Optionenthalte "Nachvorgangsrechnungslegung erlauben"
                bool nachvorgangrechnungslegung = false;
                // The deferred-invoicing question is asked only when that booking option is
                // switched on; otherwise every new booking row gets deferred invoicing off.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungslegungspaeterdurchfuehren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        nachvorgangrechnungslegung = true;
                    }
                }
                #endregion
                // The participant number is read once so the per-date query below can compare
                // plain ids.
                tn = tarif.RefToTeilnehmer.TNID;
                foreach (var TimeLine1 in timelines)
                {
                    bool save = true;
                    XPQuery<tblNMKurseTeilnehmer> tblNMKurseTeilnehmers = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                    // Counts the participant's existing booking rows for this date; any match
                    // skips the date, so running the reactivation again adds no second row for the
                    // same date.
                    int query = tblNMKurseTeilnehmers.Where(c => c.RefIDtblTeilnehmer.TNID == tn).Where(c => c.RefIDtblKursTimeline.AutoIDKursDates == TimeLine1.AutoIDKursDates).Count();
                    if (query > 0) save = false;
                    if (save)
                    {
                        // The new row books the participant as a regular participant on this date,
                        // not marked present, not on the waiting list, billed through the same
                        // settlement as the contract and with the price information of the date.
                        tblNMKurseTeilnehmer TeilnehmerKurs = new tblNMKurseTeilnehmer();
                        TeilnehmerKurs.Anwesend = false;
                        TeilnehmerKurs.Assistent = false;
                        TeilnehmerKurs.GuidIDKurs = guid;
                        TeilnehmerKurs.RefIDtblKursTimeline = TimeLine1;
                        TeilnehmerKurs.NachtraeglicheRechnungslegung = nachvorgangrechnungslegung;
                        TeilnehmerKurs.VerrechnungsID = tarif.VerrechnungsID;
                        if (Teilnehmer)
                            TeilnehmerKurs.VerrechnungstarifTeilnahme = tarif.RefIDToTarif;
                        else
                            TeilnehmerKurs.VerrechnungstarifTeilnahme = null;

                        TeilnehmerKurs.RefIDtblTeilnehmer = tarif.RefToTeilnehmer;
                        TeilnehmerKurs.Teamleiter = false;
                        TeilnehmerKurs.Teilnehmer = Teilnehmer;
                        TeilnehmerKurs.Unentschlossen = false;
                        TeilnehmerKurs.WarteListe = false;
                        TeilnehmerKurs.BookingDate = DateTime.Now;
                        TeilnehmerKurs.ClosedCase = false;

                        TeilnehmerKurs.PriceInformation = TimeLine1.PriceInformation;

                        // Replikation
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            // With replication on, each new row gets its own replication Guid and
                            // a "created" entry is registered before the row is saved.
                            TeilnehmerKurs.repGuid = K3Daten.streamHelper.getGuid();
                            K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.NMKURSETEILNEHMER,
                                                                            replikationsStatus.repStatus.Angelegt,
                                                                            TeilnehmerKurs.repGuid, null);
                        }

                        // Each booking row is saved inside the loop, before the contract itself is
                        // saved at the end.
                        TeilnehmerKurs.Save();

                    }
                }

                #region im Vertrag die Notiz
                // The booking note is overwritten with the restore date; its previous text was
                // copied to BuchungsvermerkHistorisch at the start.
                tarif.Buchungsvermerk = "Wiederhergestellt: " + DateTime.Today.ToShortDateString();
                #endregion


                // Replikation
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    // The contract change is registered for replication as an update under the
                    // contract's existing replication Guid.
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TARIFETEILNEHMER,
                                                                    replikationsStatus.repStatus.Updated,
                                                                    tarif.repGuid, null);
                }

                // Saving the contract last persists the expiry flag, history, remaining-date
                // count, end date and note together.
                tarif.Save();
            }
        }

        private void kursbuchungReaktivierenDatusangabenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused row of the running list is the contract object; only its number is
            // passed on, and the called method looks the contract up again by that number.
            K3Daten.tblTarifeTeilnehmer tarif = (K3Daten.tblTarifeTeilnehmer)this.gridVerlaengerung.GetFocusedRow();
            if (tarif == null) return;
            kursBuchungReaktivieren(tarif.AutoIDNMTeilnehmerTarife);
        }

        private void navBarItemDatumsanalyseAktivieren_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Each click puts a fresh wrapper into the field, discarding any previous one.
            nmKurseTeilnehmerWrapper = new CourseDatesForPersonsWrapper();
        }

        private void navBarItemCreateInvoice_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Creates invoice products for every selected contract of the running list; the
            // orderer receives the invoice when set, otherwise the participant, and the contract's
            // payment method is used. Unlike rechnungErzeugen, this path makes no check for
            // existing payment entries.
            int[] selRows = this.gridVerlaengerung.GetSelectedRows();
            for (int i = 0; i < selRows.Length; i++)
            {
                // Group rows carry no contract and are skipped.
                if (!this.gridVerlaengerung.IsGroupRow(selRows[i]))
                {
                    tblTarifeTeilnehmer teiln = (tblTarifeTeilnehmer)this.gridVerlaengerung.GetRow(selRows[i]);
                    BookingHelpers.CreateInvoiceProducts(teiln.Besteller ?? teiln.RefToTeilnehmer, teiln, teiln.paymentMethod);
                }
            }
        }

        private void navBarItemKonsistenzVertraegeTermine_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The wait form stays up for the whole scan, since each selected course contract costs
            // one database query.
            splashScreenManager1.ShowWaitForm();
            // ermittle alle ausgewählten Zeilen
            int[] selRows = this.gridVerlaengerung.GetSelectedRows();
            List<int> expectedFailures = new List<int>();
            for (int i = 0; i < selRows.Length; i++)
            {
                if (!this.gridVerlaengerung.IsGroupRow(selRows[i]))
                {
                    tblTarifeTeilnehmer selectedTarif = (tblTarifeTeilnehmer)this.gridVerlaengerung.GetRow(selRows[i]);
                    if (selectedTarif.GuidIDFromCourse != null)
                    {
                        // Each query runs in a new session from the connection and looks for any
                        // booking row of the participant on any date of the contract's course.
                        XPQuery<tblNMKurseTeilnehmer> query = new XPQuery<tblNMKurseTeilnehmer>(globaleWerte.Instance().dbConnect.GetNewSession());
                        tblNMKurseTeilnehmer found = (from c in query
                                                      where c.RefIDtblKursTimeline.GuidKursID.GuidKursID == selectedTarif.GuidIDFromCourse.GuidKursID
                                                      where c.RefIDtblTeilnehmer.TNID == selectedTarif.RefToTeilnehmer.TNID
                                                      select c).FirstOrDefault();

                        // A course contract without a single such row is collected; a contract
                        // with at least one booked date passes even if other dates lack a booking.
                        if (found == null) expectedFailures.Add(selectedTarif.AutoIDNMTeilnehmerTarife);
                    }
                }
            }

            // The running list is then filtered to the collected contract numbers, e.g. three
            // selected contracts of which one has no bookings leave one visible row; contracts
            // without a course are never collected.
            this.gridVerlaengerung.ActiveFilterCriteria = new DevExpress.Data.Filtering.InOperator("AutoIDNMTeilnehmerTarife", expectedFailures);
            splashScreenManager1.CloseWaitForm();
        }


        private void einfacheKursverträgeReaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reactivates the selected ended course contracts without rebooking any course dates:
            // the expiry flag is cleared, the note is appended to the historical note, and the
            // course-cancellation text is removed from the note.
            int[] selRows = this.gridViewBeendet.GetSelectedRows();
            List<int> expectedFailures = new List<int>();
            for (int i = 0; i < selRows.Length; i++)
            {
                if (!this.gridViewBeendet.IsGroupRow(selRows[i]))
                {
                    tblTarifeTeilnehmer selectedTarif = (tblTarifeTeilnehmer)this.gridViewBeendet.GetRow(selRows[i]);

                    if (selectedTarif.GuidIDFromCourse != null)
                    {
                        // Vertrag rehabilitieren
                        selectedTarif.Expired = false;
                        selectedTarif.BuchungsvermerkHistorisch += selectedTarif.Buchungsvermerk;
                        if (selectedTarif.Buchungsvermerk != null)
                            selectedTarif.Buchungsvermerk = selectedTarif.Buchungsvermerk.Replace("Storno in Kursplanung - Kurs gestrichen", "");
                        selectedTarif.Save();
                    }
                }
            }
        }

        private void eineRabattkartenReaktivierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reactivates selected ended discount-card contracts that are not tied to a course,
            // extending the end date by the tariff's payment duration in days, e.g. an end of 31
            // March with a duration of 30 becomes 30 April.
            if (this.gridViewBeendet.GetSelectedRows() == null) return;
            int[] selRows = this.gridViewBeendet.GetSelectedRows();
            List<int> expectedFailures = new List<int>();
            for (int i = 0; i < selRows.Length; i++)
            {
                if (!this.gridViewBeendet.IsGroupRow(selRows[i]))
                {
                    tblTarifeTeilnehmer selectedTarif = (tblTarifeTeilnehmer)this.gridViewBeendet.GetRow(selRows[i]);
                    // Rows that are not contracts are skipped.
                    if (selectedTarif == null) continue;

                    // Course contracts are left to the other reactivation commands; only
                    // discount-card tariffs are changed here.
                    if (selectedTarif.GuidIDFromCourse == null && selectedTarif.RefIDToTarif.Rabattkarte)
                    {
                        // Vertrag rehabilitieren
                        selectedTarif.Expired = false;
                        selectedTarif.BuchungsvermerkHistorisch += selectedTarif.Buchungsvermerk;
                        selectedTarif.ToDate = selectedTarif.ToDate.AddDays(selectedTarif.RefIDToTarif.PaymentDuration);
                        selectedTarif.Save();
                    }

                }
            }
        }

        /// <summary>
        /// Set by "Datumsanalyse aktivieren".
        /// </summary>
        CourseDatesForPersonsWrapper nmKurseTeilnehmerWrapper;

        /// <summary>
        /// Creates the invoice of the focused contract of the view, unless it already has a
        /// payment entry.
        /// </summary>
        void rechnungErzeugen(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            tblTarifeTeilnehmer teiln = view.GetFocusedRow() as tblTarifeTeilnehmer;
            if (teiln == null) return;
            // Any existing payment entry of the contract stops creation with a message, so a
            // contract with entries is not invoiced again.
            if (teiln.gebuchteTarifeDesTeilnehmerCashTermine.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_RechnungseintrageerzeugenFehler);
                return;
            }
            BookingHelpers.CreateInvoiceProducts(teiln.Besteller ?? teiln.RefToTeilnehmer, teiln, teiln.paymentMethod);
            // Only the focused row is refreshed to show the new state.
            view.RefreshRow(view.FocusedRowHandle);
        }

        private void rechnungErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invoices the focused contract of the running list.
            rechnungErzeugen(this.gridVerlaengerung);
        }

        private void rechnungErzeugenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Invoices the focused contract of the ended list.
            rechnungErzeugen(this.gridViewBeendet);
        }

        /// <summary>
        /// Marks the selected contracts of the view as having had their booking confirmation sent.
        /// </summary>
        void anmeldebestaetigungVersandtMarkieren(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            int[] selRows = view.GetSelectedRows();
            // An empty selection shows a message; otherwise the user confirms once for all
            // selected rows.
            if (selRows.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Auswahltreffen);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AlleselektiertenDatensaetzekennzeichnen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            for (int i = 0; i < selRows.Length; i++)
            {
                // Group rows and rows that are not contracts become null and are skipped; each
                // contract is flagged and saved on its own.
                tblTarifeTeilnehmer teiln = view.IsGroupRow(selRows[i]) ? null : view.GetRow(selRows[i]) as tblTarifeTeilnehmer;
                if (teiln == null) continue;
                teiln.anmeldungGenerated = true;
                teiln.Save();
            }
            // The whole view is refreshed once, after all contracts are saved.
            view.RefreshData();
        }

        private void alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the selected contracts of the running list.
            anmeldebestaetigungVersandtMarkieren(this.gridVerlaengerung);
        }

        private void alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Marks the selected contracts of the ended list.
            anmeldebestaetigungVersandtMarkieren(this.gridViewBeendet);
        }

        /// <summary>
        /// The pause columns (pause period and reason, whether it is paused today) and the number of
        /// booked course dates of a contract.
        /// </summary>
        void ungebundeneSpaltenFuellen(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            tblTarifeTeilnehmer tarif = e.Row as tblTarifeTeilnehmer;
            // Values are supplied only when the grid asks for data; set requests and rows that are
            // not contracts are ignored.
            if (!e.IsGetData || tarif == null) return;
            // A pause counts as set when its start is later than DateTime.MinValue, the default of
            // an unset DateTime.
            bool hatPause = tarif.PauseStart > DateTime.MinValue;
            switch (e.Column.FieldName)
            {
                case "gridColumnIsPaused":
                    // Paused today means today lies within the period with both ends included,
                    // e.g. a pause from 1 to 14 May shows as paused on 14 May but not on 15 May.
                    e.Value = hatPause && tarif.PauseStart <= DateTime.Today && tarif.PauseEnde >= DateTime.Today;
                    break;
                case "gridColumnPauseStart":
                    // Without a pause both date columns show empty cells rather than the minimum
                    // date.
                    e.Value = hatPause ? (object)tarif.PauseStart : null;
                    break;
                case "gridColumnPauseEnd":
                    e.Value = hatPause ? (object)tarif.PauseEnde : null;
                    break;
                case "pauseReason":
                    e.Value = tarif.PauseGrund;
                    break;
                case "AnzTermine":
                    // The count runs a database query each time the grid requests this cell for a
                    // row.
                    XPQuery<tblNMKurseTeilnehmer> termine = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    // A course contract counts the participant's dates of its course, any other
                    // contract the dates billed through it.
                    if (tarif.GuidIDFromCourse != null)
                        e.Value = termine.Count(c => c.GuidIDKurs == tarif.GuidIDFromCourse.GuidKursID && c.RefIDtblTeilnehmer == tarif.RefToTeilnehmer);
                    else
                        e.Value = termine.Count(c => c.VerrechnungsID == tarif);
                    break;
            }
        }

        private void gridVerlaengerung_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Both grids share the same column logic.
            ungebundeneSpaltenFuellen(e);
        }

        private void gridViewBeendet_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            ungebundeneSpaltenFuellen(e);
        }

        /// <summary>
        /// Asks for the period and reason of a pause and stores them on the contracts. Returns
        /// false when the user cancels.
        /// </summary>
        bool pauseEintragen(List<tblTarifeTeilnehmer> vertraege)
        {
            DateTime start;
            DateTime ende;
            using (MITETOR.helperForms.ChangeStartAndEndDate zeitraum = new MITETOR.helperForms.ChangeStartAndEndDate())
            {
                zeitraum.Text = gridColumnIsPaused.Caption;
                // The period dialog opens with today as start and the day before the same date
                // next month as end, e.g. 10 May to 9 June.
                zeitraum.loadForm(DateTime.Today, DateTime.Today.AddMonths(1).AddDays(-1));
                // Cancelling either dialog returns false before any contract is changed.
                if (zeitraum.ShowDialog(this) != DialogResult.OK) return false;
                start = zeitraum.StartDate;
                ende = zeitraum.EndDate;
            }
            using (MITETOR.helperForms.changeText grund = new MITETOR.helperForms.changeText())
            {
                grund.Text = gridColumnPauseReason.Caption;
                // The reason box starts empty; an existing reason is not shown for editing.
                grund.textFuerBox = string.Empty;
                grund.loadForm();
                if (grund.ShowDialog(this) != DialogResult.OK) return false;
                // Every contract in the list gets the same period and reason and is saved one by
                // one.
                foreach (tblTarifeTeilnehmer tarif in vertraege)
                {
                    tarif.PauseStart = start;
                    tarif.PauseEnde = ende;
                    tarif.PauseGrund = grund.textFuerBox;
                    tarif.Save();
                }
            }
            // Only the running list is refreshed, the list both callers take their contracts from.
            this.gridVerlaengerung.RefreshData();
            return true;
        }

        private void navBarItemPauseTimes_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A focused contract whose tariff allows pausing is required; otherwise a message is
            // shown and nothing changes.
            tblTarifeTeilnehmer tarif = this.gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            if (tarif == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Eintragauswaehlen);
                return;
            }
            if (!tarif.RefIDToTarif.canPause)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_VertragnichtfuerPausierungkonfiguriert);
                return;
            }
            pauseEintragen(new List<tblTarifeTeilnehmer> { tarif });
        }

        /// <summary>
        /// Pauses every ticked contract of the running list whose tariff may pause, for one
        /// period; the others are named to the user.
        /// </summary>
        private void navBarItemMassenPausierung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            List<tblTarifeTeilnehmer> pausierbar = new List<tblTarifeTeilnehmer>();
            List<string> nichtPausierbar = new List<string>();
            // Walks all data rows of the running list and picks contracts by their own Selected
            // flag, not by the grid selection.
            for (int i = 0; i < this.gridVerlaengerung.DataRowCount; i++)
            {
                tblTarifeTeilnehmer tarif = this.gridVerlaengerung.IsGroupRow(i) ? null : this.gridVerlaengerung.GetRow(i) as tblTarifeTeilnehmer;
                if (tarif == null || !tarif.Selected) continue;
                if (tarif.RefIDToTarif.canPause)
                    pausierbar.Add(tarif);
                else
                    nichtPausierbar.Add(tarif.AutoIDNMTeilnehmerTarife + " - " + tarif.RefToTeilnehmer.DisplayName);
            }
            // With nothing ticked a message is shown; contracts that cannot pause are listed by
            // number and participant name, and the remaining ones are still paused afterwards.
            if (pausierbar.Count == 0 && nichtPausierbar.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeineVertraegeselektiert);
                return;
            }
            if (nichtPausierbar.Count > 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_VertragnichtfuerPausierungkonfiguriert + Environment.NewLine + string.Join(Environment.NewLine, nichtPausierbar));
            if (pausierbar.Count > 0)
                pauseEintragen(pausierbar);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components; exceptions thrown by the base disposal are caught
            // and discarded.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
    }
}
