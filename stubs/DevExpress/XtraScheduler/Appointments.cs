// Stand-in for DevExpress WinForms (DevExpress.XtraScheduler), written from the program's calls:
// appointments, their recurrence, the storage that reads them from a bound list through its
// mappings, and the calculators of occurrences and conflicts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType
    {
        Normal,
        Pattern,
        Occurrence,
        ChangedOccurrence,
        DeletedOccurrence
    }

    public enum RecurrenceType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Minutely,
        Hourly
    }

    public enum RecurrenceRange
    {
        NoEndDate,
        OccurrenceCount,
        EndByDate
    }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WeekendDays = Sunday | Saturday,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WeekendDays | WorkDays
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end < start ? start : end;
        }

        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration)
        {
        }

        public DateTime Start { get; }
        public DateTime End { get; }
        public TimeSpan Duration => End - Start;

        public bool IntersectsWithExcludingBounds(TimeInterval other)
        {
            return Start < other.End && other.Start < End;
        }
    }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; }
        public TimeSpan End { get; }
    }

    /// <summary>The recurrence of a pattern appointment; stored as XML in the mapped member.</summary>
    public class RecurrenceInfo
    {
        private DateTime end;

        public DateTime Start { get; set; }

        /// <summary>With a count of occurrences, the start of the last one.</summary>
        public DateTime End
        {
            get { return Range == RecurrenceRange.OccurrenceCount ? OccurrenceCalculator.Starts(this, Start).Take(Math.Max(1, OccurrenceCount)).Last() : end; }
            set { end = value; }
        }

        public TimeSpan Duration { get; set; }
        public RecurrenceType Type { get; set; } = RecurrenceType.Daily;
        public RecurrenceRange Range { get; set; } = RecurrenceRange.NoEndDate;
        public int Periodicity { get; set; } = 1;
        public int OccurrenceCount { get; set; } = 1;
        public WeekDays WeekDays { get; set; } = WeekDays.Monday;
        public int DayNumber { get; set; } = 1;
        public int Month { get; set; } = 1;

        public string ToXml()
        {
            return new XElement("RecurrenceInfo",
                new XAttribute("Start", Start.ToString("o", CultureInfo.InvariantCulture)),
                new XAttribute("End", End.ToString("o", CultureInfo.InvariantCulture)),
                new XAttribute("Duration", Duration.ToString("c", CultureInfo.InvariantCulture)),
                new XAttribute("Type", Type), new XAttribute("Range", Range),
                new XAttribute("Periodicity", Periodicity), new XAttribute("OccurrenceCount", OccurrenceCount),
                new XAttribute("WeekDays", (int)WeekDays), new XAttribute("DayNumber", DayNumber),
                new XAttribute("Month", Month)).ToString(SaveOptions.DisableFormatting);
        }

        public void FromXml(string xml)
        {
            XElement e = XElement.Parse(xml);
            string A(string name) => (string)e.Attribute(name);
            if (A("Start") != null) Start = DateTime.Parse(A("Start"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (A("End") != null) End = DateTime.Parse(A("End"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (A("Duration") != null) Duration = TimeSpan.Parse(A("Duration"), CultureInfo.InvariantCulture);
            if (A("Type") != null) Type = (RecurrenceType)Enum.Parse(typeof(RecurrenceType), A("Type"));
            if (A("Range") != null) Range = (RecurrenceRange)Enum.Parse(typeof(RecurrenceRange), A("Range"));
            if (A("Periodicity") != null) Periodicity = int.Parse(A("Periodicity"), CultureInfo.InvariantCulture);
            if (A("OccurrenceCount") != null) OccurrenceCount = int.Parse(A("OccurrenceCount"), CultureInfo.InvariantCulture);
            if (A("WeekDays") != null) WeekDays = (WeekDays)int.Parse(A("WeekDays"), CultureInfo.InvariantCulture);
            if (A("DayNumber") != null) DayNumber = int.Parse(A("DayNumber"), CultureInfo.InvariantCulture);
            if (A("Month") != null) Month = int.Parse(A("Month"), CultureInfo.InvariantCulture);
        }

        internal RecurrenceInfo Clone()
        {
            return (RecurrenceInfo)MemberwiseClone();
        }
    }

    public class Reminder
    {
        public TimeSpan TimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
    }

    public class CustomFieldCollection
    {
        private readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();

        public int Count => fields.Count;

        public object this[int index]
        {
            get { return index < fields.Count ? fields[index].Value : null; }
            set
            {
                while (fields.Count <= index)
                    fields.Add(new KeyValuePair<string, object>(null, null));
                fields[index] = new KeyValuePair<string, object>(fields[index].Key, value);
            }
        }

        public object this[string name]
        {
            get { return fields.FirstOrDefault(f => f.Key == name).Value; }
            set
            {
                int i = fields.FindIndex(f => f.Key == name);
                if (i < 0)
                    fields.Add(new KeyValuePair<string, object>(name, value));
                else
                    fields[i] = new KeyValuePair<string, object>(name, value);
            }
        }

        internal void CopyFrom(CustomFieldCollection other)
        {
            fields.Clear();
            fields.AddRange(other.fields);
        }
    }

    public class AppointmentResourceIdCollection : List<object>
    {
    }

    public class Appointment
    {
        private DateTime start;
        private TimeSpan duration;

        internal Appointment(AppointmentType type)
        {
            Type = type;
            if (type == AppointmentType.Pattern)
                RecurrenceInfo = new RecurrenceInfo();
        }

        internal object SourceObject { get; set; }

        public AppointmentType Type { get; internal set; }

        public DateTime Start
        {
            get { return start; }
            set { start = value; }
        }

        public DateTime End
        {
            get { return start + duration; }
            set { duration = value < start ? TimeSpan.Zero : value - start; }
        }

        public TimeSpan Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public bool AllDay { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public object LabelKey { get; set; } = 0;
        public object StatusKey { get; set; } = 0;
        public object StatusId { get => StatusKey; set => StatusKey = value; }
        public Reminder Reminder { get; set; }
        public RecurrenceInfo RecurrenceInfo { get; internal set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public AppointmentResourceIdCollection ResourceIds { get; } = new AppointmentResourceIdCollection();

        public object ResourceId
        {
            get { return ResourceIds.Count > 0 ? ResourceIds[0] : EmptyResourceId.Id; }
            set
            {
                ResourceIds.Clear();
                ResourceIds.Add(value);
            }
        }

        public object GetSourceObject(SchedulerStorage storage)
        {
            // The storage argument is ignored, and the object captured in Load is returned.
            // DevExpress resolves the source object through the given storage.
            return SourceObject;
        }

        public Appointment Copy()
        {
            var copy = new Appointment(Type == AppointmentType.Pattern ? AppointmentType.Pattern : AppointmentType.Normal)
            {
                start = start,
                duration = duration,
                AllDay = AllDay,
                Subject = Subject,
                Description = Description,
                Location = Location,
                LabelKey = LabelKey,
                StatusKey = StatusKey,
                Reminder = Reminder,
                RecurrenceInfo = RecurrenceInfo?.Clone()
            };
            copy.CustomFields.CopyFrom(CustomFields);
            copy.ResourceIds.AddRange(ResourceIds);
            return copy;
        }
    }

    public static class EmptyResourceId
    {
        public static readonly object Id = new object();
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
    }

    public class AppointmentCollection : AppointmentBaseCollection
    {
    }

    public enum FieldValueType
    {
        Object,
        String,
        Integer,
        Decimal,
        DateTime,
        Boolean
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) : this(name, member, FieldValueType.Object)
        {
        }

        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType)
        {
            Name = name;
            Member = member;
            ValueType = valueType;
        }

        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }

    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string AppointmentId { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }

    public enum AppointmentStatusType
    {
        Free,
        Tentative,
        Busy,
        OutOfOffice,
        WorkingElsewhere,
        Custom
    }

    public class AppointmentStatus
    {
        public AppointmentStatusType Type { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; set; }
    }

    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
        public AppointmentStatus Add(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            var status = new AppointmentStatus { Type = type, DisplayName = displayName, MenuCaption = menuCaption, Color = color };
            Add(status);
            return status;
        }
    }

    /// <summary>Reads members of a bound object by a mapping path: "A.B", "A!" (the object) or "A!Key" (its key).</summary>
    internal static class MemberPath
    {
        public static object Read(object source, string path)
        {
            if (source == null || string.IsNullOrEmpty(path))
                return null;
            object value = source;
            foreach (string part in path.Split('.'))
            {
                if (value == null)
                    return null;
                int bang = part.IndexOf('!');
                string name = bang < 0 ? part : part.Substring(0, bang);
                value = Member(value, name);
                if (bang >= 0 && part.Substring(bang + 1) == "Key" && value != null)
                {
                    PropertyInfo key = value.GetType().GetProperties()
                        .FirstOrDefault(p => p.GetCustomAttributes(true).Any(a => a.GetType().Name == "KeyAttribute"))
                        ?? value.GetType().GetProperty("Oid");
                    value = key?.GetValue(value, null);
                }
            }
            return value;
        }

        private static object Member(object source, string name)
        {
            if (source is DataRowView row)
                return row.Row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(source).Find(name, false);
            return p?.GetValue(source);
        }
    }

    public abstract class PersistentObjectStorage<T>
    {
        private object dataSource;

        internal SchedulerStorage Owner { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Owner?.RefreshData();
            }
        }

        internal IEnumerable<object> SourceItems()
        {
            object source = dataSource is IListSource ls ? ls.GetList() : dataSource;
            return source is IEnumerable e ? e.Cast<object>() : Enumerable.Empty<object>();
        }
    }

    public class AppointmentStorage : PersistentObjectStorage<Appointment>
    {
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; } = new List<AppointmentCustomFieldMapping>();
        /// <summary>
        /// This collection starts empty in the stub. In DevExpress the status collection comes
        /// filled with the standard statuses.
        /// </summary>
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public bool ResourceSharing { get; set; }
        public AppointmentCollection Items { get; } = new AppointmentCollection();
        public int Count => Items.Count;
        public Appointment this[int index] => Items[index];

        public void Add(Appointment appointment)
        {
            Items.Add(appointment);
        }

        public void Remove(Appointment appointment)
        {
            if (Owner != null && !Owner.RaiseDeleting(appointment))
                return;
            // Only the in-memory Items list loses the appointment here. DevExpress also deletes
            // the matching row from the bound DataSource.
            Items.Remove(appointment);
        }

        internal void Load()
        {
            Items.Clear();
            foreach (object o in SourceItems())
            {
                object type = MemberPath.Read(o, Mappings.Type);
                var apt = new Appointment(type == null ? AppointmentType.Normal : (AppointmentType)Convert.ToInt32(type)) { SourceObject = o };
                apt.Start = MemberPath.Read(o, Mappings.Start) as DateTime? ?? DateTime.MinValue;
                apt.End = MemberPath.Read(o, Mappings.End) as DateTime? ?? apt.Start;
                apt.AllDay = MemberPath.Read(o, Mappings.AllDay) as bool? ?? false;
                apt.Subject = MemberPath.Read(o, Mappings.Subject)?.ToString();
                apt.Description = MemberPath.Read(o, Mappings.Description)?.ToString();
                apt.Location = MemberPath.Read(o, Mappings.Location)?.ToString();
                apt.LabelKey = MemberPath.Read(o, Mappings.Label) ?? 0;
                apt.StatusKey = MemberPath.Read(o, Mappings.Status) ?? 0;
                object resource = MemberPath.Read(o, Mappings.ResourceId);
                // Whether the mapped ResourceId holds an XML list of ids is decided here by a
                // leading '<'. ResourceSharing is never read in this stub, whereas DevExpress uses
                // it to choose that format.
                if (resource is string ids && ids.TrimStart().StartsWith("<", StringComparison.Ordinal))
                    apt.ResourceIds.AddRange(XElement.Parse(ids).Elements("ResourceId").Select(e => (object)(string)e.Attribute("Value")));
                else if (resource != null)
                    apt.ResourceId = resource;
                string recurrence = MemberPath.Read(o, Mappings.RecurrenceInfo) as string;
                if (!string.IsNullOrEmpty(recurrence) && recurrence.TrimStart().StartsWith("<", StringComparison.Ordinal))
                {
                    apt.RecurrenceInfo = new RecurrenceInfo();
                    apt.RecurrenceInfo.FromXml(recurrence);
                }
                // The ReminderInfo and AppointmentId mappings are never read, so every loaded
                // appointment has a null Reminder. DevExpress fills the reminder from the mapped
                // XML.
                foreach (AppointmentCustomFieldMapping m in CustomFieldMappings)
                    apt.CustomFields[m.Name] = MemberPath.Read(o, m.Member);
                if (Owner == null || Owner.Accepts(apt))
                    Items.Add(apt);
            }
        }
    }

    public class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
        public string Image { get; set; }
    }

    public class Resource
    {
        internal Resource(object id, string caption)
        {
            Id = id;
            Caption = caption;
        }

        public object Id { get; }
        public string Caption { get; set; }
    }

    public enum ColorSavingType
    {
        OleColor,
        ArgbColor,
        Color
    }

    public class ResourceStorage : PersistentObjectStorage<Resource>
    {
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public ColorSavingType ColorSaving { get; set; }
        public List<Resource> Items { get; } = new List<Resource>();

        internal void Load()
        {
            Items.Clear();
            foreach (object o in SourceItems())
                Items.Add(new Resource(MemberPath.Read(o, Mappings.Id), MemberPath.Read(o, Mappings.Caption)?.ToString()));
        }
    }

    public enum DateTimeSavingMode
    {
        Appointment,
        Storage
    }

    public class SchedulerStorage : Component, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        private int updates;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage { Owner = this };
            Resources = new ResourceStorage { Owner = this };
        }

        public SchedulerStorage(IContainer container) : this()
        {
            container?.Add(this);
        }

        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; }
        public DateTimeSavingMode DateTimeSavingMode { get; set; }
        public bool EnableReminders { get; set; }

        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event PersistentObjectCancelEventHandler AppointmentInserting;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectCancelEventHandler FilterAppointment;
        internal event EventHandler Changed;

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }

        public void RefreshData()
        {
            if (updates > 0)
                return;
            Resources.Load();
            Appointments.Load();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
                RefreshData();
        }

        /// <summary>Adds an appointment as the user makes it: asks AppointmentInserting, then tells AppointmentsInserted.</summary>
        internal void Insert(Appointment apt)
        {
            var e = new PersistentObjectCancelEventArgs(apt);
            AppointmentInserting?.Invoke(this, e);
            if (e.Cancel)
                return;
            Appointments.Items.Add(apt);
            AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new[] { apt }));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal bool RaiseDeleting(Appointment apt)
        {
            var e = new PersistentObjectCancelEventArgs(apt);
            AppointmentDeleting?.Invoke(this, e);
            return !e.Cancel;
        }

        internal bool Accepts(Appointment apt)
        {
            var e = new PersistentObjectCancelEventArgs(apt);
            FilterAppointment?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>Lists the occurrences of a pattern appointment within an interval.</summary>
    public class OccurrenceCalculator
    {
        private readonly RecurrenceInfo info;

        private OccurrenceCalculator(RecurrenceInfo info)
        {
            this.info = info;
        }

        public static OccurrenceCalculator CreateInstance(RecurrenceInfo info)
        {
            return new OccurrenceCalculator(info);
        }

        public AppointmentBaseCollection CalcOccurrences(TimeInterval interval, Appointment pattern)
        {
            var result = new AppointmentBaseCollection();
            DateTime first = info.Start == DateTime.MinValue ? pattern.Start : info.Start;
            TimeSpan length = pattern.Duration;
            int count = 0;
            foreach (DateTime start in Starts(info, first))
            {
                if (info.Range == RecurrenceRange.OccurrenceCount && count >= info.OccurrenceCount)
                    break;
                if (info.Range == RecurrenceRange.EndByDate && start.Date > info.End.Date)
                    break;
                if (start >= interval.End || count > 100000)
                    break;
                count++;
                if (start + length <= interval.Start && length > TimeSpan.Zero || start < interval.Start && length == TimeSpan.Zero)
                    continue;
                Appointment occurrence = pattern.Copy();
                occurrence.Type = AppointmentType.Occurrence;
                occurrence.RecurrenceInfo = null;
                occurrence.Start = start;
                occurrence.Duration = length;
                result.Add(occurrence);
            }
            return result;
        }

        internal static IEnumerable<DateTime> Starts(RecurrenceInfo info, DateTime first)
        {
            int step = Math.Max(1, info.Periodicity);
            switch (info.Type)
            {
                case RecurrenceType.Minutely:
                case RecurrenceType.Hourly:
                    TimeSpan unit = info.Type == RecurrenceType.Minutely ? TimeSpan.FromMinutes(step) : TimeSpan.FromHours(step);
                    for (DateTime d = first; ; d += unit)
                        yield return d;
                case RecurrenceType.Daily:
                    for (DateTime d = first; ; d = d.AddDays(step))
                        if (info.WeekDays == WeekDays.EveryDay || info.WeekDays == 0 || step > 1 || Has(info.WeekDays, d.DayOfWeek))
                            yield return d;
                case RecurrenceType.Weekly:
                    WeekDays days = (info.WeekDays & WeekDays.EveryDay) == 0 ? (WeekDays)(1 << (int)first.DayOfWeek) : info.WeekDays;
                    DateTime weekStart = first.Date.AddDays(-(((int)first.DayOfWeek + 6) % 7));
                    for (DateTime w = weekStart; ; w = w.AddDays(7 * step))
                        for (int i = 0; i < 7; i++)
                        {
                            DateTime d = w.AddDays(i) + first.TimeOfDay;
                            if (d >= first && Has(days, d.DayOfWeek))
                                yield return d;
                        }
                case RecurrenceType.Monthly:
                    for (DateTime m = new DateTime(first.Year, first.Month, 1); ; m = m.AddMonths(step))
                    {
                        DateTime d = m.AddDays(Math.Min(info.DayNumber, DateTime.DaysInMonth(m.Year, m.Month)) - 1) + first.TimeOfDay;
                        if (d >= first)
                            yield return d;
                    }
                default:
                    for (int y = first.Year; ; y += step)
                    {
                        int month = Math.Max(1, Math.Min(12, info.Month));
                        DateTime d = new DateTime(y, month, Math.Min(info.DayNumber, DateTime.DaysInMonth(y, month))) + first.TimeOfDay;
                        if (d >= first)
                            yield return d;
                    }
            }
        }

        private static bool Has(WeekDays days, DayOfWeek day)
        {
            return (days & (WeekDays)(1 << (int)day)) != 0;
        }
    }

    /// <summary>Finds the appointments that overlap an appointment and share a resource with it.</summary>
    public class AppointmentConflictsCalculator
    {
        private readonly AppointmentBaseCollection appointments;

        public AppointmentConflictsCalculator(AppointmentBaseCollection appointments)
        {
            this.appointments = appointments;
        }

        public AppointmentBaseCollection CalculateConflicts(Appointment appointment, TimeInterval interval)
        {
            var result = new AppointmentBaseCollection();
            var target = new TimeInterval(appointment.Start, appointment.End);
            foreach (Appointment other in appointments)
            {
                if (ReferenceEquals(other, appointment))
                    continue;
                IEnumerable<Appointment> candidates = other.RecurrenceInfo != null
                    ? OccurrenceCalculator.CreateInstance(other.RecurrenceInfo).CalcOccurrences(interval, other)
                    : new[] { other };
                foreach (Appointment a in candidates)
                {
                    bool sameResource = a.ResourceIds.Count == 0 || appointment.ResourceIds.Count == 0
                        || a.ResourceIds.Any(r => appointment.ResourceIds.Any(x => Equals(x?.ToString(), r?.ToString())));
                    if (sameResource && new TimeInterval(a.Start, a.End).IntersectsWithExcludingBounds(target))
                        result.Add(a);
                }
            }
            return result;
        }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; }
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
}

