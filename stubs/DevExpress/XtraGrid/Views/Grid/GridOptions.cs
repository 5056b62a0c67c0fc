// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid), written from the program's
// calls: the option holders and appearances of the table view. Editable, ReadOnly, MultiSelect,
// MultiSelectMode, ShowColumnHeaders and AllowColumnResizing act on the shown table.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Option holders and appearance sets a grid view exposes, each setting an auto-property with
    /// its starting value; setting one does nothing by itself, and only the few the view reads when
    /// it builds or refreshes its table have an effect.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowCellMerge { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public DefaultBoolean BestFitUseErrorInfo { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean AllowCsvFormat { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean AllowRtfFormat { get; set; }
        public DefaultBoolean CopyCollapsedData { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
    }

    public class OptionsLayoutGrid
    {
        public string LayoutVersion { get; set; } = "";
        public bool StoreAppearance { get; set; }
        public bool StoreVisualOptions { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public EditFormUserControl CustomEditFormLayout { get; set; }
    }

    /// <summary>The user control a view may use as its edit form.</summary>
    public class EditFormUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string> boundFieldNames = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>();
        private readonly System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string> boundPropertyNames = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>();

        /// <summary>The field of the edited row that the control shows and edits.</summary>
        public void SetBoundFieldName(System.Windows.Forms.Control control, string fieldName)
        {
            // This stub only records the pair, and nothing here reads it back, so the control is
            // never bound to the edited row, unlike DevExpress, where the edit form binds the
            // control to that field.
            boundFieldNames[control] = fieldName;
        }

        /// <summary>The property of the control that carries the field's value.</summary>
        public void SetBoundPropertyName(System.Windows.Forms.Control control, string propertyName)
        {
            boundPropertyNames[control] = propertyName;
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }
}
