/*
 * Shows one participant's web account in a DevExpress form. It has a person picker, name and login
 * fields, an editable rights object, training PDFs, video resources and course history, plus a
 * second tab with a combined grid of bookings and videos. The constructor keeps the opening
 * participant's rights in RightsFromLoad; those rights decide which controls stay enabled and
 * whether the picker offers the whole group or just that participant. Each fill method binds one
 * part of the view for the selected participant, and the picker's change handler reruns them for
 * the chosen person. The two save handlers write login data or the edited rights back through XPO
 * Save.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static K3Daten.tblKurs;

namespace MITETOR.ParticipantsExtensions
{
    public partial class CustomersBackendView : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlRightsManagement;
        private DevExpress.XtraGrid.GridControl gridControlDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocs;
        private DevExpress.XtraGrid.GridControl gridControl1REsources;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResources;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit txtFirmenname;
        private DevExpress.XtraEditors.TextEdit txtVorname;
        private DevExpress.XtraEditors.TextEdit txtNAchname;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPerson;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lcilookUpEditPerson;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMyPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtNAchname;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtVorname;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtFirmenname;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSave;
        private DevExpress.XtraLayout.LayoutControlItem lciRights;
        private DevExpress.XtraLayout.LayoutControlItem lcilblStatus;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControlDocs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResourcen;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1REsources;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRightsManagement;
        private System.Windows.Forms.BindingSource channelSetsDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colURLWithAuthParameter;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.Xpo.XPCollection xpCollectionPersons;
        private DevExpress.Xpo.XPCollection xpCollectionDocs;
        private DevExpress.XtraGrid.Columns.GridColumn coltopic;
        private DevExpress.XtraGrid.Columns.GridColumn colDocName;
        private DevExpress.XtraGrid.Columns.GridColumn coldocExt;
        private DevExpress.XtraGrid.Columns.GridColumn coldocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentType;
        private DevExpress.XtraGrid.GridControl dGVKursHistorie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridKursHistorie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colJahr;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEx;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colStorno;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBestaetigung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREVorhanden;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastUnpaidInvocie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastPaidInvoice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBookingHistorie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDocs;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.SimpleButton btnSaveLogin;
        private DevExpress.XtraLayout.LayoutControlItem lciEMail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAccountDaten;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveLogin;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtUserName;
        private DevExpress.XtraLayout.LayoutControlItem lcitxtPassword;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraEditors.SimpleButton btnSaveRights;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSaveRights;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGesamtübersicht;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinzelübersicht;
        private DevExpress.XtraLayout.LayoutControlItem lcilayoutControl2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colTextbaustein1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTextFromCourseBasics;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDate;
        private DevExpress.XtraGrid.Columns.GridColumn colToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpired;
        private DevExpress.XtraGrid.Columns.GridColumn colRefToTeilnehmer;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoIDNMTeilnehmerTarife;
        private DevExpress.XtraGrid.Columns.GridColumn colAsDefinedByCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursName;
        private DevExpress.XtraGrid.Columns.GridColumn colDurchMitgliedschaftAbgerechnet;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschriftung;
        private DevExpress.XtraGrid.Columns.GridColumn colabgelaufen;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschriftung_neu;
        private DevExpress.XtraGrid.Columns.GridColumn colletzterVerkaufspreis;
        private DevExpress.XtraGrid.Columns.GridColumn colStorno1;
        private DevExpress.XtraGrid.Columns.GridColumn colbestanden;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colContract;
        private DevExpress.XtraGrid.Columns.GridColumn colBestaetigungBrief1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceGenerated;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUnpaidInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFromChannelSet;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct1;
        private DevExpress.XtraGrid.Columns.GridColumn colURL1;
        private DevExpress.XtraGrid.Columns.GridColumn colURLWithAuthParameter1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductIDInitialShortCode;
        private DevExpress.XtraGrid.Columns.GridColumn colType1;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionLong;
        private DevExpress.XtraGrid.Columns.GridColumn colLength1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Message shown by BtnSaveLogin_Click when another participant already uses the entered
        /// user name; the form shows it as is, without localization.
        /// </summary>
        private static String TLS_Usernamebereitsvergeben = "Dieser Username ist bereits vergeben.";
        /// <summary>
        /// Participants offered by lookUpEditPerson, which finds rows in it by TNID. The
        /// constructor also passes it to fillAllCompanyResources, so it decides whose bookings and
        /// videos appear on the overview tab.
        /// </summary>
        private List<tblTeilnehmer> internalList = new List<tblTeilnehmer>();
        private tblTeilnehmer internalTeilnehmerFromLoad = null;
        /// <summary>
        /// Participant whose data the single-person tab currently shows. The save handlers write to
        /// this object, so it must be set before either button is used.
        /// </summary>
        private tblTeilnehmer internalSelectedTeilnehmer = null;
        /// <summary>
        /// Rights of the participant the form was opened with. This field is never replaced when
        /// another person is picked, so validateRights always gates the controls by the opener's
        /// rights.
        /// </summary>
        private RightsManagementForCustomers RightsFromLoad = null;
        /// <summary>
        /// Rights of the currently selected participant. fillRightsManamgent replaces this object
        /// on every selection and binds it to the property grid, so edits in the grid land here
        /// until BtnSaveRights_Click serializes it.
        /// </summary>
        private RightsManagementForCustomers rightsLoaded = null;
        /// <summary>
        /// Builds and localizes the controls only. It loads no participant, so the rights fields
        /// and internalSelectedTeilnehmer stay null.
        /// </summary>
        public CustomersBackendView()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
        public CustomersBackendView(tblTeilnehmer teilnehmer)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            internalSelectedTeilnehmer = teilnehmer;


            this.internalTeilnehmerFromLoad = teilnehmer;
            // getRightsManagement is called twice. RightsFromLoad keeps the opener's view for
            // validateRights, while rightsLoaded is what the property grid will edit.
            this.RightsFromLoad = teilnehmer.getRightsManagement();
            this.rightsLoaded = teilnehmer.getRightsManagement();
            // Any one of the three rights loads the whole group into the picker. For example,
            // AddPersons true with HasModificationRights false still lists the group, but
            // fillAllCompanyResources then uses only the first entry, because it also requires
            // HasModificationRights.
            if (RightsFromLoad.HasModificationRights || RightsFromLoad.AddPersons || RightsFromLoad.AddOnlineAccounts)
            {
                this.internalList.AddRange(teilnehmer.GetAllParticipantsOfAGroup());

                lookUpEditPerson.Properties.DataSource = internalList;
            }
            else
            {
                // Without any of those rights, the picker and the overview tab are limited to the
                // opening participant.
                this.internalList.Add(internalSelectedTeilnehmer);
            }
            lookUpEditPerson.Properties.DataSource = internalList;

            this.fillNameData(internalSelectedTeilnehmer);


            this.fillCustomersDocs(internalSelectedTeilnehmer);
            this.fillCustomersResources(internalSelectedTeilnehmer);
            this.fillCourseHistory(internalSelectedTeilnehmer);
            this.fillRightsManamgent(internalSelectedTeilnehmer);
            // Setting EditValue raises EditValueChanged, whose handler looks the row up by TNID in
            // internalList and repeats the same fills.
            this.lookUpEditPerson.EditValue = this.internalSelectedTeilnehmer.TNID;


            // The change handler assigns internalSelectedTeilnehmer before checking for null, so a
            // failed key lookup would leave the field null. Restoring the passed participant here
            // keeps validateRights and later saves pointed at it.
            this.internalSelectedTeilnehmer = teilnehmer;
            this.validateRights();
            fillAllCompanyResources(this.internalList);
        }
        /// <summary>
        /// Binds only bookings whose Contract and the contract's GuidIDFromCourse are both
        /// non-null, so bookings without a course contract are left out of the history grid.
        /// </summary>
        public void fillCourseHistory(tblTeilnehmer teilnehmer)
        {
            List<BookingHistory> bookingHistoryList = null;
            // TNID is turned into a string and parsed back to int, so its value must be a valid
            // Int32 in text form or Convert.ToInt32 throws.
            bookingHistoryList = procHelper.dtMapTarifHistory(Convert.ToInt32(teilnehmer.TNID.ToString()), false, this.ToString());

            this.dGVKursHistorie.DataSource = bookingHistoryList.Where(x => x.Contract != null && x.Contract.GuidIDFromCourse != null).ToList();
        }
        /// <summary>
        /// Fills the name and login fields, choosing between the company name and the personal
        /// names.
        /// </summary>
        public void fillNameData(tblTeilnehmer teilnehmer)
        {
            // The single | evaluates both flags. A company entry or a payer shows DisplayName in
            // the company field, and the first and last name fields are cleared and disabled.
            if (teilnehmer.isFirmenEintrag | teilnehmer.Payer)
            {
                txtFirmenname.Text = teilnehmer.DisplayName;
                txtVorname.Enabled = false;
                txtVorname.ResetText();
                txtNAchname.Enabled = false;
                txtNAchname.ResetText();
            }
            else
            {
                txtNAchname.Enabled = true;
                txtVorname.Enabled = true;
                txtNAchname.Text = teilnehmer.Nachname;
                txtVorname.Text = teilnehmer.Vorname;
                // A private person gets first and last name, and the company field is cleared and
                // disabled.
                txtFirmenname.Enabled = false;
                txtFirmenname.ResetText();
            }
            txtEMail.Text = teilnehmer.getEMail;
            txtUserName.Text = teilnehmer.UserName;
            // The stored password is shown decrypted with the shared key. If decryption throws for
            // any reason, the stored value is shown unchanged.
            try
            {
                txtPassword.Text = Crypto.DecryptStringAES(teilnehmer.Pwd, tblTeilnehmer.cryptPWD);
            }
            catch
            {
                txtPassword.Text = teilnehmer.Pwd;
            }
        }
        /// <summary>
        /// Shows only training documents stored as PDF. The extension test is an exact,
        /// case-sensitive comparison, so ".pdf" and "pdf" pass, while ".PDF" or "PDF" do not.
        /// </summary>
        public void fillCustomersDocs(tblTeilnehmer teilnehmer)
        {
            List<centralGeneratedDocuments.documentType> types = new List<centralGeneratedDocuments.documentType>();
            types.Add(centralGeneratedDocuments.documentType.TrainingDocument);


            this.gridControlDocs.DataSource = teilnehmer.TeilnehmerGeneratedDocuments.Where(z => types.Contains(z.DocumentType) && (z.docExt == ".pdf" || z.docExt == "pdf")).ToList<centralGeneratedDocuments>();
        }
        /// <summary>
        /// Fills the overview tab with bookings and videos of several participants.
        /// </summary>
        public void fillAllCompanyResources(List<tblTeilnehmer> teilnehmers)
        {
            List<BookingHistoryForWeb> bookingHistoryForTeilnehmer = new List<BookingHistoryForWeb>();

            List<tblTeilnehmer> workingList = new List<tblTeilnehmer>();
            List<string> workingGuids = new List<string>();
            // Here HasModificationRights is required together with AddPersons or
            // AddOnlineAccounts. For example, AddOnlineAccounts alone gives only the first
            // participant of the list, even if the picker shows the whole group.
            if (this.rightsLoaded.HasModificationRights && rightsLoaded.AddPersons || (rightsLoaded.HasModificationRights && rightsLoaded.AddOnlineAccounts))
            {
                workingList.AddRange(teilnehmers);
                workingGuids.AddRange(workingList.Select(x => x.repGuid));
            }
            else
            {
                // FirstOrDefault takes the list's first entry, and repGuid is read from it, so the
                // list must not be empty.
                workingList.Add(teilnehmers.FirstOrDefault());
                workingGuids.Add(teilnehmers.FirstOrDefault().repGuid);
            }

            // Loads every product through the default XPO session into
            // procHelper.internalProductList, before the booking history is mapped.
            XPQuery<tblProducts> PDuery = new XPQuery<tblProducts>(DevExpress.Xpo.XpoDefault.Session);
            procHelper.internalProductList = PDuery.ToList<tblProducts>();

            bookingHistoryForTeilnehmer = new List<BookingHistoryForWeb>();

            // The booking rows for all working participants, matched by TNID and repGuid, come
            // first in the combined list, and the video rows are appended after them.
            bookingHistoryForTeilnehmer.AddRange(procHelper.dtMapTarifHistoryForweb(workingList.Select(x => x.TNID).ToList(), false, DevExpress.Xpo.XpoDefault.Session, null, workingGuids));

            bookingHistoryForTeilnehmer.AddRange(HelperClassStreamHelper.GetAllVideosForHistory(workingList, DevExpress.Xpo.XpoDefault.Session));

            this.gridControl1.DataSource =  bookingHistoryForTeilnehmer;
        }
        /// <summary>
        /// Binds the selected participant's videos, read through the default XPO session, to the
        /// resources grid.
        /// </summary>
        public void fillCustomersResources(tblTeilnehmer teilnehmer)
        {
            this.gridControl1REsources.DataSource = HelperClassStreamHelper.GetAllVideos(teilnehmer, DevExpress.Xpo.XpoDefault.Session);

            var resultResources = procHelper.dtMapTarifHistoryForweb(teilnehmer.TNID, false);

            var resultsOfDocs = HelperClassStreamHelper.getAllDocsFromReferenceParticipant(teilnehmer);

            List<tblTeilnehmer> teilnehmerFromResults = new List<tblTeilnehmer>();
            teilnehmerFromResults.Add(teilnehmer);

            var resultOfVideos = HelperClassStreamHelper.GetAllVideosForHistory(teilnehmerFromResults, teilnehmer.Session);
        }
        /// <summary>
        /// Replaces rightsLoaded with the selected participant's rights and lets the property grid
        /// build one row per property. Edits in the grid change this object directly.
        /// </summary>
        public void fillRightsManamgent(tblTeilnehmer teilnehmer)
        {
            this.rightsLoaded = teilnehmer.getRightsManagement();
            this.propertyGridControlRightsManagement.AutoGenerateRows = true;
            this.propertyGridControlRightsManagement.SelectedObject = this.rightsLoaded;
            // RetrieveFields rebuilds the rows for the newly assigned object, so a new selection
            // does not keep rows from the previous one.
            this.propertyGridControlRightsManagement.RetrieveFields();
            propertyGridControlRightsManagement.Refresh();
        }
        /// <summary>
        /// Enables everything first, then disables per RightsFromLoad, so a later call never keeps
        /// a stale disabled state. For example, HasModificationRights true with AddOnlineAccounts
        /// false leaves btnSave and the rights grid on but the account group off, and OnlyLogin
        /// turns all three off regardless of the other flags.
        /// </summary>
        public void validateRights()
        {
            btnSave.Enabled = true;
            propertyGridControlRightsManagement.Enabled = true;
            layoutControlGroupAccountDaten.Enabled = true;
            if (RightsFromLoad.HasModificationRights == false)
            {
                btnSave.Enabled = false;
                propertyGridControlRightsManagement.Enabled = false;
            }
            if (RightsFromLoad.AddOnlineAccounts == false)
            {
                layoutControlGroupAccountDaten.Enabled = false;
            }
            if (RightsFromLoad.OnlyLogin)
            {
                btnSave.Enabled = false;
                propertyGridControlRightsManagement.Enabled = false;
                layoutControlGroupAccountDaten.Enabled = false;
            }
        }
        /// <summary>
        /// Runs when the picker value changes. It looks the participant up by the TNID key in
        /// internalList and, if found, refills every part of the single-person tab.
        /// </summary>
        private void LookUpEditPerson_EditValueChanged(object sender, EventArgs e)
        {
            this.internalSelectedTeilnehmer = (tblTeilnehmer)this.lookUpEditPerson.Properties.GetDataSourceRowByKeyValue(lookUpEditPerson.EditValue);
            // A key missing from the list, or a cleared picker, returns null and leaves the fields
            // showing the previous person.
            if (internalSelectedTeilnehmer == null) return;

            this.fillNameData(internalSelectedTeilnehmer);
            this.fillCustomersDocs(internalSelectedTeilnehmer);
            this.fillCustomersResources(internalSelectedTeilnehmer);
            this.fillCourseHistory(internalSelectedTeilnehmer);
            this.fillRightsManamgent(internalSelectedTeilnehmer);
            // validateRights still reads the opener's rights, not those just loaded for the
            // selected person.
            this.validateRights();
        }

        /// <summary>
        /// Saves user name and password for the selected participant after checking that no other
        /// participant holds the same user name.
        /// </summary>
        private void BtnSaveLogin_Click(object sender, EventArgs e)
        {
            // The TNID is copied into a local so the query excludes the participant being edited;
            // otherwise keeping one's own name would count as taken.
            var selectedId = this.internalSelectedTeilnehmer.TNID;
            XPQuery<tblTeilnehmer> personQuery = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            var teilnehmerMitDiesemUserNamen = personQuery.Where(d => d.UserName == txtUserName.Text && d.TNID != selectedId);
            if (teilnehmerMitDiesemUserNamen.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Usernamebereitsvergeben);
                return;
            }

            this.internalSelectedTeilnehmer.UserName = txtUserName.Text;
            // The password is stored AES-encrypted with the same key that fillNameData uses to
            // decrypt it for display.
            this.internalSelectedTeilnehmer.Pwd = Crypto.EncryptStringAES(txtPassword.Text, tblTeilnehmer.cryptPWD);
            this.internalSelectedTeilnehmer.Save();

        }

        /// <summary>
        /// Writes the rights object edited in the property grid into the selected participant and
        /// persists it. It relies on fillRightsManamgent having bound rightsLoaded to that same
        /// participant.
        /// </summary>
        private void BtnSaveRights_Click(object sender, EventArgs e)
        {
            this.internalSelectedTeilnehmer.SerializeRightsManagement(rightsLoaded);

            this.internalSelectedTeilnehmer.Save();
        }

        /// <summary>
        /// Builds the nested layout. The outer layoutControl1 has two tabs: the single-person tab,
        /// selected at start, hosts layoutControl2 with the picker, name, account, rights,
        /// document, resource and history groups. The overview tab holds gridControl1. The picker
        /// uses TNID as value and DisplayName as text, and the picker and both save buttons get
        /// their handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupGesamtübersicht = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupEinzelübersicht = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilayoutControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lookUpEditPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFirmenname = new DevExpress.XtraEditors.TextEdit();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.txtNAchname = new DevExpress.XtraEditors.TextEdit();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnSaveLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridControlRightsManagement = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.btnSaveRights = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDocs = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1REsources = new DevExpress.XtraGrid.GridControl();
            this.gridViewResources = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dGVKursHistorie = new DevExpress.XtraGrid.GridControl();
            this.gridKursHistorie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lcilookUpEditPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMyPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcitxtFirmenname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtVorname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtNAchname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAccountDaten = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitxtPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSaveLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRightsManagement = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRights = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSaveRights = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDocs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControlDocs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupResourcen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1REsources = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBookingHistorie = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(976, 668);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // lookUpEditPerson
            // 
            this.lookUpEditPerson.Location = new System.Drawing.Point(110, 12);
            this.lookUpEditPerson.Name = "lookUpEditPerson";
            this.lookUpEditPerson.Properties.DisplayMember = "DisplayName";
            this.lookUpEditPerson.Properties.ValueMember = "TNID";
            this.lookUpEditPerson.Size = new System.Drawing.Size(310, 20);
            this.lookUpEditPerson.EditValueChanged += new System.EventHandler(this.LookUpEditPerson_EditValueChanged);
            // 
            // txtFirmenname, txtVorname, txtNAchname
            // 
            this.txtFirmenname.Location = new System.Drawing.Point(110, 44);
            this.txtFirmenname.Name = "txtFirmenname";
            this.txtFirmenname.Size = new System.Drawing.Size(310, 20);
            this.txtVorname.Location = new System.Drawing.Point(110, 70);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(310, 20);
            this.txtNAchname.Location = new System.Drawing.Point(110, 96);
            this.txtNAchname.Name = "txtNAchname";
            this.txtNAchname.Size = new System.Drawing.Size(310, 20);
            // 
            // txtEMail, txtUserName, txtPassword, btnSaveLogin
            // 
            this.txtEMail.Location = new System.Drawing.Point(560, 44);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(300, 20);
            this.txtUserName.Location = new System.Drawing.Point(560, 70);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.Location = new System.Drawing.Point(560, 96);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.btnSaveLogin.Location = new System.Drawing.Point(560, 122);
            this.btnSaveLogin.Name = "btnSaveLogin";
            this.btnSaveLogin.Size = new System.Drawing.Size(150, 24);
            this.btnSaveLogin.Text = "Login speichern";
            this.btnSaveLogin.Click += new System.EventHandler(this.BtnSaveLogin_Click);
            // 
            // btnSave: no handler is written for it; validateRights switches it, so it exists but is not shown.
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Speichern";
            // 
            // propertyGridControlRightsManagement, btnSaveRights
            // 
            this.propertyGridControlRightsManagement.Location = new System.Drawing.Point(12, 160);
            this.propertyGridControlRightsManagement.Name = "propertyGridControlRightsManagement";
            this.propertyGridControlRightsManagement.Size = new System.Drawing.Size(400, 300);
            this.btnSaveRights.Location = new System.Drawing.Point(12, 466);
            this.btnSaveRights.Name = "btnSaveRights";
            this.btnSaveRights.Size = new System.Drawing.Size(150, 24);
            this.btnSaveRights.Text = "Rechte speichern";
            this.btnSaveRights.Click += new System.EventHandler(this.BtnSaveRights_Click);
            // 
            // gridControlDocs, gridControl1REsources, dGVKursHistorie
            // 
            this.gridControlDocs.Location = new System.Drawing.Point(430, 160);
            this.gridControlDocs.MainView = this.gridViewDocs;
            this.gridControlDocs.Name = "gridControlDocs";
            this.gridControlDocs.Size = new System.Drawing.Size(530, 140);
            this.gridViewDocs.GridControl = this.gridControlDocs;
            this.gridViewDocs.Name = "gridViewDocs";
            this.gridControl1REsources.Location = new System.Drawing.Point(430, 320);
            this.gridControl1REsources.MainView = this.gridViewResources;
            this.gridControl1REsources.Name = "gridControl1REsources";
            this.gridControl1REsources.Size = new System.Drawing.Size(530, 140);
            this.gridViewResources.GridControl = this.gridControl1REsources;
            this.gridViewResources.Name = "gridViewResources";
            this.dGVKursHistorie.Location = new System.Drawing.Point(12, 500);
            this.dGVKursHistorie.MainView = this.gridKursHistorie;
            this.dGVKursHistorie.Name = "dGVKursHistorie";
            this.dGVKursHistorie.Size = new System.Drawing.Size(948, 150);
            this.gridKursHistorie.GridControl = this.dGVKursHistorie;
            this.gridKursHistorie.Name = "gridKursHistorie";
            // 
            // layout items of layoutControl2
            // 
            this.lcilookUpEditPerson.Control = this.lookUpEditPerson;
            this.lcilookUpEditPerson.Text = "Person";
            this.lcitxtFirmenname.Control = this.txtFirmenname;
            this.lcitxtFirmenname.Text = "Firmenname";
            this.lcitxtVorname.Control = this.txtVorname;
            this.lcitxtVorname.Text = "Vorname";
            this.lcitxtNAchname.Control = this.txtNAchname;
            this.lcitxtNAchname.Text = "Nachname";
            this.layoutControlGroupMyPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtFirmenname,
            this.lcitxtVorname,
            this.lcitxtNAchname});
            this.layoutControlGroupMyPersonalData.Text = "Meine Daten";
            this.lciEMail.Control = this.txtEMail;
            this.lciEMail.Text = "eMail";
            this.lcitxtUserName.Control = this.txtUserName;
            this.lcitxtUserName.Text = "Benutzername";
            this.lcitxtPassword.Control = this.txtPassword;
            this.lcitxtPassword.Text = "Passwort";
            this.lcibtnSaveLogin.Control = this.btnSaveLogin;
            this.lcibtnSaveLogin.TextVisible = false;
            this.layoutControlGroupAccountDaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciEMail,
            this.lcitxtUserName,
            this.lcitxtPassword,
            this.lcibtnSaveLogin});
            this.layoutControlGroupAccountDaten.Text = "Account Daten";
            this.lciRights.Control = this.propertyGridControlRightsManagement;
            this.lciRights.TextVisible = false;
            this.lcibtnSaveRights.Control = this.btnSaveRights;
            this.lcibtnSaveRights.TextVisible = false;
            this.layoutControlGroupRightsManagement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRights,
            this.lcibtnSaveRights});
            this.layoutControlGroupRightsManagement.Text = "Rechteverwaltung";
            this.lcigridControlDocs.Control = this.gridControlDocs;
            this.lcigridControlDocs.TextVisible = false;
            this.layoutControlGroupDocs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControlDocs});
            this.layoutControlGroupDocs.Text = "Dokumente";
            this.lcigridControl1REsources.Control = this.gridControl1REsources;
            this.lcigridControl1REsources.TextVisible = false;
            this.layoutControlGroupResourcen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1REsources});
            this.layoutControlGroupResourcen.Text = "Ressourcen";
            this.layoutControlItem10.Control = this.dGVKursHistorie;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlGroupBookingHistorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroupBookingHistorie.Text = "Buchungshistorie";
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilookUpEditPerson,
            this.layoutControlGroupMyPersonalData,
            this.layoutControlGroupAccountDaten,
            this.layoutControlGroupRightsManagement,
            this.layoutControlGroupDocs,
            this.layoutControlGroupResourcen,
            this.layoutControlGroupBookingHistorie});
            this.Root.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpEditPerson);
            this.layoutControl2.Controls.Add(this.txtFirmenname);
            this.layoutControl2.Controls.Add(this.txtVorname);
            this.layoutControl2.Controls.Add(this.txtNAchname);
            this.layoutControl2.Controls.Add(this.txtEMail);
            this.layoutControl2.Controls.Add(this.txtUserName);
            this.layoutControl2.Controls.Add(this.txtPassword);
            this.layoutControl2.Controls.Add(this.btnSaveLogin);
            this.layoutControl2.Controls.Add(this.propertyGridControlRightsManagement);
            this.layoutControl2.Controls.Add(this.btnSaveRights);
            this.layoutControl2.Controls.Add(this.gridControlDocs);
            this.layoutControl2.Controls.Add(this.gridControl1REsources);
            this.layoutControl2.Controls.Add(this.dGVKursHistorie);
            this.layoutControl2.Location = new System.Drawing.Point(12, 40);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(976, 668);
            // 
            // layoutControl1: a page for all persons of the group and one for the chosen person
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.TextVisible = false;
            this.layoutControlGroupGesamtübersicht.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1});
            this.layoutControlGroupGesamtübersicht.Text = "Gesamtübersicht";
            this.lcilayoutControl2.Control = this.layoutControl2;
            this.lcilayoutControl2.TextVisible = false;
            this.layoutControlGroupEinzelübersicht.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilayoutControl2});
            this.layoutControlGroupEinzelübersicht.Text = "Einzelübersicht";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEinzelübersicht,
            this.layoutControlGroupGesamtübersicht});
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupEinzelübersicht;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // CustomersBackendView
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomersBackendView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Accounts Kundensicht";
            this.layoutControl2.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
