/*
 * Part of the booking screen: it sets up grids of courses, current registrations and booked
 * memberships, and reacts when the screen is loaded or activated again. Booking_Load runs
 * loadForm, then processCustomDataColumns, then refreshAnsichtenBar; layout updates are held back
 * while the controls are built, and the global skin name is restored afterwards.
 * processCustomDataColumns adds one unbound column per contact detail and per visible custom field
 * definition. For numeric fields, it wires an editor whose change handler writes the value back
 * into the focused registration's contract and commits it. handleAlleKurseGrid and
 * reloadViewKursDetails pick the course grid's data source from the shared store.
 * UpdateStateOnActivate reloads only what the screen last opened from here may have changed.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Metro.Navigation;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using KontactInterface;
using KursOrganizer;
using MoodleWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        public bool boolRechnungsFormularKurseVorhanden { get; set; }
        public bool boolRechnungsFormularMitgliedschaftenVorhanden { get; set; }
        public Datenbank.DBAL.CDBAL dbConnectWeb {  get; set; }

        #region Fields
        private K3Daten.globaleWerteTextEditor globText = K3Daten.globaleWerteTextEditor.Instance();
        /// <summary>
        /// Shared store read by processCustomDataColumns (contactDetails), handleAlleKurseGrid
        /// (courses, allCourses, coursesInHouse) and UpdateStateOnActivateStammdaten
        /// (xpTeilnehmerIntern); reloadViewKursDetails goes through Instance() again instead of
        /// this field.
        /// </summary>
        private K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();

        private List<K3Daten.DataRepresentationParticipantslist> dtDistinctTeilnehmer = new List<K3Daten.DataRepresentationParticipantslist>();
        private DataTable dtDistinctTeilnehmerHistory = new DataTable();

        private List<K3Daten.tblKursTimeline> xpTLDates = new List<K3Daten.tblKursTimeline>();
        /// <summary>
        /// The 2 only presizes the list; it starts empty.
        /// </summary>
        private List<decimal> USt = new List<decimal>(2);

        private bool bolNoEvent = true;
        private CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        /// <summary>
        /// Created in code rather than in the designer; its Checked state decides, in
        /// handleAlleKurseGrid and reloadViewKursDetails, whether the course grid shows every
        /// course or only the current ones.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAllDistinctKurse = new DevExpress.XtraEditors.CheckEdit();
        public bool UseWebShop { get; set; } = false;
        #endregion

        #region Custom MetaData Processing

        /// <summary>
        /// Field names ("f" plus the definition's Description) of the visible, editable columns
        /// built from the custom field definitions.
        /// </summary>
        private List<string> enumFieldsParticpipantsList = new List<string>();
        /// <summary>
        /// Field names of the hidden, read-only contact-detail columns, built the same way.
        /// </summary>
        private List<string> enumFieldsParticpipantsListContactDetails = new List<string>();
        private List<K3Daten.tblPublicEnums> participantslistItems = new List<K3Daten.tblPublicEnums>();

        /// <summary>
        /// Must run once per control, after loadForm: a second call would add every column and list
        /// entry again. Each column is unbound because UnboundType is set, so the grid gets its
        /// values through its unbound-data mechanism by FieldName rather than from a property of
        /// the row object.
        /// </summary>
        public void processCustomDataColumns()
        {
            foreach (string s in data.contactDetails)
            {
                // For a contact detail named Phone, Name and Caption are "Phone" and FieldName is
                // "fPhone".
                GridColumn col = new GridColumn()
                {
                    Name = s,
                    Caption = s,
                    FieldName = "f" + s,
                };
                enumFieldsParticpipantsListContactDetails.Add(col.FieldName);
                // Contact-detail columns start hidden and cannot be edited in the grid; they
                // always hold strings.
                col.Visible = false;
                col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;

                gridAktuelleAnmeldungen.Columns.Add(col);
                // LayoutChanged is called after each added column, so the grid redraws with it at
                // once.
                gridAktuelleAnmeldungen.LayoutChanged();
            }


            // Uses the default XPO session and keeps only visible definitions meant for the
            // participants list or contact details; the result replaces participantslistItems.
            XPQuery<K3Daten.tblPublicEnums> q = new XPQuery<K3Daten.tblPublicEnums>(DevExpress.Xpo.XpoDefault.Session);
            participantslistItems = q.Where(c => c.UsageContext == K3Daten.tblPublicEnums.formAndControlUsage.BookingParticipantslistOrContactDetails && c.visible).ToList();
            foreach (K3Daten.tblPublicEnums s in participantslistItems)
            {
                GridColumn col = new GridColumn()
                {
                    Name = s.Description,
                    Caption = s.Description,
                    FieldName = "f" + s.Description,
                };
                enumFieldsParticpipantsList.Add(col.FieldName);
                col.Visible = true;
                // First switch sets the unbound data type: date gives DateTime, some_number gives
                // Decimal and true_false gives Boolean. Every other type, including list,
                // multi_text and rating, is stored as String.
                switch (s.valueType)
                {
                    case K3Daten.tblPublicEnums.datatypes.date:
                        col.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.some_number:
                        col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.true_false:
                        col.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                        break;
                    default:
                        col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                        break;
                }

                // Second switch picks the in-cell editor. Where a change handler is wired, the
                // editor's Tag holds the field definition so the handler can tell which field was
                // edited. The date and rating editors get neither a Tag nor a change handler here.
                switch (s.valueType)
                {
                    case K3Daten.tblPublicEnums.datatypes.list:
                        // A multi-selectable list gets a checked combo box and a single-select
                        // list a plain combo box; both are filled from getListValues in its order.
                        if (s.isMutliSelectable)
                        {
                            RepositoryItemCheckedComboBoxEdit rie = new RepositoryItemCheckedComboBoxEdit();
                            rie.EditValueChanged += CbBox_EditValueChanged;
                            foreach (string i in s.getListValues)
                                rie.Items.Add(i);
                            rie.Tag = s;
                            col.ColumnEdit = rie;
                        }
                        else
                        {
                            RepositoryItemComboBox rie = new RepositoryItemComboBox();
                            foreach (string i in s.getListValues)
                                rie.Items.Add(i);

                            col.ColumnEdit = rie;
                            rie.EditValueChanged += CbBox_EditValueChanged1;
                            rie.Tag = s;
                        }

                        break;

                    case K3Daten.tblPublicEnums.datatypes.multi_text:
                        RepositoryItemMemoEdit rie1 = new RepositoryItemMemoEdit();
                        rie1.WordWrap = true;
                        rie1.Appearance.TextOptions.VAlignment = VertAlignment.Top;
                        rie1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                        rie1.Appearance.Options.UseTextOptions = true;
                        rie1.Tag = s;
                        col.ColumnEdit = rie1;
                        // AutoHeight lets rows grow to fit wrapped multi-line text.
                        col.ColumnEdit.AutoHeight = true;
                        rie1.EditValueChanged += Edt_EditValueChanged;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.some_number:
                        RepositoryItemCalcEdit rie2 = new RepositoryItemCalcEdit();

                        rie2.EditValueChanged += RepCalEdit_EditValueChanged;
                        col.ColumnEdit = rie2;
                        rie2.Tag = s;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.true_false:
                        RepositoryItemComboBox rie3 = new RepositoryItemComboBox();
                        // A true_false field is edited as a combo box holding the strings "true"
                        // and "false", while the column's unbound type is Boolean.
                        rie3.Items.Add("true"); rie3.Items.Add("false");
                        col.ColumnEdit = rie3;
                        rie3.EditValueChanged += Chk_EditValueChanged;
                        rie3.Tag = s;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.date:
                        RepositoryItemDateEdit rie4 = new RepositoryItemDateEdit();
                        col.ColumnEdit = rie4;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.rating:
                        RepositoryItemRatingControl rie5 = new RepositoryItemRatingControl();
                        // The number of rating items comes from listItems; for example, a value of
                        // 5 gives five items. If it cannot be converted, Convert.ToInt32 throws
                        // and the loop stops; Booking_Load's catch then shows the message.
                        rie5.ItemCount = Convert.ToInt32(s.listItems);
                        col.ColumnEdit = rie5;
                        break;
                }

                gridAktuelleAnmeldungen.Columns.Add(col);
                gridAktuelleAnmeldungen.LayoutChanged();

                // Mirror column for the booked-membership grid. It uses the same FieldName, and
                // its Name gets the suffix "History" so it differs from the registration column.
                // Its editors have no Tag and no change handlers, so edits made there are not
                // passed to the handlers wired above.
                GridColumn coll = new GridColumn()
                {
                    Name = s.Description + "History",
                    Caption = s.Description,
                    FieldName = "f" + s.Description,                    
                    Visible = true
                };
                switch (s.valueType)
                {
                    case K3Daten.tblPublicEnums.datatypes.date:
                        coll.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.some_number:
                        coll.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.true_false:
                        coll.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                        break;
                    default:
                        coll.UnboundType = DevExpress.Data.UnboundColumnType.String;
                        break;
                }

                switch (s.valueType)
                {
                    case K3Daten.tblPublicEnums.datatypes.list:
                        if (s.isMutliSelectable)
                        {
                            RepositoryItemCheckedComboBoxEdit rie = new RepositoryItemCheckedComboBoxEdit();
                            foreach (string i in s.getListValues)
                                rie.Items.Add(i);
                            coll.ColumnEdit = rie;                           
                        }
                        else
                        {
                            RepositoryItemComboBox rie = new RepositoryItemComboBox();
                            foreach (string i in s.getListValues)
                                rie.Items.Add(i);

                            coll.ColumnEdit = rie;                            
                        }

                        break;

                    case K3Daten.tblPublicEnums.datatypes.multi_text:
                        RepositoryItemMemoEdit rie1 = new RepositoryItemMemoEdit();
                        rie1.WordWrap = true;
                        rie1.Appearance.TextOptions.VAlignment = VertAlignment.Top;
                        rie1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                        rie1.Appearance.Options.UseTextOptions = true;
                        coll.ColumnEdit = rie1;
                        coll.ColumnEdit.AutoHeight = true;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.some_number:
                        RepositoryItemCalcEdit rie2 = new RepositoryItemCalcEdit();
                        coll.ColumnEdit = rie2;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.true_false:
                        RepositoryItemComboBox rie3 = new RepositoryItemComboBox();
                        rie3.Items.Add("true"); rie3.Items.Add("false");
                        coll.ColumnEdit = rie3;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.date:
                        RepositoryItemDateEdit rie4 = new RepositoryItemDateEdit();
                        coll.ColumnEdit = rie4;
                        break;
                    case K3Daten.tblPublicEnums.datatypes.rating:
                        RepositoryItemRatingControl rie5 = new RepositoryItemRatingControl();
                        rie5.ItemCount = Convert.ToInt32(s.listItems);
                        coll.ColumnEdit = rie5;
                        break;
                }

                gridBookedMembership.Columns.Add(coll);
                gridBookedMembership.LayoutChanged();
            }
        }
        /// <summary>
        /// Writes a number edited in a custom column into the custom field extensions of the
        /// focused registration's contract. It does nothing when no row is focused, the row is an
        /// unprocessed web registration, or the row has no contract.
        /// </summary>
        private void RepCalEdit_EditValueChanged(object sender, EventArgs e)
        {
            K3Daten.DataRepresentationParticipantslist selectedTN = (K3Daten.DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (selectedTN == null)
                return;

            if (selectedTN.IsWebAnmeldungUnprocessed) return;

            K3Daten.tblTarifeTeilnehmer xp = selectedTN.Contract;
            if (xp == null)
                return;
            CalcEdit cmb = (CalcEdit)sender;
            object o = cmb.EditValue;
            object tag = cmb.Tag;
            // The editor's Tag must be a RepositoryItemCalcEdit whose own Tag is the field
            // definition; otherwise one of these casts throws InvalidCastException.
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit rec = (DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)cmb.Tag;
            K3Daten.tblPublicEnums enumItem = (K3Daten.tblPublicEnums)rec.Tag;
            K3Daten.fieldExtension fe = xp.getFieldExtensions(xp.fieldExtensions);

            BindingList<K3Daten.CustomFieldExtensions> customDataFields = fe.CustomDataExtension;
            // A fresh entry is built from the definition plus the new value, always at position
            // generalFields, rather than changing the stored one in place.
            K3Daten.CustomFieldExtensions customfield = new K3Daten.CustomFieldExtensions();
            customfield.dataExtensionPosition = K3Daten.tblPublicEnums.formAndControlUsage.generalFields;
            customfield.Description = enumItem.Description;
            customfield.isMutliSelectable = enumItem.isMutliSelectable;
            customfield.listItems = enumItem.listItems;
            customfield.value = o;
            customfield.valueType = enumItem.valueType;

            // Entries are matched by Description. Only the first match is removed before the new
            // entry is added, so one edit leaves exactly one entry for that Description when none
            // was duplicated before.
            K3Daten.CustomFieldExtensions customfieldold = customDataFields.Where(c => c.Description == enumItem.Description).FirstOrDefault();
            if (customfieldold == null)
            {
                customDataFields.Add(customfield);
                // setFieldExtensions runs before Save, so the contract holds the changed extension
                // object when it is saved.
                xp.setFieldExtensions(fe);
                xp.Save();
                try
                {
                    // Committing needs the contract's session to be a UnitOfWork. An exception
                    // from the cast or from CommitChanges is discarded, so a failed commit shows
                    // no message.
                    DevExpress.Xpo.UnitOfWork uow = (DevExpress.Xpo.UnitOfWork)xp.Session;
                    uow.CommitChanges();
                }
                catch { }
            }
            else
            {
                customDataFields.Remove(customfieldold);
                customDataFields.Add(customfield);
                xp.setFieldExtensions(fe);
                xp.Save();
                try
                {
                    DevExpress.Xpo.UnitOfWork uow = (DevExpress.Xpo.UnitOfWork)xp.Session;
                    uow.CommitChanges();
                }
                catch { }
            }
        }
        /// <summary>
        /// Chooses the course grid's source. With the in-house switch on, it uses coursesInHouse.
        /// With the switch off and the checkbox clear, it uses courses. With the switch off and the
        /// checkbox set, it uses allCourses, loading them the first time they are needed.
        /// </summary>
        private void handleAlleKurseGrid()
        {
            if (!toggleSwitchInhouse.IsOn)
            {
                if (!chkAllDistinctKurse.Checked)
                {
                    gridControl1.DataSource = data.courses;
                }
                else
                {
                    // allCourses is created when null and loaded only while empty, so later
                    // switches between the views reuse the loaded collection.
                    if (data.allCourses == null)
                        data.allCourses = new DevExpress.Xpo.XPCollection<K3Daten.tblKursTimelineMainEntry>();

                    if (data.allCourses.Count == 0)
                    {
                        // The wait form is shown only when it is not already visible, and it is
                        // closed again once the load returns.
                        if (!splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(TLS_NachladenarchivierteKurse);

                        data.loadAllCourses(false);
                        splashScreenManager1.CloseWaitForm();
                    }

                    // When an internal-course Guid is configured, it is excluded by filter, for
                    // example GuidKursID != '<that guid>'. new Guid throws FormatException if the
                    // setting is not a Guid. When the setting is empty, a filter set earlier on
                    // allCourses stays in place.
                    if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses))
                    {
                        CriteriaOperator co = CriteriaOperator.Parse(string.Format("GuidKursID != '{0}'", new Guid(MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses)));
                        data.allCourses.Filter = co;
                    }
                    gridControl1.DataSource = data.allCourses;
                }
            }
            else
            {
                gridControl1.DataSource = data.coursesInHouse;
            }

            // The WebAnmeldung key marks that the icons were already added, so the seven entries
            // are added only on the first call. imagesStatus needs at least eight images, and
            // index 3 is not used.
            if (!iconSet.ContainsKey(K3Daten.buchungsStatus.WebAnmeldung))
            {
                iconSet.Add(K3Daten.buchungsStatus.Stornierung, imagesStatus.Images[0]);
                iconSet.Add(K3Daten.buchungsStatus.Warteliste, imagesStatus.Images[1]);
                iconSet.Add(K3Daten.buchungsStatus.Interessentenliste, imagesStatus.Images[2]);
                iconSet.Add(K3Daten.buchungsStatus.Mitgliedschaft, imagesStatus.Images[4]);
                iconSet.Add(K3Daten.buchungsStatus.testangelegt, imagesStatus.Images[5]);
                iconSet.Add(K3Daten.buchungsStatus.WebAnmeldung, imagesStatus.Images[6]);
                iconSet.Add(K3Daten.buchungsStatus.webAbmeldung, imagesStatus.Images[7]);
            }


        }
        #endregion

        private MITETOR.classes.Benutzerrechte Rechte =
            MITETOR.classes.Benutzerrechte.Instance();

        /// <summary>
        /// Records where a drag began; dropFrom starts as TNListe.
        /// </summary>
        private enum dragNDropFrom
        {
            TNListe,
            TLHistory,
            ArchivierteKurse,
            Kursliste,
            Warteliste
        }

        private Dictionary<K3Daten.buchungsStatus, System.Drawing.Image> iconSet = new Dictionary<K3Daten.buchungsStatus, System.Drawing.Image>();
        /// <summary>
        /// Set by getKursTimelineMainEntry only while it is still null, so it keeps the first
        /// course entry seen there.
        /// </summary>
        private K3Daten.tblKursTimelineMainEntry lastSelectedMainTimeline = null;
        /// <summary>
        /// Updated on every getKursTimelineMainEntry and ensureSelectedCourse call, even when no
        /// row is focused.
        /// </summary>
        private int lastSelectedFocusRowMainTimeline = 0;
        private List<string> ShoppingBaskets = new List<string>();
        private bool UseInternetShop = false;
        private bool _NoDialogs = false;
        private dragNDropFrom dropFrom = dragNDropFrom.TNListe;

        /// <summary>
        /// Reads the active global skin name first, builds and localizes the controls while layout
        /// updates are held, and then applies that skin name to the global look-and-feel again.
        /// Exceptions are shown with their message and stack trace instead of being rethrown.
        /// </summary>
        public Booking()
        {
            try
            {
                string s = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;

                LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                InitializeComponent();
                layoutControlRootOben.BeginUpdate();
                layoutControlRootOben.SuspendLayout();
                K3Daten.LocalizeExtension.LocalizeNow(this);

                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(s);

                this.layoutControlRootOben.ResumeLayout(true);
                layoutControlRootOben.EndUpdate();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

  
        private K3Daten.globaleWerte globalWerte = K3Daten.globaleWerte.Instance();
        private K3Daten.globaleWerte werte = K3Daten.globaleWerte.Instance();


        List<K3Daten.BookingHistory> dtTarifeTeilnehmer = null;
        /// <summary>
        /// Order matters: loadForm runs before processCustomDataColumns, and the finally block
        /// restores the skin and resumes layout even when loading fails. refreshAnsichtenBar runs
        /// outside the try, so its exceptions are not caught here.
        /// </summary>
        private void Booking_Load(Object sender, EventArgs e)
        {
            string s = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;

            try
            {
                LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

                layoutControlRootOben.BeginUpdate();
                layoutControlRootOben.SuspendLayout();

                loadForm();
                processCustomDataColumns();
                MITETOR.classes.loadedFormsWithAdressbookItems.XtraUserControlsToCheck.Add(this);

                splashScreenManager1.SplashFormStartPosition = SplashFormStartPosition.Manual;
                // The point is half the client width and height; for example, an 800 by 600 client
                // area gives (400, 300).
                splashScreenManager1.SplashFormLocation = new System.Drawing.Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2);

                var serial = MITETOR.classes.SerialServiceData.SerialDataInternal;

                // The membership groups are hidden only when the serial is not an old customer
                // version, has the light version, and lacks extended membership access; any other
                // combination leaves them visible.
                if (serial.oldCustomerVersion == false && serial.hasLightVersion == true)
                {
                    if (serial.hasExtendedMembershipAccess == false)
                    {
                        layoutControlGroupMittelkonsoleMitgliedschaften.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlGroupMitgliedsangebote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(s);

                this.layoutControlRootOben.ResumeLayout(true);
                layoutControlRootOben.EndUpdate();
            }

            refreshAnsichtenBar();

        }

        private bool _BoolUmbuchenInteressentTeilnehmer = false;
        public Booking.callDifferentMasken _letzeMaske = Booking.callDifferentMasken.nichts;

        private bool fFromWarteListe = false;
        private int fIDFromWarteListe = -1;
        private Guid fIDGuidFromWarteListe = Guid.Empty;
        private Dictionary<string, string> barDict = new Dictionary<string, string>();
        private Dictionary<string, string> barKurslisteDict = new Dictionary<string, string>();

        private DataTable dtMultiTNMitReferenzen = new DataTable();
        private int rowInvoiceReceiverMultiPersonBooking = 0;
        private DataTable dtMultiTNMitReferenzenKurs = new DataTable();
        private DataTable dtMultiKurs = new DataTable();

        #region Tableau Fields
        private Dictionary<string, string> barDictTL = new Dictionary<string, string>();
        private Dictionary<string, string> barDictTL1 = new Dictionary<string, string>();
        #endregion

        private DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> centHistory = null;
        private bool stornobool = false;

        private List<Int32> TNList = new List<int>();
        private bool noLayoutEvent = false;


        #region updateCalculatedFields

        private bool noTrackUpdate = true;

        private DataTable dtMultiTN = new DataTable();
        private bool skipMultiTest = false;

        /// <summary>
        /// Returns the focused course entry, or null without refreshing when none is focused. With
        /// update set, it recomputes the entry's calculated fields, reloads the entry from the
        /// default session and pushes it into the timeline dictionaries. The row is then redrawn in
        /// both cases so the grid shows the current values.
        /// </summary>
        private K3Daten.tblKursTimelineMainEntry getKursTimelineMainEntry(bool update)
        {
            K3Daten.tblKursTimelineMainEntry entry = (K3Daten.tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();
            lastSelectedFocusRowMainTimeline = advBandedGridaktuelleKurse.FocusedRowHandle;
            if (entry == null)
                return null;
            if (lastSelectedMainTimeline == null)
                lastSelectedMainTimeline = entry;
            if (update)
            {
                entry.updateCalculatedFields();
                DevExpress.Xpo.XpoDefault.Session.Reload(entry);
                K3Daten.Data.KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(entry);
            }
            advBandedGridaktuelleKurse.RefreshRow(advBandedGridaktuelleKurse.FocusedRowHandle);
            return entry;
        }

        #endregion
        /// <summary>
        /// Always reloads from the store before rebinding, even when allCourses is already filled.
        /// Unlike handleAlleKurseGrid, it does not look at toggleSwitchInhouse and sets no
        /// internal-course filter.
        /// </summary>
        private void reloadViewKursDetails()
        {
            if (chkAllDistinctKurse.Checked)
            {
                K3Daten.Data.centralTempDataStore.Instance().loadAllCourses(false);
                gridControl1.DataSource = K3Daten.Data.centralTempDataStore.Instance().allCourses;
            }
            else
            {
                K3Daten.Data.centralTempDataStore.Instance().loadCourses();
                gridControl1.DataSource = K3Daten.Data.centralTempDataStore.Instance().courses;
            }

        }

        /// <summary>
        /// Returns true only when a course is focused and matches both the focused registration's
        /// course and the course stored in txtSelectedCourse.Tag; on a mismatch it shows a message
        /// and returns false. The approval combo box is set from the focused course before these
        /// checks run.
        /// </summary>
        private bool ensureSelectedCourse()
        {
            K3Daten.tblKursTimelineMainEntry entry = (K3Daten.tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetFocusedRow();
            lastSelectedFocusRowMainTimeline = advBandedGridaktuelleKurse.FocusedRowHandle;
            if (entry == null)
                return false;

            comboBoxEditCourseApprovalByAdmin.EditValue = entry.ApprovalStatusByAdmin;

            Guid selectedGuid = Guid.Empty;
            K3Daten.DataRepresentationParticipantslist dr = (K3Daten.DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();

            // With no focused registration, or a GuidKursID that is not a Guid, the empty catch
            // leaves Guid.Empty, and the registration check below is skipped.
            try { selectedGuid = new Guid(dr.GuidKursID); } catch
            { }

            if (selectedGuid != Guid.Empty)
            {
                if (entry.GuidKursID != selectedGuid)
                {
                    XtraMessageBox.Show(this, TLS_Kursnochmalswaehlen);
                    return false;
                }
            }

            // The comparison is done on the string form of both Guids; an empty Tag skips this
            // check.
            if (txtSelectedCourse.Tag != null && entry.GuidKursID.ToString() != txtSelectedCourse.Tag.ToString())
            {
                XtraMessageBox.Show(this, TLS_Kursnochmalswaehlen);
                return false;
            }
            return true;
        }

        bool focusChangedAllowed = false;        

        private System.ComponentModel.IContainer components = null;

        public bool LoadedBefore { get; set; } = false;

        #region Eigenschaften für die Wartelistenansicht

        /// <summary>
        /// These three properties wrap the waiting-list fields, which start as false, -1 and
        /// Guid.Empty.
        /// </summary>
        private bool FromWarteListe { get => fFromWarteListe; set => fFromWarteListe = value; }
        private int IDFromWarteListe { get => fIDFromWarteListe; set => fIDFromWarteListe = value; }
        private Guid IDGuidFromWarteListe { get => fIDGuidFromWarteListe; set => fIDGuidFromWarteListe = value; }

        #endregion

        /// <summary>
        /// The screen last opened from here; UpdateStateOnActivate reloads what that screen may
        /// have changed and resets it to nichts.
        /// </summary>
        public Booking.callDifferentMasken letzteMaske { get => _letzeMaske; set => _letzeMaske = value; }

        private Guid umbuchenGuid = Guid.Empty;

        /// <summary>
        /// Same lookup without recomputing or reloading the entry.
        /// </summary>
        private K3Daten.tblKursTimelineMainEntry getKursTimelineMainEntry()
        {
            return getKursTimelineMainEntry(false);
        }

        #region IUpdateStateOnActivate Members

        /// <summary>
        /// Only Stammdaten and Tarife trigger a reload; any other value just resets. The reset
        /// means a later activation reloads nothing until some code sets letzteMaske again.
        /// </summary>
        public void UpdateStateOnActivate()
        {
            if (letzteMaske == Booking.callDifferentMasken.Stammdaten)
                UpdateStateOnActivateStammdaten();
            if (letzteMaske == Booking.callDifferentMasken.Tarife)
                xpAboBasics.Reload();
            letzteMaske = Booking.callDifferentMasken.nichts;
        }

        #endregion

        #region IUpdateStateOnActivateStammaten Members

        /// <summary>
        /// Reloads the address book after master data changed elsewhere and focuses the person
        /// that was selected before (or the last one chosen in the address book).
        /// </summary>
        public void UpdateStateOnActivateStammdaten()
        {
            // The focused person is taken before the reload, since reloading and rebinding can
            // move the focus; when none is focused, the last person chosen in the address book is
            // used.
            K3Daten.tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as K3Daten.tblTeilnehmer;
            if (teilnehmer == null)
                teilnehmer = globalWerte.lastTeilnehmerAdressbuch;

            data.xpTeilnehmerIntern.Reload();
            // The grid is bound to a deferred LINQ query over the reloaded collection, leaving out
            // persons marked IsMystified.
            dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x => !x.IsMystified);

            if (teilnehmer != null)
            {
                // After reselecting the person, the row-click handler is called directly with null
                // event arguments, so that handler must cope with a null EventArgs.
                refreshGridAndSelectTeilnehmer(teilnehmer);
                gridViewTeilnehmer_AlleViews_RowClick(this, null);
            }
        }

        #endregion
    }
}
