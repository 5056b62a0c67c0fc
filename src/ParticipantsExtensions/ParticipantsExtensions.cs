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

        private void btnAddAllFromOneCoursgroup_Click(object sender, EventArgs e)
        {
            string Group = this.cboCourseGroupChooserForCourseleadersCourseTypes.Text;
            if(string.IsNullOrEmpty(Group) == false)
            {
                var collToCopy = new XPQuery<K3Daten.tblKursPool>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.Kursgruppe == Group);

                foreach(var each in collToCopy)
                {
                    // Each click saves one new association per course in the group, whether or not
                    // the participant already has one for that course.
                    new tblAssociatedCourseTypes()
                    {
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

        private void lblDeleteCompanyGrouping_Click(object sender, EventArgs e)
        {
            lookUpEditCompanyGrouping.EditValue = null;
        }

        private void adressenVomHaupeintragÜbernehmenToolStripMenuItem_Click(object sender, EventArgs e)
		{
            int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; ++i)
            {

                tblTeilnehmer currentTeilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                // Entries that already have an address are skipped, so existing addresses are
                // never overwritten.
                if (currentTeilnehmer.TeilnehmerAdresse.Count == 0)
                {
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
                        toCopy.Save();
                    }
                }
            }
        }

        private void gridContactDetails_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName == "methodName")
            {
                e.DisplayText = e.Value?.ToString().TranslateSingleText();
            }

            if (e.Column.FieldName == "itemContent")
            {
                tblContactDetails tcd = (tblContactDetails)gridContactDetails.GetRow(e.ListSourceRowIndex);
                if (tcd == null) return;

                string nameOfMethod = tcd.methodName;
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
            MITETOR.Modules.QuestionaireViewer qv = new MITETOR.Modules.QuestionaireViewer();
            qv.ShowDialog(this);
        }

        private void gridKursHistorie_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var fieldName = e.Column.FieldName;
            // Fills only the unbound columns named in enumFieldsParticpipantsList, and only when
            // the grid requests a value.
            if (!enumFieldsParticpipantsList.Contains(fieldName) || !e.IsGetData) return;

            var row = (K3Daten.BookingHistory)e.Row;
            if (row == null) return;

            var contract = row.Contract;
            if (contract == null) return;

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
                printTool.ShowRibbonPreviewDialog(this, LookAndFeel);
            }
        }

        private void gridContactDetails_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

        }

        private void inDieStandortverwaltungÜberführenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer selected = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selected == null) return;
            // Converting into a location applies only to company entries, and only after the user
            // confirms.
            if(selected.isFirmenEintrag == false)
            {
                XtraMessageBox.Show(this, "Diese Funktion steht nur für Firmeneinträge zur Verfügung");
                return;
            }

            if (XtraMessageBox.Show(this, string.Format(TLS_STANTORT_ANLEGEN, selected.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) selected.CreateStandort();
        }

        private void kundenpreislisteKonfigurierenKursartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTeilnehmer selectedTeilnehmer = (tblTeilnehmer) customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selectedTeilnehmer == null) return;

            using (PricesPerCustomer ppc = new PricesPerCustomer(selectedTeilnehmer))
            {
                ppc.ShowDialog(this);
            }
        }

	    private void hierarchiekonfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
            tblTeilnehmer selected = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (selected == null) return;

            using (var frmAssociations = new Hierarchiekonfiguration(selected))
            {
                frmAssociations.ShowDialog();
            }
        }

        private void alleMArkierungenNAchnamenÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
                tblTeilnehmer currentElement = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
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
            if(ts.IsOn)
            {
                customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
                // Clearing DataSource first forces the grid to rebind even if the new source is
                // equal to the old one.
                customerListUserControl2.dGVTeilnehmerliste.DataSource = null;
                customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => x.IsMystified == false);
                customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
                return;
            }

            customerListUserControl2.dGVTeilnehmerliste.BeginUpdate();
            customerListUserControl2.dGVTeilnehmerliste.DataSource = null;
            customerListUserControl2.dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern;
            customerListUserControl2.dGVTeilnehmerliste.EndUpdate();
        }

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
            string tempStr = this.listBoxControl_hierarchiekonfig.SelectedItem.ToString();
            if (string.IsNullOrEmpty(tempStr) == false && this.vorgesetztenlisteFuerListbox != null && this.vorgesetztenlisteFuerListbox.Count() > 0)
            {
                foreach (var sub in this.vorgesetztenlisteFuerListbox)
                {
                    // Matching is by substring of the list box text. Every superior whose reversed
                    // name occurs in it focuses its row and reloads, so the last match wins.
                    if (tempStr.Contains(sub.DisplayNameReverse))
                    {
                        int ind = this.customerListUserControl2.gridViewTeilnehmerListe.FindRow(sub);
                        this.customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle = ind;
                        this.loadTeilnehmer(false);
                    }
                }
            }
        }

        private void errepGuidsHistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnitOfWork uow = globalWerte.dbConnect.GetNewUnitOfWork();
            // Picks participants whose audit trail records a repGuid change away from the empty
            // Guid. AuditedRecordID is converted to the TNID used in the grid filter below.
            var infos = new XPQuery<ModificationInfo>(uow).Where(c => c.Audit.AuditedTableName == "tblTeilnehmer" && c.PropertyName == "repGuid" && c.OldValue == Guid.Empty.ToString());
            
            System.Collections.Generic.List<int> foundItems = new System.Collections.Generic.List<int>();
            foreach(var each in infos)
            {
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

            this.customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString = f;
        }

        private void doppelteNameneineindeutigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

            foreach (var tn in this.data.xpTeilnehmerIntern.Where(x=>x.IsMystified == false))
            {
                // Compares each visible participant against all participants, mystified ones
                // included. Empty first or last names never match. Only the first match is taken,
                // but both IDs are recorded, so a group of three equal names still lands in the
                // list through the other members' passes.
                tblTeilnehmer searched = this.data.xpTeilnehmerIntern.Where(c => !string.IsNullOrEmpty(c.Vorname) && !string.IsNullOrEmpty(c.Nachname) && c.Vorname == tn.Vorname && c.Nachname == tn.Nachname && c.TNID != tn.TNID ).FirstOrDefault();
                if (searched != null)
                {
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
            splashScreenManager1.CloseWaitForm();
        }

        private void ClearUpDoulbedPersons()
        {
            var filterExpr = this.customerListUserControl2.gridViewTeilnehmerListe.ActiveFilterString;
            var currentDoubles = this.data.xpTeilnehmerIntern.Where(c=> this.findings.Contains(c.TNID)).ToList();
            foreach (var tn in currentDoubles)
            {
                // Only entries with no MultiplikatorBeschreibung that are not yet mystified get
                // the suffix and are mystified. IsMystified is set here as well as by Mystify, so
                // a second run skips them.
                if(string.IsNullOrEmpty(tn.MultiplikatorBeschreibung) && tn.IsMystified == false)
                {
                    tn.ZusatzID += "66666";
                    tn.Mystify();
                    tn.IsMystified = true;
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
                    selected.Save();
                }
			}

        }

        private void exkludiereAuswahlVomWebloginToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
                        this.writeLoadedBookingEvents("", "Keine eMail Adresse: " + each.DisplayName + " ID: " + each.TNID.ToString());
                    }
                }
            }
        }

        private void writeLoadedBookingEvents(string time, string doing)
        {
            // Appends to UserNameMutationen.txt on the current user's desktop, creating it if
            // absent. Each call writes one CRLF-terminated line.
            string path = Environment.GetFolderPath(
    Environment.SpecialFolder.Desktop);

            string final = String.Format("{0}\\{1}", path,
                "UserNameMutationen.txt");

            System.IO.File.AppendAllText(final, doing + " " + time + "\r\n");
        }

        private void neueAnfrageErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
            var teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer != null)
            {
                MITETOR.Modules.CustomerCourses cap = new MITETOR.Modules.CustomerCourses(teilnehmer);
                cap.ShowDialog(this);
                
            }
        }

        #endregion

    }

}
