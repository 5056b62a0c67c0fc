/*
 * Context-menu and event handlers for the participant list work on the focused or selected rows of
 * customerListUserControl2's grid view. Most of them change tblTeilnehmer records or their
 * addresses, contact details and associations and save each record at once, then refresh, rebind
 * or filter the grid. The handlers share several pieces of state. data.xpTeilnehmerIntern is the
 * source collection, the findings list carries IDs from the duplicate search to the cleanup, and
 * selectedParticipant is the entry loaded into the detail area. toggleSwitchMystify decides,
 * through checkToggleState, whether mystified rows are bound. The focusedTeilnehmer,
 * selectedTeilnehmer and showListDialog helpers serve the later menu handlers, which open their
 * dialogs modally.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using K3Daten;
using MITETOR.classes;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Metro.Navigation;
using KursOrganizer;
using DevExpress.Drawing;
using DevExpress.XtraEditors.Repository;
using System.Data;
using MITETOR.helperForms;
using K3Daten.Data;
using K3ReportManager;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Datenbank.Login;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, K3Daten.IObserver, IUpdateStateOnActivateStammaten
    {
        #region en_Evemts

        /// <summary>
        /// Links the participant loaded in the detail area (selectedParticipant) to every course
        /// pool entry of the group chosen in the combo box. The query runs against
        /// XpoDefault.Session.
        /// </summary>
        private void btnAddAllFromOneCoursgroup_Click(object sender, EventArgs e)
        {
            string Group = this.cboCourseGroupChooserForCourseleadersCourseTypes.Text;
            // An empty combo box text adds nothing and skips the reload.
            if(string.IsNullOrEmpty(Group) == false)
            {
                var collToCopy = new XPQuery<K3Daten.tblKursPool>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.Kursgruppe == Group);

                foreach(var each in collToCopy)
                {
                    // Each click saves one new association per course in the group, whether or not
                    // the participant already has one for that course.
                    new tblAssociatedCourseTypes()
                    {
                        // CourseManagementImport is the same source that the coach search further
                        // down filters on, so associations added here make the participant show up
                        // there as a course leader for these courses.
                        ConnectionForAssociation = tblAssociatedCourseTypes.SourceOfConnection.CourseManagementImport,
                        RefTotblAssociatedTeilnehmer = this.selectedParticipant,
                        RepGuidFromtblKursPool = each.repGuid,
                        repGuid = streamHelper.getGuid()
                    }.Save();
                }

                // Reload so the newly saved associations appear in the participant view.
                this.loadTeilnehmer(true);
            }
        }

        /// <summary>
        /// Clears only the editor value of the company grouping lookup. Nothing is saved by this
        /// handler.
        /// </summary>
        private void lblDeleteCompanyGrouping_Click(object sender, EventArgs e)
        {
            lookUpEditCompanyGrouping.EditValue = null;
        }

        private void adressenVomHaupeintragÜbernehmenToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Works on all selected rows, not just the focused one.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; ++i)
            {

                tblTeilnehmer currentTeilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                // Entries that already have an address are skipped, so existing addresses are
                // never overwritten.
                if (currentTeilnehmer.TeilnehmerAdresse.Count == 0)
                {
                    // An entry with no superior or parent, or one whose superior has no address,
                    // is left unchanged.
                    tblTeilnehmer superior = currentTeilnehmer.GetSuperiorOrParent();
                    if (superior != null && superior.TeilnehmerAdresse.Count > 0)
                    {
                        // Only the superior's first address is copied. The fields go onto a new
                        // record with its own repGuid, linked to this participant.
                        tblAdresse superiorsAddress = superior.TeilnehmerAdresse.FirstOrDefault<tblAdresse>();
                        tblAdresse toCopy = new tblAdresse();
                        toCopy.Adressart = superiorsAddress.Adressart;
                        toCopy.Hausnummer = superiorsAddress.Hausnummer;
                        toCopy.Landeskennzeichen = superiorsAddress.Landeskennzeichen;
                        toCopy.Ort = superiorsAddress.Ort;
                        toCopy.PLZ = superiorsAddress.PLZ;
                        toCopy.ZusatzInfo = superiorsAddress.ZusatzInfo;
                        toCopy.geoLatitude = superiorsAddress.geoLatitude;
                        toCopy.geoLongitude = superiorsAddress.geoLongitude;
                        toCopy.Strasse = superiorsAddress.Strasse;
                        toCopy.repGuid = streamHelper.getGuid();
                        toCopy.RefToTblTeilnehmerAd = currentTeilnehmer;
                        // Each copied address is saved on its own as soon as it is built, so an
                        // error on a later row leaves the earlier copies in place.
                        toCopy.Save();
                    }
                }
            }
        }

        private void gridContactDetails_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Method names are translated for display only. A null value propagates through the
            // null-conditional chain and sets DisplayText to null.
            if(e.Column.FieldName == "methodName")
            {
                e.DisplayText = e.Value?.ToString().TranslateSingleText();
            }

            if (e.Column.FieldName == "itemContent")
            {
                // The event gives a list source index, so it is turned into a row handle before
                // the contact detail record is fetched.
                tblContactDetails tcd = (tblContactDetails)gridContactDetails.GetRow(gridContactDetails.GetRowHandle(e.ListSourceRowIndex));
                if (tcd == null) return;

                string nameOfMethod = tcd.methodName;
                // Looks up the mapping whose methodName matches the detail. Only the first match
                // counts. A detail type with no mapping, or a mapping whose function is not Date,
                // keeps the grid's default text.
                var instance = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.methodName == nameOfMethod).FirstOrDefault();
                if (instance != null)
                {
                    if (instance.function == KursOrganizer.classes.detailsToFunction.functionsEnum.Date)
                    {
                        // Date-typed contact details are stored as text and must parse under the
                        // current culture. Empty content shows as an empty cell.
                        e.DisplayText = string.IsNullOrEmpty(tcd.itemContent) ? string.Empty : DateTime.Parse(tcd.itemContent).ToShortDateString();
                    }
                }
            }
        }

        /// <summary>
        /// Observer callback from K3Daten. It only refreshes the grid against its current data
        /// source and does not reload anything from the database.
        /// </summary>
        public void UpdateObserver(K3Daten.ISubject subject)
        {
            // Rebinds between BeginUpdate and EndUpdate so the grid repaints once per
            // notification.
            customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
        }

        private void fragebögenAlleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The questionnaire viewer gets no participant from this list and is shown modally
            // with this control as owner.
            MITETOR.Modules.QuestionaireViewer qv = new MITETOR.Modules.QuestionaireViewer();
            qv.ShowDialog(this);
        }

        private void gridKursHistorie_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var fieldName = e.Column.FieldName;
            // Fills only the unbound columns named in enumFieldsParticpipantsList, and only when
            // the grid requests a value.
            if (!enumFieldsParticpipantsList.Contains(fieldName) || !e.IsGetData) return;

            // Rows of this grid are BookingHistory items, and the extension fields come from the
            // booking's contract.
            var row = (K3Daten.BookingHistory)e.Row;
            if (row == null) return;

            var contract = row.Contract;
            if (contract == null) return;

            // The extension list is built from contract.fieldExtensions. Only fields positioned as
            // BookingForUser are considered further down.
            if (contract.getFieldExtensions(contract.fieldExtensions).CustomDataExtension.Count > 0)
            {
                var extensions = contract.getFieldExtensions(contract.fieldExtensions).CustomDataExtension;
                // Looks up the booking's extension field whose description equals the column's
                // field name. No match yields an empty cell. A contract without extensions leaves
                // e.Value unchanged.
                CustomFieldExtensions toAccess = extensions.Where(c => c.dataExtensionPosition == tblPublicEnums.formAndControlUsage.BookingForUser && c.fDescription == fieldName).FirstOrDefault();
                if (toAccess != null)
                {
                    if (toAccess.valueType == tblPublicEnums.datatypes.Date) e.Value = toAccess.value;
                    else e.Value = toAccess.value;
                }
                else e.Value = null;
            }
        }

        private void herma4268FirmaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is collected in row-handle order, and that order is the order in which
            // the labels appear.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();
            for (int i = 0; i < selectedRows.Length; ++i)
            {
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                selectedBaseItems.Add(currentElement);
            }

            // Labels are built in selection order, with address line and subline taken from
            // _propertiesKO.
            using(EtikettenDruckHerma8628 etDruckHerma4268 = new EtikettenDruckHerma8628(selectedBaseItems, _propertiesKO.EtikettenAdresszeile, _propertiesKO.EtikettenDruckSubline))
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(etDruckHerma4268, false))
            {
                // Shows the ribbon preview modally with this control's look and feel. Both the
                // report and the print tool are disposed once the preview closes.
                printTool.ShowRibbonPreviewDialog(this, LookAndFeel);
            }
        }

        private void gridContactDetails_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

        }

        private void inDieStandortverwaltungÜberführenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row has focus, and the early return covers that
            // case.
            tblTeilnehmer selected = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selected == null) return;
            // Converting into a location applies only to company entries, and only after the user
            // confirms.
            if(selected.isFirmenEintrag == false)
            {
                XtraMessageBox.Show(this, "Diese Funktion steht nur für Firmeneinträge zur Verfügung");
                return;
            }

            // TLS_STANTORT_ANLEGEN receives the display name as its format argument.
            // CreateStandort runs only on Yes.
            if (XtraMessageBox.Show(this, string.Format(TLS_STANTORT_ANLEGEN, selected.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) selected.CreateStandort();
        }

        private void kundenpreislisteKonfigurierenKursartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on the focused entry only. The price list dialog is disposed when it closes.
            tblTeilnehmer selectedTeilnehmer = (tblTeilnehmer) customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selectedTeilnehmer == null) return;

            using (PricesPerCustomer ppc = new PricesPerCustomer(selectedTeilnehmer))
            {
                ppc.ShowDialog(this);
            }
        }

	    private void hierarchiekonfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Without a focused entry nothing opens. The hierarchy dialog receives the focused
            // entry and is disposed after closing.
            tblTeilnehmer selected = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selected == null) return;

            using (var frmAssociations = new Hierarchiekonfiguration(selected))
            {
                frmAssociations.ShowDialog();
            }
        }

        private void alleMArkierungenNAchnamenÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the selection into a list before any renaming, so the renaming pass works on a
            // fixed set of records.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();
            for (int i = 0; i < selectedRows.Length; ++i)
            {
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                selectedBaseItems.Add(currentElement);
            }

            foreach(var each in selectedBaseItems)
            {
                // Every selected entry, company or not, gets "MA" followed by its ZusatzID as last
                // name. An empty ZusatzID leaves just "MA".
                each.Nachname = "MA" + each.ZusatzID;
                each.Save();
            }

            int[] selectedRows2 = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedCompanyBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();
            for (int i = 0; i < selectedRows2.Length; ++i)
            {
                // The selection is re-read, so this pass sees the same rows as the rename above.
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows2[i]);
                if (currentElement.isFirmenEintrag) selectedCompanyBaseItems.Add(currentElement);
            }

            int counter = 0;
            foreach(var each in selectedCompanyBaseItems)
            {
                // Post-increment numbers the companies from 0. Three selected companies become
                // "... 0", "... 1" and "... 2" in selection order.
                each.OrganisationName = "Firma mit der Nummer " + counter++;
                each.Save();
            }
        }

        private void repositoryItemDateEditContactDetails_FormatEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {

        }

        private void toggleSwitchMystify_Toggled(object sender, EventArgs e)
        {
            var ts = sender as DevExpress.XtraEditors.ToggleSwitch;
            // On means mystified entries are hidden from the main grid.
            if(ts.IsOn)
            {
                customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
                // Clearing DataSource first forces the grid to rebind even if the new source is
                // equal to the old one.
                customerListUserControl2.dGVTeilnehmerliste.DataSource = null;
                // The source is a LINQ query over the collection. Rows whose IsMystified flag
                // changes later are filtered again only when a source is assigned again, for
                // example through checkToggleState.
                customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => x.IsMystified == false);
                customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
                return;
            }

            // Off binds the full collection, mystified entries included.
            customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
            customerListUserControl2.dGVTeilnehmerliste.DataSource = null;
            customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern;
            customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
        }

        /// <summary>
        /// Rebinds the main grid and the payment reference lookup after the data or the toggle
        /// changed. It is used after a refresh, after forgetting an entry and for the view of
        /// forgotten entries. Unlike the toggle handler it does not set DataSource to null first.
        /// </summary>
        private void checkToggleState( bool UseUpdate = true)
        {
            var ts =this.toggleSwitchMystify;
            if (ts.IsOn)
            {
                // UseUpdate lets a caller that already holds BeginUpdate on the grid skip the
                // nested pair.
                if (UseUpdate)customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
                customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => x.IsMystified == false);
                
                // The payment reference lookup lists only non-mystified payers whatever the toggle
                // state. Only the main grid follows the toggle.
                this.lePaymentReference.Properties.DataSource = data.xpTeilnehmerIntern.Where(x => x.IsMystified == false && x.Payer == true);
                if (UseUpdate) customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
                return;
            }

            if (UseUpdate) customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
            customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern;
            this.lePaymentReference.Properties.DataSource = data.xpTeilnehmerIntern.Where(x => x.IsMystified == false && x.Payer == true);
            if (UseUpdate) customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
        }

        private void listBoxControl_hierarchiekonfig_DoubleClick(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected. The null-conditional then yields
            // null, which the empty check below turns into doing nothing.
            string tempStr = this.listBoxControl_hierarchiekonfig.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(tempStr) == false && this.vorgesetztenlisteFuerListbox != null && this.vorgesetztenlisteFuerListbox.Count() > 0)
            {
                foreach (var sub in this.vorgesetztenlisteFuerListbox)
                {
                    // Matching is by substring of the list box text. Every superior whose reversed
                    // name occurs in it focuses its row and reloads, so the last match wins.
                    if (tempStr.Contains(sub.DisplayNameReverse))
                    {
                        // FindRow searches the grid view for the superior object, and the returned
                        // handle becomes the focused row.
                        int ind = this.customerListUserControl2.gridViewTeilnehmerListe.FindRow(sub);
                        this.customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle = ind;
                        // Reloads the detail area for the row that now has focus.
                        this.loadTeilnehmer(false);
                    }
                }
            }
        }

        private void errepGuidsHistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The query runs in a fresh UnitOfWork, separate from the session behind the grid's
            // collection.
            UnitOfWork uow = globalWerte.dbConnect.GetNewUnitOfWork();
            // Picks participants whose audit trail records a repGuid change away from the empty
            // Guid. AuditedRecordID is converted to the TNID used in the grid filter below.
            var infos = new XPQuery<ModificationInfo>(uow).Where(c => c.Audit.AuditedTableName == "tblTeilnehmer" && c.PropertyName == "repGuid" && c.OldValue == Guid.Empty.ToString());
            
            System.Collections.Generic.List<int> foundItems = new System.Collections.Generic.List<int>();
            foreach(var each in infos)
            {
                // AuditedRecordID holds the participant's record ID, which is used as a TNID in
                // the filter built below.
                foundItems.Add(Convert.ToInt32(each.Audit.AuditedRecordID));
            }

            string f = string.Empty;
            foreach(var tempNumber in foundItems)
            {
                f += "[TNID] = " + Convert.ToInt32(tempNumber.ToString()) + " OR ";
            }
            // Drops the final "OR " so the expression parses. For IDs 5 and 7 the string becomes
            // "[TNID] = 5 OR [TNID] = 7 ". With no IDs the string stays empty, which clears the
            // grid filter and shows every row.
            if (f.Length > 4) f = f.Remove(f.Length - 3);

            // Replaces any active filter, including one set by the duplicate search.
            this.customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = f;
        }

        private void doppelteNameneineindeutigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the wait form only if none is visible yet. The check is needed because
            // ShowWaitForm fails when a wait form is already open.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

            // For each participant the whole collection is scanned again, so the time grows with
            // the square of the number of participants.
            foreach (var tn in this.data.xpTeilnehmerIntern.Where(x=>x.IsMystified == false))
            {
                // Compares each visible participant against all participants, mystified ones
                // included. Empty first or last names never match. Only the first match is taken,
                // but both IDs are recorded, so a group of three equal names still lands in the
                // list through the other members' passes.
                tblTeilnehmer searched = this.data.xpTeilnehmerIntern.Where(c => !string.IsNullOrEmpty(c.Vorname) && !string.IsNullOrEmpty(c.Nachname) && c.Vorname == tn.Vorname && c.Nachname == tn.Nachname && c.TNID != tn.TNID ).FirstOrDefault();
                if (searched != null)
                {
                    // The Contains checks keep each TNID once in findings, even when the same pair
                    // is found from both sides.
                    if(this.findings.Contains(searched.TNID) == false) this.findings.Add(searched.TNID);
                    if (this.findings.Contains(tn.TNID) == false) this.findings.Add(tn.TNID);
                }
            }

            string f = string.Empty;
            foreach (var tempNumber in findings)
            {
                f += "[TNID] = " + Convert.ToInt32(tempNumber.ToString()) + " OR ";
            }
            // Same trimming as the repGuid history filter. An empty findings list clears the
            // filter instead of showing nothing.
            if (f.Length > 4) f = f.Remove(f.Length - 3);

            this.customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = f;
            // Closes the wait form opened at the start of the search.
            splashScreenManager1.CloseWaitForm();
        }

        private void ClearUpDoulbedPersons()
        {
            var filterExpr = this.customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString;
            // Works only on IDs that an earlier duplicate search put into findings. Without such a
            // search the list is empty and nothing changes.
            var currentDoubles = this.data.xpTeilnehmerIntern.Where(c=> this.findings.Contains(c.TNID)).ToList();
            foreach (var tn in currentDoubles)
            {
                // Only entries with no MultiplikatorBeschreibung that are not yet mystified get
                // the suffix and are mystified. IsMystified is set here as well as by Mystify, so
                // a second run skips them.
                if(string.IsNullOrEmpty(tn.MultiplikatorBeschreibung) && tn.IsMystified == false)
                {
                    // The fixed suffix is appended to the customer number before the record is
                    // mystified.
                    tn.ZusatzID += "66666";
                    tn.Mystify();
                    tn.IsMystified = true;
                    // Each record is saved on its own inside the loop.
                    tn.Save();
                }

                // Records created on either of the two listed days are removed outright, after the
                // mystify step above has run. Their addresses, bank accounts and contact details
                // are deleted first, each loop running over a ToList snapshot so that deleting
                // does not change the collection being walked.
                if (tn.createDate.Date == DateTime.Parse("15.12.2022")|| tn.createDate.Date == DateTime.Parse("16.12.2022"))
                {
                    foreach (var adr in tn.TeilnehmerAdresse.ToList())
                        adr.Delete();

                    foreach (var bankKonto in tn.TeilnehmerBank.ToList())
                        bankKonto.Delete();

                    foreach (var contactDetail in tn.TeilnehmerKontaktDetails.ToList())
                        contactDetail.Delete();

                    // The participant itself is deleted last, after its dependent records.
                    tn.Delete();
                }
            }
            // Cleanup consumes the list. The duplicate search adds to findings but never clears
            // it, so until this runs, IDs from earlier searches stay in the filter.
            findings.Clear();
        }

        private void doppelteNamenMystifienToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// Only the user logged in as "admin" may run the cleanup.
			if (frm_login.Instance().User != "admin") return;

			ClearUpDoulbedPersons();
		}

		private void webToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A missing focus or a non-participant row yields null through the cast, and then no
            // question is asked.
            tblTeilnehmer selected = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
			if (selected != null)
			{
                // After confirmation, login is disabled and all stored credentials are blanked on
                // the focused entry.
                if (XtraMessageBox.Show(this, TLS_WEBACCOUNT_CLEAR, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    selected.AuthMethod = tblTeilnehmer.authenticationType.notUsed;
                    selected.Pwd = string.Empty;
                    selected.SNUsername = string.Empty;
                    selected.UserName = string.Empty;
                    // Only the focused entry is changed. The exclude and include handlers below
                    // work on the whole selection and change only CanNotLogin.
                    selected.Save();
                }
			}

        }

        private void exkludiereAuswahlVomWebloginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects the selection first, the same way the rename handler does.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();
            for (int i = 0; i < selectedRows.Length; ++i)
            {
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                selectedBaseItems.Add(currentElement);
            }

            foreach (var each in selectedBaseItems)
            {
                // Collected first and then saved one by one. The flag blocks web login without
                // touching the credentials.
                each.CanNotLogin = true;
                each.Save();
            }

        }

        private void inkludiereAuswahlZumWebloginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the exclude handler: only CanNotLogin is cleared, and user name, password
            // and method stay as they are.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();
            for (int i = 0; i < selectedRows.Length; ++i)
            {
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                selectedBaseItems.Add(currentElement);
            }

            foreach (var each in selectedBaseItems)
            {
                each.CanNotLogin = false;
                each.Save();
            }
        }

        private void eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is read before the confirmation, but records are only gathered after a
            // Yes.
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            System.Collections.Generic.List<K3Daten.tblTeilnehmer> selectedBaseItems = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();

            // Confirmation comes before anything is read, because existing user names are
            // overwritten.
            if (XtraMessageBox.Show(this, "Möchen Sie übertragen? Die vorhandenen Daten werden dabei überschrieben!", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
            for (int i = 0; i < selectedRows.Length; ++i)
            {
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                selectedBaseItems.Add(currentElement);
            }

            foreach (var each in selectedBaseItems)
            {
                // Only entries with no authentication method are touched. Others keep their user
                // name and are not logged.
                if(each.AuthMethod == tblTeilnehmer.authenticationType.notUsed)
                    {
                    // getEMail supplies the address used as the new user name. An entry without
                    // one is logged as such and keeps its user name.
                    string newBenutzername = each.getEMail;
                    if (string.IsNullOrEmpty(newBenutzername) == false)
                    {
                        string oldBenutzername = each.UserName;
                        // Trims any trailing CR or LF characters and removes every space before
                        // the address becomes the user name.
                        newBenutzername = newBenutzername.TrimEnd(Environment.NewLine.ToCharArray());
                        newBenutzername = newBenutzername.Replace(" ", "");
                        each.UserName = newBenutzername.TrimEnd(Environment.NewLine.ToCharArray());
                        each.Save();

                        // The old value is logged before it is lost, so the overwrite can be
                        // traced in the desktop file.
                        this.writeLoadedBookingEvents("", "Daten Mutiert für: " + each.DisplayName + " ID: " + each.TNID.ToString() + "Old: " + oldBenutzername + " Neu: " + newBenutzername) ;
                    }
                    else
                    {
                        // Entries that have no authentication method but lack an e-mail address
                        // are recorded in the same file.
                        this.writeLoadedBookingEvents("", "Keine eMail Adresse: " + each.DisplayName + " ID: " + each.TNID.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Writes the doing text first and the time text after it. Both callers pass an empty time,
        /// so each line ends in a space before CRLF.
        /// </summary>
        private void writeLoadedBookingEvents(string time, string doing)
        {
            // Appends to UserNameMutationen.txt on the current user's desktop, creating it if
            // absent. Each call writes one CRLF-terminated line.
            string path = Environment.GetFolderPath(
    Environment.SpecialFolder.Desktop);

            // Joins desktop path and file name with a backslash, so the file sits directly on the
            // desktop.
            string final = String.Format("{0}\\{1}", path,
                "UserNameMutationen.txt");

            System.IO.File.AppendAllText(final, doing + " " + time + "\r\n");
        }

        private void neueAnfrageErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a focused entry the course creator does not open. It is disposed after
            // closing.
            var teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer != null)
            {
                using (MITETOR.Modules.CourseCreator cc = new MITETOR.Modules.CourseCreator(teilnehmer))
                {
                    cc.ShowDialog(this);
                }
            }
        }

        private void alleAnfragenEinsehenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the list of course requests for the focused entry modally.
            var teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer != null)
            {
                MITETOR.Modules.CustomerCourses cap = new MITETOR.Modules.CustomerCourses(teilnehmer);
                cap.ShowDialog(this);
                
            }
        }

        #endregion

        #region Kontextmenü der Liste

        /// <summary>
        /// Returns null when no row has focus or the focused row is not a participant, for example
        /// a group row. Every handler that uses it returns early on null.
        /// </summary>
        private tblTeilnehmer focusedTeilnehmer()
        {
            return customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
        }

        /// <summary>
        /// Collects the selected participants in the order of the selected row handles. Handles
        /// whose row is not a participant are skipped, so the result can be shorter than the
        /// selection, or empty.
        /// </summary>
        private List<tblTeilnehmer> selectedTeilnehmer()
        {
            List<tblTeilnehmer> auswahl = new List<tblTeilnehmer>();
            foreach (int zeile in customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows())
            {
                tblTeilnehmer tn = customerListUserControl2.gridViewTeilnehmerListe.GetRow(zeile) as tblTeilnehmer;
                if (tn != null) auswahl.Add(tn);
            }
            return auswahl;
        }

        /// <summary>
        /// Shows rows in a plain grid window. With editierbar the rows can be changed and the
        /// result is OK only when the user confirms.
        /// </summary>
        private DialogResult showListDialog(string titel, object daten, bool editierbar)
        {
            // Builds a plain WinForms window with an auto-column DataGridView. Its columns come
            // from the public properties of the bound rows, which is why the callers project their
            // data into anonymous types with the wanted column names.
            using (Form fenster = new Form())
            using (DataGridView liste = new DataGridView())
            using (Button ok = new Button())
            using (Button abbrechen = new Button())
            {
                fenster.Text = titel;
                fenster.StartPosition = FormStartPosition.CenterParent;
                fenster.Size = new System.Drawing.Size(900, 500);
                liste.Dock = DockStyle.Fill;
                liste.AutoGenerateColumns = true;
                // Read-only mode also blocks adding and deleting rows. In editable mode the bound
                // list must allow new items for the new-row line to work.
                liste.ReadOnly = !editierbar;
                liste.AllowUserToAddRows = editierbar;
                liste.AllowUserToDeleteRows = editierbar;
                liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                liste.DataSource = daten;

                // With RightToLeft flow the first control added sits at the right, so Abbrechen
                // ends up right of OK. The panel is not disposed by a using, but as a child of the
                // window it goes away with it.
                FlowLayoutPanel knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                abbrechen.Text = "Abbrechen";
                abbrechen.DialogResult = DialogResult.Cancel;
                knoepfe.Controls.Add(abbrechen);
                knoepfe.Controls.Add(ok);
                abbrechen.Visible = editierbar;

                // The grid is added before the button panel. Docking lays out the later-added
                // panel at the bottom first, and the grid fills the rest. Reversing the order
                // would let the grid cover the buttons.
                fenster.Controls.Add(liste);
                fenster.Controls.Add(knoepfe);
                fenster.AcceptButton = ok;
                fenster.CancelButton = abbrechen;
                // Returns OK only through the OK button or Enter. Closing the window returns
                // Cancel, which editing callers treat as discarding the save.
                return fenster.ShowDialog(this);
            }
        }

        private void kundennummerKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            // Clipboard.SetText rejects null or empty text, so an entry without a customer number
            // copies nothing.
            if (tn != null && !string.IsNullOrEmpty(tn.ZusatzID)) Clipboard.SetText(tn.ZusatzID);
        }

        private void kundennamenKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn != null && !string.IsNullOrEmpty(tn.DisplayName)) Clipboard.SetText(tn.DisplayName);
        }

        private void kundenkontoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a focused entry neither the detail area nor the payment history is touched.
            if (focusedTeilnehmer() == null) return;
            // Loads the focused entry into the detail area first, so the payment history shown
            // next belongs to it.
            loadTeilnehmer(false);
            ShowZahlungshistorie();
        }

        private void refreshToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reloads the collection from the database and then rebinds through checkToggleState,
            // so the toggle filter applies to the fresh data.
            data.xpTeilnehmerIntern.Reload();
            checkToggleState(true);
        }

        /// <summary>
        /// Lists the coming dates a course leader is booked on; the time between them is free.
        /// </summary>
        private void verfügbarkeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Only entries marked as course leader or assistant have bookings of this kind.
            if (!tn.CourseLeader && !tn.Assistent)
            {
                XtraMessageBox.Show(this, TLS_FunktionsehtnichtzurVerfuegung);
                return;
            }

            // The query runs in the entry's own session. It takes links where the entry leads or
            // assists, the course is not cancelled, and a timeline exists that starts today or
            // later. They are ordered by start, and the anonymous type gives the columns Beginn,
            // Ende, Kurs and Ort.
            var termine = new XPQuery<tblNMKurseTeilnehmer>(tn.Session)
                .Where(c => c.RefIDtblTeilnehmer == tn && (c.Teamleiter || c.Assistent) && !c.KursGestrichen && c.RefIDtblKursTimeline != null && c.RefIDtblKursTimeline.StartTime >= DateTime.Today)
                .OrderBy(c => c.RefIDtblKursTimeline.StartTime)
                .Select(c => new { Beginn = c.RefIDtblKursTimeline.StartTime, Ende = c.RefIDtblKursTimeline.EndTime, Kurs = c.RefIDtblKursTimeline.DisplayedKursName, Ort = c.RefIDtblKursTimeline.AppointmentLocation })
                .ToList();
            // The list is read-only, so the dialog result is ignored.
            showListDialog("Verfügbarkeiten: " + tn.DisplayName, termine, false);
        }

        private void eMailAdressSelektorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<tblTeilnehmer> auswahl = selectedTeilnehmer();
            // An empty selection, also one with no participant rows, only shows a message.
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }
            using (MITETOR.Modules.eMailSelector selektor = new MITETOR.Modules.eMailSelector(auswahl))
            {
                selektor.ShowDialog(this);
            }
        }

        private void filterLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the find panel text and the column filter together. This also removes filters
            // set by the duplicate search, the audit search, the NACE selection and the view of
            // forgotten entries. The toggle binding stays.
            customerListUserControl2.gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);
            customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
        }

        /// <summary>
        /// Edits the course-unit account of the focused entry.
        /// </summary>
        private void courseUnitEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // The counters are read from the entry, edited as a list and written back as a whole.
            CourseUnitCounterList einheiten = tn.getCourseUnitCounters();
            // The BindingList wraps einheiten.data, so the grid edits that list itself. Only on OK
            // is it stored through setCourseUnitCounters and saved.
            System.ComponentModel.BindingList<CourseUnitCounterItems> zeilen = new System.ComponentModel.BindingList<CourseUnitCounterItems>(einheiten.data);
            if (showListDialog("Verbrauchseinheiten: " + tn.DisplayName, zeilen, true) != DialogResult.OK) return;
            einheiten.data = zeilen.ToList();
            tn.setCourseUnitCounters(einheiten);
            tn.Save();
        }

        /// <summary>
        /// Uses the same label print as the company menu entry, so both print the current
        /// selection.
        /// </summary>
        private void herma4268ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            herma4268FirmaToolStripMenuItem_Click(sender, e);
        }

        #region Recht auf Vergessen
        private void anwendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            // An entry that is already mystified is not mystified a second time.
            if (tn == null || tn.IsMystified) return;
            // Companies are refused, because forgetting is meant only for natural persons.
            if (tn.isFirmenEintrag)
            {
                XtraMessageBox.Show(this, TLS_RechtnuraufnatuerlichePersonanwenden);
                return;
            }
            if (XtraMessageBox.Show(this, TLS_RechtaufVergessenanwenden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            // Mystify changes the data and IsMystified marks the record, so the toggle, the
            // duplicate cleanup and this handler can recognise it later.
            tn.Mystify();
            tn.IsMystified = true;
            tn.Save();
            // The entry is also taken off the in-memory mailing list.
            data.mailingList.Remove(tn);
            // Rebinds so that, with the toggle on, the forgotten entry drops out of the list at
            // once.
            checkToggleState();
        }

        /// <summary>
        /// Undoing needs the unlock procedure of the serial service, in which this installation
        /// takes no part, so the entry stays as it is.
        /// </summary>
        private void rückabwickelnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Undoing is offered only for entries that are mystified.
            if (!tn.IsMystified)
            {
                XtraMessageBox.Show(this, TLS_Personnochvorhanden);
                return;
            }
            if (XtraMessageBox.Show(this, TLS_RechtaufVergessenrueckabwickeln, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Only informs the user. The entry and its IsMystified flag stay unchanged.
            XtraMessageBox.Show(this, TLS_AnVerfahrenteilnehmen);
        }

        private void AnsichtVergesseneEinträgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The forgotten entries are only listed while the mystified rows are not hidden.
            toggleSwitchMystify.IsOn = false;
            checkToggleState();
            // Filters to entries with the flag set. The filter menu entry clears it again.
            customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = "[IsMystified] = True";
        }
        #endregion

        #region Optionen Veränderungen
        /// <summary>
        /// Sets the payment method of the selected entries to the standard method of the global
        /// payment settings: the account-based one where an account exists, otherwise one that
        /// needs no account.
        /// </summary>
        private void GlobaleZahlartenAktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<tblTeilnehmer> auswahl = selectedTeilnehmer();
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }
            // The contact detail type whose function is PaymentMethod receives the value. If no
            // mapping has that function, the handler returns without a message.
            var methode = MITETOR.classes.publicProperties.Instance().contactMapper.data.Where(c => c.function == KursOrganizer.classes.detailsToFunction.functionsEnum.PaymentMethod).FirstOrDefault();
            if (methode == null) return;

            // The wait form stays up during the loop and is closed in finally, even if saving
            // throws.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Zahlartaufbereiten);
            try
            {
                foreach (tblTeilnehmer tn in auswahl)
                {
                    // The standard configurations are read per entry, because the settings
                    // instance is taken for the entry's session.
                    var standard = globalPaymentMethods.Instance(tn.Session).PaymentClient.ClientConfiguration.Where(x => x.SetAsStandardAndFallbackPayment).ToList();
                    // An entry with at least one bank account gets the first standard SEPA-based
                    // method. Without an account it gets the first standard method that is not
                    // SEPA-based and needs no account. If no such method exists the entry is
                    // skipped unchanged.
                    var zahlart = tn.TeilnehmerBank.Count > 0 ? standard.FirstOrDefault(x => x.isSEPABased) : standard.FirstOrDefault(x => !x.isSEPABased && !x.KontoRequired);
                    if (zahlart == null) continue;

                    // An existing detail of that type is reused, and only the first one found.
                    // Otherwise a new detail is created in the entry's session and linked to it.
                    tblContactDetails detail = tn.TeilnehmerKontaktDetails.FirstOrDefault(c => c.methodName == methode.methodName);
                    if (detail == null)
                    {
                        detail = new tblContactDetails(tn.Session) { methodName = methode.methodName, RefTotblTeilnehmerCD = tn, repGuid = streamHelper.getGuid() };
                        tn.TeilnehmerKontaktDetails.Add(detail);
                    }
                    // The name of the payment procedure is stored as the text content of the
                    // contact detail.
                    detail.itemContent = zahlart.NameDesZahlverfahrens;
                    detail.Save();
                }
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        private void beziehungsgruppierungAuflösenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<tblTeilnehmer> auswahl = selectedTeilnehmer();
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }
            // The reset is applied only after confirmation.
            if (XtraMessageBox.Show(this, TLS_Beziehungsgruppierung, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            foreach (tblTeilnehmer tn in auswahl)
            {
                // Removes every link into a hierarchy or group, numeric and repGuid based alike,
                // and makes each selected entry its own payer.
                tn.Reference = 0;
                tn.RelationToParent = string.Empty;
                tn.GroupIndex = 0;
                tn.ReferenceRepGuid = string.Empty;
                tn.GroupIndexRepGuid = string.Empty;
                tn.Payer = true;
                // A replication entry is written only when replication is enabled, before the
                // record is saved.
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Update, tn.repGuid);
                tn.Save();
            }
            // Refreshes the grid so the cleared relations show without a reload.
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        /// <summary>
        /// Filters the list to the entries that carry the chosen NACE code.
        /// </summary>
        private void nACECodeSelektionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MITETOR.classes.naceClass code = chooseNaceCode();
            if (code == null) return;
            // Single quotes are doubled so the code stays inside the criteria string literal. The
            // trailing semicolon means code A01 does not match a stored "A01.1;", because that
            // text does not contain "A01;".
            customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = "Contains([colNaceCode], '" + code.baseCode.Replace("'", "''") + ";')";
        }
        #endregion

        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Shows the change history of the focused entry modally and disposes it afterwards.
            using (MITETOR.Booking.AuditTrailViewer viewer = new MITETOR.Booking.AuditTrailViewer(tn))
            {
                viewer.ShowDialog(this);
            }
        }

        #region Webdaten und Accounts
        private void webAccountsErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without overwrite only entries that have no login method yet are set up.
            createWebAccounts(false);
        }

        private void webAccountMitNeuenDatenÜberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createWebAccounts(true);
        }

        /// <summary>
        /// Gives the selected entries a web login with their e-mail address as user name and a
        /// new password; existing logins are replaced only with ueberschreiben.
        /// </summary>
        private void createWebAccounts(bool ueberschreiben)
        {
            // An empty selection only shows a message and changes nothing.
            List<tblTeilnehmer> auswahl = selectedTeilnehmer();
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }

            foreach (tblTeilnehmer tn in auswahl)
            {
                // Mystified entries never get a login.
                if (tn.IsMystified) continue;
                if (!ueberschreiben && tn.AuthMethod != tblTeilnehmer.authenticationType.notUsed) continue;
                string eMail = tn.getEMail;
                // Each entry without an address gets its own message, and the loop goes on with
                // the next entry.
                if (string.IsNullOrWhiteSpace(eMail))
                {
                    XtraMessageBox.Show(this, tn.DisplayName + ": " + TLS_KontakthatkeineEmailAdresse);
                    continue;
                }
                // The address is trimmed and all spaces are removed before it becomes the user
                // name.
                tn.UserName = eMail.Trim().Replace(" ", "");
                // The generated password is stored only encrypted with the class key. It is not
                // shown or kept anywhere in this method.
                tn.Pwd = Crypto.EncryptStringAES(neuesPasswort(), tblTeilnehmer.cryptPWD);
                tn.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                // Setting up a login also lifts a block set by the exclude handler.
                tn.CanNotLogin = false;
                tn.Save();
            }
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        /// <summary>
        /// Builds a 10-character password. Each random byte picks a character by its remainder
        /// modulo the alphabet length.
        /// </summary>
        private static string neuesPasswort()
        {
            // The alphabet has 53 characters: 22 lowercase, 23 uppercase and 8 digits. It leaves
            // out 0, 1, i, j, l, o, I, J and O.
            const string zeichen = "abcdefghkmnpqrstuvwxyzABCDEFGHKLMNPQRSTUVWXYZ23456789";
            byte[] zufall = new byte[10];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(zufall);
            // A byte of 200 gives 200 % 53 = 41. Indexes 0 to 21 are lowercase and 22 to 44
            // uppercase, so 41 is uppercase position 19, which is 'W'.
            return new string(zufall.Select(b => zeichen[b % zeichen.Length]).ToArray());
        }

        /// <summary>
        /// Sets user name and, when one is entered, a new password of the focused entry.
        /// </summary>
        private void usernameUndPasswortEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;

            using (changeText name = new changeText())
            {
                name.Text = "Username";
                name.textFuerBox = tn.UserName;
                name.loadForm();
                // Cancelling the first dialog ends the handler before anything is changed.
                if (name.ShowDialog(this) != DialogResult.OK) return;
                using (changeText passwort = new changeText())
                {
                    passwort.Text = "Neues Passwort (leer lassen, um es zu behalten)";
                    passwort.textFuerBox = string.Empty;
                    passwort.loadForm();
                    // Cancelling the password dialog also drops the new user name, because both
                    // are stored only after it.
                    if (passwort.ShowDialog(this) != DialogResult.OK) return;

                    tn.UserName = name.textFuerBox.Trim();
                    // An empty entry keeps the stored password. Anything else is encrypted with
                    // the same key as generated passwords.
                    if (!string.IsNullOrEmpty(passwort.textFuerBox))
                        tn.Pwd = Crypto.EncryptStringAES(passwort.textFuerBox, tblTeilnehmer.cryptPWD);
                    // A non-empty user name on an entry without a login method switches it to
                    // password login. Clearing the user name does not change the method.
                    if (!string.IsNullOrEmpty(tn.UserName) && tn.AuthMethod == tblTeilnehmer.authenticationType.notUsed)
                        tn.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                    tn.Save();
                }
            }
        }

        private void k3InternalSeriennummernUndRechteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Entries without a serial-number user name cannot open the serial editor.
            if (string.IsNullOrEmpty(tn.SNUsername))
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            // The editor receives only the SNUsername, not the participant record.
            using (SerialEditForm serials = new SerialEditForm(tn.SNUsername))
            {
                serials.ShowDialog(this);
            }
        }

        private void webAccountsRightsmanagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the rights management to the current selection.
            ChangeRightsmanagementOnSelection();
        }

        private void WebAccountsKundensichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Shows the focused entry as its customer would see it, modally.
            using (CustomersBackendView ansicht = new CustomersBackendView(tn))
            {
                ansicht.ShowDialog(this);
            }
        }
        #endregion

        #region Export und Import
        /// <summary>
        /// The SAP interface is not part of this installation.
        /// </summary>
        private void sAPImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows that the function is not available. No data is read or written.
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        /// <summary>
        /// Writes the course leaders with their e-mail address to an XML file for the newsletter.
        /// </summary>
        private void exportKursleiterXMLFürNewsletterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog speichern = new SaveFileDialog())
            {
                speichern.Filter = "XML (*.xml)|*.xml";
                speichern.FileName = "Kursleiter.xml";
                // Cancelling the file dialog writes nothing.
                if (speichern.ShowDialog(this) != DialogResult.OK) return;

                System.Xml.Linq.XElement wurzel = new System.Xml.Linq.XElement("Kursleiter");
                // Takes course leaders that are not mystified from the in-memory collection,
                // whatever the toggle and filter show.
                foreach (tblTeilnehmer tn in data.xpTeilnehmerIntern.Where(c => c.CourseLeader && !c.IsMystified))
                {
                    // Null values become empty strings, so every Kursleiter element has all six
                    // child elements.
                    wurzel.Add(new System.Xml.Linq.XElement("Kursleiter",
                        new System.Xml.Linq.XElement("Kundennummer", tn.ZusatzID ?? string.Empty),
                        new System.Xml.Linq.XElement("Anrede", tn.Anrede ?? string.Empty),
                        new System.Xml.Linq.XElement("Vorname", tn.Vorname ?? string.Empty),
                        new System.Xml.Linq.XElement("Nachname", tn.Nachname ?? string.Empty),
                        new System.Xml.Linq.XElement("eMail", tn.getEMail ?? string.Empty),
                        new System.Xml.Linq.XElement("Newsletter", tn.NewsletterEintraege ?? string.Empty)));
                }
                // Writes the document to the chosen path and replaces a file that already exists.
                new System.Xml.Linq.XDocument(wurzel).Save(speichern.FileName);
            }
        }

        /// <summary>
        /// Hours of the focused course leader per month of a chosen year.
        /// </summary>
        private void stundenreportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Only course leaders and assistants have hours to report.
            if (!tn.CourseLeader && !tn.Assistent)
            {
                XtraMessageBox.Show(this, TLS_FunktionsehtnichtzurVerfuegung);
                return;
            }

            int jahr;
            using (DropDownDecision auswahl = new DropDownDecision())
            {
                auswahl.Text = TLS_Jahrwaehlen;
                // Offers the current year and the nine before it, newest first. In a year Y the
                // list runs from Y down to Y-9.
                for (int j = DateTime.Today.Year; j > DateTime.Today.Year - 10; j--) auswahl.comboList.Add(j.ToString());
                auswahl.loadForm(0);
                // Cancelling, or a value that does not parse as a number, ends the handler.
                if (auswahl.ShowDialog(this) != DialogResult.OK || !int.TryParse(auswahl.selectedValue, out jahr)) return;
            }

            // Collects the timelines of the year where the entry leads or assists and the course
            // is not cancelled. The grouping then runs in memory on this list.
            var termine = new XPQuery<tblNMKurseTeilnehmer>(tn.Session)
                .Where(c => c.RefIDtblTeilnehmer == tn && (c.Teamleiter || c.Assistent) && !c.KursGestrichen && c.RefIDtblKursTimeline != null && c.RefIDtblKursTimeline.StartTime.Year == jahr)
                .Select(c => c.RefIDtblKursTimeline)
                .ToList();
            // Only months that have appointments appear. Two March appointments of 1.5 and 2.25
            // hours give one March row with Termine 2 and Stunden 3.75. The month name follows the
            // current culture.
            var bericht = termine
                .GroupBy(t => t.StartTime.Month)
                .OrderBy(g => g.Key)
                .Select(g => new { Monat = new DateTime(jahr, g.Key, 1).ToString("MMMM"), Termine = g.Count(), Stunden = Math.Round(g.Sum(t => (t.EndTime - t.StartTime).TotalHours), 2) })
                .ToList();
            showListDialog("Stundenreport " + jahr + ": " + tn.DisplayName, bericht, false);
        }

        private void einzelnenEintragInDerKarteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // Shows just the focused entry on the map.
            showMap(new List<int> { tn.TNID });
        }

        private void alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenausgelesen);
            List<int> tnids = new List<int>();
            var view = customerListUserControl2.gridViewTeilnehmerListe;
            // Walks the rows currently in the view, so the active filter decides which entries go
            // to the map.
            for (int i = 0; i < view.RowCount; i++)
            {
                tblTeilnehmer tn = view.GetRow(i) as tblTeilnehmer;
                if (tn != null) tnids.Add(tn.TNID);
            }
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            // At most 5000 entries go to the map. With 5001 only the message appears, while
            // exactly 5000 is still accepted.
            if (tnids.Count > 5000)
            {
                XtraMessageBox.Show(this, TLS_Maximal5000Eintraege);
                return;
            }
            showMap(tnids);
        }

        /// <summary>
        /// The map module reads the addresses of the entries handed over in KartenAdressen.
        /// </summary>
        private void showMap(List<int> tnids)
        {
            // Clearing first means the map receives only the IDs of this call, not those of an
            // earlier one.
            data.KartenAdressen.Clear();
            data.KartenAdressen.AddRange(tnids);
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Kartewirdvirtualisiert);
            try
            {
                // Navigates to the mapping module, which reads KartenAdressen. The wait form is
                // closed in finally, even when navigation fails.
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.centralMappingModul>(this);
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Information on the stored data of a person: the positive report lists everything kept
        /// about the person, the negative one states that nothing is kept.
        /// </summary>
        private void personenAuskunftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            // No report is made for a missing or already mystified entry.
            if (tn == null || tn.IsMystified)
            {
                XtraMessageBox.Show(this, TLS_Nichtmoeglich);
                return;
            }

            System.Text.StringBuilder bericht = new System.Text.StringBuilder();
            bericht.AppendLine("Auskunft über gespeicherte Daten vom " + DateTime.Today.ToShortDateString());
            bericht.AppendLine();
            // The Yes or No answer picks the report. Yes lists the stored data and No writes only
            // the statement that nothing is stored.
            if (XtraMessageBox.Show(this, TLS_PositivBericht, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bericht.AppendLine("Person: " + tn.DisplayNameFullTitels);
                if (!string.IsNullOrEmpty(tn.OrganisationName)) bericht.AppendLine("Firma: " + tn.OrganisationName);
                // A birthday equal to DateTime.MinValue counts as not set and is left out.
                if (tn.Birthday != DateTime.MinValue) bericht.AppendLine("Geburtstag: " + tn.Birthday.ToShortDateString());
                bericht.AppendLine("Kundennummer: " + tn.ZusatzID);
                bericht.AppendLine("Erfasst am: " + tn.createDate.ToShortDateString());
                bericht.AppendLine();
                bericht.AppendLine("Adressen:");
                foreach (tblAdresse adresse in tn.TeilnehmerAdresse)
                    bericht.AppendLine("  " + adresse.Adressart + ": " + adresse.Strasse + " " + adresse.Hausnummer + ", " + adresse.PLZ + " " + adresse.Ort + " " + adresse.Landeskennzeichen);
                bericht.AppendLine("Kontaktdaten:");
                // Contact details with empty content are skipped.
                foreach (tblContactDetails detail in tn.TeilnehmerKontaktDetails.Where(c => !string.IsNullOrEmpty(c.itemContent)))
                    bericht.AppendLine("  " + detail.methodName + ": " + detail.itemContent);
                bericht.AppendLine("Bankverbindungen:");
                foreach (tblKonto konto in tn.TeilnehmerBank)
                    bericht.AppendLine("  " + konto.KontoInhaber + ", " + konto.Bank + ", " + konto.IBANCode);
                bericht.AppendLine("Buchungen:");
                foreach (tblTarifeTeilnehmer vertrag in tn.TarifeTeilnehmer)
                    bericht.AppendLine("  " + vertrag.DisplayedKursName + " " + vertrag.FromDate.ToShortDateString() + " - " + vertrag.ToDate.ToShortDateString());
                bericht.AppendLine("Dokumente:");
                foreach (centralGeneratedDocuments dokument in tn.TeilnehmerGeneratedDocuments)
                    bericht.AppendLine("  " + dokument.docDate.ToShortDateString() + " " + dokument.DocName);
            }
            else
            {
                bericht.AppendLine("Zu der angefragten Person werden keine personenbezogenen Daten gespeichert.");
            }

            using (frmMemoTextEdit anzeige = new frmMemoTextEdit())
            {
                // The report is shown as text in a memo dialog. It is not saved by this handler.
                anzeige.loadForm(bericht.ToString());
                anzeige.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the stored mails of the focused entry in the document list.
        /// </summary>
        private void eMailsAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (focusedTeilnehmer() == null) return;
            // Loads the focused entry into the detail area, so the document grid shows its
            // documents.
            loadTeilnehmer(false);
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 1;
            layoutControlGroupTabs.Expanded = true;
            // Switches to the second tab page, expands the tab group and filters the documents to
            // those taken from IMAP. The filter stays on gridDocs until it is changed.
            gridDocs.ActiveFilterString = "[isFromIMAP] = True";
        }

        /// <summary>
        /// Lists the documents of the company the focused entry belongs to.
        /// </summary>
        private void unternehmensdokumenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer tn = focusedTeilnehmer();
            if (tn == null) return;
            // A company entry is used itself. Otherwise its CompanyGrouping is used, and if that
            // is null, its superior or parent. If none of these exists, the message below is
            // shown.
            tblTeilnehmer firma = tn.isFirmenEintrag ? tn : (tn.CompanyGrouping ?? tn.GetSuperiorOrParent());
            if (firma == null)
            {
                XtraMessageBox.Show(this, TLS_FunktionsehtnichtzurVerfuegung);
                return;
            }
            // Only four columns of each document are shown in the read-only list.
            var dokumente = data.getCustomerDocuments(firma, new List<string>(), false)
                .Select(d => new { d.docDate, d.topic, d.docExt, d.Creator })
                .ToList();
            showListDialog("Unternehmensdokumente: " + firma.DisplayName, dokumente, false);
        }

        /// <summary>
        /// The marketing tool's document patch is not part of this installation.
        /// </summary>
        private void marketingDokumentePatchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows that the function is not available.
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }
        #endregion

        #region Nace Code
        /// <summary>
        /// Lets the user pick one industry code of the loaded NACE list; null when cancelled.
        /// </summary>
        private MITETOR.classes.naceClass chooseNaceCode()
        {
            List<MITETOR.classes.naceClass> codes = MITETOR.classes.naceHandler.publicNaceList.data;
            // With no codes loaded, no dialog opens and null is returned.
            if (codes.Count == 0) return null;
            using (DropDownDecision auswahl = new DropDownDecision())
            {
                auswahl.Text = "NACE Code";
                // Items are added in list order, so selectedIndex maps straight back to the codes
                // list.
                foreach (MITETOR.classes.naceClass code in codes) auswahl.comboList.Add(code.baseCode + " " + code.Name);
                auswahl.loadForm(0);
                // A cancelled dialog or a negative index gives null, and every caller treats null
                // as doing nothing.
                if (auswahl.ShowDialog(this) != DialogResult.OK || auswahl.selectedIndex < 0) return null;
                return codes[auswahl.selectedIndex];
            }
        }

        private void showNaceCodes(tblTeilnehmer teilnehmer)
        {
            // One line per stored code, made of base code and name. With no participant the label
            // is emptied.
            lblNaceCode.Text = teilnehmer == null ? string.Empty : string.Join(Environment.NewLine, teilnehmer.getSelectedNaceValues().data.Select(n => n.baseCode + " " + n.Name));
        }

        private void toolStripMenuItemNewNaceCode_Click(object sender, EventArgs e)
        {
            // Needs an entry loaded in the detail area, not just a focused row.
            if (selectedParticipant == null)
            {
                XtraMessageBox.Show(this, TLS_AuswahltreffenAdressbuch);
                return;
            }
            MITETOR.classes.naceClass code = chooseNaceCode();
            if (code == null) return;
            MITETOR.classes.naceList gewaehlt = selectedParticipant.getSelectedNaceValues();
            // A code whose baseCode is already stored is not added twice, and nothing is saved.
            if (gewaehlt.data.Any(n => n.baseCode == code.baseCode)) return;
            gewaehlt.data.Add(code);
            // Writes the extended list back, saves, then refreshes the label.
            selectedParticipant.setSelectedNaceValues(gewaehlt);
            selectedParticipant.Save();
            showNaceCodes(selectedParticipant);
        }

        /// <summary>
        /// Shows the codes of the selected entry; codes removed from the list are dropped.
        /// </summary>
        private void toolStripMenuItemEditNaceCode_Click(object sender, EventArgs e)
        {
            if (selectedParticipant == null) return;
            MITETOR.classes.naceList gewaehlt = selectedParticipant.getSelectedNaceValues();
            // AllowNew false blocks new rows, so the dialog can only edit or remove the stored
            // codes. The BindingList wraps gewaehlt.data, and the result is stored only on OK.
            System.ComponentModel.BindingList<MITETOR.classes.naceClass> zeilen = new System.ComponentModel.BindingList<MITETOR.classes.naceClass>(gewaehlt.data) { AllowNew = false };
            if (showListDialog("NACE Codes: " + selectedParticipant.DisplayName, zeilen, true) != DialogResult.OK) return;
            gewaehlt.data = zeilen.ToList();
            selectedParticipant.setSelectedNaceValues(gewaehlt);
            selectedParticipant.Save();
            showNaceCodes(selectedParticipant);
        }

        /// <summary>
        /// Gives every subordinate entry the NACE codes of the selected one.
        /// </summary>
        private void übertragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedParticipant == null) return;
            // Takes the direct subordinates, whose Reference equals the TNID, and leaves out the
            // entry itself. Entries further down the hierarchy are not reached.
            List<tblTeilnehmer> untergeordnet = new XPQuery<tblTeilnehmer>(selectedParticipant.Session).Where(c => c.Reference == selectedParticipant.TNID && c.TNID != selectedParticipant.TNID).ToList();
            if (untergeordnet.Count == 0) return;
            if (XtraMessageBox.Show(this, TLS_Veraenderunguebernehmen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            foreach (tblTeilnehmer tn in untergeordnet)
            {
                // Each subordinate's code list is replaced, not merged with its own codes.
                tn.setSelectedNaceValues(selectedParticipant.getSelectedNaceValues());
                tn.Save();
            }
        }
        #endregion

        #region Kursbedarf
        /// <summary>
        /// Only one course need can be the standard; checking one unchecks the others.
        /// </summary>
        private void repositoryItemIsStandardKursartCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit edit = sender as CheckEdit;
            // Only checking acts here. Unchecking a row leaves the other rows as they are.
            if (edit == null || !edit.Checked) return;
            tblAssociatedCourseTypes aktuell = gridViewCourseTypesParticipants.GetFocusedRow() as tblAssociatedCourseTypes;
            foreach (tblAssociatedCourseTypes zeile in kursbedarfZeilen())
            {
                // The focused row is compared by reference, so only that row keeps the standard
                // flag.
                if (zeile != aktuell) zeile.IsStandardValue = false;
            }
            // Refreshes the grid so the cleared check boxes show at once.
            gridViewCourseTypesParticipants.RefreshData();
        }

        /// <summary>
        /// Lists the course leaders that offer the course type of the focused course need.
        /// </summary>
        private void repositoryItemButtonEditRunCoachSearch_Click(object sender, EventArgs e)
        {
            tblAssociatedCourseTypes bedarf = gridViewCourseTypesParticipants.GetFocusedRow() as tblAssociatedCourseTypes;
            // A course need without a linked course pool entry cannot be searched.
            if (bedarf == null || string.IsNullOrEmpty(bedarf.RepGuidFromtblKursPool))
            {
                XtraMessageBox.Show(this, TLS_Kurszuordnen, TLS_KursbedarfAngaben);
                return;
            }
            // Finds participants linked to the same course pool entry through a
            // CourseManagementImport association, the kind added per course group at the top.
            // After ToList, filtering, Distinct and projection run in memory. Distinct shows a
            // leader linked twice to the same course only once.
            var kursleiter = new XPQuery<tblAssociatedCourseTypes>(XpoDefault.Session)
                .Where(c => c.RepGuidFromtblKursPool == bedarf.RepGuidFromtblKursPool && c.ConnectionForAssociation == tblAssociatedCourseTypes.SourceOfConnection.CourseManagementImport && c.RefTotblAssociatedTeilnehmer != null)
                .Select(c => c.RefTotblAssociatedTeilnehmer)
                .ToList()
                .Where(t => t.CourseLeader && !t.IsMystified)
                .Distinct()
                .Select(t => new { Kursleiter = t.DisplayName, Ort = t.getPLZ, eMail = t.getEMail })
                .ToList();
            // Shows the leaders read-only with columns Kursleiter, Ort and eMail.
            showListDialog("Kursleiter", kursleiter, false);
        }
        #endregion

        #endregion

    }

}
