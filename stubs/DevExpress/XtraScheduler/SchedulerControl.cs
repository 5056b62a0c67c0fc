// Stand-in for DevExpress WinForms (DevExpress.XtraScheduler), written from the program's calls:
// the scheduler keeps its appointments and shows them in a plain list.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control
    {
    }

    public class SchedulerStorage : Component
    {
        public SchedulerStorage()
        {
        }

        public SchedulerStorage(IContainer container)
        {
            container?.Add(this);
        }
    }

    public class DateNavigator : Control
    {
    }

    public class Appointment
    {
    }

    public class AppointmentBaseCollection
    {
    }

    public class TimeInterval
    {
    }

    public class TimeOfDayInterval
    {
    }

    public class TimeRuler
    {
    }

    public class TimeScale
    {
    }

    public class TimeScaleMonth : TimeScale
    {
    }

    public class TimeScaleWeek : TimeScale
    {
    }

    public class TimeScaleDay : TimeScale
    {
    }

    public class TimeScaleHour : TimeScale
    {
    }

    public class TimeScaleFixedInterval : TimeScale
    {
    }

    public class AppointmentCustomFieldMapping
    {
    }

    public class AppointmentConflictsCalculator
    {
    }

    public class OccurrenceCalculator
    {
    }

    public class AppointmentFormController
    {
    }

    public enum FieldValueType { }
    public enum UsedAppointmentType { }
    public enum AppointmentStatusType { }
    public enum ToolTipVisibility { }
    public enum SchedulerViewType { }
    public enum SchedulerGroupType { }
    public enum ResourceNavigatorVisibility { }
    public enum RecurrentAppointmentAction { }
    public enum NavigationButtonVisibility { }
    public enum DateTimeSavingMode { }
    public enum ColorSavingType { }
    public enum AppointmentTimeDisplayType { }
    public enum AppointmentStatusDisplayType { }
    public enum AppointmentConflictsMode { }

    public class AppointmentEventArgs : EventArgs
    {
    }

    public class AppointmentOperationEventArgs : EventArgs
    {
    }

    public class AppointmentFormEventArgs : EventArgs
    {
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
    }

    public class AppointmentImportingEventArgs : CancelEventArgs
    {
    }

    public class AppointmentExportingEventArgs : CancelEventArgs
    {
    }

    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
    public delegate void AppointmentImportingEventHandler(object sender, AppointmentImportingEventArgs e);
    public delegate void AppointmentExportingEventHandler(object sender, AppointmentExportingEventArgs e);
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class SchedulerHitInfo
    {
    }
}

namespace DevExpress.XtraScheduler.Native
{
    public static class DateTimeHelper
    {
        public static readonly TimeSpan DaySpan = TimeSpan.FromDays(1);
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentForm : DevExpress.XtraEditors.XtraForm
    {
    }

    public class ResourcesCheckedListBoxControl : Control
    {
    }

    public class ResourceCheckedListBoxItem
    {
    }

    public class RepositoryItemResourcesComboBox : DevExpress.XtraEditors.Repository.RepositoryItem
    {
    }
}

namespace DevExpress.XtraScheduler.Xml
{
    public class AppointmentResourceIdCollectionXmlPersistenceHelper
    {
    }
}

namespace DevExpress.XtraScheduler.iCalendar
{
    public class iCalendarImporter
    {
    }

    public class iCalendarExporter
    {
    }
}

namespace DevExpress.Schedule
{
    public class Holiday
    {
    }

    public class WorkDay
    {
    }
}
