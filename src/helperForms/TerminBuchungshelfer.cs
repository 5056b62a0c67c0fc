/*
 * Lets the user pick a date from one course's timeline (main.KursTimeLine), which is shown as both
 * a chart and a grid. loadForm must run before the form is shown: it stores the course entry and
 * the overbooking rule, binds both views to dates from today on, and focuses the first such row.
 * The check box switches the views between upcoming dates and all dates. Double-clicking a row and
 * the accept button run the same fullness and permission check; on success they fill the result
 * properties and set DialogResult to OK, and the caller reads those properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MITETOR.helperForms
{
    public partial class TerminBuchungshelfer : XtraForm
    {
        /// <summary>
        /// Sums basePriceBrutto over every price unit of the remaining dates, extra-cost units
        /// included; _Restgeld below counts the same units without them.
        /// </summary>
        private decimal _RestgeldMitExtrakosten = 0;
        private decimal _Restgeld = 0;
        private int _RestTage = 0;
        private bool _NutzeAltenDaten = false;
        private bool _PlaetzeVorhanden = false;
        private int _TeilnehmerAnDemTag = 0;
        /// <summary>
        /// Stays at DateTime.MinValue until a pick succeeds, so callers should only read it after
        /// DialogResult is OK.
        /// </summary>
        private DateTime _SelDate;
        /// <summary>
        /// Overbooking rule from loadForm; it decides whether a full date may still be picked and
        /// whether the refusal message appears.
        /// </summary>
        private ueberBuchung _ueber;
        private Guid guidd;
        /// <summary>
        /// Shared store whose xpKursTermineIntern supplies the price data for the remaining dates.
        /// </summary>
        private centralTempDataStore data = centralTempDataStore.Instance();
        
        private static string TLS_KeineBuchungmoeglich = "Zu diesem Termin ist keine Buchung möglich, weil der Kurs nicht überbucht werden darf!";

        /// <summary>
        /// Set in loadForm. The check box and selection handlers dereference it, so they depend on
        /// loadForm having run first.
        /// </summary>
        private tblKursTimelineMainEntry main;
        private bool RunningCourse = false;

        public TerminBuchungshelfer()
        {
            InitializeComponent();
            this.LocalizeNow();
        }
        /// <summary>
        /// The designer hides the full-timeline button and this overload shows it, but loadForm
        /// hides it again for extendable courses.
        /// </summary>
        public TerminBuchungshelfer(bool runningCourse)
        {
            InitializeComponent();
            this.LocalizeNow();
            RunningCourse = runningCourse;
            layoutControlItemBtnUseAllDates.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        public bool nutzeAltenDaten
        {
            get { return _NutzeAltenDaten; }
            set { _NutzeAltenDaten = value; }
        }

        /// <summary>
        /// Here guid is a timeline main entry, not a Guid. Every grid row is cast to
        /// tblKursTimeline, so the bound items must be of that type.
        /// </summary>
        public void loadForm(tblKursTimelineMainEntry guid, ueberBuchung ueberbuchungsregel)
        {
            // With booking on later dates enabled, the check box is disabled, which keeps the
            // views limited to dates from today.
            if (BookingMethods.bookOnLaterDates)
                checkEdit1.Enabled = false;

            main = guid;
            this._ueber = ueberbuchungsregel;
            // Picks which fullness flag drives the red/lime row colouring: with IncludeNachholer,
            // make-up participants count toward a full date. Both branches bind the same
            // max-participants field.
            if (publicProperties.Instance().PropertiesClass.AuslastungsproviderTeilnehmerBerechnung == KursOrganizer.CProperties.auslastungsproviderAnzeige.IncludeNachholer)
            {
                this.colPlaetzeVorhanden.FieldName = "DateIsFullInclNachholer";
                this.colMaxTeilnehmer.FieldName = "maxParticipantsForThisCourse";
            }
            else
            {
                this.colPlaetzeVorhanden.FieldName = "DateIsFull";
                this.colMaxTeilnehmer.FieldName = "maxParticipantsForThisCourse";
            }
            main = guid;
            this.chartKursAuslastung.RefreshDataOnRepaint = true;
            // A deferred query. The chart gets a materialized list, while the grid gets the query
            // itself.
            var source = main.KursTimeLine.Where(c => c.StartTime >= DateTime.Today).OrderByDescending(c => c.StartTime);
            this.chartKursAuslastung.DataSource = source.ToList();
            this.gridControl1.DataSource = source;
            this.chartKursAuslastung.RefreshData();
            GridView view = gridControl1.MainView as GridView;
            // Clears the designer's sort (free places, then date, both descending) and adds a
            // single descending entry looked up by the name colDatum.
            view.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(view.Columns["colDatum"], DevExpress.Data.ColumnSortOrder.Descending)
            });

            // Focuses the first row in view order whose date is today or later. With the
            // future-only source and a non-empty grid, row 0 already matches. An empty grid has
            // RowCount 0, so the focus is left unchanged.
            DateTime today = DateTime.Today;
            for (int handler = 0; handler < gridView1.RowCount; handler++)
            {
                tblKursTimeline entry = (tblKursTimeline)gridView1.GetRow(handler);
                if (entry.StartTime >= today)
                {
                    if (handler == 0)
                    {
                        this.gridView1.FocusedRowHandle = 0;
                        break;
                    }
                    this.gridView1.FocusedRowHandle = handler;
                    break;
                }
            }

            // Extendable courses never offer the full-timeline button, whichever constructor was
            // used.
            if (guid.KursIDReftblKursPool.isVerlaengerbar)
                this.layoutControlItemBtnUseAllDates.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Unchecked binds every date, past ones included; checked restores the today-or-later
        /// filter. The focus search then runs again as in loadForm. If no date is today or later,
        /// no row matches and the focus stays where it was.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit senderr = sender as CheckEdit;
            this.chartKursAuslastung.RefreshDataOnRepaint = true;
            if (!senderr.Checked)
            {
                var source2 = main.KursTimeLine.OrderByDescending(c => c.StartTime);
                this.chartKursAuslastung.DataSource = source2.ToList();
                this.gridControl1.DataSource = source2;
                this.chartKursAuslastung.RefreshData();
            }
            else
            {
                var source = main.KursTimeLine.Where(c => c.StartTime >= DateTime.Today).OrderByDescending(c => c.StartTime);
                this.chartKursAuslastung.DataSource = source.ToList();
                this.gridControl1.DataSource = source;
                this.chartKursAuslastung.RefreshData();
            }
            this.chartKursAuslastung.RefreshData();

            DateTime today = DateTime.Today;
            for (int handler = 0; handler < gridView1.RowCount; handler++)
            {
                tblKursTimeline entry = (tblKursTimeline)gridView1.GetRow(handler);
                if (entry.StartTime >= today)
                {
                    if (handler == 0)
                    {
                        this.gridView1.FocusedRowHandle = 0;
                        break;
                    }
                    this.gridView1.FocusedRowHandle = handler;
                    break;
                }
            }

        }

        /// <summary>
        /// selDate, TeilnehmerAnDemTag, plaetzeVorhanden, RestTage, Restgeld and
        /// RestgeldMitExtrakosten are outputs that the selection handlers set before closing with
        /// OK.
        /// </summary>
        public DateTime selDate
        {
            get { return _SelDate; }
            set { _SelDate = value; }
        }
        public int TeilnehmerAnDemTag
        {
            get { return _TeilnehmerAnDemTag; }
            set { _TeilnehmerAnDemTag = value; }
        }
        public bool plaetzeVorhanden
        {
            get { return _PlaetzeVorhanden; }
            set { _PlaetzeVorhanden = value; }
        }
        public int RestTage
        {
            get { return _RestTage; }
            set {
                _RestTage = value; 

            }
        }
        public decimal Restgeld
        {
            get { return _Restgeld; }
            set { _Restgeld = value; }
        }
        public decimal RestgeldMitExtrakosten
        {
            get { return _RestgeldMitExtrakosten; }
            set { _RestgeldMitExtrakosten = value; }
        }

        /// <summary>
        /// The selection logic is duplicated in simpleButton1_Click, so any change here must be
        /// mirrored there.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Returns null when the grid has no rows, so the handler does nothing.
            var row = (tblKursTimeline)gridView1.GetFocusedRow();
            if (row == null) return;
            bool isFull = false;
            int numPart = 0;
            if (publicProperties.Instance().PropertiesClass.AuslastungsproviderTeilnehmerBerechnung == KursOrganizer.CProperties.auslastungsproviderAnzeige.IncludeNachholer)
            {
                isFull = row.DateIsFullInclNachholer; // mit Nachholer
                numPart = row.countTotalParticipants; // mit Nachholer
            }
            else
            {
                isFull = row.DateIsFull; // ohne Nachholer
                numPart = row.countParticipants; // ohne Nachholer
            }

            // A full date may still be taken if the rule allows overbooking, if the rebooking
            // marker flags the original course, or if the user holds the special overbooking
            // right. Non-short-circuit | evaluates all four operands.
            if (!isFull | this._ueber == ueberBuchung.berechtigtZumBuchenVonUeberbuchbarenKurse | globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs | Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen)
            {
                // The time of day is dropped, and this midnight value is also what the caller
                // receives.
                this.selDate = row.StartTime.Date;
                TeilnehmerAnDemTag = numPart;
                plaetzeVorhanden = !isFull;

                // Remaining sessions and fees are counted from the picked date: every course date
                // on or after the day of the selected row counts.
                var src = main.KursTimeLine.Where(c => c.StartTime >= selDate);
                List<int> IDsToProcess = new List<int>();
                foreach (tblKursTimeline hand in src)
                {
                    if (hand.StartTime >= selDate)
                    {
                        IDsToProcess.Add(hand.AutoIDKursDates);
                    }
                }
                // For example, 6 dates from today of which the picked one is the third give
                // RestTage = 4.
                RestTage = IDsToProcess.Count;
                Restgeld = 0;
                RestgeldMitExtrakosten = 0;
                // Prices come from the shared store rather than from main.KursTimeLine, matched by
                // AutoIDKursDates. A date missing from the store adds nothing to either sum.
                var res = data.xpKursTermineIntern
                    .Where(c => IDsToProcess.Contains(c.AutoIDKursDates));
                foreach (tblKursTimeline a in res)
                {
                    // A date without parseable price information contributes 0.
                    CBasePriceCourseUnit info = a.getPriceInformation(a.PriceInformation);
                    if (info != null)
                    {
                        foreach (basePriceCourseUnit b in info.Data)
                        {
                            // For example, units of 30 (regular) and 5 (extra cost) add 35 to
                            // RestgeldMitExtrakosten and 30 to Restgeld.
                            RestgeldMitExtrakosten += b.basePriceBrutto;
                            if (!b.isExtrakostenData)
                                Restgeld += b.basePriceBrutto;
                        }
                    }
                }

                // Setting DialogResult closes a modal dialog and hands the filled properties to
                // the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // For any other rule value, no message appears and the dialog stays open, so the
                // user can pick another date.
                if (this._ueber == ueberBuchung.nichtBerechtigtZumBuchenVonUeberbuchbarenKurse)
                {
                    XtraMessageBox.Show(this, TLS_KeineBuchungmoeglich);
                }
                else
                { 
                }
                return;
            }
        }

        /// <summary>
        /// The accept button applies the same checks and computations as a double-click on the
        /// focused row.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var row = (tblKursTimeline)gridView1.GetFocusedRow();
            if (row == null) return;
            bool isFull = false;
            int numPart = 0;
            if (publicProperties.Instance().PropertiesClass.AuslastungsproviderTeilnehmerBerechnung == KursOrganizer.CProperties.auslastungsproviderAnzeige.IncludeNachholer)
            {
                isFull = row.DateIsFullInclNachholer; // mit Nachholer
                numPart = row.countTotalParticipants; // mit Nachholer
            }
            else
            {
                isFull = row.DateIsFull; // ohne Nachholer
                numPart = row.countParticipants; // ohne Nachholer
            }

            if (!isFull | this._ueber == ueberBuchung.berechtigtZumBuchenVonUeberbuchbarenKurse | globaleWerte.Instance().umbuchungsMarkerIstUrsprungskurs | Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen)
            {
                this.selDate = row.StartTime.Date;
                TeilnehmerAnDemTag = numPart;
                plaetzeVorhanden = !isFull;

                // Counts every timeline date from the selected day on. The selected date plus two
                // later ones gives RestTage = 3.
                var src = main.KursTimeLine.Where(c => c.StartTime >= selDate);
                List<int> IDsToProcess = new List<int>();
                foreach (tblKursTimeline hand in src)
                {
                    if (hand.StartTime >= selDate)
                    {
                        IDsToProcess.Add(hand.AutoIDKursDates);
                    }
                }
                RestTage = IDsToProcess.Count;
                // The sums are reset before accumulating, so a repeated pick never adds to earlier
                // totals.
                Restgeld = 0;
                RestgeldMitExtrakosten = 0;
                var res = data.xpKursTermineIntern
                    .Where(c => IDsToProcess.Contains(c.AutoIDKursDates));
                foreach (tblKursTimeline a in res)
                {
                    CBasePriceCourseUnit info = a.getPriceInformation(a.PriceInformation);
                    if (info != null)
                    {
                        foreach (basePriceCourseUnit b in info.Data)
                        {
                            RestgeldMitExtrakosten += b.basePriceBrutto;
                            if (!b.isExtrakostenData)
                                Restgeld += b.basePriceBrutto;
                        }
                    }
                }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // Only the explicitly unauthorized rule shows the refusal; otherwise the click is
                // silently ignored.
                if (this._ueber == ueberBuchung.nichtBerechtigtZumBuchenVonUeberbuchbarenKurse)
                {
                    XtraMessageBox.Show(this, TLS_KeineBuchungmoeglich);
                }
                else
                {
                }
                return;
            }
        }

        /// <summary>
        /// Returns the main entry's StartTime without truncating it to the date and skips the
        /// fullness check. The other result properties keep their previous values.
        /// </summary>
        private void btnUseFullTimeline_Click(object sender, EventArgs e)
        {
            selDate = main.StartTime;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
