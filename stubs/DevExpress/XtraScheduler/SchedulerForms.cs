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
    using DevExpress.XtraEditors;

    /// <summary>
    /// The base of an appointment form: its editors stand on the form for a derived form's
    /// designer to place; OK closes with OK, Delete with Abort.
    /// </summary>
    public class AppointmentForm : XtraForm
    {
        protected LabelControl lblSubject, lblLocation, lblLabel, lblStartTime, lblEndTime, lblShowTimeAs, lblResource, lblPercentComplete, lblPercentCompleteValue;
        protected TextEdit tbSubject, tbLocation;
        protected MemoEdit tbDescription;
        protected DateEdit edtStartDate, edtEndDate;
        protected TimeEdit edtStartTime, edtEndTime;
        protected CheckEdit chkAllDay, chkReminder;
        protected ComboBoxEdit cbReminder;
        protected AppointmentLabelEdit edtLabel;
        protected AppointmentStatusEdit edtShowTimeAs;
        protected AppointmentResourceEdit edtResource;
        protected AppointmentResourcesEdit edtResources;
        protected SimpleButton btnOk, btnCancel, btnDelete, btnRecurrence;
        protected PanelControl panel1;
        protected Panel progressPanel;
        protected TrackBarControl tbProgress;

        /// <summary>
        /// Unlike the DevExpress form, this constructor only lays out the editors. Nothing fills
        /// them from an appointment or a controller, so a derived form must load and save the
        /// values itself.
        /// </summary>
        public AppointmentForm()
        {
            int row = 0;
            Control Place(Control label, Control editor)
            {
                label.SetBounds(8, 8 + row * 26, 90, 20);
                editor.SetBounds(100, 8 + row * 26, 260, 20);
                row++;
                Controls.Add(label);
                Controls.Add(editor);
                return editor;
            }
            Place(lblSubject = new LabelControl { Text = "Subject:" }, tbSubject = new TextEdit());
            Place(lblLocation = new LabelControl { Text = "Location:" }, tbLocation = new TextEdit());
            Place(lblLabel = new LabelControl { Text = "Label:" }, edtLabel = new AppointmentLabelEdit());
            Place(lblStartTime = new LabelControl { Text = "Start time:" }, edtStartDate = new DateEdit());
            Place(lblEndTime = new LabelControl { Text = "End time:" }, edtEndDate = new DateEdit());
            Place(lblShowTimeAs = new LabelControl { Text = "Show time as:" }, edtShowTimeAs = new AppointmentStatusEdit());
            Place(lblResource = new LabelControl { Text = "Resource:" }, edtResource = new AppointmentResourceEdit());
            edtStartTime = new TimeEdit();
            edtEndTime = new TimeEdit();
            edtStartTime.SetBounds(370, edtStartDate.Top, 100, 20);
            edtEndTime.SetBounds(370, edtEndDate.Top, 100, 20);
            chkAllDay = new CheckEdit();
            chkAllDay.Properties.Caption = "All day event";
            chkAllDay.SetBounds(480, edtStartDate.Top, 120, 20);
            edtResources = new AppointmentResourcesEdit();
            edtResources.SetBounds(370, edtResource.Top, 230, 60);
            chkReminder = new CheckEdit();
            chkReminder.Properties.Caption = "Reminder";
            cbReminder = new ComboBoxEdit();
            tbDescription = new MemoEdit();
            tbDescription.SetBounds(8, 8 + row * 26 + 70, 592, 120);
            lblPercentComplete = new LabelControl();
            lblPercentCompleteValue = new LabelControl();
            tbProgress = new TrackBarControl();
            progressPanel = new Panel { Visible = false };
            progressPanel.Controls.AddRange(new Control[] { lblPercentComplete, tbProgress, lblPercentCompleteValue });
            panel1 = new PanelControl { Visible = false };
            panel1.Controls.AddRange(new Control[] { chkReminder, cbReminder });
            btnOk = new SimpleButton { Text = "OK" };
            btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnDelete = new SimpleButton { Text = "Delete" };
            btnRecurrence = new SimpleButton { Text = "Recurrence" };
            int x = 8;
            foreach (var button in new[] { btnOk, btnCancel, btnDelete, btnRecurrence })
            {
                button.SetBounds(x, tbDescription.Bottom + 8, 90, 24);
                x += 96;
            }
            btnOk.Click += (s, e) => OnOkButton();
            btnDelete.Click += (s, e) => OnDeleteButton();
            btnRecurrence.Click += (s, e) => OnRecurrenceButton();
            Controls.AddRange(new Control[] { edtStartTime, edtEndTime, chkAllDay, edtResources, tbDescription, progressPanel, panel1, btnOk, btnCancel, btnDelete, btnRecurrence });
        }

        protected virtual AppointmentFormController CreateController(SchedulerControl control, Appointment apt)
        {
            return new AppointmentFormController(control, apt);
        }

        /// <summary>The stand-in has no icons of its own to load.</summary>
        protected virtual void LoadIcons()
        {
        }

        /// <summary>
        /// OK only closes the form with OK here. No editor value is written back to the edited
        /// appointment, whereas the DevExpress form applies the editors to the appointment through
        /// its controller before closing.
        /// </summary>
        protected virtual void OnOkButton()
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>Closes with Abort: the caller deletes the appointment.</summary>
        protected virtual void OnDeleteButton()
        {
            DialogResult = DialogResult.Abort;
        }

        /// <summary>The stand-in has no recurrence editor; the appointment keeps its pattern.</summary>
        protected virtual void OnRecurrenceButton()
        {
        }
    }

    /// <summary>A choice of the storage's appointment statuses by their index.</summary>
    public class AppointmentStatusEdit : ImageComboBoxEdit
    {
        SchedulerStorage storage;

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                storage = value;
                Properties.Items.Clear();
                var statuses = value?.Appointments.Statuses;
                for (int i = 0; i < (statuses?.Count ?? 0); i++)
                    Properties.Items.Add(statuses[i].DisplayName, i, -1);
            }
        }
    }

    /// <summary>A choice of appointment labels by their index; the stand-in's storage keeps no labels.</summary>
    public class AppointmentLabelEdit : ImageComboBoxEdit
    {
        public SchedulerStorage Storage { get; set; }
    }

    /// <summary>A choice of the storage's resources; the edit value is the resource's Id.</summary>
    public class AppointmentResourceEdit : ImageComboBoxEdit
    {
        SchedulerStorage storage;

        public SchedulerControl SchedulerControl { get; set; }

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                storage = value;
                Properties.Items.Clear();
                foreach (Resource r in value?.Resources.Items ?? Enumerable.Empty<Resource>())
                    Properties.Items.Add(r.Caption, r.Id, -1);
            }
        }

        public object ResourceId
        {
            get => EditValue;
            set => EditValue = value;
        }
    }

    /// <summary>The resources of an appointment to be checked in a list.</summary>
    public class AppointmentResourcesEdit : PopupBaseEdit
    {
        public ResourcesCheckedListBoxControl ResourcesCheckedListBoxControl => (ResourcesCheckedListBoxControl)Inner;

        public SchedulerControl SchedulerControl
        {
            get => ResourcesCheckedListBoxControl.SchedulerControl;
            set => ResourcesCheckedListBoxControl.SchedulerControl = value;
        }

        protected override Control CreateInner()
        {
            return new ResourcesCheckedListBoxControl();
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

        /// <summary>
        /// Only start, end, subject, location and description are written, as times without a time
        /// zone, with a new random UID on every export. Recurrence, reminders, labels, statuses and
        /// resources are dropped, whereas the DevExpress exporter also writes recurring
        /// appointments.
        /// </summary>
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

        /// <summary>
        /// Only DTSTART, DTEND, SUMMARY, LOCATION and DESCRIPTION are read. Parameters such as TZID
        /// are cut off with the rest of the name, so a zoned time is taken as local time. RRULE and
        /// reminders are ignored, whereas the DevExpress importer also brings in recurring
        /// appointments.
        /// </summary>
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
