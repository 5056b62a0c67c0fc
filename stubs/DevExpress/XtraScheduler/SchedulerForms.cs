// Stand-in for DevExpress WinForms (DevExpress.XtraScheduler, .UI, .iCalendar), written from the
// program's calls: the appointment form's base, the resource lists and the iCalendar exchange.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>Holds the appointment a form edits, with the control it belongs to.</summary>
    public class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment appointment)
        {
            Control = control;
            EditedAppointment = appointment;
        }

        public SchedulerControl Control { get; }
        public Appointment EditedAppointment { get; }
    }

    public class AppointmentImportingEventArgs : CancelEventArgs
    {
        internal AppointmentImportingEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
    }

    public class AppointmentExportingEventArgs : CancelEventArgs
    {
        internal AppointmentExportingEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; }
    }

    public delegate void AppointmentImportingEventHandler(object sender, AppointmentImportingEventArgs e);
    public delegate void AppointmentExportingEventHandler(object sender, AppointmentExportingEventArgs e);
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentForm : DevExpress.XtraEditors.XtraForm
    {
        protected virtual AppointmentFormController CreateController(SchedulerControl control, Appointment apt)
        {
            return new AppointmentFormController(control, apt);
        }
    }

    public class ResourceCheckedListBoxItem
    {
        internal ResourceCheckedListBoxItem(Resource resource)
        {
            Resource = resource;
        }

        public Resource Resource { get; }

        public override string ToString()
        {
            return Resource.Caption;
        }
    }

    /// <summary>Lists the resources of its scheduler's storage to be checked.</summary>
    public class ResourcesCheckedListBoxControl : DevExpress.XtraEditors.CheckedListBoxControl
    {
        private SchedulerControl scheduler;

        public SchedulerControl SchedulerControl
        {
            get { return scheduler; }
            set
            {
                scheduler = value;
                Items.Clear();
                foreach (Resource r in scheduler?.Storage?.Resources.Items ?? Enumerable.Empty<Resource>())
                    Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new ResourceCheckedListBoxItem(r), true));
            }
        }
    }

    public class RepositoryItemResourcesComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }
}

namespace DevExpress.XtraScheduler.iCalendar
{
    /// <summary>Writes the storage's appointments as iCalendar events (RFC 5545).</summary>
    public class iCalendarExporter
    {
        private readonly SchedulerStorage storage;

        public iCalendarExporter(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        public string ProductIdentifier { get; set; } = "-//iCalendar export//EN";

        public event AppointmentExportingEventHandler AppointmentExporting;

        public void Export(Stream stream)
        {
            var sb = new StringBuilder();
            sb.Append("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:").Append(ProductIdentifier).Append("\r\n");
            foreach (Appointment a in storage.Appointments.Items)
            {
                var e = new AppointmentExportingEventArgs(a);
                AppointmentExporting?.Invoke(this, e);
                if (e.Cancel)
                    continue;
                sb.Append("BEGIN:VEVENT\r\nUID:").Append(Guid.NewGuid()).Append("\r\n");
                sb.Append("DTSTART:").Append(a.Start.ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture)).Append("\r\n");
                sb.Append("DTEND:").Append(a.End.ToString("yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture)).Append("\r\n");
                sb.Append("SUMMARY:").Append(Escape(a.Subject)).Append("\r\n");
                if (!string.IsNullOrEmpty(a.Location))
                    sb.Append("LOCATION:").Append(Escape(a.Location)).Append("\r\n");
                if (!string.IsNullOrEmpty(a.Description))
                    sb.Append("DESCRIPTION:").Append(Escape(a.Description)).Append("\r\n");
                sb.Append("END:VEVENT\r\n");
            }
            sb.Append("END:VCALENDAR\r\n");
            byte[] bytes = new UTF8Encoding(false).GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Escape(string s)
        {
            return (s ?? string.Empty).Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }
    }

    /// <summary>Reads the events of an iCalendar file into the storage as appointments.</summary>
    public class iCalendarImporter
    {
        private readonly SchedulerStorage storage;

        public iCalendarImporter(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        public event AppointmentImportingEventHandler AppointmentImporting;

        public void Import(Stream stream)
        {
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd().Replace("\r\n ", "").Replace("\n ", "");
            Appointment apt = null;
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                string name = line.Substring(0, colon).Split(';')[0].ToUpperInvariant();
                string value = line.Substring(colon + 1);
                if (name == "BEGIN" && value == "VEVENT")
                    apt = storage.CreateAppointment(AppointmentType.Normal);
                else if (apt != null && name == "END" && value == "VEVENT")
                {
                    var e = new AppointmentImportingEventArgs(apt);
                    AppointmentImporting?.Invoke(this, e);
                    if (!e.Cancel)
                        storage.Insert(apt);
                    apt = null;
                }
                else if (apt != null)
                {
                    string unescaped = value.Replace("\\n", "\n").Replace("\\N", "\n").Replace("\\,", ",").Replace("\\;", ";").Replace("\\\\", "\\");
                    switch (name)
                    {
                        case "DTSTART": apt.Start = ParseDate(value); break;
                        case "DTEND": apt.End = ParseDate(value); break;
                        case "SUMMARY": apt.Subject = unescaped; break;
                        case "LOCATION": apt.Location = unescaped; break;
                        case "DESCRIPTION": apt.Description = unescaped; break;
                    }
                }
            }
        }

        private static DateTime ParseDate(string value)
        {
            bool utc = value.EndsWith("Z", StringComparison.Ordinal);
            string v = value.TrimEnd('Z');
            DateTime d = DateTime.ParseExact(v, v.Length == 8 ? "yyyyMMdd" : "yyyyMMdd'T'HHmmss", CultureInfo.InvariantCulture);
            return utc ? DateTime.SpecifyKind(d, DateTimeKind.Utc).ToLocalTime() : d;
        }
    }
}
