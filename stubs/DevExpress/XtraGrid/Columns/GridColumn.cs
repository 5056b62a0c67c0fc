// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Columns), written from the program's calls:
// a column picks a field (or unbound values) of the rows and tells how the view shows it.
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Holds a column's settings and reports changes to its owning view through OnColumnChanged or
    /// RefreshData. The collection sets and clears each column's View as columns are added or
    /// removed. Most layout, sizing and editor options are only stored here, whereas the DevExpress
    /// grid acts on them.
    /// </summary>
    public class GridColumn : Component
    {
        private string fieldName = "";
        private string caption;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private ColumnSortOrder sortOrder;
        private UnboundColumnType unboundType;
        private Type unboundDataType;
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        private int groupIndex = -1;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridColumnSummaryItemCollection();
        }

        public string Name { get; set; }

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value ?? "";
                Changed();
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Changed();
            }
        }

        /// <summary>The caption, or the field name where no caption is set.</summary>
        public string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? fieldName : caption;
        }

        public string CustomizationCaption { get; set; }

        public string ToolTip { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                if (value && visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.VisibleColumns.Count - 1;
                }
                if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                Changed();
            }
        }

        /// <summary>
        /// MinWidth and MaxWidth are only stored, so Width accepts any value here, while DevExpress
        /// keeps a column's width within these limits.
        /// </summary>
        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public UnboundColumnType UnboundType
        {
            get { return unboundType; }
            set
            {
                unboundType = value;
                Changed();
            }
        }

        public string UnboundExpression { get; set; }

        /// <summary>The type of an unbound column's values; a column given one is unbound.</summary>
        public Type UnboundDataType
        {
            get { return unboundDataType; }
            set
            {
                unboundDataType = value;
                if (value != null && unboundType == UnboundColumnType.Bound)
                {
                    UnboundType = value == typeof(bool) ? UnboundColumnType.Boolean : UnboundColumnType.Object;
                }
            }
        }

        public bool ShowUnboundExpressionMenu { get; set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public ColumnFilterMode FilterMode { get; set; }

        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                View?.RefreshData();
            }
        }

        public int SortIndex { get; set; } = -1;

        /// <summary>The column's place among the grouping columns (-1: none); the rows are sorted by them first.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                groupIndex = value;
                View?.RefreshData();
            }
        }

        public ColumnSortMode SortMode { get; set; }

        public ColumnGroupInterval GroupInterval { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo GroupFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; }

        public OptionsColumnFilter OptionsFilter { get; }

        public AppearanceObject AppearanceCell { get; }

        public AppearanceObject AppearanceHeader { get; }

        public GridColumnSummaryItemCollection Summary { get; }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value ?? new ColumnFilterInfo();
                View?.RefreshData();
            }
        }

        internal void ClearFilter()
        {
            filterInfo = new ColumnFilterInfo();
        }

        internal void SetSortOrder(ColumnSortOrder order)
        {
            sortOrder = order;
        }

        internal void SetWidth(int value)
        {
            width = value;
        }

        public object Tag { get; set; }

        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>Groups the view by this column (kept as its GroupIndex; the stand-in shows rows flat).</summary>
        public void Group()
        {
            GroupIndex = View == null ? 0 : View.Columns.Max(c => c.GroupIndex) + 1;
        }

        /// <summary>
        /// Empty in this stub, so the width stays as set, whereas DevExpress resizes the column to
        /// fit its header and cell contents.
        /// </summary>
        public void BestFit()
        {
        }

        private void Changed()
        {
            View?.OnColumnChanged();
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class GridColumnCollection : RangeCollection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column of the field; the program also names a column by its Name here.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
            {
                if (column.FieldName == fieldName)
                {
                    return column;
                }
            }
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this)
            {
                if (column.Name == name)
                {
                    return column;
                }
            }
            return null;
        }


        public GridColumn AddField(string fieldName)
        {
            GridColumn column = view.CreateColumn();
            column.FieldName = fieldName;
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            return AddVisible(fieldName, null);
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddField(fieldName);
            column.Caption = caption;
            column.Visible = true;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            view.OnColumnChanged();
        }
    }

    /// <summary>A column header's image; it lines up within the header like text.</summary>
    public class GridColumnImageOptions : ImageOptions
    {
        public new System.Drawing.StringAlignment Alignment { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool FixedWidth { get; set; }
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
        public ColumnFilterPopupMode FilterPopupMode { get; set; }
    }

    public enum ColumnFilterPopupMode
    {
        Default,
        Excel
    }

    /// <summary>A column's own filter: rows it does not fit are not shown.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo()
        {
        }

        public ColumnFilterInfo(CriteriaOperator filterCriteria)
        {
            FilterCriteria = filterCriteria;
        }

        public CriteriaOperator FilterCriteria { get; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }
}
