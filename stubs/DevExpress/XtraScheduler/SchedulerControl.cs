// Stand-in for DevExpress WinForms (DevExpress.XtraScheduler), written from the program's calls:
// the scheduler control shows the appointments of its storage in a plain list; its views and
// options are property holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Schedule;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType
    {
        Day,
        Week,
        Month,
        Timeline,
        WorkWeek,
        FullWeek,
        Gantt,
        Agenda,
        Year
    }

    public enum SchedulerGroupType
    {
        None,
        Date,
        Resource
    }

    [Flags]
    public enum UsedAppointmentType
    {
        None = 0,
        Recurring = 1,
        NonRecurring = 2,
        All = Recurring | NonRecurring,
        Custom = 4
    }

    public enum AppointmentConflictsMode { Allowed, Forbidden, Custom }
    public enum RecurrentAppointmentAction { Ask, Series, Occurrence, Cancel }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum ResourceNavigatorVisibility { Auto, Always, Never }
    public enum AppointmentTimeDisplayType { Auto, Clock, Text }
    public enum AppointmentStatusDisplayType { Never, Time, Bounds }

    public class TimeRuler
    {
        public bool UseClientTimeZone { get; set; } = true;
    }

    public class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public int Width { get; set; }

        /// <summary>The start of the scale's unit that holds the date.</summary>
        public virtual DateTime Floor(DateTime date)
        {
            return date;
        }
    }

    public class TimeScaleMonth : TimeScale
    {
        public override DateTime Floor(DateTime date) => new DateTime(date.Year, date.Month, 1);
    }

    public class TimeScaleWeek : TimeScale
    {
        public override DateTime Floor(DateTime date) => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
    }

    public class TimeScaleDay : TimeScale
    {
        public override DateTime Floor(DateTime date) => date.Date;
    }

    public class TimeScaleHour : TimeScale
    {
        public override DateTime Floor(DateTime date) => date.Date.AddHours(date.Hour);
    }

    public class TimeScaleFixedInterval : TimeScale
    {
        public TimeSpan Value { get; set; } = TimeSpan.FromHours(1);

        public override DateTime Floor(DateTime date) => new DateTime(date.Ticks - date.Ticks % Math.Max(1, Value.Ticks));
    }

    public class AppointmentDisplayOptions
    {
        public bool AllowHtmlText { get; set; }
        public bool ShowRecurrence { get; set; } = true;
        public AppointmentTimeDisplayType TimeDisplayType { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
    }

    public class SchedulerViewBase
    {
        internal SchedulerControl Control { get; set; }
        public bool Enabled { get; set; } = true;
        public int ResourcesPerPage { get; set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();

        public void LayoutChanged()
        {
            Control?.ShowAppointments();
        }

        /// <summary>
        /// The layoutOnly argument is ignored and the point is matched to a list row, so
        /// ViewInfo.Interval is the row's appointment span, or the whole day at Start when no row
        /// is hit. In the real control, the interval is that of the view cell under the point.
        /// </summary>
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            return Control.HitInfoAt(pt);
        }
    }

    public class DayView : SchedulerViewBase
    {
        public bool ShowWorkTimeOnly { get; set; }
        public bool ShowAllDayArea { get; set; } = true;
        public int StatusLineWidth { get; set; }
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public TimeOfDayInterval VisibleTime { get; set; }
        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>();
    }

    public class WorkWeekView : DayView
    {
        public bool ShowFullWeek { get; set; }
    }

    public class FullWeekView : DayView
    {
    }

    public class WeekView : SchedulerViewBase
    {
    }

    public class MonthView : WeekView
    {
    }

    public class TimelineView : SchedulerViewBase
    {
        public List<TimeScale> Scales { get; } = new List<TimeScale>();
    }

    public class GanttView : TimelineView
    {
    }

    public class YearView : SchedulerViewBase
    {
        public bool UseOptimizedScrolling { get; set; }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            foreach (SchedulerViewBase v in All)
                v.Control = control;
        }

        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public FullWeekView FullWeekView { get; } = new FullWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public GanttView GanttView { get; } = new GanttView();
        public YearView YearView { get; } = new YearView();

        internal IEnumerable<SchedulerViewBase> All => new SchedulerViewBase[] { DayView, WorkWeekView, FullWeekView, WeekView, MonthView, TimelineView, GanttView, YearView };

        internal SchedulerViewBase Of(SchedulerViewType type)
        {
            switch (type)
            {
                case SchedulerViewType.WorkWeek: return WorkWeekView;
                case SchedulerViewType.FullWeek: return FullWeekView;
                case SchedulerViewType.Week: return WeekView;
                case SchedulerViewType.Month: return MonthView;
                case SchedulerViewType.Timeline: return TimelineView;
                case SchedulerViewType.Gantt: return GanttView;
                case SchedulerViewType.Year: return YearView;
                default: return DayView;
            }
        }
    }

    public class SchedulerOptionsBehavior
    {
        public RecurrentAppointmentAction RecurrentAppointmentEditAction { get; set; }
        public bool ShowRemindersForm { get; set; } = true;
    }

    public class SchedulerOptionsCustomization
    {
        public AppointmentConflictsMode AllowAppointmentConflicts { get; set; }
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public bool AllowDisplayAppointmentFlyout { get; set; } = true;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
    }

    public class SchedulerOptionsRangeControl
    {
        public DateTime RangeMaximum { get; set; }
        public DateTime RangeMinimum { get; set; }
    }

    public class NavigationButtonOptions
    {
        public string NextCaption { get; set; }
        public string PrevCaption { get; set; }
        public NavigationButtonVisibility Visibility { get; set; }
    }

    public class SchedulerOptionsView
    {
        public bool EnableAnimation { get; set; } = true;
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class ResourceNavigator
    {
        public ResourceNavigatorVisibility Visibility { get; set; }
    }

    public class SchedulerAppearance
    {
        public DevExpress.Utils.AppearanceObject Appointment { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class WorkDaysCollection : List<WorkDay>
    {
    }

    public class SchedulerControl : Control, System.ComponentModel.ISupportInitialize, DevExpress.XtraPrinting.IPrintable

    {

        /// <summary>
        /// Both init methods are empty in this stub, so property values set between BeginInit and
        /// EndInit take effect at once instead of being applied together at EndInit.
        /// </summary>
        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        private SchedulerStorage storage;
        private int updates;

        public SchedulerControl()
        {
            Views = new SchedulerViewRepository(this);
            list.Columns.Add("Beginn", 130);
            list.Columns.Add("Ende", 130);
            list.Columns.Add("Betreff", 250);
            list.Columns.Add("Ort", 150);
            list.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            list.DoubleClick += (s, e) => ShowEditForm();
            Controls.Add(list);
        }

        public SchedulerStorage DataStorage
        {
            get { return storage; }
            set
            {
                if (storage != null)
                    storage.Changed -= StorageChanged;
                storage = value;
                if (storage != null)
                    storage.Changed += StorageChanged;
                ShowAppointments();
            }
        }

        public SchedulerStorage Storage
        {
            get { return DataStorage; }
            set { DataStorage = value; }
        }

        public SchedulerViewRepository Views { get; }
        /// <summary>
        /// Changing the view type or GroupType here does not change what is shown. Every view
        /// renders as the same appointment list, while the real control redraws in the chosen
        /// layout.
        /// </summary>
        public SchedulerViewType ActiveViewType { get; set; }
        public SchedulerViewBase ActiveView => Views.Of(ActiveViewType);
        public SchedulerGroupType GroupType { get; set; }
        public DateTime Start { get; set; } = DateTime.Today;
        public object MenuManager { get; set; }
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();

        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                var result = new AppointmentBaseCollection();
                result.AddRange(list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag));
                return result;
            }
        }

        public event EventHandler SelectionChanged;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        /// <summary>
        /// Nothing in this stub raises InitNewAppointment, because the list offers no way to create
        /// an appointment.
        /// </summary>
        public event AppointmentEventHandler InitNewAppointment;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void GoToDate(DateTime date)
        {
            Start = date.Date;
            ShowAppointments();
        }

        public void RefreshData()
        {
            storage?.RefreshData();
            ShowAppointments();
        }

        public void BeginUpdate()
        {
            updates++;
            list.BeginUpdate();
        }

        public void EndUpdate()
        {
            list.EndUpdate();
            if (updates > 0 && --updates == 0)
                ShowAppointments();
        }

        public void DeleteAppointment(Appointment apt)
        {
            var e = new AppointmentOperationEventArgs(apt);
            AllowAppointmentDelete?.Invoke(this, e);
            if (e.Allow)
                storage?.Appointments.Remove(apt);
            ShowAppointments();
        }

        private void StorageChanged(object sender, EventArgs e)
        {
            ShowAppointments();
        }

        /// <summary>
        /// Every stored appointment is listed, sorted by start, whatever Start, GoToDate or the
        /// active view say. A recurring series appears as one row rather than being expanded into
        /// its occurrences, unlike the real views, which show only the visible interval.
        /// </summary>
        internal void ShowAppointments()
        {
            if (updates > 0)
                return;
            list.Items.Clear();
            if (storage == null)
                return;
            foreach (Appointment a in storage.Appointments.Items.OrderBy(a => a.Start))
            {
                var item = new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject ?? string.Empty, a.Location ?? string.Empty }) { Tag = a };
                list.Items.Add(item);
            }
        }

        /// <summary>
        /// The event is raised on double-click, but Handled is never read and no form opens
        /// afterwards. In DevExpress, the built-in appointment form is shown when a handler leaves
        /// Handled false.
        /// </summary>
        private void ShowEditForm()
        {
            Appointment apt = SelectedAppointments.FirstOrDefault();
            if (apt != null)
                EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(apt));
        }

        internal SchedulerHitInfo HitInfoAt(Point pt)
        {
            ListViewItem item = list.GetItemAt(pt.X, pt.Y);
            Appointment apt = item?.Tag as Appointment;
            var interval = apt != null ? new TimeInterval(apt.Start, apt.End) : new TimeInterval(Start.Date, TimeSpan.FromDays(1));
            return new SchedulerHitInfo(new SchedulerViewInfo(interval));
        }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
    }

    public class AppointmentOperationEventArgs : AppointmentEventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment) : base(appointment)
        {
        }

        public bool Allow { get; set; } = true;
    }

    public class AppointmentFormEventArgs : AppointmentEventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) : base(appointment)
        {
        }

        public bool Handled { get; set; }
    }

    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>A month calendar; picking a day moves its scheduler there.</summary>
    public class DateNavigator : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };

        public DateNavigator()
        {
            Controls.Add(calendar);
            calendar.DateSelected += (s, e) => SchedulerControl?.GoToDate(e.Start);
        }

        public SchedulerControl SchedulerControl { get; set; }

        public DateTime DateTime
        {
            get { return calendar.SelectionStart; }
            set { calendar.SetDate(value); }
        }

        public object EditValue
        {
            get { return DateTime; }
            set { if (value is DateTime d) DateTime = d; }
        }

        public DayOfWeek FirstDayOfWeek
        {
            get { return (DayOfWeek)(((int)calendar.FirstDayOfWeek + 1) % 7); }
            set { calendar.FirstDayOfWeek = (Day)(((int)value + 6) % 7); }
        }

        public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonsStyle { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public DateNavigatorAppearance CalendarAppearance { get; } = new DateNavigatorAppearance();
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
    }

    public class DateNavigatorAppearance
    {
        public DevExpress.Utils.AppearanceObject DayCellSpecial { get; } = new DevExpress.Utils.AppearanceObject();
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class SchedulerViewInfo
    {
        internal SchedulerViewInfo(TimeInterval interval)
        {
            Interval = interval;
        }

        public TimeInterval Interval { get; }
    }

    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(SchedulerViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public SchedulerViewInfo ViewInfo { get; }
    }
}
