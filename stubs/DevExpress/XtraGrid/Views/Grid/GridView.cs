// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid), written from the program's
// calls: the table view. Rows show flat (no group rows); grouping settings are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            GroupSummary = new RangeCollection<GridSummaryItem>();
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public virtual GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();

        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public RangeCollection<GridSummaryItem> GroupSummary { get; }

        public int GroupCount { get; set; }

        public int RowHeight { get; set; } = -1;

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public Rectangle CustomizationFormBounds { get; set; }

        public string NewItemRowText { get; set; }

        public string PreviewFieldName { get; set; }

        public string ChildGridLevelName { get; set; }

        public string PaintStyleName { get; set; }

        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event InitNewRowEventHandler InitNewRow;
        /// <summary>
        /// This class never raises CustomRowCellEdit, EndGrouping, GroupRowCollapsing,
        /// PopupMenuShowing, CustomDrawGroupRow, CustomDrawCell, RowStyle or RowCellStyle, so
        /// handlers added to them never run. DevExpress raises them while editing, grouping,
        /// showing the context menu and painting.
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler EndGrouping;
        public event RowAllowEventHandler GroupRowCollapsing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;

        internal override bool MultiSelect => OptionsSelection.MultiSelect;

        internal override string LayoutVersion => OptionsLayout.LayoutVersion ?? "";

        internal override void ApplyOptions(DataGridView grid)
        {
            base.ApplyOptions(grid);
            grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect
                : DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        internal override bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None
            && OptionsBehavior.AllowAddRows != DefaultBoolean.False && Editable && CanAddRows;

        internal override void OnInitNewRow(int rowHandle)
        {
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
        }

        internal override bool AllowEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnRowCellClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        internal override string FooterText()
        {
            if (!OptionsView.ShowFooter)
            {
                return null;
            }
            return string.Join("    ", VisibleColumns.SelectMany(c => c.Summary.Select(item =>
                c.GetCaption() + ": " + item.Format(item.Compute(ShownValues(string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName))))));
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            // This stub gives empty hit info when the view is not the grid control's main view,
            // while DevExpress hit-tests the view's own area.
            if (GridControl == null || GridControl.MainView != this)
            {
                return info;
            }
            DataGridView grid = GridControl.Grid;
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            GridColumn column = hit.ColumnIndex >= 0 && hit.ColumnIndex < grid.ColumnCount ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.Set(point, GridHitTest.RowCell, hit.RowIndex, column);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.Set(point, GridHitTest.RowIndicator, hit.RowIndex, null);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Set(point, GridHitTest.Column, GridControl.InvalidRowHandle, column);
                    break;
                default:
                    info.Set(point, grid.ClientRectangle.Contains(point) ? GridHitTest.EmptyRow : GridHitTest.None, GridControl.InvalidRowHandle, null);
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        /// <summary>
        /// Does nothing in this stub, whose rows are never grouped, while DevExpress expands every
        /// group row of the view.
        /// </summary>
        public void ExpandAllGroups()
        {
        }

        /// <summary>
        /// Does nothing in this stub, while DevExpress collapses every group row of the view.
        /// </summary>
        public void CollapseAllGroups()
        {
        }

        /// <summary>Rows are not grouped here, so a row handle is already a data row's handle.</summary>
        public int GetDataRowHandleByGroupRowHandle(int rowHandle)
        {
            return rowHandle;
        }

        /// <summary>
        /// Always false in this stub, while DevExpress tells whether the given group row is
        /// expanded.
        /// </summary>
        public bool GetRowExpanded(int rowHandle)
        {
            return false;
        }

        /// <summary>
        /// Ignores both arguments in this stub, while DevExpress expands or collapses the given
        /// group row.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded)
        {
        }

        /// <summary>
        /// Ignores all arguments in this stub, while DevExpress expands or collapses the group row
        /// and, when asked, its child groups.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive)
        {
        }

        /// <summary>
        /// Always false in this stub, which shows no detail views, while DevExpress tells whether
        /// the master row's details are open.
        /// </summary>
        public bool GetMasterRowExpanded(int rowHandle)
        {
            return false;
        }

        /// <summary>
        /// Does nothing in this stub, while DevExpress opens or closes the master row's details.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
        }

        public void BestFitColumns()
        {
            if (Shown)
            {
                GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        /// <summary>The column chooser: a small window listing the columns, checked ones shown.</summary>
        public void ShowCustomization()
        {
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn column in Columns)
            {
                list.Items.Add(new ColumnChoice(column), column.Visible);
            }
            list.ItemCheck += (s, e) => ((ColumnChoice)list.Items[e.Index]).Column.Visible = e.NewValue == CheckState.Checked;
            var form = new Form
            {
                Text = "Customization",
                FormBorderStyle = FormBorderStyle.SizableToolWindow,
                StartPosition = FormStartPosition.CenterParent,
                Size = CustomizationFormBounds.Size.IsEmpty ? new Size(220, 300) : CustomizationFormBounds.Size,
                ShowInTaskbar = false
            };
            form.Controls.Add(list);
            form.Show(GridControl?.FindForm());
        }

        sealed class ColumnChoice
        {
            public ColumnChoice(GridColumn column)
            {
                Column = column;
            }

            public GridColumn Column { get; }

            public override string ToString() => string.IsNullOrEmpty(Column.CustomizationCaption) ? Column.GetCaption() : Column.CustomizationCaption;
        }

        public override void ShowPrintPreview()
        {
            GridPrinting.Preview(this);
        }

        public override void Print()
        {
            GridPrinting.Print(this);
        }
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }

    public enum GridBestFitMode
    {
        Default,
        Fast,
        Full
    }

    public enum GroupDrawMode
    {
        Default,
        Standard,
        Office
    }

    public enum GridFindPanelLocation
    {
        Default,
        Panel,
        GroupPanel
    }

    public enum GridEditingMode
    {
        Default,
        Inplace,
        EditForm,
        EditFormInplace,
        EditFormInplaceHideCurrentRow
    }

    public enum DetailExpandButtonMode
    {
        Default,
        AlwaysEnabled,
        CheckDefaultDetail,
        CheckAllDetails
    }
}
