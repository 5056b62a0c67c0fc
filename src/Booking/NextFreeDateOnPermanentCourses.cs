/*
 * Lists course timeline entries in a grid, with a side accordion of filter editors, and returns
 * the course number of the row the user double-clicks. When built with a splash manager, the form
 * loads entries that end today or later and have one of three booking states. It binds that list
 * to the grid in place of the designer's server-side collection source, then hands the wait form
 * back to a helper. The two computed columns, "Result" and "NextDate", stay blank until the search
 * button sets PerformCalculations and refreshes the grid. After that refresh, the grid asks each
 * row for its open-space results. The caller reads the public Kursnummer field once the dialog has
 * returned OK.
 */
#pragma warning disable

namespace MITETOR.Booking
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Xpo;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraGrid.Columns;
    using K3Daten;
    using DevExpress.XtraSplashScreen;

    /// <summary>
    /// Dialog form; filteringUIContext1 links every filter editor in accordionControl1 to
    /// gridView1, so changing a filter narrows the rows the grid shows.
    /// </summary>
    public class NextFreeDateOnPermanentCourses : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementElement1;
        private DevExpress.XtraLayout.LayoutControlItem lciaccordionControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colmaxParticipantsInCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colmaxNachholerInCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colcourseLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colcourseCity;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursNameLong;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxPlaetze;
        private DevExpress.XtraGrid.Columns.GridColumn colMinPlaetze;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKurskurz;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedKursName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colWochentag;
        private DevExpress.XtraGrid.Columns.GridColumn coldayAndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebinar;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseGroupingDetail;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit EndTimeFilterUIEditorContainerEdit;
        private DevExpress.Utils.Filtering.FilteringUIContext filteringUIContext1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit maxParticipantsInCourseFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit maxNachholerInCourseFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit LocationFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit courseLocationFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer6;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit courseCityFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer7;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit DisplayedKursNameLongFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer8;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit MaxPlaetzeFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer9;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit MinPlaetzeFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer10;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit StartTimeFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer11;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit KursnameFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer12;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit KurskurzFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer13;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit DisplayedKursNameFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer14;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit StatusFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer15;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit KursnummerFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer16;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit TimeFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer17;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit WochentagFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer18;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit dayAndTimeFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer19;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit IsWebinarFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer20;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit CourseCategoryFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer21;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit CourseGroupingFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer22;
        private DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit CourseGroupingDetailFilterUIEditorContainerEdit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEndTime;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementmaxParticipantsInCourse;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementmaxNachholerInCourse;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLocation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementcourseLocation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementcourseCity;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDisplayedKursNameLong;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMaxPlaetze;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMinPlaetze;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStartTime;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKursname;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKurskurz;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDisplayedKursName;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStatus;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKursnummer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTime;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementWochentag;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementdayAndTime;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementIsWebinar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementKategorie;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementGruppe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDetailGruppe;
        private DevExpress.XtraEditors.SimpleButton btnSuchedurchführen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnSuchedurchführen;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colnächstesDatum;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the entries from the constructor's query that have consecutive open space starting
        /// today; it stays null when the parameterless constructor is used.
        /// </summary>
        private List<tblKursTimelineMainEntry> internalList = null;

        /// <summary>
        /// Builds the form without running any query, so the grid keeps the designer's
        /// xpServerCollectionSource1. That source applies only the fixed filter "[EndTime] &gt;=
        /// Today()" and does not restrict by status.
        /// </summary>
        public NextFreeDateOnPermanentCourses()
        {
            this.InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// mang is dereferenced at once, so it must not be null; the wait form is shown only if no
        /// splash form is already visible.
        /// </summary>
        public NextFreeDateOnPermanentCourses(DevExpress.XtraSplashScreen.SplashScreenManager mang)
        {
            if (!mang.IsSplashFormVisible)
                mang.ShowWaitForm();
            this.InitializeComponent();
            this.LocalizeNow();
            // Only these three booking states pass; entries in any other state are left out of the
            // grid.
            var statusList = new List<buchungsStatus>() { buchungsStatus.neuAnmeldung, buchungsStatus.nachfassung, buchungsStatus.voranmeldung };
            // ToList runs the query once against XpoDefault.Session and keeps every matching entry
            // in memory. Later filtering and refreshing work on this snapshot and do not query the
            // database again.
            var list = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session).Where(c => c.EndTime >= DateTime.Today && statusList.Contains(c.Status)).ToList();
            internalList = new List<tblKursTimelineMainEntry>();
            // The open-space check runs in memory once per loaded entry, so its cost grows with
            // the number of rows returned above.
            internalList.AddRange(list.Where(x => x.CourseHasConsecutiveOpenSpaceFromGivenStart(DateTime.Today)));
            // BeginUpdate and EndUpdate wrap the data source swap so the grid redraws only once.
            this.gridControl1.BeginUpdate();
            // Replacing DataSource drops the designer-bound server collection source; from here on
            // the grid shows exactly the materialized list.
            this.gridControl1.DataSource = list;
            this.gridControl1.RefreshDataSource();
            this.gridControl1.EndUpdate();
            // Called after binding, so the wait form covers both the query and the per-row check
            // above.
            MITETOR.UI.CommonControls.ControlExtensions.CloseWhenShown(mang);
        }

        /// <summary>
        /// Stays false until the search button is clicked and is never set back to false in this
        /// form. While it is false, the unbound column handler returns at once and the two computed
        /// columns show no value.
        /// </summary>
        private bool PerformCalculations = false;

        /// <summary>
        /// Sets the flag before refreshing, because the refresh makes the grid request unbound
        /// values again and only then does each row run its calculations.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            PerformCalculations = true;
            this.gridControl1.BeginUpdate();
            this.gridControl1.RefreshDataSource();
            this.gridControl1.EndUpdate();
        }

        /// <summary>
        /// The grid raises this for every row and every unbound column, and again on each refresh.
        /// e.Row is cast to tblKursTimelineMainEntry, which holds for both data sources because
        /// each supplies that type. Only reads are handled; a value pushed back by the grid is
        /// ignored.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (!PerformCalculations)
                return;
            // Fills the "Bemerkung" column, whose field name is "Result", with two booleans, for
            // example "In Zukunft: True, Durchgehend: False". The first reports any open space in
            // the future; the second reports consecutive open space from today.
            if (e.IsGetData && e.Column.FieldName == "Result")
            {
                var kurs = (tblKursTimelineMainEntry)e.Row;
                var tester1 = kurs.CourseHasAnyOpenSpaceInFuture();
                var tester2 = kurs.CourseHasConsecutiveOpenSpaceFromGivenStart(DateTime.Today);
                var tester3 = kurs.GetDatesWithFreeSpaceInFuture();
                e.Value = $"In Zukunft: {tester1}, Durchgehend: {tester2}";
            }
            // Fills the "nächstes Datum" column, which is declared with a DateTime unbound type.
            // Whatever GetNextFreeDate returns is passed to the grid unchanged.
            if (e.IsGetData && e.Column.FieldName == "NextDate")
            {
                var kurs = (tblKursTimelineMainEntry)e.Row;
                var tester1 = kurs.GetNextFreeDate();
                e.Value = tester1;
            }
        }

        /// <summary>
        /// Output of the dialog; it stays empty unless a row was double-clicked before the form
        /// closed.
        /// </summary>
        public string Kursnummer = string.Empty;
        /// <summary>
        /// GetFocusedRow returns null when no data row is focused, and the early return then keeps
        /// the dialog open. Setting DialogResult on a modal form closes it with OK, and Kursnummer
        /// is already filled at that point.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var SelectedKurs = (tblKursTimelineMainEntry)gridView1.GetFocusedRow();
            if (SelectedKurs == null)
                return;
            this.Kursnummer = SelectedKurs.Kursnummer;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// components owns xpServerCollectionSource1 and filteringUIContext1, because both were
        /// constructed with it, so disposing it also releases them.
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
        /// The layout puts the grid on the left and the filter accordion on the right, with a
        /// splitter between them and the search button across the bottom. The BeginInit/EndInit and
        /// Suspend/ResumeLayout pairs hold property changes until setup is complete. Columns with
        /// no VisibleIndex stay hidden but can still be filtered. Several accordion filter elements
        /// are set to Visible = false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSuchedurchführen = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaxParticipantsInCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaxNachholerInCourse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourseLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcourseCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedKursNameLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxPlaetze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinPlaetze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKurskurz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedKursName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWochentag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldayAndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebinar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseGroupingDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnächstesDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.EndTimeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.filteringUIContext1 = new DevExpress.Utils.Filtering.FilteringUIContext(this.components);
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.LocationFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer6 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.courseCityFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer11 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.KursnameFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer19 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.IsWebinarFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer10 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.StartTimeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer17 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.WochentagFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer16 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.TimeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.maxParticipantsInCourseFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.maxNachholerInCourseFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer5 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.courseLocationFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer7 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.DisplayedKursNameLongFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer8 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.MaxPlaetzeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer9 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.MinPlaetzeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer12 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.KurskurzFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer13 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.DisplayedKursNameFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer14 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.StatusFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer15 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.KursnummerFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer18 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.dayAndTimeFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer20 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.CourseCategoryFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer21 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.CourseGroupingFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionContentContainer22 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.CourseGroupingDetailFilterUIEditorContainerEdit = new DevExpress.XtraEditors.Filtering.FilterUIEditorContainerEdit();
            this.accordionControlElementElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEndTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStartTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementWochentag = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementmaxParticipantsInCourse = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementmaxNachholerInCourse = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLocation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementcourseLocation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementcourseCity = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDisplayedKursNameLong = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMaxPlaetze = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMinPlaetze = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKursname = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKurskurz = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDisplayedKursName = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStatus = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKursnummer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementdayAndTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementIsWebinar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementKategorie = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementGruppe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDetailGruppe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciaccordionControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnSuchedurchführen = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeFilterUIEditorContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContext1)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.courseCityFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursnameFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsWebinarFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WochentagFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxParticipantsInCourseFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxNachholerInCourseFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayedKursNameLongFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPlaetzeFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinPlaetzeFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KurskurzFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayedKursNameFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursnummerFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayAndTimeFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CourseCategoryFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CourseGroupingFilterUIEditorContainerEdit.Properties)).BeginInit();
            this.accordionContentContainer22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CourseGroupingDetailFilterUIEditorContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciaccordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSuchedurchführen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSuchedurchführen);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.accordionControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(980, 447);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSuchedurchführen
            // 
            this.btnSuchedurchführen.Location = new System.Drawing.Point(12, 413);
            this.btnSuchedurchführen.Name = "btnSuchedurchführen";
            this.btnSuchedurchführen.Size = new System.Drawing.Size(956, 22);
            this.btnSuchedurchführen.StyleController = this.layoutControl1;
            this.btnSuchedurchführen.TabIndex = 6;
            this.btnSuchedurchführen.Text = "Suche durchführen";
            this.btnSuchedurchführen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpServerCollectionSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(583, 397);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.FixedFilterString = "[EndTime] >= Today()";
            this.xpServerCollectionSource1.ObjectType = typeof(K3Daten.tblKursTimelineMainEntry);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEndTime,
            this.colmaxParticipantsInCourse,
            this.colmaxNachholerInCourse,
            this.colLocation,
            this.colcourseLocation,
            this.colcourseCity,
            this.colDisplayedKursNameLong,
            this.colMaxPlaetze,
            this.colMinPlaetze,
            this.colStartTime,
            this.colKursname,
            this.colKurskurz,
            this.colDisplayedKursName,
            this.colStatus,
            this.colKursnummer,
            this.colTime,
            this.colWochentag,
            this.coldayAndTime,
            this.colIsWebinar,
            this.colCourseCategory,
            this.colCourseGrouping,
            this.colCourseGroupingDetail,
            this.colBemerkung,
            this.colnächstesDatum});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colEndTime
            // 
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 1;
            // 
            // colmaxParticipantsInCourse
            // 
            this.colmaxParticipantsInCourse.FieldName = "maxParticipantsInCourse";
            this.colmaxParticipantsInCourse.Name = "colmaxParticipantsInCourse";
            // 
            // colmaxNachholerInCourse
            // 
            this.colmaxNachholerInCourse.FieldName = "maxNachholerInCourse";
            this.colmaxNachholerInCourse.Name = "colmaxNachholerInCourse";
            // 
            // colLocation
            // 
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            // 
            // colcourseLocation
            // 
            this.colcourseLocation.FieldName = "courseLocation";
            this.colcourseLocation.Name = "colcourseLocation";
            // 
            // colcourseCity
            // 
            this.colcourseCity.FieldName = "courseCity";
            this.colcourseCity.Name = "colcourseCity";
            this.colcourseCity.Visible = true;
            this.colcourseCity.VisibleIndex = 3;
            // 
            // colDisplayedKursNameLong
            // 
            this.colDisplayedKursNameLong.FieldName = "DisplayedKursNameLong";
            this.colDisplayedKursNameLong.Name = "colDisplayedKursNameLong";
            this.colDisplayedKursNameLong.Visible = true;
            this.colDisplayedKursNameLong.VisibleIndex = 2;
            // 
            // colMaxPlaetze
            // 
            this.colMaxPlaetze.FieldName = "MaxPlaetze";
            this.colMaxPlaetze.Name = "colMaxPlaetze";
            this.colMaxPlaetze.Visible = true;
            this.colMaxPlaetze.VisibleIndex = 4;
            // 
            // colMinPlaetze
            // 
            this.colMinPlaetze.FieldName = "MinPlaetze";
            this.colMinPlaetze.Name = "colMinPlaetze";
            this.colMinPlaetze.Visible = true;
            this.colMinPlaetze.VisibleIndex = 5;
            // 
            // colStartTime
            // 
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 0;
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            // 
            // colKurskurz
            // 
            this.colKurskurz.FieldName = "Kurskurz";
            this.colKurskurz.Name = "colKurskurz";
            // 
            // colDisplayedKursName
            // 
            this.colDisplayedKursName.FieldName = "DisplayedKursName";
            this.colDisplayedKursName.Name = "colDisplayedKursName";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 7;
            // 
            // colTime
            // 
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 8;
            // 
            // colWochentag
            // 
            this.colWochentag.FieldName = "Wochentag";
            this.colWochentag.Name = "colWochentag";
            this.colWochentag.Visible = true;
            this.colWochentag.VisibleIndex = 9;
            // 
            // coldayAndTime
            // 
            this.coldayAndTime.FieldName = "dayAndTime";
            this.coldayAndTime.Name = "coldayAndTime";
            // 
            // colIsWebinar
            // 
            this.colIsWebinar.FieldName = "IsWebinar";
            this.colIsWebinar.Name = "colIsWebinar";
            // 
            // colCourseCategory
            // 
            this.colCourseCategory.Caption = "Kategorie";
            this.colCourseCategory.FieldName = "CourseCategory";
            this.colCourseCategory.Name = "colCourseCategory";
            // 
            // colCourseGrouping
            // 
            this.colCourseGrouping.Caption = "Gruppe";
            this.colCourseGrouping.FieldName = "CourseGrouping";
            this.colCourseGrouping.Name = "colCourseGrouping";
            this.colCourseGrouping.Visible = true;
            this.colCourseGrouping.VisibleIndex = 10;
            // 
            // colCourseGroupingDetail
            // 
            this.colCourseGroupingDetail.Caption = "Detail Gruppe";
            this.colCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.colCourseGroupingDetail.Name = "colCourseGroupingDetail";
            // 
            // colBemerkung
            // 
            this.colBemerkung.Caption = "Bemerkung";
            this.colBemerkung.FieldName = "Result";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 11;
            // 
            // colnächstesDatum
            // 
            this.colnächstesDatum.Caption = "nächstes Datum";
            this.colnächstesDatum.FieldName = "NextDate";
            this.colnächstesDatum.Name = "colnächstesDatum";
            this.colnächstesDatum.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colnächstesDatum.Visible = true;
            this.colnächstesDatum.VisibleIndex = 12;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Controls.Add(this.accordionContentContainer4);
            this.accordionControl1.Controls.Add(this.accordionContentContainer6);
            this.accordionControl1.Controls.Add(this.accordionContentContainer11);
            this.accordionControl1.Controls.Add(this.accordionContentContainer19);
            this.accordionControl1.Controls.Add(this.accordionContentContainer17);
            this.accordionControl1.Controls.Add(this.accordionContentContainer16);
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.accordionContentContainer10);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.Controls.Add(this.accordionContentContainer3);
            this.accordionControl1.Controls.Add(this.accordionContentContainer5);
            this.accordionControl1.Controls.Add(this.accordionContentContainer7);
            this.accordionControl1.Controls.Add(this.accordionContentContainer8);
            this.accordionControl1.Controls.Add(this.accordionContentContainer9);
            this.accordionControl1.Controls.Add(this.accordionContentContainer12);
            this.accordionControl1.Controls.Add(this.accordionContentContainer13);
            this.accordionControl1.Controls.Add(this.accordionContentContainer14);
            this.accordionControl1.Controls.Add(this.accordionContentContainer15);
            this.accordionControl1.Controls.Add(this.accordionContentContainer18);
            this.accordionControl1.Controls.Add(this.accordionContentContainer20);
            this.accordionControl1.Controls.Add(this.accordionContentContainer21);
            this.accordionControl1.Controls.Add(this.accordionContentContainer22);
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementElement1});
            this.accordionControl1.Location = new System.Drawing.Point(606, 12);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.Size = new System.Drawing.Size(362, 397);
            this.accordionControl1.StyleController = this.layoutControl1;
            this.accordionControl1.TabIndex = 4;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Controls.Add(this.EndTimeFilterUIEditorContainerEdit);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer1.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer1.TabIndex = 1;
            // 
            // EndTimeFilterUIEditorContainerEdit
            // 
            this.EndTimeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "EndTime", true));
            this.EndTimeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EndTimeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.EndTimeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.EndTimeFilterUIEditorContainerEdit.Name = "EndTimeFilterUIEditorContainerEdit";
            this.EndTimeFilterUIEditorContainerEdit.Properties.DateTimeRangeUIEditorType = DevExpress.Utils.Filtering.DateTimeRangeUIEditorType.Default;
            this.EndTimeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.EndTimeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // filteringUIContext1
            // 
            this.filteringUIContext1.Client = this.gridView1;
            this.filteringUIContext1.Control = this.accordionControl1;
            // 
            // accordionContentContainer4
            // 
            this.accordionContentContainer4.Controls.Add(this.LocationFilterUIEditorContainerEdit);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            this.accordionContentContainer4.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer4.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer4.TabIndex = 4;
            // 
            // LocationFilterUIEditorContainerEdit
            // 
            this.LocationFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Location", true));
            this.LocationFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.LocationFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.LocationFilterUIEditorContainerEdit.Name = "LocationFilterUIEditorContainerEdit";
            this.LocationFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.LocationFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.LocationFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer6
            // 
            this.accordionContentContainer6.Controls.Add(this.courseCityFilterUIEditorContainerEdit);
            this.accordionContentContainer6.Name = "accordionContentContainer6";
            this.accordionContentContainer6.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer6.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer6.TabIndex = 6;
            // 
            // courseCityFilterUIEditorContainerEdit
            // 
            this.courseCityFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "courseCity", true));
            this.courseCityFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseCityFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.courseCityFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.courseCityFilterUIEditorContainerEdit.Name = "courseCityFilterUIEditorContainerEdit";
            this.courseCityFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.courseCityFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.courseCityFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer11
            // 
            this.accordionContentContainer11.Controls.Add(this.KursnameFilterUIEditorContainerEdit);
            this.accordionContentContainer11.Name = "accordionContentContainer11";
            this.accordionContentContainer11.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer11.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer11.TabIndex = 11;
            // 
            // KursnameFilterUIEditorContainerEdit
            // 
            this.KursnameFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Kursname", true));
            this.KursnameFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursnameFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.KursnameFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.KursnameFilterUIEditorContainerEdit.Name = "KursnameFilterUIEditorContainerEdit";
            this.KursnameFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.KursnameFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.KursnameFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer19
            // 
            this.accordionContentContainer19.Controls.Add(this.IsWebinarFilterUIEditorContainerEdit);
            this.accordionContentContainer19.Name = "accordionContentContainer19";
            this.accordionContentContainer19.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer19.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer19.TabIndex = 19;
            // 
            // IsWebinarFilterUIEditorContainerEdit
            // 
            this.IsWebinarFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "IsWebinar", true));
            this.IsWebinarFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IsWebinarFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.IsWebinarFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.IsWebinarFilterUIEditorContainerEdit.Name = "IsWebinarFilterUIEditorContainerEdit";
            this.IsWebinarFilterUIEditorContainerEdit.Properties.BooleanUIEditorType = DevExpress.Utils.Filtering.BooleanUIEditorType.Default;
            this.IsWebinarFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.IsWebinarFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer10
            // 
            this.accordionContentContainer10.Controls.Add(this.StartTimeFilterUIEditorContainerEdit);
            this.accordionContentContainer10.Name = "accordionContentContainer10";
            this.accordionContentContainer10.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer10.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer10.TabIndex = 10;
            // 
            // StartTimeFilterUIEditorContainerEdit
            // 
            this.StartTimeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "StartTime", true));
            this.StartTimeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StartTimeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.StartTimeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.StartTimeFilterUIEditorContainerEdit.Name = "StartTimeFilterUIEditorContainerEdit";
            this.StartTimeFilterUIEditorContainerEdit.Properties.DateTimeRangeUIEditorType = DevExpress.Utils.Filtering.DateTimeRangeUIEditorType.Default;
            this.StartTimeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.StartTimeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer17
            // 
            this.accordionContentContainer17.Controls.Add(this.WochentagFilterUIEditorContainerEdit);
            this.accordionContentContainer17.Name = "accordionContentContainer17";
            this.accordionContentContainer17.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer17.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer17.TabIndex = 17;
            // 
            // WochentagFilterUIEditorContainerEdit
            // 
            this.WochentagFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Wochentag", true));
            this.WochentagFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WochentagFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.WochentagFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.WochentagFilterUIEditorContainerEdit.Name = "WochentagFilterUIEditorContainerEdit";
            this.WochentagFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.WochentagFilterUIEditorContainerEdit.Properties.UserUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.DropDown;
            this.WochentagFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.WochentagFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer16
            // 
            this.accordionContentContainer16.Controls.Add(this.TimeFilterUIEditorContainerEdit);
            this.accordionContentContainer16.Name = "accordionContentContainer16";
            this.accordionContentContainer16.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer16.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer16.TabIndex = 16;
            // 
            // TimeFilterUIEditorContainerEdit
            // 
            this.TimeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Time", true));
            this.TimeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.TimeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.TimeFilterUIEditorContainerEdit.Name = "TimeFilterUIEditorContainerEdit";
            this.TimeFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.TimeFilterUIEditorContainerEdit.Properties.UserUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.DropDown;
            this.TimeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.TimeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Controls.Add(this.maxParticipantsInCourseFilterUIEditorContainerEdit);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            this.accordionContentContainer2.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer2.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer2.TabIndex = 2;
            // 
            // maxParticipantsInCourseFilterUIEditorContainerEdit
            // 
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "maxParticipantsInCourse", true));
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.Name = "maxParticipantsInCourseFilterUIEditorContainerEdit";
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.Properties.RangeUIEditorType = DevExpress.Utils.Filtering.RangeUIEditorType.Default;
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.maxParticipantsInCourseFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Controls.Add(this.maxNachholerInCourseFilterUIEditorContainerEdit);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            this.accordionContentContainer3.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer3.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer3.TabIndex = 3;
            // 
            // maxNachholerInCourseFilterUIEditorContainerEdit
            // 
            this.maxNachholerInCourseFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "maxNachholerInCourse", true));
            this.maxNachholerInCourseFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxNachholerInCourseFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.maxNachholerInCourseFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.maxNachholerInCourseFilterUIEditorContainerEdit.Name = "maxNachholerInCourseFilterUIEditorContainerEdit";
            this.maxNachholerInCourseFilterUIEditorContainerEdit.Properties.RangeUIEditorType = DevExpress.Utils.Filtering.RangeUIEditorType.Default;
            this.maxNachholerInCourseFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.maxNachholerInCourseFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer5
            // 
            this.accordionContentContainer5.Controls.Add(this.courseLocationFilterUIEditorContainerEdit);
            this.accordionContentContainer5.Name = "accordionContentContainer5";
            this.accordionContentContainer5.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer5.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer5.TabIndex = 5;
            // 
            // courseLocationFilterUIEditorContainerEdit
            // 
            this.courseLocationFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "courseLocation", true));
            this.courseLocationFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseLocationFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.courseLocationFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.courseLocationFilterUIEditorContainerEdit.Name = "courseLocationFilterUIEditorContainerEdit";
            this.courseLocationFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.courseLocationFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.courseLocationFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer7
            // 
            this.accordionContentContainer7.Controls.Add(this.DisplayedKursNameLongFilterUIEditorContainerEdit);
            this.accordionContentContainer7.Name = "accordionContentContainer7";
            this.accordionContentContainer7.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer7.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer7.TabIndex = 7;
            // 
            // DisplayedKursNameLongFilterUIEditorContainerEdit
            // 
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "DisplayedKursNameLong", true));
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.Name = "DisplayedKursNameLongFilterUIEditorContainerEdit";
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.DisplayedKursNameLongFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer8
            // 
            this.accordionContentContainer8.Controls.Add(this.MaxPlaetzeFilterUIEditorContainerEdit);
            this.accordionContentContainer8.Name = "accordionContentContainer8";
            this.accordionContentContainer8.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer8.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer8.TabIndex = 8;
            // 
            // MaxPlaetzeFilterUIEditorContainerEdit
            // 
            this.MaxPlaetzeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "MaxPlaetze", true));
            this.MaxPlaetzeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxPlaetzeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.MaxPlaetzeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.MaxPlaetzeFilterUIEditorContainerEdit.Name = "MaxPlaetzeFilterUIEditorContainerEdit";
            this.MaxPlaetzeFilterUIEditorContainerEdit.Properties.RangeUIEditorType = DevExpress.Utils.Filtering.RangeUIEditorType.Default;
            this.MaxPlaetzeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.MaxPlaetzeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer9
            // 
            this.accordionContentContainer9.Controls.Add(this.MinPlaetzeFilterUIEditorContainerEdit);
            this.accordionContentContainer9.Name = "accordionContentContainer9";
            this.accordionContentContainer9.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer9.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer9.TabIndex = 9;
            // 
            // MinPlaetzeFilterUIEditorContainerEdit
            // 
            this.MinPlaetzeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "MinPlaetze", true));
            this.MinPlaetzeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MinPlaetzeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.MinPlaetzeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.MinPlaetzeFilterUIEditorContainerEdit.Name = "MinPlaetzeFilterUIEditorContainerEdit";
            this.MinPlaetzeFilterUIEditorContainerEdit.Properties.RangeUIEditorType = DevExpress.Utils.Filtering.RangeUIEditorType.Default;
            this.MinPlaetzeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.MinPlaetzeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer12
            // 
            this.accordionContentContainer12.Controls.Add(this.KurskurzFilterUIEditorContainerEdit);
            this.accordionContentContainer12.Name = "accordionContentContainer12";
            this.accordionContentContainer12.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer12.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer12.TabIndex = 12;
            // 
            // KurskurzFilterUIEditorContainerEdit
            // 
            this.KurskurzFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Kurskurz", true));
            this.KurskurzFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KurskurzFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.KurskurzFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.KurskurzFilterUIEditorContainerEdit.Name = "KurskurzFilterUIEditorContainerEdit";
            this.KurskurzFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.KurskurzFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.KurskurzFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer13
            // 
            this.accordionContentContainer13.Controls.Add(this.DisplayedKursNameFilterUIEditorContainerEdit);
            this.accordionContentContainer13.Name = "accordionContentContainer13";
            this.accordionContentContainer13.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer13.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer13.TabIndex = 13;
            // 
            // DisplayedKursNameFilterUIEditorContainerEdit
            // 
            this.DisplayedKursNameFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "DisplayedKursName", true));
            this.DisplayedKursNameFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayedKursNameFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.DisplayedKursNameFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.DisplayedKursNameFilterUIEditorContainerEdit.Name = "DisplayedKursNameFilterUIEditorContainerEdit";
            this.DisplayedKursNameFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.DisplayedKursNameFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.DisplayedKursNameFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer14
            // 
            this.accordionContentContainer14.Controls.Add(this.StatusFilterUIEditorContainerEdit);
            this.accordionContentContainer14.Name = "accordionContentContainer14";
            this.accordionContentContainer14.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer14.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer14.TabIndex = 14;
            // 
            // StatusFilterUIEditorContainerEdit
            // 
            this.StatusFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Status", true));
            this.StatusFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.StatusFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.StatusFilterUIEditorContainerEdit.Name = "StatusFilterUIEditorContainerEdit";
            this.StatusFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.StatusFilterUIEditorContainerEdit.Properties.UseFlags = false;
            this.StatusFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.StatusFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer15
            // 
            this.accordionContentContainer15.Controls.Add(this.KursnummerFilterUIEditorContainerEdit);
            this.accordionContentContainer15.Name = "accordionContentContainer15";
            this.accordionContentContainer15.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer15.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer15.TabIndex = 15;
            // 
            // KursnummerFilterUIEditorContainerEdit
            // 
            this.KursnummerFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "Kursnummer", true));
            this.KursnummerFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursnummerFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.KursnummerFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.KursnummerFilterUIEditorContainerEdit.Name = "KursnummerFilterUIEditorContainerEdit";
            this.KursnummerFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.KursnummerFilterUIEditorContainerEdit.Properties.UserUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.TokenBox;
            this.KursnummerFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.KursnummerFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer18
            // 
            this.accordionContentContainer18.Controls.Add(this.dayAndTimeFilterUIEditorContainerEdit);
            this.accordionContentContainer18.Name = "accordionContentContainer18";
            this.accordionContentContainer18.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer18.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer18.TabIndex = 18;
            // 
            // dayAndTimeFilterUIEditorContainerEdit
            // 
            this.dayAndTimeFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "dayAndTime", true));
            this.dayAndTimeFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayAndTimeFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.dayAndTimeFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.dayAndTimeFilterUIEditorContainerEdit.Name = "dayAndTimeFilterUIEditorContainerEdit";
            this.dayAndTimeFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.dayAndTimeFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.dayAndTimeFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer20
            // 
            this.accordionContentContainer20.Controls.Add(this.CourseCategoryFilterUIEditorContainerEdit);
            this.accordionContentContainer20.Name = "accordionContentContainer20";
            this.accordionContentContainer20.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer20.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer20.TabIndex = 20;
            // 
            // CourseCategoryFilterUIEditorContainerEdit
            // 
            this.CourseCategoryFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "CourseCategory", true));
            this.CourseCategoryFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CourseCategoryFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.CourseCategoryFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.CourseCategoryFilterUIEditorContainerEdit.Name = "CourseCategoryFilterUIEditorContainerEdit";
            this.CourseCategoryFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.CourseCategoryFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.CourseCategoryFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer21
            // 
            this.accordionContentContainer21.Controls.Add(this.CourseGroupingFilterUIEditorContainerEdit);
            this.accordionContentContainer21.Name = "accordionContentContainer21";
            this.accordionContentContainer21.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer21.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer21.TabIndex = 21;
            // 
            // CourseGroupingFilterUIEditorContainerEdit
            // 
            this.CourseGroupingFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "CourseGrouping", true));
            this.CourseGroupingFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CourseGroupingFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.CourseGroupingFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.CourseGroupingFilterUIEditorContainerEdit.Name = "CourseGroupingFilterUIEditorContainerEdit";
            this.CourseGroupingFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.CourseGroupingFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.CourseGroupingFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionContentContainer22
            // 
            this.accordionContentContainer22.Controls.Add(this.CourseGroupingDetailFilterUIEditorContainerEdit);
            this.accordionContentContainer22.Name = "accordionContentContainer22";
            this.accordionContentContainer22.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer22.Size = new System.Drawing.Size(345, 40);
            this.accordionContentContainer22.TabIndex = 22;
            // 
            // CourseGroupingDetailFilterUIEditorContainerEdit
            // 
            this.CourseGroupingDetailFilterUIEditorContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.filteringUIContext1, "CourseGroupingDetail", true));
            this.CourseGroupingDetailFilterUIEditorContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CourseGroupingDetailFilterUIEditorContainerEdit.EditValue = "filterUIEditorContainerEdit1";
            this.CourseGroupingDetailFilterUIEditorContainerEdit.Location = new System.Drawing.Point(26, 4);
            this.CourseGroupingDetailFilterUIEditorContainerEdit.Name = "CourseGroupingDetailFilterUIEditorContainerEdit";
            this.CourseGroupingDetailFilterUIEditorContainerEdit.Properties.LookupUIEditorType = DevExpress.Utils.Filtering.LookupUIEditorType.Default;
            this.CourseGroupingDetailFilterUIEditorContainerEdit.Size = new System.Drawing.Size(307, 22);
            this.CourseGroupingDetailFilterUIEditorContainerEdit.TabIndex = 0;
            // 
            // accordionControlElementElement1
            // 
            this.accordionControlElementElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementEndTime,
            this.accordionControlElementStartTime,
            this.accordionControlElementWochentag,
            this.accordionControlElementTime,
            this.accordionControlElementmaxParticipantsInCourse,
            this.accordionControlElementmaxNachholerInCourse,
            this.accordionControlElementLocation,
            this.accordionControlElementcourseLocation,
            this.accordionControlElementcourseCity,
            this.accordionControlElementDisplayedKursNameLong,
            this.accordionControlElementMaxPlaetze,
            this.accordionControlElementMinPlaetze,
            this.accordionControlElementKursname,
            this.accordionControlElementKurskurz,
            this.accordionControlElementDisplayedKursName,
            this.accordionControlElementStatus,
            this.accordionControlElementKursnummer,
            this.accordionControlElementdayAndTime,
            this.accordionControlElementIsWebinar,
            this.accordionControlElementKategorie,
            this.accordionControlElementGruppe,
            this.accordionControlElementDetailGruppe});
            this.accordionControlElementElement1.Expanded = true;
            this.accordionControlElementElement1.Name = "accordionControlElementElement1";
            this.accordionControlElementElement1.Text = "Element1";
            // 
            // accordionControlElementEndTime
            // 
            this.accordionControlElementEndTime.ContentContainer = this.accordionContentContainer1;
            this.accordionControlElementEndTime.Name = "accordionControlElementEndTime";
            this.accordionControlElementEndTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementEndTime.Text = "End Time";
            // 
            // accordionControlElementStartTime
            // 
            this.accordionControlElementStartTime.ContentContainer = this.accordionContentContainer10;
            this.accordionControlElementStartTime.Name = "accordionControlElementStartTime";
            this.accordionControlElementStartTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementStartTime.Text = "Start Time";
            // 
            // accordionControlElementWochentag
            // 
            this.accordionControlElementWochentag.ContentContainer = this.accordionContentContainer17;
            this.accordionControlElementWochentag.Expanded = true;
            this.accordionControlElementWochentag.Name = "accordionControlElementWochentag";
            this.accordionControlElementWochentag.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementWochentag.Text = "Wochentag";
            // 
            // accordionControlElementTime
            // 
            this.accordionControlElementTime.ContentContainer = this.accordionContentContainer16;
            this.accordionControlElementTime.Expanded = true;
            this.accordionControlElementTime.Name = "accordionControlElementTime";
            this.accordionControlElementTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementTime.Text = "Time";
            // 
            // accordionControlElementmaxParticipantsInCourse
            // 
            this.accordionControlElementmaxParticipantsInCourse.ContentContainer = this.accordionContentContainer2;
            this.accordionControlElementmaxParticipantsInCourse.Name = "accordionControlElementmaxParticipantsInCourse";
            this.accordionControlElementmaxParticipantsInCourse.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementmaxParticipantsInCourse.Text = "max Participants In Course";
            this.accordionControlElementmaxParticipantsInCourse.Visible = false;
            // 
            // accordionControlElementmaxNachholerInCourse
            // 
            this.accordionControlElementmaxNachholerInCourse.ContentContainer = this.accordionContentContainer3;
            this.accordionControlElementmaxNachholerInCourse.Name = "accordionControlElementmaxNachholerInCourse";
            this.accordionControlElementmaxNachholerInCourse.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementmaxNachholerInCourse.Text = "max Nachholer In Course";
            this.accordionControlElementmaxNachholerInCourse.Visible = false;
            // 
            // accordionControlElementLocation
            // 
            this.accordionControlElementLocation.ContentContainer = this.accordionContentContainer4;
            this.accordionControlElementLocation.Expanded = true;
            this.accordionControlElementLocation.Name = "accordionControlElementLocation";
            this.accordionControlElementLocation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLocation.Text = "Location";
            // 
            // accordionControlElementcourseLocation
            // 
            this.accordionControlElementcourseLocation.ContentContainer = this.accordionContentContainer5;
            this.accordionControlElementcourseLocation.Name = "accordionControlElementcourseLocation";
            this.accordionControlElementcourseLocation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementcourseLocation.Text = "course Location";
            this.accordionControlElementcourseLocation.Visible = false;
            // 
            // accordionControlElementcourseCity
            // 
            this.accordionControlElementcourseCity.ContentContainer = this.accordionContentContainer6;
            this.accordionControlElementcourseCity.Expanded = true;
            this.accordionControlElementcourseCity.Name = "accordionControlElementcourseCity";
            this.accordionControlElementcourseCity.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementcourseCity.Text = "course City";
            // 
            // accordionControlElementDisplayedKursNameLong
            // 
            this.accordionControlElementDisplayedKursNameLong.ContentContainer = this.accordionContentContainer7;
            this.accordionControlElementDisplayedKursNameLong.Name = "accordionControlElementDisplayedKursNameLong";
            this.accordionControlElementDisplayedKursNameLong.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementDisplayedKursNameLong.Text = "Displayed Kurs Name Long";
            // 
            // accordionControlElementMaxPlaetze
            // 
            this.accordionControlElementMaxPlaetze.ContentContainer = this.accordionContentContainer8;
            this.accordionControlElementMaxPlaetze.Name = "accordionControlElementMaxPlaetze";
            this.accordionControlElementMaxPlaetze.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementMaxPlaetze.Text = "Max Plaetze";
            this.accordionControlElementMaxPlaetze.Visible = false;
            // 
            // accordionControlElementMinPlaetze
            // 
            this.accordionControlElementMinPlaetze.ContentContainer = this.accordionContentContainer9;
            this.accordionControlElementMinPlaetze.Name = "accordionControlElementMinPlaetze";
            this.accordionControlElementMinPlaetze.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementMinPlaetze.Text = "Min Plaetze";
            this.accordionControlElementMinPlaetze.Visible = false;
            // 
            // accordionControlElementKursname
            // 
            this.accordionControlElementKursname.ContentContainer = this.accordionContentContainer11;
            this.accordionControlElementKursname.Expanded = true;
            this.accordionControlElementKursname.Name = "accordionControlElementKursname";
            this.accordionControlElementKursname.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementKursname.Text = "Kursname";
            // 
            // accordionControlElementKurskurz
            // 
            this.accordionControlElementKurskurz.ContentContainer = this.accordionContentContainer12;
            this.accordionControlElementKurskurz.Name = "accordionControlElementKurskurz";
            this.accordionControlElementKurskurz.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementKurskurz.Text = "Kurskurz";
            // 
            // accordionControlElementDisplayedKursName
            // 
            this.accordionControlElementDisplayedKursName.ContentContainer = this.accordionContentContainer13;
            this.accordionControlElementDisplayedKursName.Name = "accordionControlElementDisplayedKursName";
            this.accordionControlElementDisplayedKursName.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementDisplayedKursName.Text = "Displayed Kurs Name";
            this.accordionControlElementDisplayedKursName.Visible = false;
            // 
            // accordionControlElementStatus
            // 
            this.accordionControlElementStatus.ContentContainer = this.accordionContentContainer14;
            this.accordionControlElementStatus.Name = "accordionControlElementStatus";
            this.accordionControlElementStatus.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementStatus.Text = "Status";
            this.accordionControlElementStatus.Visible = false;
            // 
            // accordionControlElementKursnummer
            // 
            this.accordionControlElementKursnummer.ContentContainer = this.accordionContentContainer15;
            this.accordionControlElementKursnummer.Name = "accordionControlElementKursnummer";
            this.accordionControlElementKursnummer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementKursnummer.Text = "Kursnummer";
            // 
            // accordionControlElementdayAndTime
            // 
            this.accordionControlElementdayAndTime.ContentContainer = this.accordionContentContainer18;
            this.accordionControlElementdayAndTime.Name = "accordionControlElementdayAndTime";
            this.accordionControlElementdayAndTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementdayAndTime.Text = "day And Time";
            // 
            // accordionControlElementIsWebinar
            // 
            this.accordionControlElementIsWebinar.ContentContainer = this.accordionContentContainer19;
            this.accordionControlElementIsWebinar.Expanded = true;
            this.accordionControlElementIsWebinar.HeaderVisible = false;
            this.accordionControlElementIsWebinar.Name = "accordionControlElementIsWebinar";
            this.accordionControlElementIsWebinar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementIsWebinar.Text = "Is Webinar";
            // 
            // accordionControlElementKategorie
            // 
            this.accordionControlElementKategorie.ContentContainer = this.accordionContentContainer20;
            this.accordionControlElementKategorie.Name = "accordionControlElementKategorie";
            this.accordionControlElementKategorie.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementKategorie.Text = "Kategorie";
            // 
            // accordionControlElementGruppe
            // 
            this.accordionControlElementGruppe.ContentContainer = this.accordionContentContainer21;
            this.accordionControlElementGruppe.Name = "accordionControlElementGruppe";
            this.accordionControlElementGruppe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementGruppe.Text = "Gruppe";
            // 
            // accordionControlElementDetailGruppe
            // 
            this.accordionControlElementDetailGruppe.ContentContainer = this.accordionContentContainer22;
            this.accordionControlElementDetailGruppe.Name = "accordionControlElementDetailGruppe";
            this.accordionControlElementDetailGruppe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementDetailGruppe.Text = "Detail Gruppe";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciaccordionControl1,
            this.lcigridControl1,
            this.lcibtnSuchedurchführen,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(980, 447);
            this.Root.TextVisible = false;
            // 
            // lciaccordionControl1
            // 
            this.lciaccordionControl1.Control = this.accordionControl1;
            this.lciaccordionControl1.Location = new System.Drawing.Point(594, 0);
            this.lciaccordionControl1.Name = "lciaccordionControl1";
            this.lciaccordionControl1.Size = new System.Drawing.Size(366, 401);
            this.lciaccordionControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lciaccordionControl1.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(587, 401);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcibtnSuchedurchführen
            // 
            this.lcibtnSuchedurchführen.Control = this.btnSuchedurchführen;
            this.lcibtnSuchedurchführen.Location = new System.Drawing.Point(0, 401);
            this.lcibtnSuchedurchführen.Name = "lcibtnSuchedurchführen";
            this.lcibtnSuchedurchführen.Size = new System.Drawing.Size(960, 26);
            this.lcibtnSuchedurchführen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSuchedurchführen.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(587, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 401);
            // 
            // NextFreeDateOnPermanentCourses
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(980, 447);
            this.Controls.Add(this.layoutControl1);
            this.Name = "NextFreeDateOnPermanentCourses";
            this.Text = "Nächster Freier Platz";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeFilterUIEditorContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filteringUIContext1)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LocationFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.courseCityFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursnameFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsWebinarFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WochentagFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TimeFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maxParticipantsInCourseFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.maxNachholerInCourseFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DisplayedKursNameLongFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPlaetzeFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinPlaetzeFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KurskurzFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DisplayedKursNameFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursnummerFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dayAndTimeFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CourseCategoryFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CourseGroupingFilterUIEditorContainerEdit.Properties)).EndInit();
            this.accordionContentContainer22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CourseGroupingDetailFilterUIEditorContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciaccordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnSuchedurchführen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
