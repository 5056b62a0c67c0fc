using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using Data = K3Daten.Data;

namespace MITETOR.Modules
{
    /// <summary>
    /// Form whose controls are all created in InitializeComponent, so each constructor must call it
    /// before touching the grid.
    /// </summary>
    public class CustomerCourses : XtraForm
    {
        #region Fields 

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Grid control; its DataSource is set only by the customer constructor, and its main view
        /// is gridViewKursListeAlsListe.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dGVKursListeAlsListe;
        /// <summary>
        /// Template for the KursTimeLine detail level; its columns bind to per-session fields such
        /// as StartTime, EndTime and Status.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCourseDetailsMainList;
        private GridColumn gridColumnDetailDisplayedKursname;
        private GridColumn gridColumnStartdatum;
        private RepositoryItemDateEdit repositoryItemDateEditStartDateDetailView;
        private GridColumn gridColumnStartzeit;
        private RepositoryItemTimeEdit repositoryItemTimeEditStartTimeDetailView;
        private GridColumn gridColumnEndzeit;
        private RepositoryItemTimeEdit repositoryItemTimeEditEndTimeDetailView;
        private GridColumn gridColumnKursort;
        /// <summary>
        /// Lookup whose ValueMember is "This", so the cell value is the location object itself
        /// while DisplayNameKomplett is shown.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEditLocationTimelineDetails;
        private GridColumn gridColumnBeschreibungderStunde;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private GridColumn gridColumnStatusderUE;
        private RepositoryItemComboBox repositoryItemComboBoxStatusDetailsTimeLine;
        private GridColumn gridColumnKursleiter;
        private GridColumn gridColumnTN;
        private GridColumn gridColumn10;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditCourseLeaderDetailView;
        private GridColumn columnNachholer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewToDoLists;
        /// <summary>
        /// Main course view, sorted ascending by StartTimePersistent, with checkbox multi-select
        /// and an always-visible find panel; its DoubleClick drives editing.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKursListeAlsListe;
        private GridColumn gridColumnAnzTNWeb;
        private GridColumn colIDKursPool;
        private GridColumn layoutViewColumnStatus;
        private RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private GridColumn layoutViewColumnKursnummer;
        private GridColumn layoutViewColumnCourseName;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private GridColumn layoutViewColumnEinheiten;
        private GridColumn layoutViewColumnStart;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn layoutViewColumnEnde;
        private RepositoryItemDateEdit repositoryItemDateEdit5;
        private GridColumn layoutViewColumnOrt;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditOrtHAupttabelle;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colRaum;
        private DevExpress.XtraGrid.Columns.GridColumn colKurzNotiz;
        private GridColumn ColMaxParticipantsInCourse;
        private RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private GridColumn layoutViewColumnWarteliste;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private GridColumn layoutViewColumnMinTN;
        private RepositoryItemCalcEdit repositoryItemCalcEditMinTeilnehmer;
        private GridColumn layoutViewColumnTNLimit;
        private RepositoryItemCalcEdit repositoryItemCalcEditMaxTeilnehmer;
        private GridColumn layoutViewColumnStandort;
        private GridColumn layoutViewColumnRaum;
        private GridColumn layoutViewColumnPreis;
        private RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUhrzeit2;
        private GridColumn gridColumnStatus;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private GridColumn colGotSonderpreis;
        private GridColumn gridColumnSonderpreis2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private GridColumn gridTrainerAnzeige;
        private GridColumn colWebPublished;
        private RepositoryItemCheckEdit repositoryItemCheckEditWebPublished;
        private GridColumn colAusgebucht;
        private RepositoryItemCheckEdit repositoryItemCheckEditIsAusgebucht;
        private GridColumn gridColumnDifferentCourseUnits;
        private GridColumn colPromotedCourse;
        private RepositoryItemCheckEdit repPromotedCourses;
        private GridColumn colVeranstalter;
        private GridColumn colCourseGrouping;
        private GridColumn colCourseGroupingDetail;
        private GridColumn colCourseCategory;
        private GridColumn colLastCalculatedBookingDate;
        private GridColumn gridColumnKostenstelle;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditKostenstellen;
        private GridColumn gridColumnErlöskonto;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditErloeskonten;
        private GridColumn gridColumnOrganisator;
        private GridColumn gridColumnRegionDescription;
        private GridColumn gridColumnRegionCode;
        private GridColumn gridColumnshadowCopy;
        private GridColumn gridColumnofferReceiver;
        private GridColumn colKursPoolRepGuid;
        private GridColumn colStornierungBis;
        private RepositoryItemDateEdit repositoryItemDateEdit8;
        private GridColumn colViedoLink;
        private RepositoryItemTextEdit repositoryItemTextEditVideoLink;
        private GridColumn colAllCourseleaders;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridColumn gridColumnPLZ3;
        private GridColumn gridColumnAdresse;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private GridColumn colProductIDAfterWebinar;
        /// <summary>
        /// Product lookup keyed by ID, showing ProductName, with gridView1 as its popup.
        /// </summary>
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colInternalShortCode;
        private GridColumn colProductName;
        private GridColumn gridColumnKursForm;
        private GridColumn gridColumn3;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditInhouseAuftraggeber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private GridColumn colZusatzID;
        private GridColumn colDisplayName;
        private GridColumn colgetCity;
        private GridColumn colExtraKostenTabelle;
        private RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private GridColumn colGenehmigung;
        private GridColumn coluseExtrakostenTabelleBeiBuchung;
        private GridColumn coluseEinmalkostenBeiBuchung;
        private GridColumn colOverrideModeParticipants;
        private RepositoryItemCheckEdit repositoryItemCheckEditTeilnehmerAnzahlOverwrite;
        private GridColumn colSplitMarkerForSegmentedCourses;
        private RepositoryItemComboBox repositoryItemComboBoxSegmentsInCourses;
        private GridColumn gridColumnCourseStatusByAdmin;
        private RepositoryItemComboBox repositoryItemComboBoxCoursSTatusByAdmin;
        private GridColumn gridColumnManuallyAddedUE;
        private RepositoryItemTextEdit repositoryItemTextEditManuallyAddedUE;
        /// <summary>
        /// Maps status values 0 to 7 to captions; repositoryItemImageComboBox3 lists the same
        /// captions without value 3 and is read-only.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditCourseLeaderList;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditLocationCourseList;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditCourseLeaderLookup;
        private RepositoryItemSpinEdit repositoryItemSpinEditKostenstelle;
        private RepositoryItemSpinEdit repositoryItemSpinEditErlös;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds the layout only, leaving the grid without a data source.
        /// </summary>
        public CustomerCourses()
        {
            InitializeComponent();
        }
        /// <summary>
        /// selectedTeilnehmer must not be null, since its TNID is read for every course that has a
        /// customer attached.
        /// </summary>
        public CustomerCourses(tblTeilnehmer selectedTeilnehmer)
        {
            InitializeComponent();

            // The collection is loaded on first use; on later openings Reload refreshes it, so
            // courses changed since the previous load are current.
            if (Data.centralTempDataStore.Instance().coursesInHouse == null)
            {
                Data.centralTempDataStore.Instance().loadInhouseCourses();
            }
            else
            {
                Data.centralTempDataStore.Instance().coursesInHouse.Reload();
            }

            // AttachedCustomer is checked for null before TNID is read, so courses without a
            // customer are skipped. Example: with TNID 42, a course attached to 42 is kept, while
            // one attached to 7 and one with no customer are dropped.
            IEnumerable<tblKursTimelineMainEntry> listOfCourses = Data.centralTempDataStore.Instance().coursesInHouse.Where(x => x.AttachedCustomer != null && x.AttachedCustomer.TNID == selectedTeilnehmer.TNID);

            // Binding the filtered sequence makes gridViewKursListeAlsListe show only this
            // customer's courses.
            this.dGVKursListeAlsListe.DataSource = listOfCourses;


        }

