// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Mask), written from the program's
// calls: the input mask of a text editor. Numeric and date masks turn the typed text into a
// number or a date and format the value for display; a RegEx mask is checked on leaving.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }

        /// <summary>The value the typed text stands for; false where it can't be read.</summary>
        internal bool TryParse(string text, out object value)
        {
            value = text;
            if (MaskType == MaskType.Numeric)
            {
                value = null;
                if (string.IsNullOrWhiteSpace(text))
                    return true;
                string t = text.Replace(NumberFormatInfo.CurrentInfo.CurrencySymbol, "").Replace("%", "").Trim();
                if (!decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d))
                    return false;
                value = d;
            }
            else if (MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret)
            {
                value = null;
                if (string.IsNullOrWhiteSpace(text))
                    return true;
                if (!DateTime.TryParseExact(text, EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dt)
                    && !DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
                    return false;
                value = dt;
            }
            return true;
        }

        /// <summary>The value in the mask's format (numbers and dates), or null where the mask doesn't format.</summary>
        internal string Format(object value)
        {
            if (string.IsNullOrEmpty(EditMask) || !(value is IFormattable f))
                return null;
            if (MaskType != MaskType.Numeric && MaskType != MaskType.DateTime && MaskType != MaskType.DateTimeAdvancingCaret)
                return null;
            try
            {
                if (MaskType == MaskType.Numeric && !(value is decimal) && !(value is double) && !(value is float))
                    f = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return f.ToString(EditMask, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }

        /// <summary>Whether the text is complete for a RegEx mask (a blank text passes when IgnoreMaskBlank).</summary>
        internal bool IsComplete(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask))
                return true;
            if (string.IsNullOrEmpty(text))
                return IgnoreMaskBlank;
            try
            {
                return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
            }
            catch (ArgumentException)
            {
                return true;
            }
        }
    }

    /// <summary>The newer way of naming a mask: Set("mask", ...) sets the edit mask.</summary>
    public class MaskSettings
    {
        readonly MaskProperties mask;

        internal MaskSettings(MaskProperties mask)
        {
            this.mask = mask;
        }

        public void Set(string key, object value)
        {
            if (key == "mask")
            {
                mask.EditMask = value as string ?? "";
                mask.UseMaskAsDisplayFormat = true;
            }
        }
    }
}
