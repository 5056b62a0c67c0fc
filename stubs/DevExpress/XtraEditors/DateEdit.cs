// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// DateEdit and TimeEdit on a WinForms DateTimePicker; an empty edit value shows a blank box.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows DateEdit and TimeEdit in a WinForms DateTimePicker; while the edit value is no date
    /// within the picker's range, the custom format becomes a single space so the box reads blank,
    /// and one-letter standard formats are expanded from the current culture.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) =>
            {
                ShowFormat(true);
                InnerValueChanged(Picker.Value);
            };
            ShowFormat(false);
        }

        DateTimePicker Picker => (DateTimePicker)Inner;

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The edit value as a date; DateTime.MinValue while it is empty.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override Control CreateInner()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom };
        }

        protected virtual string DefaultFormat => "d";

        void ShowFormat(bool hasValue)
        {
            string format = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString : Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(format) || format.Length == 1)
                format = ExpandStandardFormat(string.IsNullOrEmpty(format) ? DefaultFormat : format);
            Picker.CustomFormat = hasValue ? format : " ";
        }

        static string ExpandStandardFormat(string format)
        {
            var info = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            switch (format)
            {
                case "d": return info.ShortDatePattern;
                case "D": return info.LongDatePattern;
                case "t": return info.ShortTimePattern;
                case "T": return info.LongTimePattern;
                case "g": return info.ShortDatePattern + " " + info.ShortTimePattern;
                case "G": return info.ShortDatePattern + " " + info.LongTimePattern;
                default: return format;
            }
        }

        protected override void ShowEditValue()
        {
            if (EditValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate)
            {
                Picker.Value = d;
                ShowFormat(true);
            }
            else
                ShowFormat(false);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Read-only disables the picker outright, so it greys out and takes no focus, unlike
            // DevExpress, where a read-only editor stays focusable and only refuses edits.
            Picker.Enabled = !Properties.ReadOnly;
            if (Properties.MinValue != DateTime.MinValue)
                Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue)
                Picker.MaxDate = Properties.MaxValue;
            ShowValue();
        }

        public override string Text
        {
            get => EditValue is DateTime ? Picker.Text : "";
            set => EditValue = DateTime.TryParse(value, out DateTime d) ? d : null;
        }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit()
        {
            ((DateTimePicker)Inner).ShowUpDown = true;
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        public DateTime Time
        {
            get => DateTime;
            set => DateTime = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        protected override string DefaultFormat => "t";
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, Fluent, TouchUI }

    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue, maxValue;

        public RepositoryItemDateEdit()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
        }

        public RepositoryItemTimeEdit CalendarTimeProperties => calendarTimeProperties ?? (calendarTimeProperties = new RepositoryItemTimeEdit());
        public RepositoryItemTimeEdit VistaTimeProperties => vistaTimeProperties ?? (vistaTimeProperties = new RepositoryItemTimeEdit());
        /// <summary>
        /// Nothing in the stub reads these calendar settings or ShowClear and ShowToday; in
        /// DevExpress they shape the drop-down calendar.
        /// </summary>
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }

        RepositoryItemTimeEdit calendarTimeProperties, vistaTimeProperties;
    }

    public class RepositoryItemTimeEdit : RepositoryItemDateEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
    }
}
