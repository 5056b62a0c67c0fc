// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base), written from the program's
// calls: a view shows the rows of its grid control's data source through its columns. Row handles
// are indexes into the rows shown (after filter and sort).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int lockCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                {
                    return;
                }
                Detach();
                gridControl = value;
                OnGridControlChanged();
            }
        }

        public object Tag { get; set; }

        public string ViewCaption { get; set; }

        public bool IsFocusedView => gridControl != null && gridControl.MainView == this;

        /// <summary>True while the view is the main view of a grid control and shows in its DataGridView.</summary>
        internal bool Shown => gridControl != null && gridControl.MainView == this;

        internal bool Locked => lockCount > 0 || (gridControl != null && gridControl.Initializing);

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyUp;
        public event MouseEventHandler MouseMove;

        protected virtual void OnGridControlChanged()
        {
        }

        internal virtual void Detach()
        {
        }

        public void BeginInit()
        {
            lockCount++;
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public virtual void BeginUpdate()
        {
            lockCount++;
        }

        public virtual void EndUpdate()
        {
            if (lockCount > 0 && --lockCount == 0)
            {
                LayoutChanged();
            }
        }

        public virtual void LayoutChanged()
        {
        }

        /// <summary>
        /// Does nothing in this base class of the stub. DevExpress opens a print preview of the
        /// view.
        /// </summary>
        public virtual void ShowPrintPreview()
        {
        }

        /// <summary>
        /// Does nothing in this base class of the stub. DevExpress sends the view to the printer.
        /// </summary>
        public virtual void Print()
        {
        }

        /// <summary>
        /// DevExpress first shows the Print dialog. This stub shows none and goes straight to
        /// Print.
        /// </summary>
        public void PrintDialog()
        {
            Print();
        }

        public void Invalidate()
        {
            gridControl?.Grid.Invalidate();
        }

        internal void RaiseClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        /// <summary>Repaints the view's rows.</summary>
        public void Refresh()
        {
            gridControl?.Grid.Refresh();
        }

        internal void RaiseKeyUp(KeyEventArgs e)
        {
            KeyUp?.Invoke(this, e);
        }
    }

    public abstract class ColumnView : BaseView
    {
        private IList list;
        private List<int> shown = new List<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private CriteriaOperator activeFilter;
        private string findText = "";
        private bool rowEdited;
        private bool columnsDirty = true;
        private bool syncing;
        private bool adding;
        // The row added last, kept at the end of the shown rows until it is validated.
        private object newRow;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions = new RangeCollection<StyleFormatCondition>();
        }

        public GridColumnCollection Columns { get; }

        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();

        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();

        public GridColumnSortInfoCollection SortInfo { get; }

        public RangeCollection<StyleFormatCondition> FormatConditions { get; }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = Shown ? GridControl.Grid.CurrentCell : null;
                return cell == null ? VisibleColumns.FirstOrDefault() : GridControl.Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                if (Shown && value != null && focusedRowHandle >= 0)
                {
                    DataGridViewColumn column = GridControl.Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                    if (column != null)
                    {
                        GridControl.Grid.CurrentCell = GridControl.Grid[column.Index, focusedRowHandle];
                    }
                }
            }
        }

        /// <summary>The visible columns in their visible order.</summary>
        public virtual List<GridColumn> VisibleColumns
        {
            get
            {
                return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event LayoutUpgradeEventHandler LayoutUpgrade;

        /// <summary>The version written with a saved layout; restoring one of another version raises LayoutUpgrade.</summary>
        internal virtual string LayoutVersion => "";
        public event EventHandler ColumnFilterChanged;

        internal virtual GridColumn CreateColumn()
        {
            return new GridColumn();
        }

        // ----- data -----

        public int DataRowCount => shown.Count;

        /// <summary>
        /// The stub makes no group rows, so RowCount always equals DataRowCount. In DevExpress
        /// RowCount also counts group rows.
        /// </summary>
        public virtual int RowCount => shown.Count;

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(IsValidRowHandle(value) ? value : GridControl.InvalidRowHandle); }
        }

        public object DataSource => list;

        /// <summary>The view's filter (besides the columns' own filters); rows it does not fit are not shown.</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get { return activeFilter; }
            set
            {
                activeFilter = value;
                RefreshData();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ActiveFilterString
        {
            get { return CriteriaOperator.ToString(activeFilter); }
            set { ActiveFilterCriteria = CriteriaOperator.Parse(value ?? ""); }
        }

        public ViewFilter ActiveFilter => new ViewFilter(this);

        /// <summary>
        /// Setting this in the stub takes effect only at the next RefreshData, such as after a
        /// change of the filter or the data. In DevExpress turning it off or on filters the rows
        /// again at once.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;

        /// <summary>The find text; rows showing it in no visible column are not shown.</summary>
        public string FindFilterText
        {
            get { return findText; }
            set { ApplyFindFilter(value); }
        }

        public void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            RefreshData();
        }

        public void ClearColumnsFilter()
        {
            activeFilter = null;
            foreach (GridColumn column in Columns)
            {
                column.ClearFilter();
            }
            RefreshData();
        }

        public void ClearSorting()
        {
            foreach (GridColumn column in Columns)
            {
                column.SortIndex = -1;
                column.SetSortOrder(ColumnSortOrder.None);
            }
            RefreshData();
        }

        /// <summary>True for a handle of a shown row (whose list entry is still there).</summary>
        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < shown.Count && shown[rowHandle] < list.Count;
        }

        public bool IsDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle);
        }

        public bool IsGroupRow(int rowHandle)
        {
            // Always false in this stub. Grouping columns only sort the rows together, and no
            // group rows are made. In DevExpress the negative handles of group rows give true
            // here.
            return false;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? shown[rowHandle] : -1;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = shown.IndexOf(dataSourceIndex);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        public int GetVisibleRowHandle(int visibleIndex)
        {
            return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
        }

        public int GetVisibleIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }

        public int GetNextVisibleRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle + 1) ? rowHandle + 1 : GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? list[shown[rowHandle]] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
            {
                return null;
            }
            return GetListValue(shown[rowHandle], column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                return GetRowCellValue(rowHandle, column);
            }
            return IsValidRowHandle(rowHandle) ? FieldAccess.GetValue(list[shown[rowHandle]], fieldName) : null;
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            return list != null && listSourceRowIndex >= 0 && listSourceRowIndex < list.Count ? GetListValue(listSourceRowIndex, column) : null;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
            {
                return "";
            }
            object value = GetRowCellValue(rowHandle, column);
            string text = column.ColumnEdit != null && string.IsNullOrEmpty(column.DisplayFormat.FormatString)
                ? column.ColumnEdit.GetDisplayText(value)
                : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, shown[rowHandle]);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellDisplayText(rowHandle, column) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(focusedRowHandle, column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
            {
                return;
            }
            int listIndex = shown[rowHandle];
            object row = list[listIndex];
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
            }
            else
            {
                FieldAccess.SetValue(row, column.FieldName, value);
            }
            rowEdited = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RefreshRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                SetRowCellValue(rowHandle, column, value);
            }
            else if (IsValidRowHandle(rowHandle))
            {
                FieldAccess.SetValue(list[shown[rowHandle]], fieldName, value);
                RefreshRow(rowHandle);
            }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRowHandle, fieldName, value);
        }

        /// <summary>Finds the first shown row whose field holds the value.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int handle = 0; handle < shown.Count; handle++)
            {
                if (Equals(GetRowCellValue(handle, fieldName), value))
                {
                    return handle;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        public int FindRow(object row)
        {
            for (int handle = 0; handle < shown.Count; handle++)
            {
                if (Equals(list[shown[handle]], row))
                {
                    return handle;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        private object GetListValue(int listIndex, GridColumn column)
        {
            object row = list[listIndex];
            if (column.UnboundType == UnboundColumnType.Bound)
            {
                return FieldAccess.GetValue(row, column.FieldName);
            }
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>Reads the data source again, filters and sorts the rows and shows them.</summary>
        public void RefreshData()
        {
            if (adding)
            {
                return;
            }
            if (Locked)
            {
                columnsDirty = true;
                return;
            }
            if (Shown && GridControl.Grid.IsCurrentCellInEditMode)
            {
                // A cell's edit (a check box ticked) ends before the rows are read again: ended later,
                // it would post its value to the row then standing in its place.
                GridControl.Grid.CancelEdit();
            }
            object focusedRow = newRow != null && !IsValidRowHandle(focusedRowHandle) ? newRow : GetFocusedRow();
            int previous = focusedRowHandle;
            IList before = list;
            list = GridControl?.GetList();
            if (list != null && (before == null || ListBindingHelper.GetListItemType(before) != ListBindingHelper.GetListItemType(list)))
            {
                // The cells' kinds (check box or text) follow the field types of the rows now bound.
                columnsDirty = true;
            }
            shown = new List<int>();
            if (list != null)
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                {
                    PopulateColumns();
                }
                for (int i = 0; i < list.Count; i++)
                {
                    if (Fits(i))
                    {
                        shown.Add(i);
                    }
                }
                SortRows();
                int added = newRow == null ? -1 : IndexInList(newRow);
                if (added >= 0)
                {
                    shown.Remove(added);
                    shown.Add(added);
                }
            }
            int handle = focusedRow == null ? -1 : FindRow(focusedRow);
            focusedRowHandle = handle >= 0 ? handle : (shown.Count > 0 ? Math.Min(Math.Max(focusedRowHandle, 0), shown.Count - 1) : GridControl.InvalidRowHandle);
            ShowRows();
            if (GridControl != null && GridControl.IsHandleCreated && (previous != focusedRowHandle || !ReferenceEquals(focusedRow, GetFocusedRow())))
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
            }
        }

        /// <summary>Tells the handlers which row has the focus once the grid control is on screen.</summary>
        internal void RaiseFirstFocus()
        {
            if (IsValidRowHandle(focusedRowHandle))
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(GridControl.InvalidRowHandle, focusedRowHandle));
            }
        }

        public void PopulateColumns()
        {
            if (list == null)
            {
                return;
            }
            // An XPO collection's displayable properties (paths) choose the columns where they are set.
            string displayable = (list as DevExpress.Xpo.XPBaseCollection)?.DisplayableProperties;
            IEnumerable<string> fields = string.IsNullOrEmpty(displayable)
                ? ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().Select(p => p.Name)
                : displayable.Split(';').Select(f => f.Trim());
            foreach (string field in fields)
            {
                if (Columns.ColumnByFieldName(field) == null)
                {
                    GridColumn column = Columns.AddField(field);
                    column.Visible = true;
                }
            }
        }

        private bool Fits(int listIndex)
        {
            object row = list[listIndex];
            if (ActiveFilterEnabled)
            {
                if (!ReferenceEquals(activeFilter, null) && !new ExpressionEvaluator(activeFilter).Fit(row))
                {
                    return false;
                }
                foreach (GridColumn column in Columns)
                {
                    CriteriaOperator filter = column.FilterInfo.FilterCriteria;
                    if (!ReferenceEquals(filter, null) && !new ExpressionEvaluator(filter).Fit(row))
                    {
                        return false;
                    }
                }
            }
            if (findText.Length == 0)
            {
                return true;
            }
            foreach (GridColumn column in VisibleColumns)
            {
                string text = column.DisplayFormat.GetDisplayText(GetListValue(listIndex, column));
                if (text != null && text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void SortRows()
        {
            // Rows of one group stay together: grouping columns sort first, in their group order.
            List<GridColumn> sorted = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None)
                    .OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)).ToList();
            if (sorted.Count == 0)
            {
                return;
            }
            Comparison<int> compare = (a, b) =>
            {
                foreach (GridColumn column in sorted)
                {
                    int result = CompareValues(GetListValue(a, column), GetListValue(b, column));
                    if (result != 0)
                    {
                        return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
                    }
                }
                return a.CompareTo(b);
            };
            shown.Sort(compare);
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value)
            {
                return b == null || b == DBNull.Value ? 0 : -1;
            }
            if (b == null || b == DBNull.Value)
            {
                return 1;
            }
            if (a.GetType() == b.GetType() && a is IComparable comparable)
            {
                return comparable.CompareTo(b);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        // ----- focus and selection -----

        private void SetFocusedRow(int rowHandle)
        {
            int previous = focusedRowHandle;
            focusedRowHandle = rowHandle;
            if (Shown && rowHandle >= 0 && GridControl.Grid.ColumnCount > 0 && rowHandle < GridControl.Grid.RowCount)
            {
                syncing = true;
                try
                {
                    DataGridView grid = GridControl.Grid;
                    int column = grid.CurrentCell?.ColumnIndex ?? 0;
                    grid.CurrentCell = grid[column, rowHandle];
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    syncing = false;
                }
            }
            if (previous != rowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            }
        }

        public int[] GetSelectedRows()
        {
            if (!Shown)
            {
                return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
            }
            DataGridView grid = GridControl.Grid;
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                rows.Add(row.Index);
            }
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                rows.Add(cell.RowIndex);
            }
            int[] selected = rows.Where(IsValidRowHandle).ToArray();
            // Without multiple selection the focused row is the selected one.
            return selected.Length == 0 && !MultiSelect && IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : selected;
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public bool IsRowSelected(int rowHandle)
        {
            return GetSelectedRows().Contains(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (Shown && IsValidRowHandle(rowHandle) && rowHandle < GridControl.Grid.RowCount)
            {
                GridControl.Grid.Rows[rowHandle].Selected = true;
            }
        }

        public void UnselectRow(int rowHandle)
        {
            if (Shown && IsValidRowHandle(rowHandle) && rowHandle < GridControl.Grid.RowCount)
            {
                GridControl.Grid.Rows[rowHandle].Selected = false;
            }
        }

        public void ClearSelection()
        {
            if (Shown)
            {
                GridControl.Grid.ClearSelection();
            }
        }

        public void SelectAll()
        {
            if (Shown)
            {
                GridControl.Grid.SelectAll();
            }
        }

        public void MoveNext()
        {
            if (IsValidRowHandle(focusedRowHandle + 1))
            {
                FocusedRowHandle = focusedRowHandle + 1;
            }
        }

        public void MakeRowVisible(int rowHandle)
        {
            if (Shown && IsValidRowHandle(rowHandle) && rowHandle < GridControl.Grid.RowCount)
            {
                // This scrolls the row to the top of the grid even when it is already on screen.
                // DevExpress scrolls only as far as needed to bring the row into view.
                GridControl.Grid.FirstDisplayedScrollingRowIndex = rowHandle;
            }
        }

        public void DeleteSelectedRows()
        {
            List<object> rows = GetSelectedRows().Select(GetRow).ToList();
            foreach (object row in rows)
            {
                if (row is DataRowView view)
                {
                    view.Delete();
                }
                else if (list != null && !list.IsReadOnly && !list.IsFixedSize)
                {
                    list.Remove(row);
                }
            }
            RefreshData();
        }

        public void AddNewRow()
        {
            object row;
            adding = true;
            try
            {
                row = CreateListItem();
            }
            finally
            {
                adding = false;
            }
            if (row == null)
            {
                return;
            }
            newRow = row;
            focusedRowHandle = GridControl.InvalidRowHandle;
            RefreshData();
            int handle = FindRow(row);
            if (handle >= 0)
            {
                rowEdited = true;
                OnInitNewRow(handle);
            }
        }

        /// <summary>A new item added to the data source (a new row of a table, a new object of a collection), or null where none can be added.</summary>
        private object CreateListItem()
        {
            if (list is IBindingList bindingList)
            {
                return bindingList.AllowNew ? bindingList.AddNew() : null;
            }
            if (list is DevExpress.Xpo.XPBaseCollection collection && collection.ObjectType != null
                && (collection.BindingBehavior & DevExpress.Xpo.CollectionBindingBehavior.AllowNew) != 0)
            {
                object item = Activator.CreateInstance(collection.ObjectType, collection.Session);
                collection.Add(item);
                return item;
            }
            return null;
        }

        private int IndexInList(object row)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (ReferenceEquals(list[i], row))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>True while the view shows the empty row at the bottom that a user types a new row into.</summary>
        internal virtual bool ShowsNewItemRow => false;

        /// <summary>True where a new row can be added to the data source.</summary>
        internal bool CanAddRows => list is IBindingList bindingList ? bindingList.AllowNew
            : list is DevExpress.Xpo.XPBaseCollection collection && collection.ObjectType != null && (collection.BindingBehavior & DevExpress.Xpo.CollectionBindingBehavior.AllowNew) != 0;

        internal virtual void OnInitNewRow(int rowHandle)
        {
        }

        public bool PostEditor()
        {
            return !Shown || GridControl.Grid.EndEdit();
        }

        public void CloseEditor()
        {
            PostEditor();
        }

        /// <summary>Posts the editor's value and the focused row's changes (a new row joins its table).</summary>
        public bool UpdateCurrentRow()
        {
            return PostEditor() && ValidateRowChanges(focusedRowHandle);
        }

        // ----- showing in the grid control's DataGridView -----

        internal void OnColumnChanged()
        {
            columnsDirty = true;
            if (!Locked)
            {
                ShowRows();
            }
        }

        public override void LayoutChanged()
        {
            columnsDirty = true;
            RefreshData();
        }

        public void RefreshRow(int rowHandle)
        {
            if (Shown && rowHandle >= 0 && rowHandle < GridControl.Grid.RowCount)
            {
                GridControl.Grid.InvalidateRow(rowHandle);
            }
        }

        protected override void OnGridControlChanged()
        {
            if (GridControl != null && GridControl.MainView == this)
            {
                GridControl.RefreshDataSource();
            }
        }

        /// <summary>Wires the view to its grid control's DataGridView once it becomes the main view.</summary>
        private DataGridView wired;

        private void Wire()
        {
            DataGridView grid = GridControl.Grid;
            if (wired == grid)
            {
                return;
            }
            Detach();
            wired = grid;
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
            grid.CellMouseClick += OnCellMouseClick;
            grid.CellMouseDoubleClick += OnCellMouseDoubleClick;
            grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            grid.RowValidating += OnRowValidating;
            grid.RowLeave += OnRowLeave;
            grid.CellBeginEdit += OnCellBeginEdit;
            grid.ColumnWidthChanged += OnColumnWidthChanged;
            grid.KeyUp += OnKeyUp;
            grid.MouseMove += OnMouseMove;
        }

        internal override void Detach()
        {
            DataGridView grid = wired;
            if (grid == null)
            {
                return;
            }
            wired = null;
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellValuePushed -= OnCellValuePushed;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
            grid.CellMouseClick -= OnCellMouseClick;
            grid.CellMouseDoubleClick -= OnCellMouseDoubleClick;
            grid.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            grid.RowValidating -= OnRowValidating;
            grid.RowLeave -= OnRowLeave;
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.ColumnWidthChanged -= OnColumnWidthChanged;
            grid.KeyUp -= OnKeyUp;
            grid.MouseMove -= OnMouseMove;
            columnsDirty = true;
        }

        private void ShowRows()
        {
            if (!Shown || Locked)
            {
                return;
            }
            Wire();
            DataGridView grid = GridControl.Grid;
            syncing = true;
            try
            {
                if (columnsDirty)
                {
                    columnsDirty = false;
                    grid.RowCount = 0;
                    grid.Columns.Clear();
                    foreach (GridColumn column in VisibleColumns)
                    {
                        grid.Columns.Add(CreateGridColumn(column));
                    }
                }
                ApplyOptions(grid);
                int count = grid.ColumnCount > 0 ? shown.Count + (ShowsNewItemRow ? 1 : 0) : 0;
                if (grid.RowCount > 0 && grid.RowCount < count)
                {
                    // Rows are added below the others, also while a cell of the new item row is edited.
                    grid.RowCount = count;
                }
                else if (grid.RowCount != count)
                {
                    grid.RowCount = 0;
                    grid.RowCount = count;
                }
                if (focusedRowHandle >= 0 && focusedRowHandle < count)
                {
                    grid.CurrentCell = grid[grid.CurrentCell?.ColumnIndex ?? 0, focusedRowHandle];
                }
                grid.Invalidate();
                GridControl.SetFooter(FooterText());
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            Type type = column.UnboundType == UnboundColumnType.Bound ? FieldAccess.GetFieldType(list, column.FieldName)
                : column.UnboundType == UnboundColumnType.Boolean ? typeof(bool) : column.UnboundDataType;
            // A yes/no value shows as a check box unless its column has an editor of another kind
            // (a combo box of "true"/"false" shows as text).
            DataGridViewColumn result = (type == typeof(bool) || type == typeof(bool?)) && (column.ColumnEdit == null || column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                ? new DataGridViewCheckBoxColumn { ThreeState = type == typeof(bool?) }
                : new DataGridViewTextBoxColumn();
            result.Tag = column;
            result.Name = column.Name ?? column.FieldName;
            result.HeaderText = column.GetCaption();
            result.ToolTipText = column.ToolTip;
            result.Width = Math.Max(column.Width, 5);
            result.SortMode = DataGridViewColumnSortMode.Programmatic;
            result.ReadOnly = !CanEdit(column);
            if (column.SortOrder != ColumnSortOrder.None)
            {
                result.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            return result;
        }

        internal bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        /// <summary>The line under the rows (the footer summaries), or null for none.</summary>
        internal virtual string FooterText()
        {
            return null;
        }

        /// <summary>The values of a field (or column) in the shown rows.</summary>
        internal IEnumerable<object> ShownValues(string fieldName)
        {
            for (int handle = 0; handle < shown.Count; handle++)
            {
                yield return GetRowCellValue(handle, fieldName);
            }
        }

        internal virtual bool MultiSelect => false;

        private bool CanEdit(GridColumn column)
        {
            return Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        internal virtual void ApplyOptions(DataGridView grid)
        {
            GridControl.SetFindPanel(OptionsFind.AlwaysVisible || findText.Length > 0, findText);
            grid.MultiSelect = MultiSelect;
        }

        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < GridControl.Grid.ColumnCount ? GridControl.Grid.Columns[index].Tag as GridColumn : null;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || !IsValidRowHandle(e.RowIndex))
            {
                return;
            }
            if (GridControl.Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object value = GetRowCellValue(e.RowIndex, column);
                e.Value = value == DBNull.Value ? null : value;
            }
            else
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, column);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || !IsValidRowHandle(e.RowIndex))
            {
                return;
            }
            Type type = column.UnboundType == UnboundColumnType.Bound ? FieldAccess.GetFieldType(list, column.FieldName) : null;
            object value = FieldAccess.ConvertTo(e.Value, type);
            // Mono's grid posts a committed check cell once more when the edit ends: the editor
            // has not changed then, and raises nothing.
            if (column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit && Equals(value, GetRowCellValue(e.RowIndex, column)))
            {
                return;
            }
            value = InPlaceEdit(column.ColumnEdit, e.RowIndex, column, value);
            // The stub raises CellValueChanging only when the grid pushes the value, just ahead of
            // CellValueChanged. DevExpress raises it while the in-place editor's value is being
            // changed, before the value is posted.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
            SetRowCellValue(e.RowIndex, column, value);
        }

        /// <summary>
        /// A value ticked, chosen or typed in a cell goes through the column's in-place editor (of
        /// its repository item's kind, the item its Tag): the handlers of the item see the editor
        /// with the new value before the value goes to the row, and the value they leave in the
        /// editor is the one posted. An unchanged value raises nothing.
        /// </summary>
        private object InPlaceEdit(DevExpress.XtraEditors.Repository.RepositoryItem item, int rowHandle, GridColumn column, object value)
        {
            // The item's handlers run on a short-lived editor, made only when the grid posts the
            // cell's value. In DevExpress they run on the cell's own in-place editor each time its
            // value changes during editing, before anything is posted.
            using (DevExpress.XtraEditors.BaseEdit editor = InPlaceEditor(item))
            {
                if (editor == null)
                {
                    return value;
                }
                editor.Tag = item;
                editor.EditValue = GetRowCellValue(rowHandle, column);
                if (Equals(editor.EditValue, value))
                {
                    // Leaving a cell that was ticked before changes nothing: the editor raises nothing.
                    return value;
                }
                editor.EditValue = value;
                item.RaiseEditValueChanged(editor, EventArgs.Empty);
                (item as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)?.RaiseCheckedChanged(editor, EventArgs.Empty);
                return editor.EditValue;
            }
        }

        /// <summary>An editor of a repository item's kind, for the kinds whose change events the program handles in grids; else null.</summary>
        private static DevExpress.XtraEditors.BaseEdit InPlaceEditor(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            switch (item)
            {
                case DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check:
                    var editor = new DevExpress.XtraEditors.CheckEdit();
                    editor.Properties.ValueChecked = check.ValueChecked;
                    editor.Properties.ValueUnchecked = check.ValueUnchecked;
                    editor.Properties.ValueGrayed = check.ValueGrayed;
                    editor.Properties.AllowGrayed = check.AllowGrayed;
                    return editor;
                case DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit _:
                    return new DevExpress.XtraEditors.CheckedComboBoxEdit();
                case DevExpress.XtraEditors.Repository.RepositoryItemComboBox _:
                    return new DevExpress.XtraEditors.ComboBoxEdit();
                case DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit _:
                    return new DevExpress.XtraEditors.CalcEdit();
                case DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _:
                    return new DevExpress.XtraEditors.MemoEdit();
                default:
                    return null;
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ShowsNewItemRow && e.RowIndex == shown.Count)
            {
                // Typing into the new item row adds the row the value goes to.
                AddNewRow();
            }
            // A column's AllowEdit may be changed while the grid shows (e.g. per focused row).
            GridColumn column = ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn;
            e.Cancel = (column != null && !CanEdit(column)) || !AllowEditor();
        }

        /// <summary>Asks the handlers whether the focused cell may be edited.</summary>
        internal virtual bool AllowEditor()
        {
            return true;
        }

        private void OnDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private readonly int bildschirmThread = System.Threading.Thread.CurrentThread.ManagedThreadId;

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }
            if (!GridControl.Grid.Created)
            {
                // A form left to the garbage collector is taken apart on the finalizer thread:
                // nothing is posted to the screens' thread from there (its window may be gone).
                if (System.Threading.Thread.CurrentThread.ManagedThreadId != bildschirmThread)
                {
                    return;
                }
                // Mono's grid binds its rows anew while its window is made: the view keeps its focused row.
                GridControl.Grid.BeginInvoke(ShowRows);
                return;
            }
            DataGridViewCell cell = GridControl.Grid.CurrentCell;
            int handle = cell != null && IsValidRowHandle(cell.RowIndex) ? cell.RowIndex
                : cell != null && ShowsNewItemRow && cell.RowIndex == shown.Count ? GridControl.NewItemRowHandle : GridControl.InvalidRowHandle;
            if (handle != focusedRowHandle)
            {
                int previous = focusedRowHandle;
                focusedRowHandle = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        private static readonly bool ohneRowValidating = Type.GetType("Mono.Runtime") != null;

        /// <summary>Mono's DataGridView raises no RowValidating: there an edited row is validated when it is left.</summary>
        private void OnRowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (ohneRowValidating)
            {
                OnRowValidating(sender, new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex));
            }
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = !ValidateRowChanges(e.RowIndex);
        }

        /// <summary>Validates an edited row and posts its changes (a new row joins its table); false when ValidateRow refuses it.</summary>
        private bool ValidateRowChanges(int rowHandle)
        {
            if (!rowEdited || !IsValidRowHandle(rowHandle))
            {
                return true;
            }
            ValidateRowEventArgs args = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, args);
            if (!args.Valid)
            {
                // The stub shows the error text with an OK button only and keeps the row unposted.
                // By default DevExpress asks with Yes and No whether to correct the value, and
                // discards the row's changes on No.
                MessageBox.Show(GridControl, args.ErrorText, GridControl.FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            rowEdited = false;
            if (ReferenceEquals(args.Row, newRow))
            {
                newRow = null;
            }
            (args.Row as IEditableObject)?.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, args.Row));
            return true;
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Tag is GridColumn column && !syncing)
            {
                column.SetWidth(e.Column.Width);
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.Button != MouseButtons.Left || column.OptionsColumn.AllowSort == DefaultBoolean.False)
            {
                return;
            }
            // Each left click on a header sorts by that column alone and flips its direction,
            // whatever keys are held. In DevExpress Shift+click adds the column to the current
            // sorting, and Ctrl+click clears the column's sorting.
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn other in Columns)
            {
                other.SetSortOrder(ColumnSortOrder.None);
            }
            column.SortIndex = 0;
            column.SetSortOrder(order);
            columnsDirty = true;
            RefreshData();
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Point location = GridControl.Grid.PointToClient(Control.MousePosition);
                OnRowCellClick(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta), e.RowIndex, ColumnAt(e.ColumnIndex));
            }
            RaiseClick(EventArgs.Empty);
        }

        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Point location = GridControl.Grid.PointToClient(Control.MousePosition);
            if (e.RowIndex >= 0)
            {
                OnRowCellClick(new MouseEventArgs(e.Button, 2, location.X, location.Y, e.Delta), e.RowIndex, ColumnAt(e.ColumnIndex));
            }
            RaiseDoubleClick(new MouseEventArgs(e.Button, 2, location.X, location.Y, e.Delta));
        }

        internal virtual void OnRowCellClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            RaiseKeyUp(e);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            RaiseMouseMove(e);
        }

        // ----- layout and export -----

        public void SaveLayoutToXml(string xmlFile)
        {
            LayoutXml().Save(xmlFile);
        }

        public void SaveLayoutToStream(Stream stream)
        {
            LayoutXml().Save(stream);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            RestoreLayout(XDocument.Load(xmlFile));
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            RestoreLayout(XDocument.Load(stream));
        }

        private XDocument LayoutXml()
        {
            // The stub writes, in its own XML form, only each column's name, field, visible index,
            // width, sort order and sort index. DevExpress writes its own larger layout format
            // with many more view and column settings, so the two layouts differ in form and
            // content.
            return new XDocument(new XElement("Layout", new XAttribute("Version", LayoutVersion), Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""),
                new XAttribute("FieldName", c.FieldName),
                new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width),
                new XAttribute("SortOrder", c.SortOrder),
                new XAttribute("SortIndex", c.SortIndex)))));
        }

        private void RestoreLayout(XDocument layout)
        {
            BeginUpdate();
            try
            {
                foreach (XElement element in layout.Root.Elements("Column"))
                {
                    string name = (string)element.Attribute("Name");
                    GridColumn column = string.IsNullOrEmpty(name) ? Columns.ColumnByFieldName((string)element.Attribute("FieldName")) : Columns.ColumnByName(name);
                    if (column == null)
                    {
                        continue;
                    }
                    column.VisibleIndex = (int)element.Attribute("VisibleIndex");
                    column.Width = (int)element.Attribute("Width");
                    column.SortIndex = (int)element.Attribute("SortIndex");
                    column.SetSortOrder((ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)element.Attribute("SortOrder")));
                }
            }
            finally
            {
                EndUpdate();
            }
            string version = (string)layout.Root.Attribute("Version") ?? "";
            if (version != LayoutVersion)
            {
                LayoutUpgrade?.Invoke(this, new LayoutUpgradeEventArgs(version));
            }
        }

        /// <summary>The captions and display texts of the shown rows, for the exports.</summary>
        internal List<string[]> ExportRows(out List<GridColumn> columns)
        {
            columns = VisibleColumns.Where(c => c.OptionsColumn.Printable != DefaultBoolean.False).ToList();
            List<string[]> rows = new List<string[]>();
            rows.Add(columns.Select(c => c.GetCaption()).ToArray());
            foreach (int h in ExportHandles())
            {
                rows.Add(columns.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            }
            return rows;
        }

        /// <summary>The rows an export writes: the shown ones, or the selected ones where the print options say so.</summary>
        private IEnumerable<int> ExportHandles()
        {
            if ((this as DevExpress.XtraGrid.Views.Grid.GridView)?.OptionsPrint.PrintSelectedRowsOnly == true)
            {
                return GetSelectedRows().Where(h => h >= 0).OrderBy(h => h);
            }
            return Enumerable.Range(0, shown.Count);
        }

        internal List<object[]> ExportValues(List<GridColumn> columns)
        {
            List<object[]> rows = new List<object[]>();
            foreach (int h in ExportHandles())
            {
                rows.Add(columns.Select(c => GetRowCellValue(h, c)).ToArray());
            }
            return rows;
        }

        public void ExportToXlsx(string filePath)
        {
            GridExport.ToXlsx(this, filePath);
        }

        public void ExportToXls(string filePath)
        {
            GridExport.ToXls(this, filePath);
        }

        public void ExportToCsv(string filePath)
        {
            GridExport.ToCsv(this, filePath);
        }

        public void ExportToPdf(string filePath)
        {
            GridExport.ToPdf(this, filePath);
        }
    }

    /// <summary>The view's filter; its text is the filter string.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;

        internal ViewFilter(ColumnView view)
        {
            this.view = view;
        }

        public override string ToString()
        {
            return view.ActiveFilterString;
        }
    }

    public class GridColumnSortInfoCollection : RangeCollection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>Replaces the sorting with the given columns.</summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos)
        {
            Clear();
            AddRange(infos);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortIndex = Count - 1;
            item.Column.SortOrder = item.SortOrder;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.ClearSorting();
        }
    }
}
