// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), written from the program's calls: summary
// items (computed over the shown rows for the footer line), format conditions and column enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }

        /// <summary>The summary of the values, or null where there is none.</summary>
        internal object Compute(IEnumerable<object> values)
        {
            List<object> present = values.Where(v => v != null && v != DBNull.Value).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count:
                    return present.Count;
                case SummaryItemType.Sum:
                    return present.Sum(v => ToDecimal(v));
                case SummaryItemType.Average:
                    return present.Count == 0 ? null : present.Average(v => ToDecimal(v));
                case SummaryItemType.Min:
                    return present.Count == 0 ? null : present.Min();
                case SummaryItemType.Max:
                    return present.Count == 0 ? null : present.Max();
                // Any other summary type gives null in this stub. DevExpress computes a Custom
                // summary through the view's CustomSummaryCalculate event.
                default:
                    return null;
            }
        }

        internal string Format(object value)
        {
            if (value == null)
            {
                return "";
            }
            string format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            return format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, format, value) : format + value;
        }

        private static decimal ToDecimal(object value)
        {
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return 0m;
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, null, null)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : RangeCollection<GridSummaryItem>
    {

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
    }

    /// <summary>A conditional style; kept for the callers, the stand-in draws no styles.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ApplyToRow { get; set; }

        public GridColumn Column { get; set; }

        public FormatConditionEnum Condition { get; set; }

        public object Value1 { get; set; }
    }

    public enum FormatConditionEnum
    {
        None,
        Equal,
        NotEqual,
        Between,
        Less,
        Greater,
        Expression
    }

    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }

    public enum ColumnGroupInterval
    {
        Default,
        Value,
        Date,
        DateMonth,
        DateYear,
        Alphabetical,
        DisplayText
    }

    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }
}
