/*
 * Creates or edits one course, a tblKursTimelineMainEntry, together with its dated sessions. The
 * user picks a template, customer, room, course number and status, and moves dates in a grid or on
 * a calendar. Besides the parameterless one, four constructors cover four starting points: a
 * template, an existing course, a customer or a room. Each runs InitializeComponent and preInit,
 * then CreateCourse when the course is new, then BindData. Lookup and editor handlers stage their
 * changes with Save in the form's UnitOfWork, and time changes are checked against room bookings
 * through checkUpValidBooking. The Create button validates, copies template data onto the course
 * and each date, and commits once; the form borrows the shared scheduler storage and restores its
 * appointment source on close.
 */
namespace MITETOR.Modules
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Dialog that builds one course entry and its session dates inside a private UnitOfWork.
    /// Nothing reaches the database until the "Create" button calls CommitChanges. Closing by any
    /// other path leaves the pending objects uncommitted.
    /// </summary>
    public class CourseCreator : XtraForm
    {
        /// <summary>
        /// Message texts shown when saving is refused: the first when the grid has no dates, the
        /// second when room, course template or course number is missing.
        /// </summary>
        private const string TLS_NO_DATES_DATA_ENTERED = "Es liegen keine Termine vor. Ein Kurs kann nicht angelegt werden.";
        private const string TLS_DATA_NOT_VALID = "Es liegen nicht alle Informationen vor. Ein Kurs kann nicht angelegt werden.";
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Template list for the course lookup. preInit moves it into the form's session, and
        /// BindData replaces its designer criteria according to the radio choice.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionKursPool;
        private DevExpress.Xpo.XPCollection xpCollectionKurstimelineMainentry;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditPersons;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditKurse;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCoursePool;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Designer source of the customer lookup. BindData loads it and then points the lookup at
        /// xpTeilnehmer instead.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionPersonen;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colAktuellesAlter;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colInterested;
        private DevExpress.XtraGrid.Columns.GridColumn colPayer;
        private DevExpress.XtraGrid.Columns.GridColumn colRelationToParent;
        private DevExpress.XtraGrid.Columns.GridColumn colgetCity;
        private DevExpress.XtraGrid.Columns.GridColumn colgetCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colgetStreetName;
        private DevExpress.XtraGrid.Columns.GridColumn colgetHausnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colgetSecondCustomerContactDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colgetThirdCustomerContactDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colgetFourthCustomerContactDetails;
        private DevExpress.XtraEditors.TextEdit txtKursnummer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Room list for the location lookup. preInit moves it into the form's session, so a picked
        /// room can be assigned to the course.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionLocation;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit3View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.GridControl dGVTimelineDetails;
        /// <summary>
        /// Designer data source of the date grid, with loading disabled. BindData rebinds the grid
        /// to the course's own date collection.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionTimeline;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTimelineDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursNameDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditStartDateDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTimeDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditEndDateDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDetailsTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDetailsTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEditEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDurationDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationEnde;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn GuidKursID;
        private DevExpress.XtraGrid.Columns.GridColumn colGebietszuordnung;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTrainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDayOfWeekDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreditPoints;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPLZ6;
        private DevExpress.XtraGrid.Columns.GridColumn colcountParticipants;
        private DevExpress.XtraGrid.Columns.GridColumn colcountNachholer;
        private DevExpress.XtraGrid.Columns.GridColumn colcountWaitinglist;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategorie2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetailGruppe2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursgruppe2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBemerkung;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInnerCourseGrouing;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxInnerCourseGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVADetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinTNDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaxTNDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDetailsWebPublished;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOnlineLesson;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlineLinkPerLesson;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDetailsURL;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox repositoryItemResourcesComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTimelineTrainer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetailsPane;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSTatuis;
        private DevExpress.XtraEditors.LookUpEdit cboStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        /// <summary>
        /// Public. preInit replaces the designer instance with the shared storage, so only the
        /// parameterless constructor, which skips preInit, keeps the designer-created one.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerStorage schedulerData;
        private DevExpress.XtraScheduler.SchedulerControl schedulerPlan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScheduler;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl resourcesCheckedListBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdatenavigator;
        /// <summary>
        /// Every object this form edits is fetched into or created in this session, so one
        /// CommitChanges persists the whole course at once.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork = new DevExpress.Xpo.UnitOfWork();
        /// <summary>
        /// Participant list that BindData makes the customer lookup's source. preInit binds it to
        /// the form's session and adds the isMystified filter.
        /// </summary>
        private DevExpress.Xpo.XPCollection<K3Daten.tblTeilnehmer> xpTeilnehmer = new DevExpress.Xpo.XPCollection<K3Daten.tblTeilnehmer>();
        /// <summary>
        /// Template to preselect. The template and course constructors fetch it from the form's
        /// session.
        /// </summary>
        private K3Daten.tblKursPool PreselectedKursPool = null;
        /// <summary>
        /// Customer to preselect. When set, BindData writes it onto the course as AttachedCustomer.
        /// </summary>
        private K3Daten.tblTeilnehmer preselectedTblTeilnehmer = null;
        /// <summary>
        /// Room to preselect. The course constructor re-fetches it into the session, while the room
        /// constructor keeps the object the caller passed.
        /// </summary>
        private K3Daten.tblKursortDetails preselectedKursortDetails = null;
        /// <summary>
        /// The course being built or edited. CreateCourse or the course constructor sets it before
        /// BindData, and the handlers below assume it is set.
        /// </summary>
        private K3Daten.tblKursTimelineMainEntry internalCourse = null;
        /// <summary>
        /// The shared storage's appointment source before this form rebinds it; OnFormClosed puts
        /// it back.
        /// </summary>
        private object sharedAppointmentsDataSource = null;
        /// <summary>
        /// Container for the designer parts created with it, such as the XPCollections, the
        /// designer storage and the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the controls. preInit, CreateCourse and BindData are not run, so
        /// internalCourse stays null on this path.
        /// </summary>
        public CourseCreator()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Must run after InitializeComponent, because it writes to designer-created collections
        /// and controls. Every constructor except the parameterless one calls it before BindData.
        /// </summary>
        private void preInit()
        {
            // Init XPOCollections and Constraints to the Unit Of Work
            this.xpCollectionKursPool.Session = this.unitOfWork;
            // With these collections in the form's session, picked templates, rooms and customers
            // belong to the same session as the course they are assigned to.
            this.xpCollectionLocation.Session = this.unitOfWork;
            this.xpCollectionPersonen.Session = this.unitOfWork;
            this.xpTeilnehmer.Session = this.unitOfWork;
            // The participant lookup lists only records whose isMystified flag is false.
            DevExpress.Data.Filtering.CriteriaOperator crit = DevExpress.Data.Filtering.CriteriaOperator.Parse("[isMystified] = false");
            this.xpTeilnehmer.Criteria = crit;

            // Init vallues in comboboxes Statuses
            this.cboStatus.Properties.DataSource = Enum.GetValues(typeof(K3Daten.buchungsStatus));
            // New courses start as angemeldet. The course constructor overwrites this with the
            // stored status.
            this.cboStatus.EditValue = K3Daten.buchungsStatus.angemeldet;
            // The designer-created storage is replaced by the shared one from SchedulerInitialzer,
            // so the calendar shows that storage's rooms and appointments rather than an empty
            // one.
            this.schedulerData = K3Daten.Data.SchedulerInitialzer.schedulerData;
            // If SchedulerInitialzer has no storage, the saved source stays null, and OnFormClosed
            // skips the restore because schedulerData is null too.
            this.sharedAppointmentsDataSource = this.schedulerData?.Appointments.DataSource;
            // The calendar control is pointed at the same storage, so its resources and
            // appointment mappings come from the shared instance.
            this.schedulerPlan.DataStorage = schedulerData;
        }
        public CourseCreator(K3Daten.tblKursPool pool)
        {
            // The template is re-fetched by key into this form's own session so that it can be
            // assigned to objects created there. This happens before InitializeComponent, which
            // does not need the form's controls.
            this.PreselectedKursPool = this.unitOfWork.GetObjectByKey<K3Daten.tblKursPool>(pool.IDKursPool);
            // Controls must exist before preInit and BindData touch them.
            this.InitializeComponent();
            preInit();
            // CreateCourse must run before BindData, because BindData writes to internalCourse and
            // to its first date.
            this.CreateCourse();

            // Called with the default argument, so the template is written onto the new course and
            // its single date.
            this.BindData();
        }
        /// <summary>
        /// Opens an existing course for editing. All related objects are re-fetched into this
        /// form's session. CreateCourse is not called, so internalCourse is the loaded course.
        /// </summary>
        public CourseCreator(K3Daten.tblKursTimelineMainEntry SelectedKurs)
        {
            // The course itself is re-fetched by key, so edits go to this session's copy and not
            // to the caller's object.
            this.internalCourse = this.unitOfWork.GetObjectByKey<K3Daten.tblKursTimelineMainEntry>(SelectedKurs.GuidKursID);

            // A customer is optional on a course, so it is re-fetched only when one is set.
            if (SelectedKurs.AttachedCustomer != null)
                this.preselectedTblTeilnehmer = this.unitOfWork.GetObjectByKey<K3Daten.tblTeilnehmer>(SelectedKurs.AttachedCustomer.TNID);
            // Template and room are read from the passed course without a null check, so the
            // course must have both.
            this.PreselectedKursPool = this.unitOfWork.GetObjectByKey<K3Daten.tblKursPool>(SelectedKurs.KursIDReftblKursPool.IDKursPool);
            this.preselectedKursortDetails = this.unitOfWork.GetObjectByKey<K3Daten.tblKursortDetails>(SelectedKurs.KursRaumID.IDtblStandortDetails);

            this.InitializeComponent();
            preInit();
            // The template handler is detached while BindData sets the lookup's value. Otherwise
            // loading would reset every date's end to its start plus the template's unit length,
            // overwriting stored times. It is attached again right after.
            this.searchLookUpEditKurse.EditValueChanged -= this.searchLookUpEditKurse_EditValueChanged;
            this.BindData();
            this.searchLookUpEditKurse.EditValueChanged += this.searchLookUpEditKurse_EditValueChanged;
            // Status and number come from the passed course and override the default status set in
            // preInit.
            cboStatus.EditValue = SelectedKurs.Status;
            txtKursnummer.Text = SelectedKurs.Kursnummer;
            // The status field is enabled explicitly when an existing course is edited.
            this.layoutControlItemSTatuis.Enabled = true;
            // The calendar jumps to the course's start, and only the course's room is checked in
            // the resource list.
            schedulerPlan.GoToDate(SelectedKurs.StartTimePersistent);
            // Uses internalCourse, fetched above, rather than the passed object; the rooms are
            // matched by repGuid, so either would select the same resource.
            loadFilteredLocations(internalCourse.KursRaumID);

            // Both update blocks wrap the rebinding so that the calendar redraws once, after the
            // course's dates become the appointment source.
            schedulerPlan.BeginUpdate();
            this.schedulerData.BeginUpdate();
            // The appointment source is the passed course's date collection.
            // schedulerPlan_MouseDown later rebinds it to internalCourse's dates after a refused
            // move.
            schedulerData.Appointments.DataSource = SelectedKurs.KursTimeLine;
            schedulerPlan.EndUpdate();
            this.schedulerData.EndUpdate();

        }

        /// <summary>
        /// Starting from a customer, the room field, the dates pane, the calendar and the date
        /// navigator stay disabled. Picking a template enables the room field, and picking a room
        /// enables the rest.
        /// </summary>
        public CourseCreator(K3Daten.tblTeilnehmer SelectedKunde)
        {
            this.preselectedTblTeilnehmer = this.unitOfWork.GetObjectByKey<K3Daten.tblTeilnehmer>(SelectedKunde.TNID);
            this.InitializeComponent();
            preInit();
            this.CreateCourse();
            this.BindData();
            // These are disabled after BindData has run. The template and room handlers enable
            // them again step by step.
            layoutControlItemScheduler.Enabled = false;
            layoutControlItemLocation.Enabled = false;
            layoutControlGroupDetailsPane.Enabled = false;
            layoutControlItemdatenavigator.Enabled = false;

        }
        /// <summary>
        /// Starts a new course with the given room preselected. The room object is used as passed
        /// in.
        /// </summary>
        public CourseCreator(K3Daten.tblKursortDetails Raum)
        {
            this.preselectedKursortDetails = Raum;
            this.InitializeComponent();
            // The room constructor does not disable any layout items, so the calendar and dates
            // pane are usable at once.
            preInit();
            this.CreateCourse();
            this.BindData();

        }
        /// <summary>
        /// Reloads the template list according to the radio choice. With OnlyKurspoolChanges set,
        /// the preselected template, customer and room are not written again, so switching the
        /// filter keeps the user's current choices on the course.
        /// </summary>
        public void BindData(bool OnlyKurspoolChanges = false)
        {
            // Index 1 is the "Spontan" item; it lists templates marked unscheduled or
            // spontaneously usable. Index 0 lists only regular templates, excluding shadow items.
            if (radioGroup1.SelectedIndex == 1)
            {
                xpCollectionKursPool.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[UseAsUnScheduled] = True Or [isSpontanNutzbar] = True");
            }
            else
            {
                xpCollectionKursPool.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[UseAsUnScheduled] = false AND [isSpontanNutzbar] = false AND [isShadowItem] = False");

            }

            // Load runs with the criteria just set, so the list matches the current radio choice.
            xpCollectionKursPool.Load();
            DevExpress.Xpo.SortProperty p = new DevExpress.Xpo.SortProperty();
            p.Direction = DevExpress.Xpo.DB.SortingDirection.Ascending;
            p.PropertyName = "KursBezeichung";
            // The popup list is sorted ascending by KursBezeichung.
            this.xpCollectionKursPool.Sorting.Add(p);

            // The lookup's value is the template's IDKursPool, as set by its ValueMember.
            this.searchLookUpEditKurse.Properties.DataSource = this.xpCollectionKursPool;

            this.xpCollectionPersonen.Load();
            this.xpTeilnehmer.Load();
            // The lookup uses xpTeilnehmer, which carries the isMystified filter from preInit.
            this.searchLookUpEditPersons.Properties.DataSource = this.xpTeilnehmer;

            if (!OnlyKurspoolChanges)
            {
                if (PreselectedKursPool != null)
                {
                    // Setting EditValue can raise searchLookUpEditKurse_EditValueChanged while it
                    // is attached. That handler assigns the template to each date and resets end
                    // times from the unit length.
                    this.searchLookUpEditKurse.EditValue = PreselectedKursPool.IDKursPool;
                    // This assumes internalCourse exists and has at least one date. Every
                    // constructor that reaches this point has either created or loaded the course.
                    this.internalCourse.KursIDReftblKursPool = PreselectedKursPool;
                    internalCourse.KursTimeLine.FirstOrDefault().KursIDReftblKursPool = PreselectedKursPool;

                }
                if (preselectedTblTeilnehmer != null)
                {
                    this.searchLookUpEditPersons.EditValue = preselectedTblTeilnehmer.TNID;
                    // Only the course gets the customer; its dates are not changed here.
                    internalCourse.AttachedCustomer = preselectedTblTeilnehmer;
                    // The status box shows the course's current status once a customer is
                    // attached.
                    cboStatus.EditValue = internalCourse.Status;

                }
                if (preselectedKursortDetails != null)
                {

                    // The lookup's value is the room key, IDtblStandortDetails, which is also the
                    // scheduler's resource id.
                    this.searchLookUpEditLocation.EditValue = preselectedKursortDetails.IDtblStandortDetails;

                    this.internalCourse.KursRaumID = preselectedKursortDetails;
                    // A new course has exactly one date at this point, so setting the first date
                    // covers all of them.
                    internalCourse.KursTimeLine.FirstOrDefault().KursRaumID = preselectedKursortDetails;


                }
            }

            // BeginUpdate and EndUpdate around the rebinding make the grid redraw once.
            this.dGVTimelineDetails.BeginUpdate();
            // The date grid is bound directly to the course's date collection, so adding or
            // removing dates there shows up after RefreshDataSource.
            this.dGVTimelineDetails.DataSource = internalCourse.KursTimeLine;
            this.dGVTimelineDetails.RefreshDataSource();
            this.dGVTimelineDetails.EndUpdate();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing true rebuilds only the template list and keeps the user's choices on the
            // course.
            BindData(true);
        }

        /// <summary>
        /// Creates the new course with exactly one date, so the grid and BindData always have a
        /// first row to work with.
        /// </summary>
        public void CreateCourse()
        {
            // Create Course
            this.internalCourse = new K3Daten.tblKursTimelineMainEntry(this.unitOfWork);
            // Create first Timeline

            K3Daten.tblKursTimeline internalTimeline = new K3Daten.tblKursTimeline(this.unitOfWork);
            // The default first date is today from 08:00 to 09:00.
            internalTimeline.StartTime = DateTime.Today.AddHours(8);
            // One-hour default slot. Picking a template later resets the end to start plus the
            // unit length; for example, 45 minutes gives 08:00–08:45.
            internalTimeline.EndTime = internalTimeline.StartTime.AddHours(1);
            // Each date gets its own repGuid for the replication entries written when it changes.
            internalTimeline.repGuid = K3Daten.streamHelper.getGuid();
            // AppType 0 is the same value the Create handler later writes for the course and each
            // date.
            internalTimeline.AppType = 0;
            // Adding the date to the course's collection makes it part of the set that BindData
            // binds to the grid.
            this.internalCourse.KursTimeLine.Add(internalTimeline);
            internalTimeline.Save();
            this.internalCourse.Save();

        }



        /// <summary>
        /// Runs when the date part of a row changes. It keeps the row's time of day and its
        /// duration, and moves only the calendar day.
        /// </summary>
        private void repositoryItemDateEditStartDateDetails_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The focused row is the date object itself, because the grid is bound to the course's
            // date collection.
            K3Daten.tblKursTimeline SelectedRow = (K3Daten.tblKursTimeline)this.gridTimelineDetails.GetFocusedRow();
            // Without a focused row there is nothing to update, so the edit is cancelled.
            if (SelectedRow == null)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // Reload first, so the duration is taken from the stored values and not from a
                // half-edited row.
                K3Daten.tblKursortDetails stagedRaum = SelectedRow.KursRaumID;
                K3Daten.tblKursPool stagedPool = SelectedRow.KursIDReftblKursPool;
                // Reload discards the row's unsaved values and its staged references too. Room and
                // template are captured before the reload and put back after it, or the row would
                // lose a room or template picked in this dialog.
                SelectedRow.Reload();
                SelectedRow.KursRaumID = stagedRaum;
                SelectedRow.KursIDReftblKursPool = stagedPool;
            }
            // sender is the in-place DateEdit the grid created from this repository item.
            DevExpress.XtraEditors.DateEdit editor = (DevExpress.XtraEditors.DateEdit)sender;

            double duration = SelectedRow.Duration;

            // A duration outside 0..800 minutes is treated as invalid and replaced by the
            // template's unit length.
            if (duration > 800 || duration < 0)
                duration = SelectedRow.KursIDReftblKursPool.DauerDerEinheit;

            // The time of day is read from the start-time column, which shows the same StartTime
            // field. Both strings use the current culture's short formats, and DateTime.Parse
            // reads them back with that culture. Seconds are dropped, because the short time
            // format has none.
            DateTime startTime = (DateTime)this.gridTimelineDetails.GetRowCellValue(this.gridTimelineDetails.FocusedRowHandle, this.colStartDetailsTime);
            // The new date plus the old time of day. Example: a new date of 12.03 with a start of
            // 08:00 and a 90-minute duration gives 08:00–09:30 on 12.03.
            SelectedRow.StartTime = DateTime.Parse(editor.DateTime.ToShortDateString() + " " + startTime.ToShortTimeString());
            // The end is start plus duration. For example, a start of 23:30 and 60 minutes ends at
            // 00:30 on the next day.
            SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(duration);

            // With replication enabled, the date is flagged as modified under its repGuid.
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblKursTimeLine, K3Daten.replikationsStatus.repStatus.modified, SelectedRow.repGuid);

            }


            // Staged in the session only; the database sees it when Create commits.
            SelectedRow.Save();
            // The parent course is saved as well, so that it is part of the pending changes.
            SelectedRow.GuidKursID.Save();
            // Redraws the row, so end time and duration show the new values.
            this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle);


        }

        /// <summary>
        /// Runs when the time of day of a row changes. Before any change is made, the room is
        /// checked with the row's current times; if it is taken, the edit is refused.
        /// </summary>
        private void repositoryItemTimeEditStartTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same focused-row lookup as in the date handler.
            K3Daten.tblKursTimeline SelectedRow = (K3Daten.tblKursTimeline)this.gridTimelineDetails.GetFocusedRow();
            if (SelectedRow == null)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                K3Daten.tblKursortDetails stagedRaum = SelectedRow.KursRaumID;
                K3Daten.tblKursPool stagedPool = SelectedRow.KursIDReftblKursPool;
                // Same reload-and-restore as in the date handler, keeping the staged room and
                // template.
                SelectedRow.Reload();
                SelectedRow.KursRaumID = stagedRaum;
                SelectedRow.KursIDReftblKursPool = stagedPool;
            }
            // This check uses the row's times as reloaded, before the new time is applied.
            if (checkUpValidBooking(SelectedRow.KursRaumID, SelectedRow) == false)
            {
                XtraMessageBox.Show(this, "Raum nicht frei");
                e.Cancel = true;
                // The row is redrawn so it shows the reloaded values.
                this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle);


                return;
            }

            // Kept so the editor can be reset to it when a check fails.
            DateTime oldStarttime = SelectedRow.StartTime;
            // sender is the in-place TimeEdit; its Time holds the newly typed time of day.
            DevExpress.XtraEditors.TimeEdit editor = (DevExpress.XtraEditors.TimeEdit)sender;

            double duration = SelectedRow.Duration;

            // For example, a stored duration of 900 minutes exceeds 800 and is replaced by the
            // template's unit length, such as 45 minutes.
            if (duration > 800 || duration < 0)
                duration = SelectedRow.KursIDReftblKursPool.DauerDerEinheit;

            // The date part comes from the Start column and the time of day from the editor, so
            // only the time moves.
            DateTime startTime = (DateTime)this.gridTimelineDetails.GetRowCellValue(this.gridTimelineDetails.FocusedRowHandle, this.colStartTimeDetails);
            // In free-entry mode the end time is always start plus the template's unit length,
            // whatever the row's own duration is.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeKompletteFreiEingabeZeitfelderInKurplanungsdetails)
            {
                // For example, a start date of 12.03 and a typed 10:15 give a start of 12.03
                // 10:15.
                SelectedRow.StartTime = DateTime.Parse(startTime.ToShortDateString() + " " + editor.Time.ToShortTimeString());
                SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(SelectedRow.KursIDReftblKursPool.DauerDerEinheit);

                // Guards against a zero or negative unit length, which would give an end that is
                // not after the start.
                if (SelectedRow.EndTime <= SelectedRow.StartTime)
                {
                    // Refused with a message; e.Cancel keeps the editor open.
                    XtraMessageBox.Show(this, "Logik Error");
                    e.Cancel = true;
                    editor.Time = oldStarttime;

                    this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle);


                    return;
                }
                // The room is checked again with the new times; on a conflict the editor goes back
                // to the old start.
                if (checkUpValidBooking(SelectedRow.KursRaumID, SelectedRow) == false)
                {
                    // The room was free for the old times but not for the new ones.
                    XtraMessageBox.Show(this, "Raum nicht frei");
                    e.Cancel = true;
                    editor.Time = oldStarttime;
                    this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle);


                    return;
                }



            }
            else
            {


                if (checkUpValidBooking(SelectedRow.KursRaumID, SelectedRow) == false)
                {
                    XtraMessageBox.Show(this, "Raum nicht frei");
                    e.Cancel = true;
                    editor.Time = oldStarttime;
                    this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle);


                    return;


                }


                // In normal mode the row's own duration is kept. Example: 60 minutes with a new
                // start of 10:15 gives an end of 10:15 + 60 = 11:15.
                SelectedRow.StartTime = DateTime.Parse(startTime.ToShortDateString() + " " + editor.Time.ToShortTimeString());
                SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(duration);
            }
            // Only the date itself is staged here.
            SelectedRow.Save();
            // The row is redrawn so the new start, end and duration appear.
            this.gridTimelineDetails.RefreshRow(this.gridTimelineDetails.FocusedRowHandle); ;
        }
        /// <summary>
        /// Buttons on the dates pane are dispatched by their Tag.
        /// </summary>
        private void layoutControlGroup2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Each button on this pane must carry a Tag, because ToString is called on it
            // directly.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "addAppointment":
                    K3Daten.tblKursTimeline newTimeline = null;
                    // The new date is a copy of the earliest date, moved seven days later.
                    // Example: a first date of Mon 08:00–09:00 yields the following Monday at
                    // 08:00–09:00.
                    K3Daten.tblKursTimeline oTimeline = this.internalCourse.KursTimeLine.OrderBy(c => c.StartTime).FirstOrDefault();
                    
                    // The copy is made in the form's session, which is passed for both session
                    // arguments, so it is committed together with the course.
                    newTimeline = K3Daten.dbMaps.tblKursTimelineWriteNew(oTimeline, unitOfWork, unitOfWork, true);
                    newTimeline.StartTime = newTimeline.StartTime.AddDays(7);
                    newTimeline.EndTime = newTimeline.EndTime.AddDays(7);
                    newTimeline.Save();
                    // Once in the course's collection, the new date takes part in the room check
                    // and the field copy on Create, since both loop over KursTimeLine.
                    this.internalCourse.KursTimeLine.Add(newTimeline);
                    break;

                case "AddWeekSeries":
                    XtraMessageBox.Show(this, "Muss noch implementiert werden");
                    break;

                default:
                    break;
            }


        }
        /// <summary>
        /// Buttons on the main group are dispatched by their Tag: "Create" validates and commits,
        /// and "Close" cancels the dialog.
        /// </summary>
        private void layoutControlGroup1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Each button on this group must carry a Tag, because ToString is called on it
            // directly.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Create":
                    // A course without dates cannot be saved.
                    if (gridTimelineDetails.RowCount == 0)
                    {
                        XtraMessageBox.Show(this, TLS_NO_DATES_DATA_ENTERED);
                        return;
                    }
                    // Room, template and a non-empty course number are all required before
                    // anything is written.
                    if ((this.internalCourse.KursRaumID != null) && (this.internalCourse.KursIDReftblKursPool != null) && (string.IsNullOrEmpty(this.txtKursnummer.Text) == false))
                    {


                        // Every date is checked against the room before any field is changed. One
                        // conflict stops the save, and nothing is committed.
                        foreach (var date in internalCourse.KursTimeLine)
                        {
                            if (checkUpValidBooking(this.internalCourse.KursRaumID, date) == false)
                            {
                                XtraMessageBox.Show(this, "Raum ist nicht frei");
                                return;

                            }

                        }

                        // The course is saved as a timed appointment, not an all-day one, matching
                        // the storage's AllDay mapping.
                        this.internalCourse.allDay = false;
                        this.internalCourse.AppType = Convert.ToInt32(0);
                        // Names and short name are copied from the template, so the course always
                        // matches the chosen template.
                        this.internalCourse.DisplayedKursName = this.internalCourse.KursIDReftblKursPool.KursBezeichung;
                        this.internalCourse.isFull = false;
                        this.internalCourse.Kurskurz = this.internalCourse.KursIDReftblKursPool.KursShort;
                        this.internalCourse.Kursname = this.internalCourse.DisplayedKursName;
                        try
                        {
                            // Any exception while setting Label is swallowed, so the save can go
                            // on.
                            this.internalCourse.Label = 0;
                        }
                        catch
                        { }
                        this.internalCourse.notContinued = false;
                        this.internalCourse.Kursnummer = this.txtKursnummer.Text;
                        // isSpontanBuchung is cleared whichever radio option listed the template.
                        this.internalCourse.isSpontanBuchung = false;
                        // The scheduler memo is the template's remark converted from RTF to plain
                        // text and then transliterated.
                        this.internalCourse.SchedulerMemo = MITETOR.classes.Unidecoder.Unidecode(K3Daten.tblKursTimeline.ConvertRtfToTxt(this.internalCourse.KursIDReftblKursPool.Bemerkung));
                        // The status is taken from the lookup, which preInit filled with
                        // buchungsStatus values.
                        this.internalCourse.Status = (K3Daten.buchungsStatus)cboStatus.EditValue;
                        // Recurrence info is cleared. The course and each date then stay single
                        // appointments under the storage's RecurrenceStore mapping.
                        this.internalCourse.RecurrenceStore = null;
                        // Saved before the dates, so the course's final values are staged when
                        // each date copies them.
                        this.internalCourse.Save();





                        // Each date gets the same name, number, status and memo as the course. A
                        // repGuid is created only where one is missing, so existing ones are kept.
                        foreach (var tim in internalCourse.KursTimeLine)
                        {
                            if (string.IsNullOrEmpty(tim.repGuid)) tim.repGuid = K3Daten.streamHelper.getGuid();
                            tim.Kurskurz = this.internalCourse.Kurskurz;
                            tim.DisplayedKursName = this.internalCourse.DisplayedKursName;

                            tim.Kursname = this.internalCourse.Kursname;
                            tim.notContinued = false;
                            tim.Kursnummer = this.internalCourse.Kursnummer;
                            tim.AppType = 0;
                            tim.isSpontanBuchung = false;
                            tim.SchedulerMemo = this.internalCourse.SchedulerMemo;
                            tim.RecurrenceStore = null;
                            // The status is read from the box again for each date, so every date
                            // gets the same value as the course.
                            tim.Status = (K3Daten.buchungsStatus)cboStatus.EditValue;
                            // ReminderStore is the storage's reminder mapping; reminders are
                            // turned off on the storage.
                            tim.ReminderStore = null;
                            tim.Save();
                        }
                        // This single commit writes the course, all its dates and any deleted
                        // dates; the earlier Save calls only stage them in the session.
                        unitOfWork.CommitChanges();
                        // Setting DialogResult on a modal form closes it and tells the caller that
                        // the course was committed.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        // The dialog stays open, and nothing has been changed on the course by
                        // this click.
                        XtraMessageBox.Show(this, TLS_DATA_NOT_VALID);
                        return;
                    }
                    break;
                case "Close":
                    // Closes the dialog without CommitChanges.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns false if any of the course's dates collides with a booking of the given room.
        /// </summary>
        private bool checkUpValidBooking(K3Daten.tblKursortDetails ort)
        {

            // Two parallel lists, one entry per date, in the order of KursTimeLine.
            List<DateTime> tblKursTimelineStarttimesBack = new List<DateTime>();
            List<DateTime> tblKursTimelineEndtimesBack = new List<DateTime>();
            foreach (var item in this.internalCourse.KursTimeLine)
            {
                tblKursTimelineStarttimesBack.Add(item.StartTime);
                tblKursTimelineEndtimesBack.Add(item.EndTime);
            }
            // Start and end lists are passed in parallel, at the same index per date; any index in
            // the result marks a conflicting date.
            List<int> badIndices = K3Daten.HelperClassStreamHelper.checkLocationsDate(ort, tblKursTimelineStarttimesBack, tblKursTimelineEndtimesBack);
            // Only whether any index came back matters; the caller is not told which dates
            // collide.
            if (badIndices.Count > 0)
                return false;

            return true;

        }
        /// <summary>
        /// Same as the overload above, but the date under edit is also handed to
        /// checkLocationsDate.
        /// </summary>
        private bool checkUpValidBooking(K3Daten.tblKursortDetails ort, K3Daten.tblKursTimeline selectedDate)
        {

            List<DateTime> tblKursTimelineStarttimesBack = new List<DateTime>();
            List<DateTime> tblKursTimelineEndtimesBack = new List<DateTime>();
            // The date under edit is in these lists too, because it is one of the course's dates.
            foreach (var item in this.internalCourse.KursTimeLine)
            {
                tblKursTimelineStarttimesBack.Add(item.StartTime);
                tblKursTimelineEndtimesBack.Add(item.EndTime);
            }
            // The extra argument lets checkLocationsDate tell the date under edit apart from the
            // others.
            List<int> badIndices = K3Daten.HelperClassStreamHelper.checkLocationsDate(ort, tblKursTimelineStarttimesBack, tblKursTimelineEndtimesBack, selectedDate);
            if (badIndices.Count > 0)
                return false;

            return true;

        }

        /// <summary>
        /// Picking a room assigns it to the course and to every date, shows only that room in the
        /// calendar, and enables the dates pane, calendar and navigator.
        /// </summary>
        private void searchLookUpEditLocation_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit editor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // The selected row is a room from xpCollectionLocation, so it belongs to the form's
            // session.
            K3Daten.tblKursortDetails det = (K3Daten.tblKursortDetails)editor.GetSelectedDataRow();
            // Clearing the field gives null, and then nothing is changed.
            if (det != null)
            {
                K3Daten.tblTarifeTeilnehmer mw = new K3Daten.tblTarifeTeilnehmer();
                this.layoutControlItemScheduler.Enabled = true;

                // The calendar view starts at today.
                schedulerPlan.Start = DateTime.Today;
                // Done before the course changes, so the calendar shows only the picked room.
                loadFilteredLocations(det);
                internalCourse.KursRaumID = det;
                // The course and each date get the same room, so later room checks all use this
                // one room.
                internalCourse.Save();
                foreach (var kursdatum in internalCourse.KursTimeLine)
                {
                    kursdatum.KursRaumID = det;
                    kursdatum.Save();
                }

                this.layoutControlGroupDetailsPane.Enabled = true;
                layoutControlItemScheduler.Enabled = true;
                layoutControlItemdatenavigator.Enabled = true;
            }
        }
        /// <summary>
        /// Shows only the given room in the calendar: every resource is unchecked first, then the
        /// resource whose repGuid matches is checked. The update block keeps the calendar from
        /// redrawing for each item.
        /// </summary>
        private void loadFilteredLocations(K3Daten.tblKursortDetails det)
        {
            schedulerPlan.BeginUpdate();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in resourcesCheckedListBoxControl1.Items)
            {

                // The first pass leaves no room checked, even for resources the second pass cannot
                // match.
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;


            }
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in resourcesCheckedListBoxControl1.Items)
            {
                // item.Value holds the resource item. Its Resource.Id is the room key, because the
                // storage maps the resource Id to IDtblStandortDetails.
                DevExpress.XtraScheduler.UI.ResourceCheckedListBoxItem rcb = (DevExpress.XtraScheduler.UI.ResourceCheckedListBoxItem)item.Value;
                // Each calendar resource id is resolved back to its room record so that rooms can
                // be compared by repGuid.
                K3Daten.tblKursortDetails k = K3Daten.dbLookUp.getKursOrtDetailsByID(rcb.Resource.Id.ToString());

                // Rooms are compared by repGuid and not by reference, because det may come from
                // another session, such as the room passed to the room constructor. k is used
                // without a null check, so each calendar resource must resolve to a room.
                if (k.repGuid == det.repGuid)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Checked;

                }
                else
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;

                }

            }
            // One redraw after all check states are set.
            schedulerPlan.EndUpdate();

        }
        /// <summary>
        /// Picking a template assigns it to the course and to every date, and resets each date's
        /// end to its start plus the unit length. Example: a start of 08:00 and 45 minutes gives
        /// 08:45.
        /// </summary>
        private void searchLookUpEditKurse_EditValueChanged(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.SearchLookUpEdit editor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            // The selected row is a template from xpCollectionKursPool, in the form's session.
            K3Daten.tblKursPool kurspoolselected = (K3Daten.tblKursPool)editor.GetSelectedDataRow();
            // Clearing the field gives null, and then nothing is changed.
            if (kurspoolselected != null)
            {
                internalCourse.KursIDReftblKursPool = kurspoolselected;

                // The course and each date are staged with the same template.
                internalCourse.Save();
                foreach (var kudatum in internalCourse.KursTimeLine)
                {
                    kudatum.KursIDReftblKursPool = kurspoolselected;
                    // A zero unit length makes the end equal to the start.
                    kudatum.EndTime = kudatum.StartTime.AddMinutes(kurspoolselected.DauerDerEinheit);
                    kudatum.Save();
                }
                // A room can be chosen only once a template is set.
                this.layoutControlItemLocation.Enabled = true;
            }

        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // At least one date must remain, because other parts of the form read the first date.
            if (this.internalCourse.KursTimeLine.Count == 1)
            {
                XtraMessageBox.Show(this, "Letzter Termin nicht löschbar");
            }
            else
            {


                // The focused row is the date object, since the grid is bound to the course's date
                // collection.
                K3Daten.tblKursTimeline SelectedRow = (K3Daten.tblKursTimeline)this.gridTimelineDetails.GetRow(this.gridTimelineDetails.FocusedRowHandle);
                // Without a focused row, nothing is deleted.
                if (SelectedRow == null)
                    return;

                // The delete is staged in the session and happens with the commit on save.
                SelectedRow.Delete();
                // Once removed from the collection, the date is left out of the room check and the
                // field copy on Create.
                this.internalCourse.KursTimeLine.Remove(SelectedRow);

                // The grid is bound to the collection, so it must be refreshed to show the
                // removal.
                this.dGVTimelineDetails.RefreshDataSource();


            }
        }

        private void schedulerPlan_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking a calendar cell moves the focused grid date so that it starts at that cell's
        /// start time.
        /// </summary>
        private void schedulerPlan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // The hit is computed in the active view at the mouse position.
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hitInfo = schedulerPlan.ActiveView.CalcHitInfo(e.Location, false);


            if (hitInfo == null)
                return;
            // Interval.Start is the start of the clicked cell. With the 15-minute time scale, a
            // click inside the 10:00–10:15 cell gives 10:00.
            DateTime myDate = hitInfo.ViewInfo.Interval.Start;

            // The move applies to whichever date is focused in the grid.
            K3Daten.tblKursTimeline SelectedRow = (K3Daten.tblKursTimeline)this.gridTimelineDetails.GetRow(this.gridTimelineDetails.FocusedRowHandle);

            if (SelectedRow == null)
                return;
            // Kept so the date can go back to its slot if the room is taken.
            DateTime oldStart = SelectedRow.StartTime;
            SelectedRow.StartTime = myDate;
            try
            {
                // If the template's unit length cannot be read, 60 minutes are used.
                SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(SelectedRow.KursIDReftblKursPool.DauerDerEinheit);
            }
            catch
            {
                SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(60);
            }
            // On a room conflict the old start is restored and the appointment source is rebound,
            // so the calendar shows the date back in its original slot.
            if (checkUpValidBooking(SelectedRow.KursRaumID, SelectedRow) == false)
            {
                XtraMessageBox.Show(this, "Kein freier Slot");
                // The end is recomputed from the restored start, with the same 60-minute fallback.
                SelectedRow.StartTime = oldStart;
                try
                {
                    SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(SelectedRow.KursIDReftblKursPool.DauerDerEinheit);
                }
                catch
                {
                    SelectedRow.EndTime = SelectedRow.StartTime.AddMinutes(60);
                }

                schedulerPlan.RefreshData();

                schedulerData.RefreshData();
                this.schedulerData.BeginUpdate();
                // The appointment source becomes internalCourse's dates, so the calendar draws the
                // restored times.
                schedulerData.Appointments.DataSource = internalCourse.KursTimeLine;
                this.schedulerData.EndUpdate();
                schedulerPlan.BeginUpdate();
                schedulerPlan.Refresh();
                schedulerPlan.EndUpdate();
                return;
            }

        }


        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            // The shared storage gets its own appointment source back.
            if (this.schedulerData != null)
                this.schedulerData.Appointments.DataSource = this.sharedAppointmentsDataSource;
            // The base call raises FormClosed for subscribers after the storage has been restored.
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer storage created with components is disposed here; the shared storage
            // from preInit is not in components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the handlers above to the template and room lookups, the date
        /// and time editors, the group buttons, the radio group, the calendar mouse and the delete
        /// menu. The template collection's criteria set here are overwritten by BindData.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MITETOR.Modules.CourseCreator));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.colStatusDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.schedulerPlan = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerData = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.resourcesCheckedListBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            this.dGVTimelineDetails = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionTimeline = new DevExpress.Xpo.XPCollection(this.components);
            this.gridTimelineDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayedKursNameDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colStartTimeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditStartDateDetails = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndTimeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditEndDateDetails = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStartDetailsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditStartTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colEndDetailsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEditEndTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colDurationDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.GuidKursID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebietszuordnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnTrainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDayOfWeekDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreditPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumnPLZ6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountParticipants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountNachholer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcountWaitinglist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKategorie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDetailGruppe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursgruppe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnInnerCourseGrouing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxInnerCourseGrouping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnVADetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinTNDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaxTNDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDetailsWebPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsOnlineLesson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOnlineLinkPerLesson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDetailsURL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemResourcesComboBox2 = new DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridTimelineTrainer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditLocation = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.xpCollectionLocation = new DevExpress.Xpo.XPCollection(this.components);
            this.searchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtKursnummer = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditPersons = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.xpCollectionPersonen = new DevExpress.Xpo.XPCollection(this.components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktuellesAlter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelationToParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetStreetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetHausnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetSecondCustomerContactDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetThirdCustomerContactDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgetFourthCustomerContactDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditKurse = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.xpCollectionKursPool = new DevExpress.Xpo.XPCollection(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCoursePool = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDetailsPane = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSTatuis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemdatenavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemScheduler = new DevExpress.XtraLayout.LayoutControlItem();
            this.xpCollectionKurstimelineMainentry = new DevExpress.Xpo.XPCollection(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTimelineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTimeline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxInnerCourseGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDetailsURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineTrainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKursnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPersons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditKurse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKursPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoursePool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetailsPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSTatuis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatenavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKurstimelineMainentry)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colStatusDetails
            // 
            this.colStatusDetails.Caption = "Status";
            this.colStatusDetails.FieldName = "Status";
            this.colStatusDetails.Name = "colStatusDetails";
            this.colStatusDetails.OptionsColumn.AllowEdit = false;
            this.colStatusDetails.OptionsColumn.ReadOnly = true;
            this.colStatusDetails.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", "{0}")});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dateNavigator1);
            this.layoutControl1.Controls.Add(this.resourcesCheckedListBoxControl1);
            this.layoutControl1.Controls.Add(this.schedulerPlan);
            this.layoutControl1.Controls.Add(this.dGVTimelineDetails);
            this.layoutControl1.Controls.Add(this.searchLookUpEditLocation);
            this.layoutControl1.Controls.Add(this.txtKursnummer);
            this.layoutControl1.Controls.Add(this.searchLookUpEditPersons);
            this.layoutControl1.Controls.Add(this.searchLookUpEditKurse);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.cboStatus);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1206, 687);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // dateNavigator1.CalendarAppearance
            // 
            this.dateNavigator1.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dateNavigator1.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dateNavigator1.DateTime = new System.DateTime(2010, 10, 11, 0, 0, 0, 0);
            this.dateNavigator1.EditValue = new System.DateTime(2010, 10, 11, 0, 0, 0, 0);
            this.dateNavigator1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator1.Location = new System.Drawing.Point(595, 432);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.schedulerPlan;
            this.dateNavigator1.Size = new System.Drawing.Size(599, 243);
            this.dateNavigator1.StyleController = this.layoutControl1;
            this.dateNavigator1.TabIndex = 37;
            // 
            // schedulerPlan
            // 
            this.schedulerPlan.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
            this.schedulerPlan.Appearance.Appointment.Options.UseTextOptions = true;
            this.schedulerPlan.Appearance.Appointment.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.schedulerPlan.Appearance.Appointment.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.schedulerPlan.Appearance.HeaderCaption.Options.UseTextOptions = true;
            this.schedulerPlan.Appearance.HeaderCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.schedulerPlan.Appearance.HeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.schedulerPlan.DataStorage = this.schedulerData;
            this.schedulerPlan.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.schedulerPlan.Location = new System.Drawing.Point(595, 16);
            this.schedulerPlan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.schedulerPlan.Name = "schedulerPlan";
            this.schedulerPlan.OptionsBehavior.RecurrentAppointmentEditAction = DevExpress.XtraScheduler.RecurrentAppointmentAction.Occurrence;
            this.schedulerPlan.OptionsBehavior.ShowRemindersForm = false;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentConflicts = DevExpress.XtraScheduler.AppointmentConflictsMode.Custom;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.Recurring | DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.Recurring;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Recurring | DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.NonRecurring;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.Recurring | DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Recurring | DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerPlan.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerPlan.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            this.schedulerPlan.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerPlan.OptionsRangeControl.RangeMaximum = new System.DateTime(2016, 8, 1, 0, 0, 0, 0);
            this.schedulerPlan.OptionsRangeControl.RangeMinimum = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.schedulerPlan.OptionsView.EnableAnimation = false;
            this.schedulerPlan.OptionsView.NavigationButtons.NextCaption = "Nächstes";
            this.schedulerPlan.OptionsView.NavigationButtons.PrevCaption = "Vorheriges";
            this.schedulerPlan.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
            this.schedulerPlan.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.schedulerPlan.Size = new System.Drawing.Size(599, 412);
            this.schedulerPlan.Start = new System.DateTime(2010, 10, 11, 0, 0, 0, 0);
            this.schedulerPlan.TabIndex = 1;
            this.schedulerPlan.Text = "schedulerControl1";
            this.schedulerPlan.Views.DayView.AppointmentDisplayOptions.AllowHtmlText = true;
            this.schedulerPlan.Views.DayView.AppointmentDisplayOptions.ShowRecurrence = false;
            this.schedulerPlan.Views.DayView.ResourcesPerPage = 4;
            this.schedulerPlan.Views.DayView.ShowAllDayArea = false;
            this.schedulerPlan.Views.DayView.StatusLineWidth = 5;
            timeRuler1.UseClientTimeZone = false;
            this.schedulerPlan.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerPlan.Views.DayView.TimeScale = System.TimeSpan.Parse("00:15:00");
            this.schedulerPlan.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("07:00:00"), System.TimeSpan.Parse("1.00:00:00"));
            this.schedulerPlan.Views.FullWeekView.AppointmentDisplayOptions.AllowHtmlText = true;
            this.schedulerPlan.Views.FullWeekView.Enabled = true;
            this.schedulerPlan.Views.MonthView.AppointmentDisplayOptions.TimeDisplayType = DevExpress.XtraScheduler.AppointmentTimeDisplayType.Clock;
            this.schedulerPlan.Views.MonthView.ResourcesPerPage = 4;
            this.schedulerPlan.Views.WeekView.AppointmentDisplayOptions.AllowHtmlText = true;
            this.schedulerPlan.Views.WorkWeekView.AppointmentDisplayOptions.AllowHtmlText = true;
            this.schedulerPlan.Views.WorkWeekView.AppointmentDisplayOptions.ShowRecurrence = false;
            this.schedulerPlan.Views.WorkWeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.schedulerPlan.Views.WorkWeekView.ResourcesPerPage = 4;
            this.schedulerPlan.Views.WorkWeekView.ShowAllDayArea = false;
            this.schedulerPlan.Views.WorkWeekView.ShowFullWeek = true;
            this.schedulerPlan.Views.WorkWeekView.StatusLineWidth = 5;
            timeRuler2.UseClientTimeZone = false;
            this.schedulerPlan.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerPlan.Views.WorkWeekView.TimeScale = System.TimeSpan.Parse("00:15:00");
            this.schedulerPlan.Views.WorkWeekView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("07:00:00"), System.TimeSpan.Parse("1.00:00:00"));
            this.schedulerPlan.Views.YearView.UseOptimizedScrolling = false;
            this.schedulerPlan.Click += new System.EventHandler(this.schedulerPlan_Click);
            this.schedulerPlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.schedulerPlan_MouseDown);
            // 
            // schedulerData
            // 
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("NotContinued", "notContinued", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursIDReftblKursPool", "KursIDReftblKursPool!"));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursIDReftblKursPoolKey", "KursIDReftblKursPool!Key"));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursOrtID", "KursOrtID!"));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("This", "This"));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursName", "Kursname", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursKurz", "Kurskurz", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("GuidkursID", "GuidKursID.GuidKursID"));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("AutoIDKursDates", "AutoIDKursDates", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Kursnummer", "Kursnummer", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("DetaillierteInfos", "DetaillierteInfos", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("KursFarbe", "KursFarbe", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("VeranstalterAdresseID", "VeranstalterAdresseID", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerData.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("GebietsZuordnung", "GebietsZuordnung", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerData.Appointments.Mappings.AllDay = "allDay";
            this.schedulerData.Appointments.Mappings.Description = "SchedulerMemoPlainText";
            this.schedulerData.Appointments.Mappings.End = "EndTime";
            this.schedulerData.Appointments.Mappings.Label = "Label";
            this.schedulerData.Appointments.Mappings.Location = "Location";
            this.schedulerData.Appointments.Mappings.RecurrenceInfo = "RecurrenceStore";
            this.schedulerData.Appointments.Mappings.ReminderInfo = "ReminderStore";
            this.schedulerData.Appointments.Mappings.ResourceId = "KursRaumID!Key";
            this.schedulerData.Appointments.Mappings.Start = "StartTime";
            this.schedulerData.Appointments.Mappings.Status = "StatusInt";
            this.schedulerData.Appointments.Mappings.Subject = "DisplayedKursNameLong";
            this.schedulerData.Appointments.Mappings.Type = "AppType";
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "geplant", "&geplant", System.Drawing.Color.OrangeRed);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "Zur Buchung freigegeben", "&freigegeben", System.Drawing.Color.Gold);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "wird stattfinden", "&stattfinden", System.Drawing.Color.Orange);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, "verschoben", "&verschoben", System.Drawing.Color.FromArgb(74, 135, 226));
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Busy, "gestrichen", "&gestrichen", System.Drawing.Color.Magenta);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, "Begonnen", "&Begonnen", System.Drawing.Color.GreenYellow);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "erledigt", "&erledigt", System.Drawing.Color.Gray);
            this.schedulerData.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "Angebot", "&Angebot", System.Drawing.Color.AliceBlue);
            this.schedulerData.EnableReminders = false;
            this.schedulerData.Resources.ColorSaving = DevExpress.XtraScheduler.ColorSavingType.ArgbColor;
            this.schedulerData.Resources.Mappings.Caption = "DisplayName";
            this.schedulerData.Resources.Mappings.Color = "RaumFarbe";
            this.schedulerData.Resources.Mappings.Id = "IDtblStandortDetails";
            this.schedulerData.Resources.Mappings.Image = "RaumIcon";
            // 
            // resourcesCheckedListBoxControl1
            // 
            this.resourcesCheckedListBoxControl1.Location = new System.Drawing.Point(595, 12);
            this.resourcesCheckedListBoxControl1.Name = "resourcesCheckedListBoxControl1";
            this.resourcesCheckedListBoxControl1.SchedulerControl = this.schedulerPlan;
            this.resourcesCheckedListBoxControl1.Size = new System.Drawing.Size(599, 0);
            this.resourcesCheckedListBoxControl1.StyleController = this.layoutControl1;
            this.resourcesCheckedListBoxControl1.TabIndex = 36;
            // 
            // dGVTimelineDetails
            // 
            this.dGVTimelineDetails.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVTimelineDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVTimelineDetails.DataSource = this.xpCollectionTimeline;
            gridLevelNode1.RelationName = "Level1";
            this.dGVTimelineDetails.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dGVTimelineDetails.Location = new System.Drawing.Point(36, 255);
            this.dGVTimelineDetails.MainView = this.gridTimelineDetails;
            this.dGVTimelineDetails.Name = "dGVTimelineDetails";
            this.dGVTimelineDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemDateEditStartDateDetails,
            this.repositoryItemDateEditEndDateDetails,
            this.repositoryItemTextEdit2,
            this.repositoryItemResourcesComboBox2,
            this.repositoryItemTimeEditStartTime,
            this.repositoryItemTimeEditEndTime,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit8,
            this.repositoryItemMemoEdit9,
            this.repositoryItemTimeEdit3,
            this.repositoryItemCalcEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemMemoEdit5,
            this.repositoryItemComboBoxInnerCourseGrouping,
            this.repositoryItemCheckEdit7,
            this.repositoryItemTextEditDetailsURL,
            this.repositoryItemCheckEdit8});
            this.dGVTimelineDetails.Size = new System.Drawing.Size(524, 396);
            this.dGVTimelineDetails.TabIndex = 34;
            this.dGVTimelineDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTimelineDetails,
            this.gridTimelineTrainer});
            // 
            // xpCollectionTimeline
            // 
            this.xpCollectionTimeline.LoadingEnabled = false;
            this.xpCollectionTimeline.ObjectType = typeof(K3Daten.tblKursTimeline);
            // 
            // gridTimelineDetails
            // 
            this.gridTimelineDetails.Appearance.Row.Options.UseTextOptions = true;
            this.gridTimelineDetails.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridTimelineDetails.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridTimelineDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayedKursNameDetails,
            this.colStartTimeDetails,
            this.colEndTimeDetails,
            this.colStartDetailsTime,
            this.colEndDetailsTime,
            this.colDurationDetails,
            this.colLocationEnde,
            this.GuidKursID,
            this.colGebietszuordnung,
            this.gridColumnTrainer,
            this.colStatusDetails,
            this.gridColumnKursnummer,
            this.gridColumnDayOfWeekDetails,
            this.gridColumnCreditPoints,
            this.gridColumnPLZ6,
            this.colcountParticipants,
            this.colcountNachholer,
            this.colcountWaitinglist,
            this.colKursname,
            this.gridColumnKategorie2,
            this.gridColumnDetailGruppe2,
            this.gridColumnKursgruppe2,
            this.gridColumnType,
            this.gridColumnBemerkung,
            this.gridColumnInnerCourseGrouing,
            this.gridColumnVADetail,
            this.gridColumnMinTNDetail,
            this.gridColumnMaxTNDetail,
            this.gridColumnDetailsWebPublished,
            this.colIsOnlineLesson,
            this.colOnlineLinkPerLesson});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatusDetails;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.gridTimelineDetails.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridTimelineDetails.GridControl = this.dGVTimelineDetails;
            this.gridTimelineDetails.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursname", null, "(Kursname: Anzahl={0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursnummer", null, "(Kursnummer: Anzahl={0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridTimelineDetails.Name = "gridTimelineDetails";
            this.gridTimelineDetails.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridTimelineDetails.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridTimelineDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridTimelineDetails.OptionsDetail.SmartDetailExpand = false;
            this.gridTimelineDetails.OptionsFilter.AllowFilterEditor = false;
            this.gridTimelineDetails.OptionsView.RowAutoHeight = true;
            this.gridTimelineDetails.OptionsView.ShowDetailButtons = false;
            this.gridTimelineDetails.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartTimeDetails, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDisplayedKursNameDetails
            // 
            this.colDisplayedKursNameDetails.AppearanceCell.Options.UseTextOptions = true;
            this.colDisplayedKursNameDetails.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDisplayedKursNameDetails.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDisplayedKursNameDetails.Caption = "Kurseinheit";
            this.colDisplayedKursNameDetails.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colDisplayedKursNameDetails.FieldName = "DisplayedKursName";
            this.colDisplayedKursNameDetails.Name = "colDisplayedKursNameDetails";
            this.colDisplayedKursNameDetails.OptionsColumn.AllowEdit = false;
            this.colDisplayedKursNameDetails.OptionsColumn.ReadOnly = true;
            this.colDisplayedKursNameDetails.Width = 160;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colStartTimeDetails
            // 
            this.colStartTimeDetails.Caption = "Start";
            this.colStartTimeDetails.ColumnEdit = this.repositoryItemDateEditStartDateDetails;
            this.colStartTimeDetails.FieldName = "StartTime";
            this.colStartTimeDetails.Name = "colStartTimeDetails";
            this.colStartTimeDetails.Visible = true;
            this.colStartTimeDetails.VisibleIndex = 0;
            this.colStartTimeDetails.Width = 79;
            // 
            // repositoryItemDateEditStartDateDetails
            // 
            this.repositoryItemDateEditStartDateDetails.AutoHeight = false;
            this.repositoryItemDateEditStartDateDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditStartDateDetails.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditStartDateDetails.Mask.EditMask = "ddd  dd-MMM-yyyy";
            this.repositoryItemDateEditStartDateDetails.Name = "repositoryItemDateEditStartDateDetails";
            this.repositoryItemDateEditStartDateDetails.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemDateEditStartDateDetails_Validating);
            // 
            // colEndTimeDetails
            // 
            this.colEndTimeDetails.Caption = "Ende";
            this.colEndTimeDetails.ColumnEdit = this.repositoryItemDateEditEndDateDetails;
            this.colEndTimeDetails.FieldName = "EndTime";
            this.colEndTimeDetails.Name = "colEndTimeDetails";
            this.colEndTimeDetails.OptionsColumn.AllowEdit = false;
            this.colEndTimeDetails.OptionsColumn.ReadOnly = true;
            this.colEndTimeDetails.Visible = true;
            this.colEndTimeDetails.VisibleIndex = 1;
            this.colEndTimeDetails.Width = 79;
            // 
            // repositoryItemDateEditEndDateDetails
            // 
            this.repositoryItemDateEditEndDateDetails.AutoHeight = false;
            this.repositoryItemDateEditEndDateDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditEndDateDetails.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditEndDateDetails.Mask.EditMask = "ddd  dd-MMM-yyyy";
            this.repositoryItemDateEditEndDateDetails.Name = "repositoryItemDateEditEndDateDetails";
            // 
            // colStartDetailsTime
            // 
            this.colStartDetailsTime.Caption = "Startzeit";
            this.colStartDetailsTime.ColumnEdit = this.repositoryItemTimeEditStartTime;
            this.colStartDetailsTime.FieldName = "StartTime";
            this.colStartDetailsTime.Name = "colStartDetailsTime";
            this.colStartDetailsTime.Visible = true;
            this.colStartDetailsTime.VisibleIndex = 2;
            // 
            // repositoryItemTimeEditStartTime
            // 
            this.repositoryItemTimeEditStartTime.AutoHeight = false;
            this.repositoryItemTimeEditStartTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditStartTime.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEditStartTime.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEditStartTime.Name = "repositoryItemTimeEditStartTime";
            this.repositoryItemTimeEditStartTime.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTimeEditStartTime_Validating);
            // 
            // colEndDetailsTime
            // 
            this.colEndDetailsTime.Caption = "Endzeit";
            this.colEndDetailsTime.ColumnEdit = this.repositoryItemTimeEditEndTime;
            this.colEndDetailsTime.FieldName = "EndTime";
            this.colEndDetailsTime.Name = "colEndDetailsTime";
            this.colEndDetailsTime.Visible = true;
            this.colEndDetailsTime.VisibleIndex = 3;
            // 
            // repositoryItemTimeEditEndTime
            // 
            this.repositoryItemTimeEditEndTime.AutoHeight = false;
            this.repositoryItemTimeEditEndTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEditEndTime.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEditEndTime.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEditEndTime.Name = "repositoryItemTimeEditEndTime";
            // 
            // colDurationDetails
            // 
            this.colDurationDetails.Caption = "Dauer";
            this.colDurationDetails.FieldName = "Duration";
            this.colDurationDetails.Name = "colDurationDetails";
            this.colDurationDetails.OptionsColumn.AllowEdit = false;
            this.colDurationDetails.OptionsColumn.ReadOnly = true;
            this.colDurationDetails.Visible = true;
            this.colDurationDetails.VisibleIndex = 4;
            this.colDurationDetails.Width = 55;
            // 
            // colLocationEnde
            // 
            this.colLocationEnde.AppearanceCell.Options.UseTextOptions = true;
            this.colLocationEnde.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLocationEnde.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLocationEnde.Caption = "Ort | Raum";
            this.colLocationEnde.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colLocationEnde.FieldName = "KursRaumID.DisplayName";
            this.colLocationEnde.Name = "colLocationEnde";
            this.colLocationEnde.OptionsColumn.AllowEdit = false;
            this.colLocationEnde.OptionsColumn.ReadOnly = true;
            this.colLocationEnde.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KursRaumID.DisplayName", "{0}")});
            this.colLocationEnde.Visible = true;
            this.colLocationEnde.VisibleIndex = 5;
            this.colLocationEnde.Width = 182;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // GuidKursID
            // 
            this.GuidKursID.Caption = "gridColumn26";
            this.GuidKursID.FieldName = "GuidKursID";
            this.GuidKursID.Name = "GuidKursID";
            // 
            // colGebietszuordnung
            // 
            this.colGebietszuordnung.AppearanceCell.Options.UseTextOptions = true;
            this.colGebietszuordnung.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colGebietszuordnung.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colGebietszuordnung.Caption = "Fachbereich | Gebiet";
            this.colGebietszuordnung.ColumnEdit = this.repositoryItemMemoEdit9;
            this.colGebietszuordnung.FieldName = "GebietsZuordnung";
            this.colGebietszuordnung.Name = "colGebietszuordnung";
            this.colGebietszuordnung.OptionsColumn.AllowEdit = false;
            this.colGebietszuordnung.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // gridColumnTrainer
            // 
            this.gridColumnTrainer.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTrainer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnTrainer.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumnTrainer.Caption = "Kursleiter";
            this.gridColumnTrainer.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnTrainer.FieldName = "getCourseleaders";
            this.gridColumnTrainer.Name = "gridColumnTrainer";
            this.gridColumnTrainer.OptionsColumn.AllowEdit = false;
            this.gridColumnTrainer.OptionsColumn.ReadOnly = true;
            this.gridColumnTrainer.Visible = true;
            this.gridColumnTrainer.VisibleIndex = 6;
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // gridColumnKursnummer
            // 
            this.gridColumnKursnummer.Caption = "Kursnummer";
            this.gridColumnKursnummer.FieldName = "Kursnummer";
            this.gridColumnKursnummer.Name = "gridColumnKursnummer";
            this.gridColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kursnummer", "{0}")});
            // 
            // gridColumnDayOfWeekDetails
            // 
            this.gridColumnDayOfWeekDetails.Caption = "Wochentag";
            this.gridColumnDayOfWeekDetails.FieldName = "Weekdays";
            this.gridColumnDayOfWeekDetails.Name = "gridColumnDayOfWeekDetails";
            this.gridColumnDayOfWeekDetails.OptionsColumn.AllowEdit = false;
            this.gridColumnDayOfWeekDetails.OptionsColumn.ReadOnly = true;
            this.gridColumnDayOfWeekDetails.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnDayOfWeekDetails.Visible = true;
            this.gridColumnDayOfWeekDetails.VisibleIndex = 7;
            // 
            // gridColumnCreditPoints
            // 
            this.gridColumnCreditPoints.Caption = "CreditPoints";
            this.gridColumnCreditPoints.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnCreditPoints.FieldName = "CreditPointsAssignedToThatLesson";
            this.gridColumnCreditPoints.Name = "gridColumnCreditPoints";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // gridColumnPLZ6
            // 
            this.gridColumnPLZ6.Caption = "PLZ";
            this.gridColumnPLZ6.Name = "gridColumnPLZ6";
            // 
            // colcountParticipants
            // 
            this.colcountParticipants.Caption = "TN";
            this.colcountParticipants.FieldName = "countParticipants";
            this.colcountParticipants.Name = "colcountParticipants";
            this.colcountParticipants.OptionsColumn.AllowEdit = false;
            this.colcountParticipants.OptionsColumn.ReadOnly = true;
            // 
            // colcountNachholer
            // 
            this.colcountNachholer.Caption = "NH";
            this.colcountNachholer.FieldName = "countNachholer";
            this.colcountNachholer.Name = "colcountNachholer";
            this.colcountNachholer.OptionsColumn.AllowEdit = false;
            this.colcountNachholer.OptionsColumn.ReadOnly = true;
            // 
            // colcountWaitinglist
            // 
            this.colcountWaitinglist.Caption = "WL";
            this.colcountWaitinglist.FieldName = "countWaitinglist";
            this.colcountWaitinglist.Name = "colcountWaitinglist";
            this.colcountWaitinglist.OptionsColumn.AllowEdit = false;
            this.colcountWaitinglist.OptionsColumn.ReadOnly = true;
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.OptionsColumn.AllowEdit = false;
            this.colKursname.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKategorie2
            // 
            this.gridColumnKategorie2.Caption = "Kategorie";
            this.gridColumnKategorie2.FieldName = "GuidKursID.KursIDReftblKursPool.CourseCategory";
            this.gridColumnKategorie2.Name = "gridColumnKategorie2";
            this.gridColumnKategorie2.OptionsColumn.AllowEdit = false;
            this.gridColumnKategorie2.OptionsColumn.ReadOnly = true;
            this.gridColumnKategorie2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GuidKursID.KursIDReftblKursPool.CourseCategory", "{0}")});
            // 
            // gridColumnDetailGruppe2
            // 
            this.gridColumnDetailGruppe2.Caption = "Detail Gruppe";
            this.gridColumnDetailGruppe2.FieldName = "GuidKursID.KursIDReftblKursPool.CourseGroupingDetail";
            this.gridColumnDetailGruppe2.Name = "gridColumnDetailGruppe2";
            this.gridColumnDetailGruppe2.OptionsColumn.AllowEdit = false;
            this.gridColumnDetailGruppe2.OptionsColumn.ReadOnly = true;
            this.gridColumnDetailGruppe2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GuidKursID.KursIDReftblKursPool.CourseGroupingDetail", "{0}")});
            // 
            // gridColumnKursgruppe2
            // 
            this.gridColumnKursgruppe2.Caption = "Kursgruppe";
            this.gridColumnKursgruppe2.FieldName = "GuidKursID.KursIDReftblKursPool.Kursgruppe";
            this.gridColumnKursgruppe2.Name = "gridColumnKursgruppe2";
            this.gridColumnKursgruppe2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "KursIDReftblKursPool.KursBezeichung";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 8;
            // 
            // gridColumnBemerkung
            // 
            this.gridColumnBemerkung.Caption = "Bemerkung";
            this.gridColumnBemerkung.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumnBemerkung.FieldName = "AdditionalNotePerDate";
            this.gridColumnBemerkung.Name = "gridColumnBemerkung";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // gridColumnInnerCourseGrouing
            // 
            this.gridColumnInnerCourseGrouing.Caption = "Abschnitte";
            this.gridColumnInnerCourseGrouing.ColumnEdit = this.repositoryItemComboBoxInnerCourseGrouping;
            this.gridColumnInnerCourseGrouing.FieldName = "InnerGroupingMarker";
            this.gridColumnInnerCourseGrouing.Name = "gridColumnInnerCourseGrouing";
            // 
            // repositoryItemComboBoxInnerCourseGrouping
            // 
            this.repositoryItemComboBoxInnerCourseGrouping.AutoHeight = false;
            this.repositoryItemComboBoxInnerCourseGrouping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxInnerCourseGrouping.Name = "repositoryItemComboBoxInnerCourseGrouping";
            // 
            // gridColumnVADetail
            // 
            this.gridColumnVADetail.Caption = "Veranstalter";
            this.gridColumnVADetail.FieldName = "VeranstalterAdresse.DisplayName";
            this.gridColumnVADetail.Name = "gridColumnVADetail";
            this.gridColumnVADetail.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMinTNDetail
            // 
            this.gridColumnMinTNDetail.Caption = "Mint TN";
            this.gridColumnMinTNDetail.FieldName = "GuidKursID.minParticipantsForThisCourse";
            this.gridColumnMinTNDetail.Name = "gridColumnMinTNDetail";
            this.gridColumnMinTNDetail.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMaxTNDetail
            // 
            this.gridColumnMaxTNDetail.Caption = "Max TN";
            this.gridColumnMaxTNDetail.FieldName = "GuidKursID.maxParticipantsForThisCourse";
            this.gridColumnMaxTNDetail.Name = "gridColumnMaxTNDetail";
            this.gridColumnMaxTNDetail.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnDetailsWebPublished
            // 
            this.gridColumnDetailsWebPublished.Caption = "im Web";
            this.gridColumnDetailsWebPublished.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnDetailsWebPublished.FieldName = "GuidKursID.IsWebPublished";
            this.gridColumnDetailsWebPublished.Name = "gridColumnDetailsWebPublished";
            this.gridColumnDetailsWebPublished.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colIsOnlineLesson
            // 
            this.colIsOnlineLesson.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colIsOnlineLesson.FieldName = "IsOnlineLesson";
            this.colIsOnlineLesson.Name = "colIsOnlineLesson";
            this.colIsOnlineLesson.OptionsColumn.AllowEdit = false;
            this.colIsOnlineLesson.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // colOnlineLinkPerLesson
            // 
            this.colOnlineLinkPerLesson.Caption = "URL";
            this.colOnlineLinkPerLesson.ColumnEdit = this.repositoryItemTextEditDetailsURL;
            this.colOnlineLinkPerLesson.FieldName = "OnlineLinkPerLesson";
            this.colOnlineLinkPerLesson.Name = "colOnlineLinkPerLesson";
            // 
            // repositoryItemTextEditDetailsURL
            // 
            this.repositoryItemTextEditDetailsURL.AutoHeight = false;
            this.repositoryItemTextEditDetailsURL.Name = "repositoryItemTextEditDetailsURL";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemResourcesComboBox2
            // 
            this.repositoryItemResourcesComboBox2.AutoHeight = false;
            this.repositoryItemResourcesComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemResourcesComboBox2.Name = "repositoryItemResourcesComboBox2";
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Name", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "KursBezeichung";
            this.repositoryItemLookUpEdit1.KeyMember = "IDKursPool";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridTimelineTrainer
            // 
            this.gridTimelineTrainer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName3});
            this.gridTimelineTrainer.GridControl = this.dGVTimelineDetails;
            this.gridTimelineTrainer.Name = "gridTimelineTrainer";
            // 
            // gridColumnName3
            // 
            this.gridColumnName3.Caption = "Name";
            this.gridColumnName3.FieldName = "DisplayName";
            this.gridColumnName3.Name = "gridColumnName3";
            this.gridColumnName3.OptionsColumn.AllowEdit = false;
            this.gridColumnName3.Visible = true;
            this.gridColumnName3.VisibleIndex = 0;
            // 
            // searchLookUpEditLocation
            // 
            this.searchLookUpEditLocation.Location = new System.Drawing.Point(127, 154);
            this.searchLookUpEditLocation.Name = "searchLookUpEditLocation";
            this.searchLookUpEditLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditLocation.Properties.DataSource = this.xpCollectionLocation;
            this.searchLookUpEditLocation.Properties.DisplayMember = "DisplayNameKomplett";
            this.searchLookUpEditLocation.Properties.PopupView = this.searchLookUpEdit3View;
            this.searchLookUpEditLocation.Properties.ValueMember = "IDtblStandortDetails";
            this.searchLookUpEditLocation.Size = new System.Drawing.Size(445, 20);
            this.searchLookUpEditLocation.StyleController = this.layoutControl1;
            this.searchLookUpEditLocation.TabIndex = 9;
            this.searchLookUpEditLocation.EditValueChanged += new System.EventHandler(this.searchLookUpEditLocation_EditValueChanged);
            // 
            // xpCollectionLocation
            // 
            this.xpCollectionLocation.ObjectType = typeof(K3Daten.tblKursortDetails);
            // 
            // searchLookUpEdit3View
            // 
            this.searchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.searchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit3View.Name = "searchLookUpEdit3View";
            this.searchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "tblKursstandorte.Standortname";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "tblKursstandorte.Standort";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "Raum";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // txtKursnummer
            // 
            this.txtKursnummer.Location = new System.Drawing.Point(127, 178);
            this.txtKursnummer.Name = "txtKursnummer";
            this.txtKursnummer.Size = new System.Drawing.Size(227, 20);
            this.txtKursnummer.StyleController = this.layoutControl1;
            this.txtKursnummer.TabIndex = 8;
            // 
            // searchLookUpEditPersons
            // 
            this.searchLookUpEditPersons.Location = new System.Drawing.Point(127, 130);
            this.searchLookUpEditPersons.Name = "searchLookUpEditPersons";
            this.searchLookUpEditPersons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditPersons.Properties.DataSource = this.xpCollectionPersonen;
            this.searchLookUpEditPersons.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditPersons.Properties.PopupView = this.searchLookUpEdit2View;
            this.searchLookUpEditPersons.Properties.ValueMember = "TNID";
            this.searchLookUpEditPersons.Size = new System.Drawing.Size(445, 20);
            this.searchLookUpEditPersons.StyleController = this.layoutControl1;
            this.searchLookUpEditPersons.TabIndex = 6;
            // 
            // xpCollectionPersonen
            // 
            this.xpCollectionPersonen.LoadingEnabled = false;
            this.xpCollectionPersonen.ObjectType = typeof(K3Daten.tblTeilnehmer);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnrede,
            this.colDisplayName,
            this.colAktuellesAlter,
            this.colBirthday,
            this.colGender,
            this.colInterested,
            this.colPayer,
            this.colRelationToParent,
            this.colgetCity,
            this.colgetCountryCode,
            this.colgetStreetName,
            this.colgetHausnumber,
            this.colgetSecondCustomerContactDetails,
            this.colgetThirdCustomerContactDetails,
            this.colgetFourthCustomerContactDetails});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 1;
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colAktuellesAlter
            // 
            this.colAktuellesAlter.FieldName = "AktuellesAlter";
            this.colAktuellesAlter.Name = "colAktuellesAlter";
            // 
            // colBirthday
            // 
            this.colBirthday.FieldName = "Birthday";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.Visible = true;
            this.colBirthday.VisibleIndex = 2;
            // 
            // colGender
            // 
            this.colGender.FieldName = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.Visible = true;
            this.colGender.VisibleIndex = 3;
            // 
            // colInterested
            // 
            this.colInterested.FieldName = "Interested";
            this.colInterested.Name = "colInterested";
            // 
            // colPayer
            // 
            this.colPayer.FieldName = "Payer";
            this.colPayer.Name = "colPayer";
            // 
            // colRelationToParent
            // 
            this.colRelationToParent.FieldName = "RelationToParent";
            this.colRelationToParent.Name = "colRelationToParent";
            this.colRelationToParent.Visible = true;
            this.colRelationToParent.VisibleIndex = 4;
            // 
            // colgetCity
            // 
            this.colgetCity.FieldName = "getCity";
            this.colgetCity.Name = "colgetCity";
            // 
            // colgetCountryCode
            // 
            this.colgetCountryCode.FieldName = "getCountryCode";
            this.colgetCountryCode.Name = "colgetCountryCode";
            // 
            // colgetStreetName
            // 
            this.colgetStreetName.FieldName = "getStreetName";
            this.colgetStreetName.Name = "colgetStreetName";
            // 
            // colgetHausnumber
            // 
            this.colgetHausnumber.Caption = "1. CD";
            this.colgetHausnumber.FieldName = "getFirstCustomerContactDetails";
            this.colgetHausnumber.Name = "colgetHausnumber";
            // 
            // colgetSecondCustomerContactDetails
            // 
            this.colgetSecondCustomerContactDetails.Caption = "2. CD";
            this.colgetSecondCustomerContactDetails.FieldName = "getSecondCustomerContactDetails";
            this.colgetSecondCustomerContactDetails.Name = "colgetSecondCustomerContactDetails";
            // 
            // colgetThirdCustomerContactDetails
            // 
            this.colgetThirdCustomerContactDetails.Caption = "3. CD";
            this.colgetThirdCustomerContactDetails.FieldName = "getThirdCustomerContactDetails";
            this.colgetThirdCustomerContactDetails.Name = "colgetThirdCustomerContactDetails";
            // 
            // colgetFourthCustomerContactDetails
            // 
            this.colgetFourthCustomerContactDetails.Caption = "4. CD";
            this.colgetFourthCustomerContactDetails.FieldName = "getFourthCustomerContactDetails";
            this.colgetFourthCustomerContactDetails.Name = "colgetFourthCustomerContactDetails";
            // 
            // searchLookUpEditKurse
            // 
            this.searchLookUpEditKurse.EditValue = "[Keine Auswahl]";
            this.searchLookUpEditKurse.Location = new System.Drawing.Point(127, 106);
            this.searchLookUpEditKurse.Name = "searchLookUpEditKurse";
            this.searchLookUpEditKurse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditKurse.Properties.DataSource = this.xpCollectionKursPool;
            this.searchLookUpEditKurse.Properties.DisplayMember = "KursBezeichung";
            this.searchLookUpEditKurse.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditKurse.Properties.ValueMember = "IDKursPool";
            this.searchLookUpEditKurse.Size = new System.Drawing.Size(445, 20);
            this.searchLookUpEditKurse.StyleController = this.layoutControl1;
            this.searchLookUpEditKurse.TabIndex = 5;
            this.searchLookUpEditKurse.EditValueChanged += new System.EventHandler(this.searchLookUpEditKurse_EditValueChanged);
            // 
            // xpCollectionKursPool
            // 
            this.xpCollectionKursPool.CriteriaString = "[UseAsUnScheduled] = True Or [isSpontanNutzbar] = True Or [isShadowItem] = False";
            this.xpCollectionKursPool.ObjectType = typeof(K3Daten.tblKursPool);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "KursBezeichung";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Kürzel";
            this.gridColumn2.FieldName = "KursShort";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kursgruppe";
            this.gridColumn3.FieldName = "Kursgruppe";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "Basic";
            this.radioGroup1.Location = new System.Drawing.Point(127, 65);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Basic", "Kursgrundlagen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Spontan", "InHouse | Spontan")});
            this.radioGroup1.Size = new System.Drawing.Size(445, 37);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 4;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(461, 178);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.NullText = "";
            this.cboStatus.Properties.PopupSizeable = false;
            this.cboStatus.Size = new System.Drawing.Size(111, 20);
            this.cboStatus.StyleController = this.layoutControl1;
            this.cboStatus.TabIndex = 35;
            // 
            // Root
            // 
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            this.Root.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Anlegen", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem4,
            this.layoutControlItemdatenavigator,
            this.splitterItem1,
            this.layoutControlItemScheduler});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1206, 687);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            this.layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Anlegen", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Create", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Schließen", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Close", -1)});
            this.layoutControlGroup1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemCoursePool,
            this.layoutControlItem3,
            this.layoutControlItemLocation,
            this.layoutControlItem5,
            this.layoutControlGroupDetailsPane,
            this.layoutControlItemSTatuis});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 667);
            this.layoutControlGroup1.Text = ".";
            this.layoutControlGroup1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup1_CustomButtonClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroup1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(552, 41);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItemCoursePool
            // 
            this.layoutControlItemCoursePool.Control = this.searchLookUpEditKurse;
            this.layoutControlItemCoursePool.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItemCoursePool.Name = "layoutControlItemCoursePool";
            this.layoutControlItemCoursePool.Size = new System.Drawing.Size(552, 24);
            this.layoutControlItemCoursePool.Text = "Kursauswahl";
            this.layoutControlItemCoursePool.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.searchLookUpEditPersons;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(552, 24);
            this.layoutControlItem3.Text = "Kunde";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItemLocation
            // 
            this.layoutControlItemLocation.Control = this.searchLookUpEditLocation;
            this.layoutControlItemLocation.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemLocation.Name = "layoutControlItemLocation";
            this.layoutControlItemLocation.Size = new System.Drawing.Size(552, 24);
            this.layoutControlItemLocation.Text = "Location";
            this.layoutControlItemLocation.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtKursnummer;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem5.Text = "Kursnummer";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlGroupDetailsPane
            // 
            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            this.layoutControlGroupDetailsPane.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("AddAppointment", false, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "addAppointment", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("AddWeekSeries", false, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "AddWeekSeries", -1)});
            this.layoutControlGroupDetailsPane.CustomizationFormText = "Termine";
            this.layoutControlGroupDetailsPane.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupDetailsPane.Location = new System.Drawing.Point(0, 137);
            this.layoutControlGroupDetailsPane.Name = "layoutControlGroupDetailsPane";
            this.layoutControlGroupDetailsPane.Size = new System.Drawing.Size(552, 465);
            this.layoutControlGroupDetailsPane.Text = "Termine";
            this.layoutControlGroupDetailsPane.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup2_CustomButtonClick);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dGVTimelineDetails;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(528, 400);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemSTatuis
            // 
            this.layoutControlItemSTatuis.Control = this.cboStatus;
            this.layoutControlItemSTatuis.Location = new System.Drawing.Point(334, 113);
            this.layoutControlItemSTatuis.Name = "layoutControlItemSTatuis";
            this.layoutControlItemSTatuis.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItemSTatuis.Text = "Status";
            this.layoutControlItemSTatuis.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.resourcesCheckedListBoxControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(583, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(603, 4);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemdatenavigator
            // 
            this.layoutControlItemdatenavigator.Control = this.dateNavigator1;
            this.layoutControlItemdatenavigator.Location = new System.Drawing.Point(583, 420);
            this.layoutControlItemdatenavigator.MaxSize = new System.Drawing.Size(0, 250);
            this.layoutControlItemdatenavigator.MinSize = new System.Drawing.Size(54, 247);
            this.layoutControlItemdatenavigator.Name = "layoutControlItemdatenavigator";
            this.layoutControlItemdatenavigator.Size = new System.Drawing.Size(603, 247);
            this.layoutControlItemdatenavigator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdatenavigator.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdatenavigator.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(576, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 667);
            // 
            // layoutControlItemScheduler
            // 
            this.layoutControlItemScheduler.Control = this.schedulerPlan;
            this.layoutControlItemScheduler.Location = new System.Drawing.Point(583, 4);
            this.layoutControlItemScheduler.Name = "layoutControlItemScheduler";
            this.layoutControlItemScheduler.Size = new System.Drawing.Size(603, 416);
            this.layoutControlItemScheduler.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScheduler.TextVisible = false;
            // 
            // xpCollectionKurstimelineMainentry
            // 
            this.xpCollectionKurstimelineMainentry.ObjectType = typeof(K3Daten.tblKursTimelineMainEntry);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.löschenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // CourseCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 687);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CourseCreator";
            this.Text = "CourseCreator";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTimelineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionTimeline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditStartDateDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditEndDateDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEditEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxInnerCourseGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDetailsURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimelineTrainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKursnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPersons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditKurse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKursPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoursePool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetailsPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSTatuis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatenavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKurstimelineMainentry)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
