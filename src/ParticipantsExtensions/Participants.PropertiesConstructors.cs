/*
 * Sets up the participant address-book control: its fields, its load sequence and the dynamic
 * columns of the booking-history grid. When the control loads, Participants_Load reads the account
 * chart and applies product- and rights-dependent visibility. It then fills the selection lists,
 * builds one unbound grid column per visible custom-field definition, and leaves the form with no
 * record shown. The editors of those dynamic columns write each change straight into the
 * custom-field extensions of the focused row's contract and commit its session. Instance() and the
 * Load handler share the static _instance, so the control handed out is the one most recently
 * loaded or created. A wait form covers the load and is closed even when a setup step throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Metro.Navigation;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using MITETOR.classes;
using MITETOR.Modules;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using DevExpress.Xpo;
using System.Data.Linq;
using K3Daten;
using System.ServiceModel.Description;
using DevExpress.XtraGrid.Views.Layout;
using CLokalisierung;
using System.Xml.Linq;
using DevExpress.Utils;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using System.Security.Cryptography;

using MITETOR.classes;
using System.Data;
using KursOrganizer;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using CLokalisierung;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using MITETOR.classes;
using MITETOR.Modules;
using K3Daten;
using K3Daten.Data;
using Login;
using MoodleWrapper;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data.OleDb;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivateStammaten, IObserver
    {
        #region Properties
        #region clsProperties

        #region private shared variables used throughout the whole class

        /// <summary>
        /// Gets or sets the selected participant. SetterMethod which buffers the previously selected Person so
        /// it can be used
        /// </summary>
        /// <value>The selected participant.</value>
        private tblTeilnehmer selectedParticipant
        {
            get { return _selectedParticipant; }
            set
            {
                // The global ParticipantsTNID receives the TNID of the participant being replaced,
                // read before the field changes, so it holds the previous selection; with no
                // previous selection it becomes 0.
                try
                {
                    if (this._selectedParticipant == null)
                        globWerte.ParticipantsTNID = 0;
                    else
                        globWerte.ParticipantsTNID = _selectedParticipant.TNID;
                }
                catch
                {
                    // If reading the previous TNID throws, the global falls back to 0 rather than
                    // blocking the assignment.
                    globWerte.ParticipantsTNID = 0;
                }
                // The new value is stored only after the global has been updated; swapping these
                // steps would make the global hold the new participant's TNID instead of the
                // previous one.
                _selectedParticipant = value;
            }
        }

        private comanyOrganigrammControl comanyOrganigrammControl1 = null;
        private Personalakte personalakte1 = null;
        /// <summary>
        /// Shared data store; fillSelectionLists walks its xpTeilnehmerIntern collection to collect
        /// qualifications and titles.
        /// </summary>
        private centralTempDataStore data = centralTempDataStore.Instance();
        private globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
        /// <summary>
        /// Global values: the database connection, the legacy lookup tables, the web-shop flag and
        /// the ParticipantsTNID written by selectedParticipant.
        /// </summary>
        private globaleWerte globWerte = globaleWerte.Instance();
        /// <summary>
        /// Application settings that setProps reads for the customer-number button and the SMS
        /// button.
        /// </summary>
        private CProperties _propertiesKO = publicProperties.Instance().PropertiesClass;
        private groupindexSetter groupIndexSetter = null;
        private DataTable dtAnrede = new DataTable();
        private bool ZeigezusatzFeldAdressen = false;
        public FormCaller formCaller = FormCaller.DirectCall;
        /// <summary>
        /// Binary account-chart file in the xml folder next to the assembly; setProps falls back to
        /// an empty chart when it is missing or unreadable.
        /// </summary>
        private readonly string fileKontenrahmen = Path.Combine(streamHelper.AssemblyDirectory, "xml\\Kontenrahmen.Standard");
        /// <summary>
        /// User rights; setProps uses them to lock the debtor/creditor group.
        /// </summary>
        private readonly Benutzerrechte Rechte = Benutzerrechte.Instance();
        private bool _UseWebShop = false;
        /// <summary>
        /// Field names ("f" plus the description) of the dynamic booking-history columns, appended
        /// in processCustomDataColumnsBookingHistory.
        /// </summary>
        private List<string> enumFieldsParticpipantsList = new List<string>();
        private List<string> enumFieldsParticpipantsListContactDetails = new List<string>();
        /// <summary>
        /// Custom-field definitions for the booking-history grid, replaced on each call of
        /// processCustomDataColumnsBookingHistory.
        /// </summary>
        private List<tblPublicEnums> participantslistItems = new List<tblPublicEnums>();
        private Dictionary<string, RepositoryItem> repositoriesDict = new Dictionary<string, RepositoryItem>();
        private PaymentMethodList pList = new PaymentMethodList();
        private bool ReloadAttached = true;
        public List<tblTeilnehmer> vorgesetztenlisteFuerListbox = null;
        private Dictionary<string, string> barDict = new Dictionary<string, string>();
        private bool untereintrag = false;
        private bool loadEvent = true;
        private DXPopupMenu menu = null;
        /// <summary>
        /// Also obtained from globaleWerte.Instance(); processCustomDataColumnsBookingHistory takes
        /// its database connection from this field.
        /// </summary>
        private globaleWerte globalWerte = globaleWerte.Instance();
        private bool _isHandlingCheckMarkSync = false;
        private List<int> findings = new List<int>();
        private GridHitInfo downHitInfo = null;
        private IContainer components = null;
        private tblKonto SelKonto = null;
        private tblAdresse SelAdress = null;
        private tblKursstandorte selectedStandort = null;
        #endregion

        /// <summary>
        /// Session of the selected participant, so records chosen in helper dialogs belong to the
        /// same session as the participant they are saved with.
        /// </summary>
        private Session GetSession
        {
            // With no participant selected, records go to the default XPO session.
            get { return selectedParticipant != null ? selectedParticipant.Session : XpoDefault.Session; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is loaded.
        /// </summary>
        /// <value><c>true</c> if this instance is loaded; otherwise, <c>false</c>.</value>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance should use the webshop.
        /// </summary>
        /// <value><c>true</c> if the webshop is used; otherwise, <c>false</c>.</value>
        public bool UseWebShop
        {
            get { return _UseWebShop; }
            set { _UseWebShop = value; }
        }

        /// <summary>
        /// Applies visibility rules that depend on the running product and on the P3-rights
        /// setting; Participants_Load calls it right after setProps.
        /// </summary>
        private void setK3P3VisualRules()
        {
            // The online-role lookup lists every value of ProjectTrackerConfig.UserRoles, whatever
            // the product.
            lookUpEditOnlinerollen.Properties.DataSource = Enum.GetValues(typeof(ProjectTrackerConfig.UserRoles));

            // Visibility depends on the running product's name: "P3" hides both course-type groups
            // and shows the language item and contract-status column; every other name hides the
            // P3 rights item and the contract-status column.
            switch (Application.ProductName)
            {
                case "P3":
                    layoutControlGroupCoursTypesParticipants.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupCourseLeadersCoursTypes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemSprache.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.gridColumnContractStatus.Visible = true;
                    break;
                default:
                    layoutControlItemP3RightsManagement.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.gridColumnContractStatus.Visible = false;
                    break;
            }

            // Runs after the switch so the setting overrides it: the rights item hidden by the
            // default branch is shown again, letting a non-P3 product manage P3 rights. Moved
            // before the switch, the default branch would hide it again.
            if (publicProperties.Instance().PropertiesClass.UseP3RightsManagementInK3)
            {
                layoutControlItemP3RightsManagement.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Loads the account chart and applies settings- and rights-dependent visibility; it is the
        /// first setup step in Participants_Load.
        /// </summary>
        private void setProps()
        {
            // If the chart file is absent or deserialization throws for any reason, Kontenrahmen
            // becomes a new empty CKontenRahmen, so this method never leaves it unassigned.
            FileInfo fiKontenrahmen = new FileInfo(fileKontenrahmen);
            if (fiKontenrahmen.Exists)
            {
                try
                {
                    using (Stream s = File.OpenRead(fileKontenrahmen))
                    {
                        bformatter = new BinaryFormatter();
                        Kontenrahmen = (KursOrganizer.CKontenRahmen)bformatter.Deserialize(s);
                        s.Close();
                    }
                }
                catch
                {
                    Kontenrahmen = new CKontenRahmen();
                }
            }
            else
            {
                Kontenrahmen = new CKontenRahmen();
            }

            // With manual customer numbers the generate button, its layout item, the
            // customer-number editor and its layout item are enabled; otherwise only the button
            // and its layout item are hidden, and the editor keeps whatever enabled state it had.
            if (_propertiesKO.ManuellerKundenNummerErzeugungsButton)
            {
                btnGenerateKundenNummer.Visible = true;
                txtZusatzID.Enabled = true;
                layoutControlItemKundennummer.Enabled = true;
                this.layoutControlItemBtnGenerateKDNR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                btnGenerateKundenNummer.Visible = false;
                this.layoutControlItemBtnGenerateKDNR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The SMS bar button follows the SMS-server setting alone.
            if (_propertiesKO.SMSServerNutzeSMS)
                this.barButtonSMSSchreiben.Visibility = BarItemVisibility.Always;
            else
                this.barButtonSMSSchreiben.Visibility = BarItemVisibility.Never;

            // If the rights file cannot be read, the exception is swallowed and the
            // debtor/creditor group keeps its current enabled state; only an explicit Nein
            // disables it.
            try
            {
                if (Rechte.UserPropertiesFile.KreditorenDebitorenKontoVeraenderungAdressbuch == KursOrganizer.UserProperties.Rechte.Nein)
                    this.layoutControlGroupDebitorenKreditoren.Enabled = false;
            }
            catch
            { }
            // Counts all tblCommonStorages rows in the default session; the common-data group is
            // enabled only when at least one exists, e.g. 0 rows disable it and 3 rows enable it.
            var rectTest = new XPQuery<tblCommonStorages>(DevExpress.Xpo.XpoDefault.Session);
            int countRect = rectTest.Select(c => c).Count();
            if (countRect > 0)
                layoutControlGroupCommonData.Enabled = true;
            else
                layoutControlGroupCommonData.Enabled = false;
        }
        /// <summary>
        /// adding the dynamic history fields from the booking history
        /// </summary>
        public void processCustomDataColumnsBookingHistory()
        {

            // The contract-status combo offers every ContractState value.
            repositoryItemComboBoxContractSTatus.Items.AddRange(Enum.GetValues(typeof(ContractState)));
            /*
The ContractStatecustom ComboBox needs to respond to touch events and update changes 
when you switch to the next Row and the new row you want to edit is not the vertically 
next row but one positioned higher or  lower. Thats what RepositoryItemComboBoxContractSTatus_Validating does:
 After a new edit value is chosen, you need to press enter first before it is being saved.
 */
            repositoryItemComboBoxContractSTatus.Validating += RepositoryItemComboBoxContractSTatus_Validating;
            // Definitions are read through a new session on the global connection, separate from
            // the participant's session.
            var Session = new DevExpress.Xpo.XPQuery<tblPublicEnums>(globalWerte.dbConnect.GetNewSession());

            // Only definitions meant for the booking-history list and marked visible produce
            // columns.
            participantslistItems = Session.Where(c => c.UsageContext == tblPublicEnums.formAndControlUsage.TeilnehmerlisteHistorie && c.visible == true).ToList();
            foreach (tblPublicEnums item in participantslistItems)
            {
                // Each definition becomes an unbound column whose field name is "f" plus its
                // description, e.g. description "Grade" gives field "fGrade"; name and caption use
                // the description unchanged.
                GridColumn column = new GridColumn()
                {
                    Name = item.Description,
                    Caption = item.Description,
                    FieldName = "f" + item.Description,
                };
                enumFieldsParticpipantsList.Add(column.FieldName);
                column.Visible = true;
                // Only DateTime, Decimal and Boolean get a typed unbound column; List, Text,
                // RatingControl and any other type are held as strings.
                switch (item.valueType)
                {
                    case tblPublicEnums.datatypes.DateTime:
                        column.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                        break;
                    case tblPublicEnums.datatypes.Decimal:
                        column.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                        break;
                    case tblPublicEnums.datatypes.Boolean:
                        column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                        break;
                    default:
                        column.UnboundType = DevExpress.Data.UnboundColumnType.String;
                        break;
                }

                // The editor is chosen separately from the data type. List, Text and Boolean
                // editors get the definition in Tag and a change handler that saves to the
                // contract; Decimal, DateTime and RatingControl editors get neither, so edits in
                // them are not saved by this code.
                switch (item.valueType)
                {
                    case tblPublicEnums.datatypes.List:
                        // Multi-select lists use a checked combo handled by
                        // CbBox_EditValueChanged, single-select lists a plain combo handled by
                        // CbBox_EditValueChanged1; both list the definition's getListValues
                        // entries.
                        if (item.isMutliSelectable)
                        {

                            RepositoryItemCheckedComboBoxEdit cbEdit2 = new RepositoryItemCheckedComboBoxEdit();
                            cbEdit2.EditValueChanged += CbBox_EditValueChanged;
                            foreach (string a in item.getListValues)
                                cbEdit2.Items.Add(a);
                            cbEdit2.Tag = item;
                            column.ColumnEdit = cbEdit2;
                        }
                        else
                        {
                            RepositoryItemComboBox cbEdit = new RepositoryItemComboBox();

                            foreach (string a in item.getListValues)
                                cbEdit.Items.Add(a);
                            column.ColumnEdit = cbEdit;
                            cbEdit.EditValueChanged += CbBox_EditValueChanged1;
                            cbEdit.Tag = item;
                        }
                        break;


                    case tblPublicEnums.datatypes.Text:
                        RepositoryItemMemoEdit edt = new RepositoryItemMemoEdit();
                        edt.WordWrap = true;
                        edt.Appearance.TextOptions.VAlignment = VertAlignment.Top;
                        edt.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                        edt.Appearance.Options.UseTextOptions = true;
                        edt.Tag = item;
                        column.ColumnEdit = edt;
                        // AutoHeight lets the rows grow with the wrapped memo text.
                        column.ColumnEdit.AutoHeight = true;
                        edt.EditValueChanged += Edt_EditValueChanged;
                        break;
                    case tblPublicEnums.datatypes.Decimal:
                        RepositoryItemCalcEdit calcEdit = new RepositoryItemCalcEdit();
                        column.ColumnEdit = calcEdit;
                        break;
                    case tblPublicEnums.datatypes.Boolean:
                        // Booleans are edited as a two-entry text combo rather than a check box,
                        // and Chk_EditValueChanged normalises the text before saving.
                        RepositoryItemComboBox chkEdit = new RepositoryItemComboBox();

                        chkEdit.Items.Add("true");
                        chkEdit.Items.Add("false");
                        column.ColumnEdit = chkEdit;
                        chkEdit.EditValueChanged += Chk_EditValueChanged;
                        chkEdit.Tag = item;
                        break;
                    case tblPublicEnums.datatypes.DateTime:
                        RepositoryItemDateEdit dtEdit = new RepositoryItemDateEdit();
                        column.ColumnEdit = dtEdit;
                        break;
                    case tblPublicEnums.datatypes.RatingControl:
                        RepositoryItemRatingControl raitEdit = new RepositoryItemRatingControl();
                        // For rating controls listItems holds the star count; Convert.ToInt32
                        // throws if it is not a number, which ends the loop and skips the
                        // remaining definitions.
                        raitEdit.ItemCount = Convert.ToInt32(item.listItems);
                        column.ColumnEdit = raitEdit;
                        break;
                    default:
                        break;
                }
                // The column is added and the grid layout refreshed once per definition, inside
                // the loop.
                gridKursHistorie.Columns.Add(column);
                gridKursHistorie.LayoutChanged();
            }
        }

        /// <summary>
        /// Saves the contract state chosen in the status combo to the focused row's contract when
        /// the editor is validated.
        /// </summary>
        private void RepositoryItemComboBoxContractSTatus_Validating(object sender, CancelEventArgs e)
        {
            // The contract is fetched again by its ID through dbLookUp rather than taken from the
            // row object.
            BookingHistory ctrTmp = (BookingHistory)gridKursHistorie.GetRow(gridKursHistorie.FocusedRowHandle);
            if (ctrTmp == null)
                return;

            int ict = ctrTmp.AutoIDNMTeilnehmerTarife;
            tblTarifeTeilnehmer currContract = dbLookUp.getTarifByID(ict);
            // Parsing ignores case; an unknown text, a null EditValue or a missing contract throws
            // and is swallowed, so nothing is saved and validation is not cancelled.
            try
            {
                ComboBoxEdit cbBox = (ComboBoxEdit)sender;
                string str = cbBox.Text.ToString();
                currContract.ContractsState = ((ContractState)(Enum.Parse(typeof(ContractState), cbBox.EditValue.ToString(), true)));
                currContract.Save();
            }
            catch (Exception exc) { }

        }

        /// <summary>
        /// Saves a Boolean custom field of the focused booking-history row; rows without a contract
        /// drop the change.
        /// </summary>
        private void Chk_EditValueChanged(object sender, EventArgs e)
        {
            BookingHistory ctrTmp = (BookingHistory)gridKursHistorie.GetFocusedRow();

            if (ctrTmp == null)
                return;
            tblTarifeTeilnehmer currContract = ctrTmp.Contract;
            if (currContract == null) return;

            ComboBoxEdit cbBox = (ComboBoxEdit)sender;
            object bb = cbBox.EditValue;
            object tt = cbBox.Tag;
            string value = string.Empty;
            // The text is normalised: null or empty becomes "true", "false" in any case becomes
            // "false", and every other text becomes "true", e.g. "FALSE" gives "false" and "yes"
            // gives "true".
            if (bb == null || string.IsNullOrEmpty(bb.ToString()))
                value = "true";
            else
            {
                if (bb.ToString().ToLower() == "false")
                    value = "false";
                else
                    value = "true"; ;
            }

            // The editor's Tag is expected to hold the repository item, whose own Tag holds the
            // field definition; any other Tag makes these casts throw.
            RepositoryItemComboBox item = (RepositoryItemComboBox)cbBox.Tag;
            tblPublicEnums enumItem = (tblPublicEnums)item.Tag;

            // A new CustomFieldExtensions is built from the definition plus the new value and then
            // stored in the contract's extension list.
            fieldExtension extension = currContract.getFieldExtensions(currContract.fieldExtensions);
            System.ComponentModel.BindingList<CustomFieldExtensions> cf = extension.CustomDataExtension;
            CustomFieldExtensions c = new CustomFieldExtensions();
            c.dataExtensionPosition = tblPublicEnums.formAndControlUsage.TeilnehmerlisteHistorie;
            c.Description = enumItem.Description;
            c.isMutliSelectable = enumItem.isMutliSelectable;
            c.listItems = enumItem.listItems;
            c.value = value;
            c.valueType = enumItem.valueType;

            // An existing entry with the same description is removed before the new one is
            // appended, so an edit replaces the stored value instead of adding a second entry; the
            // replaced entry moves to the end of the list.
            CustomFieldExtensions s = cf.Where(x => x.Description == enumItem.Description).FirstOrDefault();
            if (s == null)
            {
                cf.Add(c);
                // The changed extension is written back with setFieldExtensions before Save, then
                // the session is committed; a session that is not a UnitOfWork or a failing commit
                // is ignored.
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
            else
            {
                cf.Remove(s);
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
        }
        /// <summary>
        /// Single-select list fields: the same replace-or-add and commit steps as
        /// Chk_EditValueChanged, but the raw EditValue is stored without normalising.
        /// </summary>
        private void CbBox_EditValueChanged1(object sender, EventArgs e)
        {

            BookingHistory ctrTmp = (BookingHistory)gridKursHistorie.GetFocusedRow();

            if (ctrTmp == null)
                return;
            tblTarifeTeilnehmer currContract = ctrTmp.Contract;
            if (currContract == null) return;

            ComboBoxEdit cbBox = (ComboBoxEdit)sender;
            object bb = cbBox.EditValue;
            object tt = cbBox.Tag;

            RepositoryItemComboBox item = (RepositoryItemComboBox)cbBox.Tag;
            tblPublicEnums enumItem = (tblPublicEnums)item.Tag;

            fieldExtension extension = currContract.getFieldExtensions(currContract.fieldExtensions);
            System.ComponentModel.BindingList<CustomFieldExtensions> cf = extension.CustomDataExtension;
            CustomFieldExtensions c = new CustomFieldExtensions();
            c.dataExtensionPosition = tblPublicEnums.formAndControlUsage.TeilnehmerlisteHistorie;
            c.Description = enumItem.Description;
            c.isMutliSelectable = enumItem.isMutliSelectable;
            c.listItems = enumItem.listItems;
            // EditValue is stored as an object, e.g. the selected list text, without conversion.
            c.value = bb;
            c.valueType = enumItem.valueType;

            CustomFieldExtensions s = cf.Where(x => x.Description == enumItem.Description).FirstOrDefault();
            if (s == null)
            {
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
            else
            {
                cf.Remove(s);
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
        }
        /// <summary>
        /// Multi-select list fields: the checked combo's EditValue is stored as it is, with the
        /// same replace-or-add and commit steps.
        /// </summary>
        private void CbBox_EditValueChanged(object sender, EventArgs e)
        {

            BookingHistory ctrTmp = (BookingHistory)gridKursHistorie.GetFocusedRow();

            if (ctrTmp == null)
                return;
            tblTarifeTeilnehmer currContract = ctrTmp.Contract;
            if (currContract == null) return;

            CheckedComboBoxEdit cbBox = (CheckedComboBoxEdit)sender;
            object bb = cbBox.EditValue;
            object tt = cbBox.Tag;

            // The sender must be a CheckedComboBoxEdit whose Tag is the checked repository item;
            // otherwise these casts throw.
            RepositoryItemCheckedComboBoxEdit item = (RepositoryItemCheckedComboBoxEdit)cbBox.Tag;
            tblPublicEnums enumItem = (tblPublicEnums)item.Tag;

            fieldExtension extension = currContract.getFieldExtensions(currContract.fieldExtensions);
            System.ComponentModel.BindingList<CustomFieldExtensions> cf = extension.CustomDataExtension;
            CustomFieldExtensions c = new CustomFieldExtensions();
            c.dataExtensionPosition = tblPublicEnums.formAndControlUsage.TeilnehmerlisteHistorie;
            c.Description = enumItem.Description;
            c.isMutliSelectable = enumItem.isMutliSelectable;
            c.listItems = enumItem.listItems;
            c.value = bb;
            c.valueType = enumItem.valueType;

            CustomFieldExtensions s = cf.Where(x => x.Description == enumItem.Description).FirstOrDefault();
            if (s == null)
            {
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
            else
            {
                cf.Remove(s);
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
        }

        #endregion
        /// <summary>
        /// Handles the EditValueChanged event of the Edt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Edt_EditValueChanged(object sender, EventArgs e)
        {
            // Text fields: the memo's value is saved with the same replace-or-add step on each
            // value change, so every edit commits the contract's session.
            BookingHistory ctrTmp = (BookingHistory)gridKursHistorie.GetFocusedRow();

            if (ctrTmp == null)
                return;
            tblTarifeTeilnehmer currContract = ctrTmp.Contract;
            if (currContract == null) return;

            MemoEdit cbBox = (MemoEdit)sender;
            object bb = cbBox.EditValue;
            object tt = cbBox.Tag;

            RepositoryItemMemoEdit item = (RepositoryItemMemoEdit)cbBox.Tag;
            tblPublicEnums enumItem = (tblPublicEnums)item.Tag;

            fieldExtension extension = currContract.getFieldExtensions(currContract.fieldExtensions);
            System.ComponentModel.BindingList<CustomFieldExtensions> cf = extension.CustomDataExtension;
            CustomFieldExtensions c = new CustomFieldExtensions();
            c.dataExtensionPosition = tblPublicEnums.formAndControlUsage.TeilnehmerlisteHistorie;
            c.Description = enumItem.Description;
            c.isMutliSelectable = enumItem.isMutliSelectable;
            c.listItems = enumItem.listItems;
            c.value = bb;
            c.valueType = enumItem.valueType;

            CustomFieldExtensions s = cf.Where(x => x.Description == enumItem.Description).FirstOrDefault();
            if (s == null)
            {
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
            else
            {
                cf.Remove(s);
                cf.Add(c);
                currContract.setFieldExtensions(extension);
                currContract.Save();
                try
                {
                    var unitOfWork = (UnitOfWork)currContract.Session;
                    unitOfWork.CommitChanges();
                }
                catch { }
            }
        }

        #region freeEnumStuff
        public void processCustomDataColumns()
        {
        }
        #endregion
        #endregion

        #region constructors and helper objects

        /// <summary>
        /// Builds and localizes the designer controls; the data setup happens later in
        /// Participants_Load.
        /// </summary>
        public Participants()
        {
            // Any exception during construction is shown with its stack trace and swallowed, so
            // the control is still created, possibly partly initialized.
            try
            {
                // The active skin name is captured before the control switches its own
                // look-and-feel to Flat and is reapplied after localization.
                string currentLook = UserLookAndFeel.Default.ActiveSkinName;
                LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                InitializeComponent();

                // Layout updates are suspended while the controls are localized and resumed in
                // reverse order of suspension.
                layoutRoot.BeginUpdate();
                this.layoutRoot.SuspendLayout();
                this.layoutControlGroupMenuItems.BeginUpdate();
                K3Daten.LocalizeExtension.LocalizeNow(this);
                UserLookAndFeel.Default.SetSkinStyle(currentLook);

                this.layoutControlGroupMenuItems.EndUpdate();
                this.layoutRoot.ResumeLayout(true);
                this.layoutRoot.EndUpdate();
            }
            catch (Exception e)
            { MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace); }

        }

        /// <summary>
        /// The address book last loaded, or a new one when none exists yet or it was disposed.
        /// </summary>
        public static Participants Instance()
        {
            // A new control is created when none exists yet or the last one was disposed;
            // otherwise the same object is returned.
            if (_instance == null || _instance.IsDisposed) _instance = new Participants();
            return _instance;
        }

        /// <summary>
        /// Load handler: runs the full setup and leaves the form showing no record.
        /// </summary>
        private void Participants_Load(object sender, EventArgs e)
        {
            // Whichever instance loads becomes the one Instance() returns, even if it was created
            // with new.
            _instance = this;
            // The wait form is opened only if it is not already visible, and the finally block
            // closes it only if it is visible.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
            try
            {
                // The global connection and web-shop flag are copied before the setup steps run.
                dbconnect = globWerte.dbConnect;
                UseWebShop = globWerte.NutzeWebShop;
                // An exception in any step skips the remaining ones, leaves IsLoaded false and
                // propagates after the wait form is closed.
                setProps();
                setK3P3VisualRules();
                fillSelectionLists();
                processCustomDataColumnsBookingHistory();
                refreshAnsichtenBar();

                xpCollectionPersons.LoadingEnabled = true;
                // Clicks on the embedded customer list go to dGVTeilnehmerliste_Click.
                customerListUserControl2.dGVTeilnehmerliste.Click += dGVTeilnehmerliste_Click;
                checkToggleState();

                // Nothing is shown until a record is picked from the list or a new one is started.
                dataStatus = DataStatus.undisclosed;
                setControls(null);
                setDataSources(true, null, false);
                // Set only after every step above has completed.
                IsLoaded = true;
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills the selection lists of the form from the legacy tables and from the values the
        /// stored records already use.
        /// </summary>
        private void fillSelectionLists()
        {
            // Salutations come from the first column of the legacy Anrede table, which is read
            // without a null check and therefore must exist.
            cboAnrede.Properties.Items.Clear();
            foreach (DataRow row in globWerte.dsLegacy.Tables["Anrede"].Rows)
                cboAnrede.Properties.Items.Add(row[0].ToString());

            cboReferenceBy.Properties.Items.Clear();
            // Relation and Steuersatz are optional tables; a missing one leaves its list with only
            // the entries added here.
            if (globWerte.dsLegacy.Tables["Relation"] != null)
            {
                foreach (DataRow row in globWerte.dsLegacy.Tables["Relation"].Rows)
                    cboReferenceBy.Properties.Items.Add(row[0].ToString());
            }

            cbUmsatzsteuerKursleiter.Properties.Items.Clear();
            // A tax rate of 0 is always offered first; each Steuersatz row then adds the decimal
            // in its second column, e.g. a row holding "19" adds 19.
            cbUmsatzsteuerKursleiter.Properties.Items.Add(0m);
            if (globWerte.dsLegacy.Tables["Steuersatz"] != null)
            {
                foreach (DataRow row in globWerte.dsLegacy.Tables["Steuersatz"].Rows)
                    cbUmsatzsteuerKursleiter.Properties.Items.Add(Convert.ToDecimal(row[1].ToString()));
            }

            // Both language lookups list every languageChoise.languages value.
            lookUpEditSprache.Properties.DataSource = Enum.GetValues(typeof(languageChoise.languages));
            lookUpEditsprache1.Properties.DataSource = Enum.GetValues(typeof(languageChoise.languages));

            checkForNewLegacyEntries();

            // Qualifications and titles have no table of their own; the lists offer what the
            // stored records already use.
            cboQualifications.Properties.Items.Clear();
            cboAdditionalQualifications.Properties.Items.Clear();
            cboVorgestellterTitel.Properties.Items.Clear();
            cboNachgestellterTitel.Properties.Items.Clear();
            // Each participant's qualification lists are split and merged into the checked combos;
            // title texts are added once each and blank ones skipped, e.g. two participants with
            // "Dr." give a single entry.
            foreach (tblTeilnehmer tn in data.xpTeilnehmerIntern)
            {
                addMissingItems(cboQualifications, tn.Qualifikationen);
                addMissingItems(cboAdditionalQualifications, tn.QualifikationenZusatz);
                if (!string.IsNullOrWhiteSpace(tn.Titels) && !cboVorgestellterTitel.Properties.Items.Contains(tn.Titels))
                    cboVorgestellterTitel.Properties.Items.Add(tn.Titels);
                if (!string.IsNullOrWhiteSpace(tn.TitelsBehindTheName) && !cboNachgestellterTitel.Properties.Items.Contains(tn.TitelsBehindTheName))
                    cboNachgestellterTitel.Properties.Items.Add(tn.TitelsBehindTheName);
            }
        }

        /// <summary>
        /// Adds every entry of a semicolon list that the checked combo does not offer yet.
        /// </summary>
        private static void addMissingItems(CheckedComboBoxEdit combo, string semicolonList)
        {
            // Null or empty input adds nothing.
            if (string.IsNullOrEmpty(semicolonList)) return;
            // Empty pieces are dropped, so "A;;B;" yields "A" and "B".
            foreach (string entry in semicolonList.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                bool known = false;
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in combo.Properties.GetItems())
                {
                    // Items are compared after translating their value back to the stored text, so
                    // a localized item still matches the stored entry; the comparison is exact and
                    // case-sensitive.
                    if (LocalizeExtension.TranslateSingleTextBack(item.Value.ToString()) == entry) { known = true; break; }
                }
                // Unknown entries are added as stored, untranslated.
                if (!known) combo.Properties.Items.Add(entry);
            }
        }
        #endregion
    }

}