namespace DevExpress.XtraScheduler.Xml
{
    using System.Xml.Linq;

    public class AppointmentResourceIdCollectionXmlPersistenceHelper
    {
        private readonly AppointmentResourceIdCollection ids;

        public AppointmentResourceIdCollectionXmlPersistenceHelper(AppointmentResourceIdCollection ids)
        {
            this.ids = ids;
        }

        public string ToXml()
        {
            return new XElement("ResourceIds", ids.Where(i => i != EmptyResourceId.Id)
                .Select(i => new XElement("ResourceId", new XAttribute("Value", i?.ToString() ?? string.Empty))))
                .ToString(SaveOptions.DisableFormatting);
        }
    }

    public class ReminderXmlPersistenceHelper
    {
        private readonly Reminder reminder;

        public ReminderXmlPersistenceHelper(Reminder reminder)
        {
            this.reminder = reminder;
        }

        public string ToXml()
        {
            return reminder == null ? null
                : new XElement("Reminder", new XAttribute("TimeBeforeStart", reminder.TimeBeforeStart.ToString("c", CultureInfo.InvariantCulture))).ToString(SaveOptions.DisableFormatting);
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    public static class DateTimeHelper
    {
        public static readonly TimeSpan DaySpan = TimeSpan.FromDays(1);
    }
}

namespace DevExpress.Schedule
{
    public class WorkDay
    {
    }

    public class Holiday : WorkDay
    {
        public Holiday(DateTime date, string displayName)
        {
            Date = date.Date;
            DisplayName = displayName;
        }

        public DateTime Date { get; }
        public string DisplayName { get; }
    }
}
