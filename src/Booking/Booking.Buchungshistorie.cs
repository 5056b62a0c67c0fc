/*
 * Holds the context-menu, tooltip and button handlers for the booking-history grid
 * (gridBookedMembership) and the current-registrations grid (gridAktuelleAnmeldungen) of the
 * booking control. Most handlers follow the same path: read the focused grid row, resolve its
 * contract (tblTarifeTeilnehmer) through dbLookUp or the row's Contract, ask the user through a
 * dialog, then write the change back with Save. Some state is shared:
 * rowInvoiceReceiverMultiPersonBooking is reset before every drop-down choice, and centHistory
 * holds the stored grid views that the view menu's items later restore. Navigation to other
 * modules first sets global values (contract ID, display mode, open-item IDs) that the target
 * module is opened with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using K3Daten;
using MITETOR.Modules;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Xpo;
using K3Daten.Data;
using DevExpress.Utils.Menu;
using DevExpress.Metro.Navigation;
using MITETOR.helperForms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.Data;
using MITETOR.classes;
using KursOrganizer;
using DevExpress.XtraSplashScreen;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Edits the internal note of the focused booking-history contract and writes it to both
        /// the grid row and the stored contract. It returns without a dialog when no row is focused
        /// or the contract ID no longer resolves.
        /// </summary>
        private void internerBuchungsvermerkToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BookingHistory historyLoad = (BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (historyLoad == null)
                return;

            tblTarifeTeilnehmer tarifeTeilnehmer = dbLookUp.getTarifByID(historyLoad.AutoIDNMTeilnehmerTarife);
            if (tarifeTeilnehmer == null)
                return;

            using (frmMemoTextEdit frm = new frmMemoTextEdit())
            {
                if (tarifeTeilnehmer != null)
                {
                    // reloadTarif runs before the note is read, so the dialog opens with the note
                    // that call leaves on the contract, not with the text cached in the grid row.
                    HelperClassStreamHelper.reloadTarif(tarifeTeilnehmer);
                    frm.loadForm(tarifeTeilnehmer.InternalNote);

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // The row object and the contract both get the text, so the grid can show
                        // the new note after RefreshRow without reloading the history.
                        historyLoad.InternalNote = frm.TextEdit;
                        tarifeTeilnehmer.InternalNote = frm.TextEdit;

                        // With replication on, the upload entry is registered under the contract's
                        // repGuid before the save.
                        if (globaleWerte.Instance().nutzeReplikation)
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, tarifeTeilnehmer.repGuid, null);

                        tarifeTeilnehmer.Save();

                        // In an XPO UnitOfWork, Save only queues the change and CommitChanges
                        // writes it. Any exception from the cast or the commit is swallowed, so
                        // the row is still rebound and refreshed.
                        try
                        {
                        UnitOfWork unitOfWork = (UnitOfWork)tarifeTeilnehmer.Session;
                        unitOfWork.CommitChanges();
                        }
                        catch { }

                        // Rebinds the row to this contract instance, so code that reads the row's
                        // Contract sees the edited note.
                        historyLoad.Contract = tarifeTeilnehmer;

                        gridBookedMembership.RefreshRow(gridBookedMembership.FocusedRowHandle);
                    }
                }

            }
        }

        /// <summary>
        /// Builds a super tooltip for the hovered booking-history row that shows the row's internal
        /// note. Outside a data row, or on a null row, no tooltip info is set.
        /// </summary>
        private void toolTipControllerBuchungshistorie_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo hitInfo = gridBookedMembership.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRow)
                return;

            BookingHistory hit = (BookingHistory)gridBookedMembership.GetRow(hitInfo.RowHandle);
            if (hit == null)
                return;

            tblTarifeTeilnehmer tarif = hit.Contract;
            //base code setup for tooltip
            string templateData = "";
            SuperToolTipSetupArgs superTooltipArgs = new SuperToolTipSetupArgs();
            superTooltipArgs.Title.Text = "interner Vermerk:";
            

            templateData = String.Empty;

            // The note goes inside a bold tag. This renders only because AllowHtmlText is set to
            // True below.
            templateData += "<b>" + hit.InternalNote + "</b>" + System.Environment.NewLine;

            superTooltipArgs.Contents.Text = templateData;
            e.Info = new ToolTipControlInfo();

            // The tooltip object key joins the hit area and the row handle, so moving to another
            // row changes the key. For example, row 3 in a cell gives "RowCell3", and the tooltip
            // is rebuilt for that row.
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.AllowHtmlText = DefaultBoolean.True;
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(superTooltipArgs);
        }

        /// <summary>
        /// Opens the course-unit counter form for the participant focused in the participant list,
        /// with true as its second argument.
        /// </summary>
        private void verrechnungseinheitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmer = (tblTeilnehmer)this.gridViewTeilnehmerListe.GetFocusedRow();
            MITETOR.helperForms.CourseUnitCounterForm counterForm = new MITETOR.helperForms.CourseUnitCounterForm(teilnehmer, true);

            if (counterForm.ShowDialog(this) == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Opens the mass-booking form as a modal dialog and disposes it afterwards.
        /// </summary>
        private void massenBuchungOhneREErzeugungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (MassBookingForm frm = new MassBookingForm())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Picks the invoicing form from the setting for later billing: per-participation pricing
        /// leads to one of two booking-based forms, and any other value leads to the form based on
        /// single lessons.
        /// </summary>
        private void rechnungslegungohneIndividualRabatteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NachträglicheAbrechnungDurchStundenpreisOderGesamtpreisdesKurses == CProperties.preisAuswahlREOffen.ProTeilnahme)
            {
                // Within per-participation pricing, a customer name containing "Lanmetor" gets its
                // own invoicing form.
                if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden) && MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden.Contains("Lanmetor"))
                {
                    using (CreateInvoicesFormBookingsLanmetor frm = new CreateInvoicesFormBookingsLanmetor())
                    {
                        frm.ShowDialog(this);
                    }
                }
                else
                {
                    using (CreateInvoicesFormBookings frm = new CreateInvoicesFormBookings())
                    {
                        frm.ShowDialog(this);
                    }
                }
            } else
            {
                using(CreateInvoicesFormBookingsBasedOnSingleLesson frm = new CreateInvoicesFormBookingsBasedOnSingleLesson())
                {
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Changes the invoice recipient (Besteller) of the focused registration's contract. The
        /// choice is between the contract's participant and, if set, the person in that
        /// participant's Reference field.
        /// </summary>
        private void RechnungsempfängerÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DataRepresentationParticipantslist context = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (context == null)
                return;

            List<String> personen = new List<string>();
            tblTarifeTeilnehmer currentTarif = K3Daten.dbLookUp.getTarifByID(context.AutoIDNMTeilnehmerTarife);
            if (currentTarif == null)
                return;



            int i = 0;
            List<tblTeilnehmer> decisionResults = new List<tblTeilnehmer>();

            using (MITETOR.helperForms.DropDownDecision decision = new MITETOR.helperForms.DropDownDecision())
            {
                // Reset to 0 so the drop-down preselects the contract's own participant unless a
                // second name is added below.
                rowInvoiceReceiverMultiPersonBooking = 0;
                decision.Text = TLS_Raechnungsempfaengerauswaehlen;
                decisionResults.Add(currentTarif.RefToTeilnehmer);
                personen.Add(currentTarif.RefToTeilnehmer.DisplayName);

                // A Reference of 0, or an ID that does not resolve, leaves the participant as the
                // only choice.
                if (currentTarif.RefToTeilnehmer.Reference != 0)
                {
                    var teilnehmer1 = K3Daten.dbLookUp.getTeilnehmerByID(currentTarif.RefToTeilnehmer.Reference);
                    if (teilnehmer1 != null)
                    {
                        decisionResults.Add(teilnehmer1);
                        // The referenced person always goes into decisionResults, but its name is
                        // listed only if it differs from the first name. This keeps the combo free
                        // of duplicate entries.
                        if (!personen.Contains(teilnehmer1.DisplayName))
                        {
                            // With i at 0, this preselects row 1, which is the referenced person
                            // just added.
                            if (i == 0)
                                rowInvoiceReceiverMultiPersonBooking = 1;
                            else
                                rowInvoiceReceiverMultiPersonBooking = i;
                            personen.Add(teilnehmer1.DisplayName);
                        }
                    }
                }

                decision.comboList = personen;
                decision.loadForm(rowInvoiceReceiverMultiPersonBooking);
                decision.ShowDialog(this);
                tblTeilnehmer invoiceReceiver = null;

                string personenAuswahl = decision.selectedValue;

                // The choice comes back as a display name and is matched against the candidates by
                // name. If two candidates share the name, each match is saved in turn, so the
                // later one (the referenced person) ends up as Besteller. An empty choice shows
                // the message and saves nothing.
                if (personenAuswahl != string.Empty)
                {

                    foreach (tblTeilnehmer tn in decisionResults)
                    {
                        if (tn.DisplayName == personenAuswahl)
                        {
                            invoiceReceiver = tn;
                            context.Contract.Besteller = invoiceReceiver;
                            context.Contract.Save();
                        }
                    }
                } else
                {
                    XtraMessageBox.Show(this, TLS_HauptverantwortlichenBestellerbenennen);
                    return;
                }
            }
        }

        private void VergessenePersonenMitOffenenKursbuchungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using(BuchungenMitMystifyedPersons frm = new BuchungenMitMystifyedPersons())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, then reverts the invoicing of the course selected in the course
        /// timeline, found by its GuidKursID. No selected course means no prompt.
        /// </summary>
        private void RechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry context = getKursTimelineMainEntry(false);
            if (context == null)
                return;

            if (XtraMessageBox.Show(this, TLS_Rechnunngslegungrueckabwickeln, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                HelperClassStreamHelper.revertInvoicingForSpecificCourse(context.GuidKursID);
            }
        }

        /// <summary>
        /// Swaps the participant of the focused registration for another person in the same group:
        /// an internal participant with the same non-empty GroupIndexRepGuid and no organisation
        /// name. The waiting-list branch rewrites only the course attendance entries, and the other
        /// branch also rewrites the contract.
        /// </summary>
        private void TeilnehmertauschToolStripMenuItem_Click(object sender, EventArgs e)
        {


            DataRepresentationParticipantslist context = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);



            if (context == null)
                return;

            List<String> personen = new List<string>();


            // Waiting or waiting-list rows are handled without a contract lookup. The group is
            // taken from the participant looked up by the row's TNID.
            if (context.WarteListe || context.Warten)
            {

                List<tblTeilnehmer> decisionResults = new List<tblTeilnehmer>();

                using (MITETOR.helperForms.DropDownDecision decision = new MITETOR.helperForms.DropDownDecision())
                {
                    rowInvoiceReceiverMultiPersonBooking = 0;
                    decision.Text = TLS_Teilnehmerauswaehlen;
                    tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(context.TNID);
                    // Candidates need a non-empty GroupIndexRepGuid equal to the participant's. A
                    // participant without a group key therefore gets an empty list, and the
                    // candidate list includes the participant.
                    decisionResults.AddRange(data.xpTeilnehmerIntern.Where(x => !string.IsNullOrEmpty(x.GroupIndexRepGuid) && x.GroupIndexRepGuid == teilnehmer.GroupIndexRepGuid && string.IsNullOrEmpty(x.OrganisationName)).ToList());
                    foreach (var tn in decisionResults)
                        personen.Add(tn.DisplayName);

                    decision.comboList = personen;
                    decision.loadForm(rowInvoiceReceiverMultiPersonBooking);
                    decision.ShowDialog(this);

                    tblTeilnehmer OlTeilnehmer = context.Contract.RefToTeilnehmer;

                    tblTeilnehmer neuTeilnehmer = null;

                    string personenAuswahl = decision.selectedValue;

                    if (personenAuswahl != string.Empty)
                    {

                        foreach (tblTeilnehmer tn in decisionResults)
                        {
                            if (tn.DisplayName == personenAuswahl)
                            {
                                neuTeilnehmer = tn;
                                // The course comes from the selected course timeline entry, not
                                // from the contract. In every timeline date, each attendance entry
                                // of the old participant (matched by TNID) is pointed at the new
                                // one and saved.
                                foreach (var DataRep in getKursTimelineMainEntry(false).KursTimeLine)
                                {
                                    var participants = DataRep.TeilnehmerDesKurses.Where(x => x.RefIDtblTeilnehmer.TNID == OlTeilnehmer.TNID).ToList();
                                    foreach (var participant in participants)
                                    {
                                        participant.RefIDtblTeilnehmer = neuTeilnehmer;
                                        participant.Save();
                                    }
                                }

                            }
                        }
                    } else
                    {
                        XtraMessageBox.Show(this, TLS_HauptverantwortlichenBestellerbenennen);
                        return;
                    }

                }


            }
            else
            {

                // For regular bookings the contract must resolve. Its participant is replaced
                // first, then the attendance entries in every date of the contract's own course.
                tblTarifeTeilnehmer currentTarif = K3Daten.dbLookUp.getTarifByID(context.AutoIDNMTeilnehmerTarife);
                if (currentTarif == null)
                    return;

                List<tblTeilnehmer> decisionResults = new List<tblTeilnehmer>();

                using (MITETOR.helperForms.DropDownDecision decision = new MITETOR.helperForms.DropDownDecision())
                {
                    rowInvoiceReceiverMultiPersonBooking = 0;
                    decision.Text = TLS_Teilnehmerauswaehlen;
                    decisionResults.AddRange(data.xpTeilnehmerIntern.Where(x => !string.IsNullOrEmpty(x.GroupIndexRepGuid) && x.GroupIndexRepGuid == currentTarif.RefToTeilnehmer.GroupIndexRepGuid && string.IsNullOrEmpty(x.OrganisationName)).ToList());
                    foreach (var tn in decisionResults)
                        personen.Add(tn.DisplayName);

                    decision.comboList = personen;
                    decision.loadForm(rowInvoiceReceiverMultiPersonBooking);
                    decision.ShowDialog(this);

                    tblTeilnehmer OlTeilnehmer = context.Contract.RefToTeilnehmer;

                    tblTeilnehmer neuTeilnehmer = null;

                    string personenAuswahl = decision.selectedValue;

                    if (personenAuswahl != string.Empty)
                    {

                        foreach (tblTeilnehmer tn in decisionResults)
                        {
                            if (tn.DisplayName == personenAuswahl)
                            {
                                neuTeilnehmer = tn;
                                // The contract is saved before the attendance entries, and the old
                                // participant was captured above. Matching on OlTeilnehmer keeps
                                // finding the entries to move even though the contract now points
                                // to the new person.
                                context.Contract.RefToTeilnehmer = neuTeilnehmer;
                                context.Contract.Save();

                                foreach (var DataRep in context.Contract.GuidIDFromCourse.KursTimeLine)
                                {
                                    var participants = DataRep.TeilnehmerDesKurses.Where(x => x.RefIDtblTeilnehmer.TNID == OlTeilnehmer.TNID).ToList();
                                    foreach (var participant in participants)
                                    {
                                        participant.RefIDtblTeilnehmer = neuTeilnehmer;
                                        participant.Save();
                                    }
                                }
                            }
                        }
                    } else
                    {
                        XtraMessageBox.Show(this, TLS_HauptverantwortlichenBestellerbenennen);
                        return;
                    }

                }

            }
        }

        /// <summary>
        /// Swaps the participant of a booking-history contract within the same group. Only the
        /// contract is changed, so course bookings are refused up front.
        /// </summary>
        private void TeilnehmertauschToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            BookingHistory context = (BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (context == null)
                return;

            List<String> personen = new List<string>();
            tblTarifeTeilnehmer currentTarif = K3Daten.dbLookUp.getTarifByID(context.AutoIDNMTeilnehmerTarife);
            if (currentTarif == null)
                return;

            // A contract tied to a course (GuidIDFromCourse set) has attendance entries, which
            // this path does not rewrite. It stops with a message.
            if (currentTarif.GuidIDFromCourse != null)
            {
                XtraMessageBox.Show(this, TLS_Nichtmoeglich);
                return;
            }

            List<tblTeilnehmer> decisionResults = new List<tblTeilnehmer>();

            using (MITETOR.helperForms.DropDownDecision decision = new MITETOR.helperForms.DropDownDecision())
            {
                rowInvoiceReceiverMultiPersonBooking = 0;
                decision.Text = TLS_Teilnehmerauswaehlen;
                decisionResults.AddRange(data.xpTeilnehmerIntern.Where(x => !string.IsNullOrEmpty(x.GroupIndexRepGuid) && x.GroupIndexRepGuid == currentTarif.RefToTeilnehmer.GroupIndexRepGuid && string.IsNullOrEmpty(x.OrganisationName)).ToList());
                foreach (var tn in decisionResults)
                    personen.Add(tn.DisplayName);

                decision.comboList = personen;
                decision.loadForm(rowInvoiceReceiverMultiPersonBooking);
                decision.ShowDialog(this);

                tblTeilnehmer neuTeilnehmer = null;

                string personenAuswahl = decision.selectedValue;

                if (personenAuswahl != string.Empty)
                {

                    foreach (tblTeilnehmer tn in decisionResults)
                    {
                        if (tn.DisplayName == personenAuswahl)
                        {
                            neuTeilnehmer = tn;
                            // Each candidate whose display name matches is saved in turn, so the
                            // last match becomes the contract's participant.
                            context.Contract.RefToTeilnehmer = neuTeilnehmer;
                            context.Contract.Save();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, TLS_HauptverantwortlichenBestellerbenennen);
                    return;
                }

            }

        }

        



        private void VerträgeOhneRechnungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (MITETOR.helperForms.FehlendeAbrechnungen frm = new MITETOR.helperForms.FehlendeAbrechnungen())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the reactivation dialog with date entry for the focused registration's contract.
        /// Rows without a contract do nothing.
        /// </summary>
        private void toolStripMenuItemContractReaktivieren_Click(object sender, EventArgs e)
        {
            DataRepresentationParticipantslist context = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (context == null)
                return;

            if (context.Contract == null)
                return;

            using(MITETOR.userControls.reactivateContractsWithDate frm = new MITETOR.userControls.reactivateContractsWithDate(context.Contract))
            {
                frm.ShowDialog(this);
            }
            
        }

        /// <summary>
        /// Shows the audit trail of the focused booking-history row's contract.
        /// </summary>
        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var context = (BookingHistory)gridBookedMembership.GetFocusedRow();
            if (context == null)
                return;
            using (AuditTrailViewer av = new AuditTrailViewer(context.Contract))
            {
                av.ShowDialog(this);
            }
        }

        /// <summary>
        /// Searches the next free dates on permanent courses and filters the current-courses grid
        /// to the chosen course numbers.
        /// </summary>
        private void lblOpenPlaceSearch_Click(object sender, EventArgs e)
        {
            using (NextFreeDateOnPermanentCourses frm = new NextFreeDateOnPermanentCourses(splashScreenManager1))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    var filterString = string.Empty;

                    filterString = frm.Kursnummer;

                    // Several numbers separated by spaces become separate required find terms. For
                    // example, "K12 K15" becomes "K12;K15", is split by convertToList, and is
                    // applied as " +K12 +K15". A single number is used as it is.
                    if (frm.Kursnummer.Contains(" "))
                    {
                        frm.Kursnummer = frm.Kursnummer.Replace(" ", ";");
                        List<string> courseIDs = new List<string>(HelperClassStreamHelper.convertToList(frm.Kursnummer));
                        filterString = string.Empty;

                        foreach(string kursNr in courseIDs)
                        {
                            filterString += " +" + kursNr.ToString();
                        }
                    }
                    advBandedGridaktuelleKurse.ApplyFindFilter(filterString);
                }
            }
        }

        /// <summary>
        /// Looks the contract up again by the history row's ID instead of using the row's Contract.
        /// It returns null when no row is focused or the ID no longer resolves.
        /// </summary>
        private tblTarifeTeilnehmer getVertragDerBuchungshistorie()
        {
            var historie = (BookingHistory)gridBookedMembership.GetFocusedRow();
            return historie == null ? null : dbLookUp.getTarifByID(historie.AutoIDNMTeilnehmerTarife);
        }

        /// <summary>
        /// Only offers the contract actions that fit the focused contract; no contract, no menu.
        /// </summary>
        private void contextMenuTarifeUndMitgliedschaften_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var historie = (BookingHistory)gridBookedMembership.GetFocusedRow();
            if (historie == null)
            {
                e.Cancel = true;
                return;
            }
            // The row's bound contract is preferred, and the lookup by ID is the fallback. When
            // neither yields a contract, both items are disabled.
            tblTarifeTeilnehmer vertrag = historie.Contract ?? dbLookUp.getTarifByID(historie.AutoIDNMTeilnehmerTarife);
            // Expired contracts can only be reactivated, and only contracts that have not expired
            // can be used up.
            bool abgelaufen = vertrag != null && vertrag.Expired;
            toolStripBuchungReaktivieren.Enabled = abgelaufen;
            mitgliedschaftEntwertenToolStripMenuItem.Enabled = vertrag != null && !abgelaufen;
        }

        /// <summary>
        /// A double click on the booking history does the same as the "go to contracts" button.
        /// </summary>
        private void dGVBookedMembership_DoubleClick(object sender, EventArgs e)
        {
            lblGoToContracts_Click(sender, e);
        }

        /// <summary>
        /// Opens the focused contract in the contract management.
        /// </summary>
        private void lblGoToContracts_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            // The wait form is shown only if it is not already visible, and it is closed at the
            // end under the same check.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Vertragsverwaltungwirdgeladen);

            // These global values must be set before GoTo, because the contract module is opened
            // with them. Discount-card tariffs use the new mask, and all other tariffs use the
            // classic one.
            globalWerte.vertragsMaskenLaden = true;
            globalWerte.VertragsMaskenFunktion = vertrag.RefIDToTarif.RabattkarteGet ? globaleWerte.vertragsMaskenDarstellung.Neu : globaleWerte.vertragsMaskenDarstellung.Klasisch;
            globalWerte.vertragsMaskenID = vertrag.AutoIDNMTeilnehmerTarife;
            DevExpress.Metro.Navigation.Navigation.GoTo<verlaengerungsCheck>(this);
            // The ID is cleared right after navigation, so a later visit to the contract module
            // does not open this contract again.
            globalWerte.vertragsMaskenID = 0;

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Shows the finances of the focused booking-history contract alone, through zeigeFinanzen.
        /// </summary>
        private void lblVertragsFinanzen_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            zeigeFinanzen(new List<tblTarifeTeilnehmer> { vertrag });
        }

        /// <summary>
        /// Opens the open-items module with the payments of the given contracts and of the
        /// contracts they are settled through.
        /// </summary>
        private void zeigeFinanzen(IEnumerable<tblTarifeTeilnehmer> vertraege)
        {
            // The user needs both the open-items right and the general business right. Either one
            // set to forbidden blocks the action.
            if (Rechte.UserPropertiesFile.BWLOffenePosten == UserProperties.Rechte.verboten || Rechte.UserPropertiesFile.BWLAllgemein == UserProperties.Rechte.verboten)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Finanzdatenwerdenaufbereitet);

            // The list belongs to the CashLoaders instance and is shared. It is cleared and
            // refilled before GoTo, so it holds only the payment dates of these contracts when the
            // module opens.
            List<int> postenIDs = CashLoaders.Instance().listOffenePostenIDs;
            postenIDs.Clear();
            foreach (tblTarifeTeilnehmer vertrag in vertraege)
            {
                // Payment dates of the contract, plus those of the contract it is settled through
                // (VerrechnungsID), when that is set.
                var termine = vertrag.gebuchteTarifeDesTeilnehmerCashTermine.AsEnumerable();
                if (vertrag.VerrechnungsID != null)
                    termine = termine.Concat(vertrag.VerrechnungsID.gebuchteTarifeDesTeilnehmerCashTermine);
                // IDs are added once each. A payment date reached through two contracts, or listed
                // twice, appears only once.
                foreach (var termin in termine)
                    if (!postenIDs.Contains(termin.AutoIDCashTermin)) postenIDs.Add(termin.AutoIDCashTermin);
            }
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ctlOffenePostenBuchen>(this);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Uses up one visit of a count-based tariff; the contract expires with its last visit.
        /// </summary>
        private void mitgliedschaftEntwertenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null) return;
            // The contract is reloaded before the checks, so Expired and CountDatesLeft are read
            // after reloadTarif.
            HelperClassStreamHelper.reloadTarif(vertrag);
            if (vertrag.Expired)
            {
                XtraMessageBox.Show(this, TLS_AbgelaufeneVertraege);
                return;
            }
            // Only tariffs with a positive number of single events can be used up.
            if (vertrag.RefIDToTarif.CountSingleEvents <= 0)
            {
                XtraMessageBox.Show(this, TLS_AktionnichtfuerTarif);
                return;
            }
            // Example: a ten-visit card with 1 visit left drops to 0, which sets Expired below.
            // With 3 left it drops to 2 and stays active. The note gets the time and the logged-in
            // user appended.
            vertrag.CountDatesLeft = vertrag.CountDatesLeft - 1;
            vertrag.ZurVerrechnungGenutzt = true;
            vertrag.Buchungsvermerk = vertrag.Buchungsvermerk + " entwertet am: " + DateTime.Now.ToString() + " durch: " + Datenbank.Login.frm_login.Instance().User;
            if (vertrag.CountDatesLeft <= 0)
                vertrag.Expired = true;
            if (globaleWerte.Instance().nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, vertrag.repGuid, null);
            vertrag.Save();
            // Re-running the participant row click reloads the dependent grids, so the history
            // shows the new count.
            gridViewTeilnehmer_AlleViews_RowClick(this, null);
        }

        /// <summary>
        /// Sends the focused contract to the replication again (admin only).
        /// </summary>
        private void replikationReaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Permission rests on the login name being exactly "admin".
            if (Datenbank.Login.frm_login.Instance().User != "admin")
            {
                XtraMessageBox.Show(this, TLS_AdminRechtebenoetigt);
                return;
            }
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null) return;
            // A contract without a repGuid gets a new one and is saved first, because the
            // replication entry is keyed by that GUID.
            if (string.IsNullOrEmpty(vertrag.repGuid))
            {
                vertrag.repGuid = streamHelper.getGuid();
                vertrag.Save();
            }
            // Queues the contract again as an add entry with open status. The edits elsewhere use
            // the upload status instead.
            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TarifeTeilnehmerAdd, replikationsStatus.repStatus.open, vertrag.repGuid);
        }

        /// <summary>
        /// Changes the customer language of the booking-history contract, then reloads the grids
        /// via the row click when the user confirmed.
        /// </summary>
        private void spracheÄndernToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null) return;
            if (spracheWaehlen(vertrag))
                gridViewTeilnehmer_AlleViews_RowClick(this, null);
        }

        private void spracheÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            // Unprocessed web registrations have no usable contract yet, so they are skipped
            // silently.
            if (row == null || row.IsWebAnmeldungUnprocessed) return;
            tblTarifeTeilnehmer vertrag = row.Contract ?? dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            if (spracheWaehlen(vertrag))
            {
                // The new language is copied to the row object, so the grid row updates without a
                // reload.
                row.CustomerLanguage = vertrag.CustomerLanguage;
                gridAktuelleAnmeldungen.RefreshRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Lets the user pick the customer language of the contract and saves it.
        /// </summary>
        private bool spracheWaehlen(tblTarifeTeilnehmer vertrag)
        {
            using (DropDownDecision frm = new DropDownDecision())
            {
                // The choices are the enum member names. IndexOf returns -1 when the current
                // language is not among them, and that value is what the form is loaded with.
                frm.comboList = Enum.GetNames(typeof(languageChoise.languages)).ToList();
                frm.loadForm(frm.comboList.IndexOf(vertrag.CustomerLanguage.ToString()));
                // Cancelling returns false and leaves the contract untouched. The callers refresh
                // only on true.
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // The selected value is parsed back by name. It comes from the enum names listed
                // above.
                vertrag.CustomerLanguage = (languageChoise.languages)Enum.Parse(typeof(languageChoise.languages), frm.selectedValue);
                vertrag.Save();
                return true;
            }
        }

        /// <summary>
        /// Prints a membership card for the focused tariff contract (course bookings get no card).
        /// </summary>
        private void lblPrintCard_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            // Only contracts not tied to a course get a card, and expired contracts are refused as
            // well.
            if (vertrag.GuidIDFromCourse != null)
            {
                XtraMessageBox.Show(this, TLS_TarifbasierteKartendruckevorgesehen);
                return;
            }
            if (vertrag.Expired)
            {
                XtraMessageBox.Show(this, TLS_Vertragabgelaufen);
                return;
            }

            using (var karte = new System.Drawing.Printing.PrintDocument())
            using (var druckDialog = new PrintDialog { Document = karte, UseEXDialog = true })
            {
                karte.DocumentName = vertrag.RefIDToTarif.Description;
                // The page handler captures the contract and is called once per printed page. It
                // draws name, tariff, customer number and validity period down the left margin.
                karte.PrintPage += (s, args) =>
                {
                    using (var titel = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold))
                    using (var text = new System.Drawing.Font("Arial", 9))
                    {
                        float x = args.MarginBounds.Left, y = args.MarginBounds.Top;
                        args.Graphics.DrawString(vertrag.RefToTeilnehmer.DisplayName, titel, System.Drawing.Brushes.Black, x, y);
                        // Each line moves down by the font height plus a gap: 4 units after the
                        // bold title and 2 after each text line. The next line therefore never
                        // overlaps the one above.
                        y += titel.GetHeight(args.Graphics) + 4;
                        args.Graphics.DrawString(vertrag.RefIDToTarif.Description, text, System.Drawing.Brushes.Black, x, y);
                        y += text.GetHeight(args.Graphics) + 2;
                        args.Graphics.DrawString("Kd-Nr.: " + vertrag.RefToTeilnehmer.ZusatzID, text, System.Drawing.Brushes.Black, x, y);
                        y += text.GetHeight(args.Graphics) + 2;
                        args.Graphics.DrawString(vertrag.FromDate.ToShortDateString() + " - " + vertrag.ToDate.ToShortDateString(), text, System.Drawing.Brushes.Black, x, y);
                    }
                };
                // Printing starts only when the print dialog is confirmed. The document and the
                // dialog are disposed in either case.
                if (druckDialog.ShowDialog(this) == DialogResult.OK)
                    karte.Print();
            }
        }

        /// <summary>
        /// Loading an access card needs the entry-control system; the program holds no card
        /// device interface, so once the contract is checked the device is reported missing.
        /// </summary>
        private void lblKarteAufladen_Click(object sender, EventArgs e)
        {
            // The configuration is checked before the selection, so without the entry-control
            // system the user gets that message even with no row focused.
            if (PropertiesClass.nutzeEinlassKontrollsystem != CProperties.boolVal.ja)
            {
                XtraMessageBox.Show(this, TLS_Systemnichtkonfiguriert);
                return;
            }
            tblTarifeTeilnehmer vertrag = getVertragDerBuchungshistorie();
            if (vertrag == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            if (vertrag.Expired)
            {
                XtraMessageBox.Show(this, TLS_Vertragabgelaufen);
                return;
            }
            XtraMessageBox.Show(this, TLS_Geraetnichtangeschlossenpruefen);
        }

        /// <summary>
        /// The "Ansichten" button of the booking history: the stored views of the contract list
        /// and an item that stores the current one.
        /// </summary>
        private void layoutControlGroupBuchungshistorie_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The popup is created once, bound to the bar manager and kept in the field for later
            // clicks.
            if (popupMenuBuchungshistorieAnsichten == null)
                popupMenuBuchungshistorieAnsichten = new PopupMenu(components) { Manager = barManager1 };
            // ladeAnsichten fills the popup with the stored ".BHAnsichten" views and returns them.
            // Its result is kept in centHistory, because the item click handler looks views up
            // there.
            centHistory = ladeAnsichten(centHistory, ".BHAnsichten", popupMenuBuchungshistorieAnsichten, new Dictionary<string, string>(), BuchungshistorieAnsicht_ItemClick, null);

            // The save item is added after the stored views. It saves the booking-history grid's
            // current layout under the same extension.
            BarButtonItem speichern = new BarButtonItem(barManager1, TLS_Ansichtspeichern);
            speichern.ItemClick += (s, args) => speichereAnsicht(gridBookedMembership, ".BHAnsichten");
            popupMenuBuchungshistorieAnsichten.ItemLinks.Add(speichern);
            popupMenuBuchungshistorieAnsichten.ShowPopup(Control.MousePosition);
        }

        private PopupMenu popupMenuBuchungshistorieAnsichten;

        /// <summary>
        /// Restores the stored view whose name, with the extension removed, equals the clicked
        /// item's tag. For example, DocName "Standard.BHAnsichten" with docExt ".BHAnsichten"
        /// matches tag "Standard". If several match, each is applied in turn and the last one wins.
        /// </summary>
        private void BuchungshistorieAnsicht_ItemClick(object sender, ItemClickEventArgs e)
        {
            string name = e.Item.Tag.ToString();
            foreach (centralStorageEngine ansicht in centHistory.Where(c => c.DocName.Replace(c.docExt, "") == name))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(ansicht.doc))
                {
                    gridBookedMembership.RestoreLayoutFromStream(ms);
                }
            }
        }

        /// <summary>
        /// Stores the layout of the view under a name the user picks (file name of the dialog,
        /// nothing is written to disk).
        /// </summary>
        private void speichereAnsicht(DevExpress.XtraGrid.Views.Base.ColumnView view, string endung)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = globaleWerte.Instance().Produktname + " GridTemplate (*" + endung + ")|*" + endung;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Only the file name without extension is kept. For example, a chosen
                // "D:\x\Meine.BHAnsichten" is stored as DocName "Meine.BHAnsichten", which the
                // view menu strips back to "Meine".
                string name = System.IO.Path.GetFileNameWithoutExtension(dialog.FileName);
                centralStorageEngine ansicht = new centralStorageEngine();
                ansicht.topic = name + endung;
                ansicht.DocName = name + endung;
                ansicht.docExt = endung;
                // The view's layout bytes come from GetBuffer and are stored in the database
                // record, which Save writes.
                ansicht.doc = HelperClassStreamHelper.GetBuffer(view);
                ansicht.Save();
            }
        }
    }
}
