// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base), written from the program's
// calls: the option holders every column view has. Editable and ReadOnly act on the shown table.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Its properties are plain auto-properties that raise no change notice, unlike the DevExpress
    /// option classes, which tell their view when an option changes.
    /// </summary>
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FieldAutoHeight { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation FindPanelLocation { get; set; }
        public bool SearchInPreview { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public DevExpress.XtraEditors.FilterEditorViewMode DefaultFilterEditorView { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool CustomizationFormSearchBoxVisible { get; set; }
    }
}