        /// <summary>
        /// Opens the focused course in CourseCreator and refreshes its row after the dialog closes.
        /// </summary>
        private void gridViewKursListeAlsListe_DoubleClick(object sender, EventArgs e)
        {
            // The cast reads the focused row; when no data row is focused the result is null and
            // nothing happens.
            tblKursTimelineMainEntry selectedKurs = (tblKursTimelineMainEntry)gridViewKursListeAlsListe.GetRow(gridViewKursListeAlsListe.FocusedRowHandle);
            if (selectedKurs != null)
            {
                using (CourseCreator cmc = new CourseCreator(selectedKurs))
                {
                    // Blocks until the editor closes; the using block disposes the dialog
                    // afterwards.
                    cmc.ShowDialog(this);
                    // Rereads the course from its session so values saved in the dialog are picked
                    // up. This has to happen before RefreshRow, or the row would repaint stale
                    // values.
                    selectedKurs.Session.Reload(selectedKurs);
                    // Repaints only the focused row rather than rebinding the whole grid.
                    gridViewKursListeAlsListe.RefreshRow(gridViewKursListeAlsListe.FocusedRowHandle);
                }

            }
        }
        #endregion Constructors

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every view, column and editor, then wires the detail levels by relation name.
        /// The find panel searches the FindFilterColumns fields. BeginInit and EndInit bracket all
        /// property setting, so the grid applies its settings only after every view and editor has
        /// been configured.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewCourseDetailsMainList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDetailDisplayedKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStartdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditStartDateDetailView = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnStartzeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditStartTimeDetailView = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumnEndzeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditEndTimeDetailView = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumnKursort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditLocationTimelineDetails = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnBeschreibungderStunde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridColumnStatusderUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxStatusDetailsTimeLine = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnKursleiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.columnNachholer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGVKursListeAlsListe = new DevExpress.XtraGrid.GridControl();
            this.gridViewToDoLists = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewKursListeAlsListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAnzTNWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDKursPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutViewColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewColumnKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutViewColumnCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewColumnEinheiten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutViewColumnStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutViewColumnEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutViewColumnOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEditOrtHAupttabelle = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKurzNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMaxParticipantsInCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutViewColumnWarteliste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutViewColumnMinTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEditMinTeilnehmer = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutViewColumnTNLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEditMaxTeilnehmer = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutViewColumnStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutViewColumnRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutViewColumnPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnUhrzeit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGotSonderpreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonderpreis2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridTrainerAnzeige = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditWebPublished = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAusgebucht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditIsAusgebucht = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnDifferentCourseUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotedCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPromotedCourses = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVeranstalter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGroupingDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCalculatedBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKostenstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditKostenstellen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnErlöskonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditErloeskonten = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnOrganisator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRegionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnshadowCopy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnofferReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursPoolRepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStornierungBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colViedoLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditVideoLink = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAllCourseleaders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPLZ3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAdresse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colProductIDAfterWebinar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInternalShortCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZusatzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtraKostenTabelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colGenehmigung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseExtrakostenTabelleBeiBuchung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluseEinmalkostenBeiBuchung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverrideModeParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSplitMarkerForSegmentedCourses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxSegmentsInCourses = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnCourseStatusByAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxCoursSTatusByAdmin = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnManuallyAddedUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditManuallyAddedUE = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemLookUpEditCourseLeaderList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditLocationCourseList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemLookUpEditCourseLeaderLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSpinEditKostenstelle = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditErlös = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseDetailsMainList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetailView.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTimeDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTimeDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLocationTimelineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStatusDetailsTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursListeAlsListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToDoLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKursListeAlsListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditOrtHAupttabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMinTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMaxTeilnehmer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWebPublished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsAusgebucht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPromotedCourses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditKostenstellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditErloeskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditVideoLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditInhouseAuftraggeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSegmentsInCourses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCoursSTatusByAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditManuallyAddedUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCourseLeaderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLocationCourseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCourseLeaderLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditErlös)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewCourseDetailsMainList
            // 
            this.gridViewCourseDetailsMainList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDetailDisplayedKursname,
            this.gridColumnStartdatum,
            this.gridColumnStartzeit,
            this.gridColumnEndzeit,
            this.gridColumnKursort,
            this.gridColumnBeschreibungderStunde,
            this.gridColumnStatusderUE,
            this.gridColumnKursleiter,
            this.gridColumnTN,
            this.gridColumn10,
            this.columnNachholer});
            this.gridViewCourseDetailsMainList.GridControl = this.dGVKursListeAlsListe;
            this.gridViewCourseDetailsMainList.Name = "gridViewCourseDetailsMainList";
            this.gridViewCourseDetailsMainList.OptionsView.ShowDetailButtons = false;
            this.gridViewCourseDetailsMainList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDetailDisplayedKursname
            // 
            this.gridColumnDetailDisplayedKursname.Caption = "Kursname";
            this.gridColumnDetailDisplayedKursname.FieldName = "DisplayedKursName";
            this.gridColumnDetailDisplayedKursname.Name = "gridColumnDetailDisplayedKursname";
            this.gridColumnDetailDisplayedKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnDetailDisplayedKursname.OptionsColumn.ReadOnly = true;
            this.gridColumnDetailDisplayedKursname.Visible = true;
            this.gridColumnDetailDisplayedKursname.VisibleIndex = 0;
            // 
            // gridColumnStartdatum
            // 
            this.gridColumnStartdatum.Caption = "Startdatum";
            this.gridColumnStartdatum.ColumnEdit = this.repositoryItemDateEditStartDateDetailView;
            this.gridColumnStartdatum.FieldName = "StartTime";
            this.gridColumnStartdatum.Name = "gridColumnStartdatum";
            this.gridColumnStartdatum.Visible = true;
            this.gridColumnStartdatum.VisibleIndex = 1;
            // 
            // repositoryItemDateEditStartDateDetailView
            // 
            this.repositoryItemDateEditStartDateDetailView.AutoHeight = false;
            this.repositoryItemDateEditStartDateDetailView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditStartDateDetailView.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditStartDateDetailView.Name = "repositoryItemDateEditStartDateDetailView";
            // 
            // gridColumnStartzeit
            // 
            this.gridColumnStartzeit.Caption = "Startzeit";
            this.gridColumnStartzeit.ColumnEdit = this.repositoryItemTimeEditStartTimeDetailView;
            this.gridColumnStartzeit.FieldName = "StartTime";
            this.gridColumnStartzeit.Name = "gridColumnStartzeit";
            this.gridColumnStartzeit.OptionsColumn.AllowEdit = false;
            this.gridColumnStartzeit.OptionsColumn.ReadOnly = true;
            this.gridColumnStartzeit.Visible = true;
            this.gridColumnStartzeit.VisibleIndex = 2;
            // 
            // repositoryItemTimeEditStartTimeDetailView
            // 
            this.repositoryItemTimeEditStartTimeDetailView.AutoHeight = false;
            this.repositoryItemTimeEditStartTimeDetailView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEditStartTimeDetailView.Name = "repositoryItemTimeEditStartTimeDetailView";
            // 
            // gridColumnEndzeit
            // 
            this.gridColumnEndzeit.Caption = "Endzeit";
            this.gridColumnEndzeit.ColumnEdit = this.repositoryItemTimeEditEndTimeDetailView;
            this.gridColumnEndzeit.FieldName = "EndTime";
            this.gridColumnEndzeit.Name = "gridColumnEndzeit";
            this.gridColumnEndzeit.OptionsColumn.AllowEdit = false;
            this.gridColumnEndzeit.OptionsColumn.ReadOnly = true;
            this.gridColumnEndzeit.Visible = true;
            this.gridColumnEndzeit.VisibleIndex = 3;
            // 
            // repositoryItemTimeEditEndTimeDetailView
            // 
            this.repositoryItemTimeEditEndTimeDetailView.AutoHeight = false;
            this.repositoryItemTimeEditEndTimeDetailView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEditEndTimeDetailView.Name = "repositoryItemTimeEditEndTimeDetailView";
            // 
            // gridColumnKursort
            // 
            this.gridColumnKursort.Caption = "Kursort";
            this.gridColumnKursort.ColumnEdit = this.repositoryItemLookUpEditLocationTimelineDetails;
            this.gridColumnKursort.FieldName = "KursRaumID!";
            this.gridColumnKursort.Name = "gridColumnKursort";
            this.gridColumnKursort.Visible = true;
            this.gridColumnKursort.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditLocationTimelineDetails
            // 
            this.repositoryItemLookUpEditLocationTimelineDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditLocationTimelineDetails.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayNameKomplett", "Ort", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Reihenfolge", "Name2", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditLocationTimelineDetails.DisplayMember = "DisplayNameKomplett";
            this.repositoryItemLookUpEditLocationTimelineDetails.Name = "repositoryItemLookUpEditLocationTimelineDetails";
            this.repositoryItemLookUpEditLocationTimelineDetails.ValueMember = "This";
            // 
            // gridColumnBeschreibungderStunde
            // 
            this.gridColumnBeschreibungderStunde.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBeschreibungderStunde.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnBeschreibungderStunde.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnBeschreibungderStunde.Caption = "Beschreibung der Stunde";
            this.gridColumnBeschreibungderStunde.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gridColumnBeschreibungderStunde.FieldName = "SchedulerMemo";
            this.gridColumnBeschreibungderStunde.Name = "gridColumnBeschreibungderStunde";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.CustomHeight = 250;
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
            this.repositoryItemRichTextEdit1.MaxHeight = 500;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // gridColumnStatusderUE
            // 
            this.gridColumnStatusderUE.Caption = "Status der UE";
            this.gridColumnStatusderUE.ColumnEdit = this.repositoryItemComboBoxStatusDetailsTimeLine;
            this.gridColumnStatusderUE.FieldName = "Status";
            this.gridColumnStatusderUE.Name = "gridColumnStatusderUE";
            this.gridColumnStatusderUE.Visible = true;
            this.gridColumnStatusderUE.VisibleIndex = 5;
            // 
            // repositoryItemComboBoxStatusDetailsTimeLine
            // 
            this.repositoryItemComboBoxStatusDetailsTimeLine.AutoHeight = false;
            this.repositoryItemComboBoxStatusDetailsTimeLine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxStatusDetailsTimeLine.Name = "repositoryItemComboBoxStatusDetailsTimeLine";
            // 
            // gridColumnKursleiter
            // 
            this.gridColumnKursleiter.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKursleiter.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKursleiter.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnKursleiter.Caption = "Kursleiter";
            this.gridColumnKursleiter.FieldName = "getCourseleaders";
            this.gridColumnKursleiter.Name = "gridColumnKursleiter";
            this.gridColumnKursleiter.OptionsColumn.AllowEdit = false;
            this.gridColumnKursleiter.Visible = true;
            this.gridColumnKursleiter.VisibleIndex = 6;
            // 
            // gridColumnTN
            // 
            this.gridColumnTN.Caption = "TN";
            this.gridColumnTN.FieldName = "countParticipants";
            this.gridColumnTN.Name = "gridColumnTN";
            this.gridColumnTN.OptionsColumn.AllowEdit = false;
            this.gridColumnTN.OptionsColumn.ReadOnly = true;
            this.gridColumnTN.Visible = true;
            this.gridColumnTN.VisibleIndex = 7;
            this.gridColumnTN.Width = 25;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView;
            this.gridColumn10.FieldName = "courseLeaderCheck";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemCheckedComboBoxEditCourseLeaderDetailView
            // 
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.DisplayMember = "DisplayName";
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.Name = "repositoryItemCheckedComboBoxEditCourseLeaderDetailView";
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView.ValueMember = "TNID";
            // 
            // columnNachholer
            // 
            this.columnNachholer.Caption = "NH";
            this.columnNachholer.FieldName = "countNachholer";
            this.columnNachholer.Name = "columnNachholer";
            this.columnNachholer.OptionsColumn.AllowEdit = false;
            this.columnNachholer.OptionsColumn.ReadOnly = true;
            this.columnNachholer.Visible = true;
            this.columnNachholer.VisibleIndex = 8;
            // 
            // dGVKursListeAlsListe
            // 
            this.dGVKursListeAlsListe.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVKursListeAlsListe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.dGVKursListeAlsListe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.LevelTemplate = this.gridViewCourseDetailsMainList;
            gridLevelNode1.RelationName = "KursTimeLine";
            gridLevelNode2.LevelTemplate = this.gridViewToDoLists;
            gridLevelNode2.RelationName = "ToDoListForCourses";
            this.dGVKursListeAlsListe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.dGVKursListeAlsListe.Location = new System.Drawing.Point(12, 12);
            this.dGVKursListeAlsListe.MainView = this.gridViewKursListeAlsListe;
            this.dGVKursListeAlsListe.Name = "dGVKursListeAlsListe";
            this.dGVKursListeAlsListe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemMemoEdit4,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemDateEdit4,
            this.repositoryItemDateEdit5,
            this.repositoryItemTextEdit3,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCheckEditWebPublished,
            this.repositoryItemCheckEditIsAusgebucht,
            this.repositoryItemPictureEdit4,
            this.repositoryItemImageComboBox3,
            this.repositoryItemPictureEdit5,
            this.repositoryItemLookUpEditCourseLeaderList,
            this.repositoryItemDateEditStartDateDetailView,
            this.repositoryItemTimeEditStartTimeDetailView,
            this.repositoryItemTimeEditEndTimeDetailView,
            this.repositoryItemLookUpEditLocationTimelineDetails,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemComboBoxStatusDetailsTimeLine,
            this.repositoryItemLookUpEditLocationCourseList,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView,
            this.repositoryItemLookUpEditCourseLeaderLookup,
            this.repPromotedCourses,
            this.repositoryItemSpinEditKostenstelle,
            this.repositoryItemSpinEditErlös,
            this.repositoryItemLookUpEditKostenstellen,
            this.repositoryItemLookUpEditErloeskonten,
            this.repositoryItemDateEdit8,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit9,
            this.repositoryItemTextEditVideoLink,
            this.repositoryItemMemoEdit3,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemSearchLookUpEditOrtHAupttabelle,
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber,
            this.repositoryItemMemoEdit10,
            this.repositoryItemCalcEditMaxTeilnehmer,
            this.repositoryItemCalcEditMinTeilnehmer,
            this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite,
            this.repositoryItemComboBoxSegmentsInCourses,
            this.repositoryItemComboBoxCoursSTatusByAdmin,
            this.repositoryItemTextEditManuallyAddedUE});
            this.dGVKursListeAlsListe.ShowOnlyPredefinedDetails = true;
            this.dGVKursListeAlsListe.Size = new System.Drawing.Size(846, 402);
            this.dGVKursListeAlsListe.TabIndex = 35;
            this.dGVKursListeAlsListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewToDoLists,
            this.gridViewKursListeAlsListe,
            this.gridView3,
            this.gridView4,
            this.gridView6,
            this.gridViewCourseDetailsMainList});
            // 
            // gridViewToDoLists
            // 
            this.gridViewToDoLists.GridControl = this.dGVKursListeAlsListe;
            this.gridViewToDoLists.Name = "gridViewToDoLists";
            // 
            // gridViewKursListeAlsListe
            // 
            this.gridViewKursListeAlsListe.Appearance.OddRow.BackColor = System.Drawing.SystemColors.Menu;
            this.gridViewKursListeAlsListe.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewKursListeAlsListe.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewKursListeAlsListe.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewKursListeAlsListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAnzTNWeb,
            this.colIDKursPool,
            this.layoutViewColumnStatus,
            this.layoutViewColumnKursnummer,
            this.layoutViewColumnCourseName,
            this.layoutViewColumnEinheiten,
            this.layoutViewColumnStart,
            this.layoutViewColumnEnde,
            this.layoutViewColumnOrt,
            this.ColMaxParticipantsInCourse,
            this.layoutViewColumnWarteliste,
            this.layoutViewColumnMinTN,
            this.layoutViewColumnTNLimit,
            this.layoutViewColumnStandort,
            this.layoutViewColumnRaum,
            this.layoutViewColumnPreis,
            this.gridColumnUhrzeit2,
            this.gridColumnStatus,
            this.colGotSonderpreis,
            this.gridColumnSonderpreis2,
            this.gridTrainerAnzeige,
            this.colWebPublished,
            this.colAusgebucht,
            this.gridColumnDifferentCourseUnits,
            this.colPromotedCourse,
            this.colVeranstalter,
            this.colCourseGrouping,
            this.colCourseGroupingDetail,
            this.colCourseCategory,
            this.colLastCalculatedBookingDate,
            this.gridColumnKostenstelle,
            this.gridColumnErlöskonto,
            this.gridColumnOrganisator,
            this.gridColumnRegionDescription,
            this.gridColumnRegionCode,
            this.gridColumnshadowCopy,
            this.gridColumnofferReceiver,
            this.colKursPoolRepGuid,
            this.colStornierungBis,
            this.colViedoLink,
            this.colAllCourseleaders,
            this.gridColumnPLZ3,
            this.gridColumnAdresse,
            this.colProductIDAfterWebinar,
            this.gridColumnKursForm,
            this.gridColumn3,
            this.colExtraKostenTabelle,
            this.colGenehmigung,
            this.coluseExtrakostenTabelleBeiBuchung,
            this.coluseEinmalkostenBeiBuchung,
            this.colOverrideModeParticipants,
            this.colSplitMarkerForSegmentedCourses,
            this.gridColumnCourseStatusByAdmin,
            this.gridColumnManuallyAddedUE});
            this.gridViewKursListeAlsListe.CustomizationFormBounds = new System.Drawing.Rectangle(784, 238, 216, 178);
            this.gridViewKursListeAlsListe.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.gridViewKursListeAlsListe.GridControl = this.dGVKursListeAlsListe;
            this.gridViewKursListeAlsListe.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(Kurse={0})")});
            this.gridViewKursListeAlsListe.Name = "gridViewKursListeAlsListe";
            this.gridViewKursListeAlsListe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKursListeAlsListe.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKursListeAlsListe.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKursListeAlsListe.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKursListeAlsListe.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKursListeAlsListe.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gridViewKursListeAlsListe.OptionsFind.AlwaysVisible = true;
            this.gridViewKursListeAlsListe.OptionsFind.FindFilterColumns = "DisplayedKursName;Kursname;Kursnummer;courseLocation;courseCity;Status;courseLeaderName;OrganizerName;Kursgruppe;Kategorie;StartTime;KursRaumID!;allCourseLeaders";
            this.gridViewKursListeAlsListe.OptionsLayout.LayoutVersion = "21.2.4.0";
            this.gridViewKursListeAlsListe.OptionsLayout.StoreVisualOptions = false;
            this.gridViewKursListeAlsListe.OptionsPrint.AllowMultilineHeaders = true;
            this.gridViewKursListeAlsListe.OptionsSelection.MultiSelect = true;
            this.gridViewKursListeAlsListe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewKursListeAlsListe.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewKursListeAlsListe.OptionsView.RowAutoHeight = true;
            this.gridViewKursListeAlsListe.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridViewKursListeAlsListe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.layoutViewColumnStart, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewKursListeAlsListe.DoubleClick += new System.EventHandler(this.gridViewKursListeAlsListe_DoubleClick);
            // 
            // gridColumnAnzTNWeb
            // 
            this.gridColumnAnzTNWeb.Caption = "Anz TN Web";
            this.gridColumnAnzTNWeb.FieldName = "TNWeb";
            this.gridColumnAnzTNWeb.Name = "gridColumnAnzTNWeb";
            this.gridColumnAnzTNWeb.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colIDKursPool
            // 
            this.colIDKursPool.Caption = "ID KursPool";
            this.colIDKursPool.FieldName = "KursIDReftblKursPool.IDKursPool";
            this.colIDKursPool.Name = "colIDKursPool";
            this.colIDKursPool.OptionsColumn.AllowEdit = false;
            this.colIDKursPool.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewColumnStatus
            // 
            this.layoutViewColumnStatus.Caption = "Status";
            this.layoutViewColumnStatus.ColumnEdit = this.repositoryItemPictureEdit5;
            this.layoutViewColumnStatus.FieldName = "statusImage";
            this.layoutViewColumnStatus.MinWidth = 50;
            this.layoutViewColumnStatus.Name = "layoutViewColumnStatus";
            this.layoutViewColumnStatus.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.layoutViewColumnStatus.Width = 50;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // layoutViewColumnKursnummer
            // 
            this.layoutViewColumnKursnummer.Caption = "Kursnummer";
            this.layoutViewColumnKursnummer.FieldName = "Kursnummer";
            this.layoutViewColumnKursnummer.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.layoutViewColumnKursnummer.Name = "layoutViewColumnKursnummer";
            this.layoutViewColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnKursnummer.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.layoutViewColumnKursnummer.Visible = true;
            this.layoutViewColumnKursnummer.VisibleIndex = 3;
            this.layoutViewColumnKursnummer.Width = 47;
            // 
            // layoutViewColumnCourseName
            // 
            this.layoutViewColumnCourseName.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnCourseName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnCourseName.Caption = "Kursname";
            this.layoutViewColumnCourseName.ColumnEdit = this.repositoryItemMemoEdit4;
            this.layoutViewColumnCourseName.FieldName = "DisplayedKursName";
            this.layoutViewColumnCourseName.MinWidth = 120;
            this.layoutViewColumnCourseName.Name = "layoutViewColumnCourseName";
            this.layoutViewColumnCourseName.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnCourseName.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnCourseName.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnCourseName.Visible = true;
            this.layoutViewColumnCourseName.VisibleIndex = 2;
            this.layoutViewColumnCourseName.Width = 168;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // layoutViewColumnEinheiten
            // 
            this.layoutViewColumnEinheiten.Caption = "Einheiten";
            this.layoutViewColumnEinheiten.FieldName = "anzEinheiten";
            this.layoutViewColumnEinheiten.Name = "layoutViewColumnEinheiten";
            this.layoutViewColumnEinheiten.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnEinheiten.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnEinheiten.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnEinheiten.Visible = true;
            this.layoutViewColumnEinheiten.VisibleIndex = 4;
            this.layoutViewColumnEinheiten.Width = 56;
            // 
            // layoutViewColumnStart
            // 
            this.layoutViewColumnStart.Caption = "Start";
            this.layoutViewColumnStart.ColumnEdit = this.repositoryItemDateEdit4;
            this.layoutViewColumnStart.FieldName = "StartTimePersistent";
            this.layoutViewColumnStart.Name = "layoutViewColumnStart";
            this.layoutViewColumnStart.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnStart.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnStart.Visible = true;
            this.layoutViewColumnStart.VisibleIndex = 6;
            this.layoutViewColumnStart.Width = 108;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.CalendarTimeProperties.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEdit4.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewColumnEnde
            // 
            this.layoutViewColumnEnde.Caption = "Ende";
            this.layoutViewColumnEnde.ColumnEdit = this.repositoryItemDateEdit5;
            this.layoutViewColumnEnde.FieldName = "EndTimePersistent";
            this.layoutViewColumnEnde.Name = "layoutViewColumnEnde";
            this.layoutViewColumnEnde.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnEnde.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnEnde.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnEnde.Visible = true;
            this.layoutViewColumnEnde.VisibleIndex = 7;
            this.layoutViewColumnEnde.Width = 120;
            // 
            // repositoryItemDateEdit5
            // 
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit5.CalendarTimeProperties.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEdit5.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.repositoryItemDateEdit5.DisplayFormat.FormatString = "ddd  dd-MMM-yyyy";
            this.repositoryItemDateEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit5.MaskSettings.Set("mask", "ddd  dd-MMM-yyyy");
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            this.repositoryItemDateEdit5.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewColumnOrt
            // 
            this.layoutViewColumnOrt.Caption = "Ort";
            this.layoutViewColumnOrt.ColumnEdit = this.repositoryItemSearchLookUpEditOrtHAupttabelle;
            this.layoutViewColumnOrt.FieldName = "KursRaumID!";
            this.layoutViewColumnOrt.Name = "layoutViewColumnOrt";
            this.layoutViewColumnOrt.Visible = true;
            this.layoutViewColumnOrt.VisibleIndex = 9;
            this.layoutViewColumnOrt.Width = 20;
            // 
            // repositoryItemSearchLookUpEditOrtHAupttabelle
            // 
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.AutoHeight = false;
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.DisplayMember = "DisplayNameKomplett";
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.Name = "repositoryItemSearchLookUpEditOrtHAupttabelle";
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.PopupView = this.repositoryItemSearchLookUpEdit3View;
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.repositoryItemSearchLookUpEditOrtHAupttabelle.ValueMember = "This";
            // 
            // repositoryItemSearchLookUpEdit3View
            // 
            this.repositoryItemSearchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colRaum,
            this.colKurzNotiz});
            this.repositoryItemSearchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit3View.Name = "repositoryItemSearchLookUpEdit3View";
            this.repositoryItemSearchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Stadt";
            this.gridColumn1.FieldName = "refTotblKurstandorte.Standort";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Standort";
            this.gridColumn2.FieldName = "tblKursstandorte.Standortname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // colRaum
            // 
            this.colRaum.Caption = "Raum";
            this.colRaum.FieldName = "Raum";
            this.colRaum.Name = "colRaum";
            this.colRaum.OptionsColumn.AllowEdit = false;
            this.colRaum.Visible = true;
            this.colRaum.VisibleIndex = 0;
            this.colRaum.Width = 95;
            // 
            // colKurzNotiz
            // 
            this.colKurzNotiz.Caption = "Bemerkung";
            this.colKurzNotiz.FieldName = "KurzNotiz";
            this.colKurzNotiz.Name = "colKurzNotiz";
            this.colKurzNotiz.OptionsColumn.AllowEdit = false;
            this.colKurzNotiz.Visible = true;
            this.colKurzNotiz.VisibleIndex = 3;
            this.colKurzNotiz.Width = 87;
            // 
            // ColMaxParticipantsInCourse
            // 
            this.ColMaxParticipantsInCourse.Caption = "TN";
            this.ColMaxParticipantsInCourse.ColumnEdit = this.repositoryItemCalcEdit9;
            this.ColMaxParticipantsInCourse.FieldName = "maxParticipantsInCourse1";
            this.ColMaxParticipantsInCourse.MinWidth = 50;
            this.ColMaxParticipantsInCourse.Name = "ColMaxParticipantsInCourse";
            this.ColMaxParticipantsInCourse.OptionsColumn.AllowEdit = false;
            this.ColMaxParticipantsInCourse.OptionsColumn.ReadOnly = true;
            this.ColMaxParticipantsInCourse.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.ColMaxParticipantsInCourse.Visible = true;
            this.ColMaxParticipantsInCourse.VisibleIndex = 10;
            this.ColMaxParticipantsInCourse.Width = 50;
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // layoutViewColumnWarteliste
            // 
            this.layoutViewColumnWarteliste.Caption = "Warteliste";
            this.layoutViewColumnWarteliste.ColumnEdit = this.repositoryItemCalcEdit2;
            this.layoutViewColumnWarteliste.FieldName = "maxWaitingListCandidatesInCourse1";
            this.layoutViewColumnWarteliste.MinWidth = 50;
            this.layoutViewColumnWarteliste.Name = "layoutViewColumnWarteliste";
            this.layoutViewColumnWarteliste.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnWarteliste.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnWarteliste.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnWarteliste.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.layoutViewColumnWarteliste.Width = 50;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // layoutViewColumnMinTN
            // 
            this.layoutViewColumnMinTN.Caption = "Min TN";
            this.layoutViewColumnMinTN.ColumnEdit = this.repositoryItemCalcEditMinTeilnehmer;
            this.layoutViewColumnMinTN.FieldName = "MinParticipantPersistent";
            this.layoutViewColumnMinTN.MinWidth = 50;
            this.layoutViewColumnMinTN.Name = "layoutViewColumnMinTN";
            this.layoutViewColumnMinTN.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnMinTN.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnMinTN.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnMinTN.Width = 50;
            // 
            // repositoryItemCalcEditMinTeilnehmer
            // 
            this.repositoryItemCalcEditMinTeilnehmer.AutoHeight = false;
            this.repositoryItemCalcEditMinTeilnehmer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditMinTeilnehmer.MaskSettings.Set("mask", "d");
            this.repositoryItemCalcEditMinTeilnehmer.Name = "repositoryItemCalcEditMinTeilnehmer";
            this.repositoryItemCalcEditMinTeilnehmer.Precision = 0;
            this.repositoryItemCalcEditMinTeilnehmer.UseMaskAsDisplayFormat = true;
            // 
            // layoutViewColumnTNLimit
            // 
            this.layoutViewColumnTNLimit.Caption = "TN Limit";
            this.layoutViewColumnTNLimit.ColumnEdit = this.repositoryItemCalcEditMaxTeilnehmer;
            this.layoutViewColumnTNLimit.FieldName = "MaxParticipantPersistent";
            this.layoutViewColumnTNLimit.MinWidth = 50;
            this.layoutViewColumnTNLimit.Name = "layoutViewColumnTNLimit";
            this.layoutViewColumnTNLimit.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnTNLimit.OptionsColumn.FixedWidth = true;
            this.layoutViewColumnTNLimit.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnTNLimit.Width = 68;
            // 
            // repositoryItemCalcEditMaxTeilnehmer
            // 
            this.repositoryItemCalcEditMaxTeilnehmer.AutoHeight = false;
            this.repositoryItemCalcEditMaxTeilnehmer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditMaxTeilnehmer.MaskSettings.Set("mask", "d");
            this.repositoryItemCalcEditMaxTeilnehmer.Name = "repositoryItemCalcEditMaxTeilnehmer";
            this.repositoryItemCalcEditMaxTeilnehmer.Precision = 0;
            this.repositoryItemCalcEditMaxTeilnehmer.UseMaskAsDisplayFormat = true;
            // 
            // layoutViewColumnStandort
            // 
            this.layoutViewColumnStandort.Caption = "Standort";
            this.layoutViewColumnStandort.FieldName = "courseLocation";
            this.layoutViewColumnStandort.Name = "layoutViewColumnStandort";
            this.layoutViewColumnStandort.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnStandort.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnStandort.Visible = true;
            this.layoutViewColumnStandort.VisibleIndex = 5;
            this.layoutViewColumnStandort.Width = 47;
            // 
            // layoutViewColumnRaum
            // 
            this.layoutViewColumnRaum.Caption = "Raum";
            this.layoutViewColumnRaum.FieldName = "courseLocation";
            this.layoutViewColumnRaum.Name = "layoutViewColumnRaum";
            this.layoutViewColumnRaum.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnRaum.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnRaum.Width = 20;
            // 
            // layoutViewColumnPreis
            // 
            this.layoutViewColumnPreis.Caption = "Preis";
            this.layoutViewColumnPreis.ColumnEdit = this.repositoryItemCalcEdit3;
            this.layoutViewColumnPreis.CustomizationCaption = "Preis";
            this.layoutViewColumnPreis.FieldName = "displayPrice";
            this.layoutViewColumnPreis.Name = "layoutViewColumnPreis";
            this.layoutViewColumnPreis.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnPreis.Width = 20;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // gridColumnUhrzeit2
            // 
            this.gridColumnUhrzeit2.Caption = "Uhrzeit";
            this.gridColumnUhrzeit2.FieldName = "timeDuration";
            this.gridColumnUhrzeit2.Name = "gridColumnUhrzeit2";
            this.gridColumnUhrzeit2.OptionsColumn.AllowEdit = false;
            this.gridColumnUhrzeit2.OptionsColumn.ReadOnly = true;
            this.gridColumnUhrzeit2.Visible = true;
            this.gridColumnUhrzeit2.VisibleIndex = 8;
            this.gridColumnUhrzeit2.Width = 20;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.OptionsColumn.ReadOnly = true;
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 1;
            this.gridColumnStatus.Width = 22;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colGotSonderpreis
            // 
            this.colGotSonderpreis.Caption = "SP";
            this.colGotSonderpreis.FieldName = "hatPsychologischenPreis";
            this.colGotSonderpreis.Name = "colGotSonderpreis";
            this.colGotSonderpreis.OptionsColumn.AllowEdit = false;
            this.colGotSonderpreis.OptionsColumn.ReadOnly = true;
            this.colGotSonderpreis.ToolTip = "Dieser Kurs wurde mit Sonderpreis eingegeben";
            // 
            // gridColumnSonderpreis2
            // 
            this.gridColumnSonderpreis2.Caption = "Sonderpreis";
            this.gridColumnSonderpreis2.ColumnEdit = this.repositoryItemCalcEdit5;
            this.gridColumnSonderpreis2.FieldName = "PsychologischerPreis";
            this.gridColumnSonderpreis2.Name = "gridColumnSonderpreis2";
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // gridTrainerAnzeige
            // 
            this.gridTrainerAnzeige.Caption = "1. Trainer";
            this.gridTrainerAnzeige.FieldName = "courseLeaderName";
            this.gridTrainerAnzeige.Name = "gridTrainerAnzeige";
            this.gridTrainerAnzeige.Width = 20;
            // 
            // colWebPublished
            // 
            this.colWebPublished.Caption = "im Web veröffentlicht";
            this.colWebPublished.ColumnEdit = this.repositoryItemCheckEditWebPublished;
            this.colWebPublished.FieldName = "IsWebPublished";
            this.colWebPublished.Name = "colWebPublished";
            // 
            // repositoryItemCheckEditWebPublished
            // 
            this.repositoryItemCheckEditWebPublished.AutoHeight = false;
            this.repositoryItemCheckEditWebPublished.Caption = "Check";
            this.repositoryItemCheckEditWebPublished.Name = "repositoryItemCheckEditWebPublished";
            // 
            // colAusgebucht
            // 
            this.colAusgebucht.Caption = "als ausgebucht anzeigen";
            this.colAusgebucht.ColumnEdit = this.repositoryItemCheckEditIsAusgebucht;
            this.colAusgebucht.FieldName = "isNotBookable";
            this.colAusgebucht.Name = "colAusgebucht";
            // 
            // repositoryItemCheckEditIsAusgebucht
            // 
            this.repositoryItemCheckEditIsAusgebucht.AutoHeight = false;
            this.repositoryItemCheckEditIsAusgebucht.Caption = "Check";
            this.repositoryItemCheckEditIsAusgebucht.Name = "repositoryItemCheckEditIsAusgebucht";
            // 
            // gridColumnDifferentCourseUnits
            // 
            this.gridColumnDifferentCourseUnits.Caption = "abweichende UEs";
            this.gridColumnDifferentCourseUnits.FieldName = "DifferentCourseUnits";
            this.gridColumnDifferentCourseUnits.Name = "gridColumnDifferentCourseUnits";
            this.gridColumnDifferentCourseUnits.OptionsColumn.AllowEdit = false;
            this.gridColumnDifferentCourseUnits.OptionsColumn.ReadOnly = true;
            // 
            // colPromotedCourse
            // 
            this.colPromotedCourse.Caption = "Promo Kurs";
            this.colPromotedCourse.ColumnEdit = this.repPromotedCourses;
            this.colPromotedCourse.FieldName = "isPromotedCourse";
            this.colPromotedCourse.Name = "colPromotedCourse";
            // 
            // repPromotedCourses
            // 
            this.repPromotedCourses.AutoHeight = false;
            this.repPromotedCourses.Name = "repPromotedCourses";
            // 
            // colVeranstalter
            // 
            this.colVeranstalter.Caption = "Veranstalter";
            this.colVeranstalter.FieldName = "VeranstalterName";
            this.colVeranstalter.Name = "colVeranstalter";
            this.colVeranstalter.OptionsColumn.AllowEdit = false;
            this.colVeranstalter.OptionsColumn.ReadOnly = true;
            // 
            // colCourseGrouping
            // 
            this.colCourseGrouping.Caption = "Kursgruppe";
            this.colCourseGrouping.FieldName = "CourseGrouping";
            this.colCourseGrouping.Name = "colCourseGrouping";
            this.colCourseGrouping.OptionsColumn.AllowEdit = false;
            this.colCourseGrouping.OptionsColumn.ReadOnly = true;
            // 
            // colCourseGroupingDetail
            // 
            this.colCourseGroupingDetail.Caption = "Kursgruppen Details";
            this.colCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.colCourseGroupingDetail.Name = "colCourseGroupingDetail";
            this.colCourseGroupingDetail.OptionsColumn.AllowEdit = false;
            this.colCourseGroupingDetail.OptionsColumn.ReadOnly = true;
            // 
            // colCourseCategory
            // 
            this.colCourseCategory.Caption = "Kategorie";
            this.colCourseCategory.FieldName = "CourseCategory";
            this.colCourseCategory.Name = "colCourseCategory";
            this.colCourseCategory.OptionsColumn.AllowEdit = false;
            this.colCourseCategory.OptionsColumn.ReadOnly = true;
            // 
            // colLastCalculatedBookingDate
            // 
            this.colLastCalculatedBookingDate.Caption = "Anmeldeschluss";
            this.colLastCalculatedBookingDate.FieldName = "lastCalculatedBookingDate";
            this.colLastCalculatedBookingDate.Name = "colLastCalculatedBookingDate";
            this.colLastCalculatedBookingDate.OptionsColumn.AllowEdit = false;
            this.colLastCalculatedBookingDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colLastCalculatedBookingDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLastCalculatedBookingDate.OptionsColumn.ReadOnly = true;
            this.colLastCalculatedBookingDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            // 
            // gridColumnKostenstelle
            // 
            this.gridColumnKostenstelle.Caption = "Kostenstelle";
            this.gridColumnKostenstelle.ColumnEdit = this.repositoryItemLookUpEditKostenstellen;
            this.gridColumnKostenstelle.FieldName = "CostCentre";
            this.gridColumnKostenstelle.Name = "gridColumnKostenstelle";
            // 
            // repositoryItemLookUpEditKostenstellen
            // 
            this.repositoryItemLookUpEditKostenstellen.AutoHeight = false;
            this.repositoryItemLookUpEditKostenstellen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditKostenstellen.Name = "repositoryItemLookUpEditKostenstellen";
            // 
            // gridColumnErlöskonto
            // 
            this.gridColumnErlöskonto.Caption = "Erlöskonto";
            this.gridColumnErlöskonto.ColumnEdit = this.repositoryItemLookUpEditErloeskonten;
            this.gridColumnErlöskonto.FieldName = "revenueAccount";
            this.gridColumnErlöskonto.Name = "gridColumnErlöskonto";
            // 
            // repositoryItemLookUpEditErloeskonten
            // 
            this.repositoryItemLookUpEditErloeskonten.AutoHeight = false;
            this.repositoryItemLookUpEditErloeskonten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditErloeskonten.Name = "repositoryItemLookUpEditErloeskonten";
            // 
            // gridColumnOrganisator
            // 
            this.gridColumnOrganisator.Caption = "Organisator";
            this.gridColumnOrganisator.FieldName = "OrganisatorName";
            this.gridColumnOrganisator.Name = "gridColumnOrganisator";
            this.gridColumnOrganisator.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnRegionDescription
            // 
            this.gridColumnRegionDescription.Caption = "Region";
            this.gridColumnRegionDescription.FieldName = "gridColumnRegionDescription";
            this.gridColumnRegionDescription.Name = "gridColumnRegionDescription";
            this.gridColumnRegionDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnRegionDescription.OptionsColumn.ReadOnly = true;
            this.gridColumnRegionDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnRegionCode
            // 
            this.gridColumnRegionCode.Caption = "Region Code";
            this.gridColumnRegionCode.FieldName = "gridColumnRegionCode";
            this.gridColumnRegionCode.Name = "gridColumnRegionCode";
            this.gridColumnRegionCode.OptionsColumn.AllowEdit = false;
            this.gridColumnRegionCode.OptionsColumn.ReadOnly = true;
            this.gridColumnRegionCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnshadowCopy
            // 
            this.gridColumnshadowCopy.Caption = "Schattenkopie";
            this.gridColumnshadowCopy.FieldName = "shadowCopy";
            this.gridColumnshadowCopy.Name = "gridColumnshadowCopy";
            this.gridColumnshadowCopy.OptionsColumn.AllowEdit = false;
            this.gridColumnshadowCopy.OptionsColumn.ReadOnly = true;
            this.gridColumnshadowCopy.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumnofferReceiver
            // 
            this.gridColumnofferReceiver.Caption = "Angebotsempfänger";
            this.gridColumnofferReceiver.FieldName = "offerReceiver";
            this.gridColumnofferReceiver.Name = "gridColumnofferReceiver";
            this.gridColumnofferReceiver.OptionsColumn.AllowEdit = false;
            this.gridColumnofferReceiver.OptionsColumn.ReadOnly = true;
            this.gridColumnofferReceiver.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colKursPoolRepGuid
            // 
            this.colKursPoolRepGuid.Caption = "repGuid KursPool";
            this.colKursPoolRepGuid.FieldName = "KursIDReftblKursPool.repGuid";
            this.colKursPoolRepGuid.Name = "colKursPoolRepGuid";
            this.colKursPoolRepGuid.OptionsColumn.AllowEdit = false;
            this.colKursPoolRepGuid.OptionsColumn.ReadOnly = true;
            // 
            // colStornierungBis
            // 
            this.colStornierungBis.Caption = "Stornierung Location bis";
            this.colStornierungBis.ColumnEdit = this.repositoryItemDateEdit8;
            this.colStornierungBis.FieldName = "StornoBis";
            this.colStornierungBis.Name = "colStornierungBis";
            this.colStornierungBis.OptionsColumn.AllowEdit = false;
            this.colStornierungBis.OptionsColumn.ReadOnly = true;
            this.colStornierungBis.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // colViedoLink
            // 
            this.colViedoLink.Caption = "Webinar Video Link";
            this.colViedoLink.ColumnEdit = this.repositoryItemTextEditVideoLink;
            this.colViedoLink.FieldName = "WebinarLink";
            this.colViedoLink.Name = "colViedoLink";
            // 
            // repositoryItemTextEditVideoLink
            // 
            this.repositoryItemTextEditVideoLink.AutoHeight = false;
            this.repositoryItemTextEditVideoLink.Name = "repositoryItemTextEditVideoLink";
            // 
            // colAllCourseleaders
            // 
            this.colAllCourseleaders.Caption = "Alle Kursleiter";
            this.colAllCourseleaders.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colAllCourseleaders.FieldName = "allCourseLeaders";
            this.colAllCourseleaders.Name = "colAllCourseleaders";
            this.colAllCourseleaders.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumnPLZ3
            // 
            this.gridColumnPLZ3.Caption = "PLZ";
            this.gridColumnPLZ3.FieldName = "KursRaumID.refTotblKurstandorte.PLZ";
            this.gridColumnPLZ3.Name = "gridColumnPLZ3";
            this.gridColumnPLZ3.OptionsColumn.AllowEdit = false;
            this.gridColumnPLZ3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAdresse
            // 
            this.gridColumnAdresse.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAdresse.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnAdresse.Caption = "Adresse";
            this.gridColumnAdresse.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.gridColumnAdresse.FieldName = "KursRaumID.refTotblKurstandorte.FullAddressHTML";
            this.gridColumnAdresse.Name = "gridColumnAdresse";
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // colProductIDAfterWebinar
            // 
            this.colProductIDAfterWebinar.Caption = "Produkt Link";
            this.colProductIDAfterWebinar.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            this.colProductIDAfterWebinar.FieldName = "ProductIDAfterWebinar";
            this.colProductIDAfterWebinar.Name = "colProductIDAfterWebinar";
            this.colProductIDAfterWebinar.Width = 20;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "ProductName";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.gridView1;
            this.repositoryItemGridLookUpEdit1.ValueMember = "ID";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInternalShortCode,
            this.colProductName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colInternalShortCode
            // 
            this.colInternalShortCode.Caption = "Kürzel";
            this.colInternalShortCode.FieldName = "InternalShortCode";
            this.colInternalShortCode.Name = "colInternalShortCode";
            this.colInternalShortCode.OptionsColumn.AllowEdit = false;
            this.colInternalShortCode.Visible = true;
            this.colInternalShortCode.VisibleIndex = 0;
            this.colInternalShortCode.Width = 191;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Name";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 200;
            // 
            // gridColumnKursForm
            // 
            this.gridColumnKursForm.Caption = "Kurs Form";
            this.gridColumnKursForm.FieldName = "KursForm";
            this.gridColumnKursForm.Name = "gridColumnKursForm";
            this.gridColumnKursForm.OptionsColumn.AllowEdit = false;
            this.gridColumnKursForm.OptionsColumn.ReadOnly = true;
            this.gridColumnKursForm.Visible = true;
            this.gridColumnKursForm.VisibleIndex = 11;
            this.gridColumnKursForm.Width = 55;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "InHouse Auftraggeber";
            this.gridColumn3.ColumnEdit = this.repositoryItemSearchLookUpEditInhouseAuftraggeber;
            this.gridColumn3.FieldName = "AttachedCustomer!";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemSearchLookUpEditInhouseAuftraggeber
            // 
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.AutoHeight = false;
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.DisplayMember = "DisplayName";
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.Name = "repositoryItemSearchLookUpEditInhouseAuftraggeber";
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.PopupView = this.gridView5;
            this.repositoryItemSearchLookUpEditInhouseAuftraggeber.ValueMember = "This";
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZusatzID,
            this.colDisplayName,
            this.colgetCity});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colZusatzID
            // 
            this.colZusatzID.Caption = "KD-Nr.";
            this.colZusatzID.FieldName = "ZusatzID";
            this.colZusatzID.Name = "colZusatzID";
            this.colZusatzID.OptionsColumn.AllowEdit = false;
            this.colZusatzID.Visible = true;
            this.colZusatzID.VisibleIndex = 0;
            this.colZusatzID.Width = 127;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            this.colDisplayName.Width = 150;
            // 
            // colgetCity
            // 
            this.colgetCity.Caption = "Stadt";
            this.colgetCity.FieldName = "getCity";
            this.colgetCity.Name = "colgetCity";
            this.colgetCity.OptionsColumn.AllowEdit = false;
            this.colgetCity.Visible = true;
            this.colgetCity.VisibleIndex = 2;
            this.colgetCity.Width = 105;
            // 
            // colExtraKostenTabelle
            // 
            this.colExtraKostenTabelle.AppearanceCell.Options.UseTextOptions = true;
            this.colExtraKostenTabelle.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraKostenTabelle.ColumnEdit = this.repositoryItemMemoEdit10;
            this.colExtraKostenTabelle.FieldName = "ExtraKostenTabelle";
            this.colExtraKostenTabelle.Name = "colExtraKostenTabelle";
            this.colExtraKostenTabelle.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // colGenehmigung
            // 
            this.colGenehmigung.FieldName = "Genehmigung";
            this.colGenehmigung.Name = "colGenehmigung";
            // 
            // coluseExtrakostenTabelleBeiBuchung
            // 
            this.coluseExtrakostenTabelleBeiBuchung.FieldName = "useExtrakostenTabelleBeiBuchung";
            this.coluseExtrakostenTabelleBeiBuchung.Name = "coluseExtrakostenTabelleBeiBuchung";
            // 
            // coluseEinmalkostenBeiBuchung
            // 
            this.coluseEinmalkostenBeiBuchung.FieldName = "useEinmalkostenBeiBuchung";
            this.coluseEinmalkostenBeiBuchung.Name = "coluseEinmalkostenBeiBuchung";
            // 
            // colOverrideModeParticipants
            // 
            this.colOverrideModeParticipants.ColumnEdit = this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite;
            this.colOverrideModeParticipants.FieldName = "OverrideModeParticipants";
            this.colOverrideModeParticipants.Name = "colOverrideModeParticipants";
            // 
            // repositoryItemCheckEditTeilnehmerAnzahlOverwrite
            // 
            this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite.AutoHeight = false;
            this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite.Name = "repositoryItemCheckEditTeilnehmerAnzahlOverwrite";
            // 
            // colSplitMarkerForSegmentedCourses
            // 
            this.colSplitMarkerForSegmentedCourses.Caption = "Segment";
            this.colSplitMarkerForSegmentedCourses.ColumnEdit = this.repositoryItemComboBoxSegmentsInCourses;
            this.colSplitMarkerForSegmentedCourses.FieldName = "SplitMarkerForSegmentedCourses";
            this.colSplitMarkerForSegmentedCourses.Name = "colSplitMarkerForSegmentedCourses";
            this.colSplitMarkerForSegmentedCourses.OptionsColumn.AllowEdit = false;
            this.colSplitMarkerForSegmentedCourses.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBoxSegmentsInCourses
            // 
            this.repositoryItemComboBoxSegmentsInCourses.AutoHeight = false;
            this.repositoryItemComboBoxSegmentsInCourses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxSegmentsInCourses.Name = "repositoryItemComboBoxSegmentsInCourses";
            // 
            // gridColumnCourseStatusByAdmin
            // 
            this.gridColumnCourseStatusByAdmin.Caption = "Kursfreigabe Status";
            this.gridColumnCourseStatusByAdmin.ColumnEdit = this.repositoryItemComboBoxCoursSTatusByAdmin;
            this.gridColumnCourseStatusByAdmin.FieldName = "ApprovalStatusByAdmin";
            this.gridColumnCourseStatusByAdmin.Name = "gridColumnCourseStatusByAdmin";
            this.gridColumnCourseStatusByAdmin.Visible = true;
            this.gridColumnCourseStatusByAdmin.VisibleIndex = 12;
            this.gridColumnCourseStatusByAdmin.Width = 38;
            // 
            // repositoryItemComboBoxCoursSTatusByAdmin
            // 
            this.repositoryItemComboBoxCoursSTatusByAdmin.AutoHeight = false;
            this.repositoryItemComboBoxCoursSTatusByAdmin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxCoursSTatusByAdmin.Name = "repositoryItemComboBoxCoursSTatusByAdmin";
            // 
            // gridColumnManuallyAddedUE
            // 
            this.gridColumnManuallyAddedUE.Caption = "Manuelle UE";
            this.gridColumnManuallyAddedUE.ColumnEdit = this.repositoryItemTextEditManuallyAddedUE;
            this.gridColumnManuallyAddedUE.FieldName = "ManualSetUE";
            this.gridColumnManuallyAddedUE.Name = "gridColumnManuallyAddedUE";
            // 
            // repositoryItemTextEditManuallyAddedUE
            // 
            this.repositoryItemTextEditManuallyAddedUE.AutoHeight = false;
            this.repositoryItemTextEditManuallyAddedUE.Name = "repositoryItemTextEditManuallyAddedUE";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("geplant", ((short)(0)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zur Buchung freigegeben", ((short)(1)), 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("wird stattfinden", ((short)(2)), 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("verschoben", ((short)(3)), 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gestrichen", ((short)(4)), 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("begonnen", ((short)(5)), 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("erledigt", ((short)(6)), 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Angebot", ((short)(7)), 7)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            this.repositoryItemPictureEdit4.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("geplant", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("zur Buchung freigegeben", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wird stattfinden", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gestrichen", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("begonnen", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("erledigt", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Angebot", 7, 7)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.ReadOnly = true;
            // 
            // repositoryItemLookUpEditCourseLeaderList
            // 
            this.repositoryItemLookUpEditCourseLeaderList.AutoHeight = false;
            this.repositoryItemLookUpEditCourseLeaderList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCourseLeaderList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Anrede", "Anrede"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Gender", "Sex", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Birthday", "Geb.", 50, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditCourseLeaderList.DisplayMember = "DisplayName";
            this.repositoryItemLookUpEditCourseLeaderList.Name = "repositoryItemLookUpEditCourseLeaderList";
            this.repositoryItemLookUpEditCourseLeaderList.ValueMember = "This";
            // 
            // repositoryItemLookUpEditLocationCourseList
            // 
            this.repositoryItemLookUpEditLocationCourseList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditLocationCourseList.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayNameMitOrtsname", "Name16", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Reihenfolge", "Name18", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditLocationCourseList.DisplayMember = "DisplayNameKomplett";
            this.repositoryItemLookUpEditLocationCourseList.Name = "repositoryItemLookUpEditLocationCourseList";
            this.repositoryItemLookUpEditLocationCourseList.UseReadOnlyAppearance = false;
            this.repositoryItemLookUpEditLocationCourseList.ValueMember = "This";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupFormMinSize = new System.Drawing.Size(300, 100);
            // 
            // repositoryItemLookUpEditCourseLeaderLookup
            // 
            this.repositoryItemLookUpEditCourseLeaderLookup.AutoHeight = false;
            this.repositoryItemLookUpEditCourseLeaderLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCourseLeaderLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditCourseLeaderLookup.DisplayMember = "DisplayName";
            this.repositoryItemLookUpEditCourseLeaderLookup.Name = "repositoryItemLookUpEditCourseLeaderLookup";
            this.repositoryItemLookUpEditCourseLeaderLookup.ValueMember = "This";
            // 
            // repositoryItemSpinEditKostenstelle
            // 
            this.repositoryItemSpinEditKostenstelle.AutoHeight = false;
            this.repositoryItemSpinEditKostenstelle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditKostenstelle.Name = "repositoryItemSpinEditKostenstelle";
            // 
            // repositoryItemSpinEditErlös
            // 
            this.repositoryItemSpinEditErlös.AutoHeight = false;
            this.repositoryItemSpinEditErlös.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditErlös.Name = "repositoryItemSpinEditErlös";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dGVKursListeAlsListe;
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.dGVKursListeAlsListe;
            this.gridView4.Name = "gridView4";
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.dGVKursListeAlsListe;
            this.gridView6.Name = "gridView6";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dGVKursListeAlsListe);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(870, 426);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(870, 426);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dGVKursListeAlsListe;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(850, 406);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CustomerCourses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 426);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomerCourses";
            this.Text = "CustomerCourses";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseDetailsMainList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetailView.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTimeDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTimeDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLocationTimelineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStatusDetailsTimeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEditCourseLeaderDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursListeAlsListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToDoLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKursListeAlsListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditOrtHAupttabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMinTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMaxTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWebPublished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsAusgebucht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPromotedCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditKostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditErloeskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditVideoLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditInhouseAuftraggeber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTeilnehmerAnzahlOverwrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSegmentsInCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCoursSTatusByAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditManuallyAddedUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCourseLeaderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLocationCourseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCourseLeaderLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditErlös)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
