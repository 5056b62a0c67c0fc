// Stand-in for DevExpress WinForms (DevExpress.XtraPivotGrid), written from the program's calls: the
// pivot grid shows its data source as a plain cross table in a DataGridView: one row per value set
// of the row-area fields, one column per value set of the column-area fields and data field, each
// cell the data field's summary (or the program's CustomSummary) over the rows it stands for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// This stub shows the pivot as a plain DataGridView with no row or column totals, no grand
    /// totals and no field header areas, all of which the DevExpress pivot grid shows.
    /// </summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid;
        private object dataSource;
        private int updateCount;
        private readonly List<List<object>> cellRecords = new List<List<object>>();
        private readonly List<PivotGridField> cellFields = new List<PivotGridField>();

        public PivotGridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            Controls.Add(grid);
            grid.CellClick += OnCheckCellClicked;
            Fields = new PivotGridFieldCollection(this);
            Cells = new PivotGridCells(this);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshData();
            }
        }

        public PivotGridFieldCollection Fields { get; }

        public PivotGridCells Cells { get; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        /// <summary>
        /// Nothing in this stub reads these view options, so setting them changes nothing. In
        /// DevExpress they show or hide totals and headers.
        /// </summary>
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();

        /// <summary>
        /// The engine chosen here has no effect in this stub.
        /// </summary>
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();

        /// <summary>
        /// Nothing reads these options here. In DevExpress they shape the data that a chart bound
        /// to the pivot gets.
        /// </summary>
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();

        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event CustomFieldDataEventHandler CustomUnboundFieldData;

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                RefreshData();
            }
        }

        public void BestFit()
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>The rows of the data source.</summary>
        internal IList Records()
        {
            return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal object GetFieldValue(PivotGridField field, object record, int listIndex)
        {
            if (field.UnboundType == UnboundColumnType.Bound)
            {
                return FieldAccess.GetValue(record, field.FieldName);
            }
            CustomFieldDataEventArgs e = new CustomFieldDataEventArgs(field, listIndex, record);
            CustomUnboundFieldData?.Invoke(this, e);
            return e.Value;
        }

        private List<PivotGridField> AreaFields(PivotArea area)
        {
            return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        }

        /// <summary>Builds the cross table from the data source and shows it.</summary>
        public void RefreshData()
        {
            if (updateCount > 0)
            {
                return;
            }
            IList records = Records();
            // Only the row, column and data areas are read, so fields in the filter area filter
            // nothing in this stub. DevExpress shows them as filter headers and filters the data
            // by them.
            List<PivotGridField> rowFields = AreaFields(PivotArea.RowArea);
            List<PivotGridField> columnFields = AreaFields(PivotArea.ColumnArea);
            List<PivotGridField> dataFields = AreaFields(PivotArea.DataArea);
            Dictionary<string, List<int>> rows = new Dictionary<string, List<int>>();
            Dictionary<string, object[]> rowValues = new Dictionary<string, object[]>();
            Dictionary<string, object[]> columnValues = new Dictionary<string, object[]>();
            Dictionary<string, List<int>> cells = new Dictionary<string, List<int>>();
            for (int i = 0; i < records.Count; i++)
            {
                // Values are grouped exactly as they are, because the field's GroupInterval is
                // ignored. A Date interval therefore does not merge values by date as it does in
                // DevExpress.
                object[] rowKey = rowFields.Select(f => GetFieldValue(f, records[i], i)).ToArray();
                object[] columnKey = columnFields.Select(f => GetFieldValue(f, records[i], i)).ToArray();
                string row = Key(rowKey);
                string column = Key(columnKey);
                rowValues[row] = rowKey;
                columnValues[column] = columnKey;
                if (!cells.TryGetValue(row + "\u0001" + column, out List<int> cell))
                {
                    cells[row + "\u0001" + column] = cell = new List<int>();
                }
                cell.Add(i);
            }
            List<string> rowOrder = rowValues.Keys.OrderBy(k => rowValues[k], KeyComparer.Instance).ToList();
            List<string> columnOrder = columnValues.Keys.OrderBy(k => columnValues[k], KeyComparer.Instance).ToList();

            grid.Columns.Clear();
            grid.Rows.Clear();
            cellRecords.Clear();
            cellFields.Clear();
            foreach (PivotGridField field in rowFields)
            {
                grid.Columns.Add(field.Name ?? field.FieldName, field.GetCaption());
            }
            foreach (string column in columnOrder)
            {
                string prefix = string.Join(" | ", columnValues[column].Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
                foreach (PivotGridField field in dataFields)
                {
                    // A field edited by a check editor shows check boxes that the user can tick.
                    DataGridViewColumn dataColumn = field.FieldEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dataColumn.HeaderText = prefix.Length == 0 ? field.GetCaption() : prefix + " | " + field.GetCaption();
                    dataColumn.Tag = field;
                    grid.Columns.Add(dataColumn);
                }
            }
            foreach (string row in rowOrder)
            {
                List<object> line = new List<object>();
                line.AddRange(rowValues[row].Select((v, n) => (object)rowFields[n].ValueFormat.GetDisplayText(v)));
                foreach (string column in columnOrder)
                {
                    cells.TryGetValue(row + "\u0001" + column, out List<int> indexes);
                    List<object> cellRows = (indexes ?? new List<int>()).Select(n => records[n]).ToList();
                    foreach (PivotGridField field in dataFields)
                    {
                        // Each cell's summary stands alone because RunningTotal is ignored.
                        // DevExpress instead adds up the cells before it when that option is set.
                        object summary = cellRows.Count == 0 ? null : Summary(field, cellRows);
                        line.Add(field.FieldEdit is RepositoryItemCheckEdit ? (summary == null ? null : Convert.ToBoolean(summary, CultureInfo.CurrentCulture))
                            : cellRows.Count == 0 ? field.EmptyCellText : field.CellFormat.GetDisplayText(summary));
                        cellRecords.Add(cellRows);
                        cellFields.Add(field);
                    }
                }
                if (grid.ColumnCount > 0)
                {
                    grid.Rows.Add(line.ToArray());
                }
            }
        }

        /// <summary>
        /// A click on a cell of a field with a check editor ticks it (or takes the tick away) and
        /// goes to the editor's handlers, which see the editor with the new value and the cell
        /// focused (once the click is done, as they may build the table anew).
        /// </summary>
        private void OnCheckCellClicked(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !((grid.Columns[e.ColumnIndex].Tag as PivotGridField)?.FieldEdit is RepositoryItemCheckEdit check) || FocusedCellRecords().Count == 0)
            {
                return;
            }
            bool value = !true.Equals(grid[e.ColumnIndex, e.RowIndex].Value);
            grid[e.ColumnIndex, e.RowIndex].Value = value;
            BeginInvoke(() =>
            {
                using (DevExpress.XtraEditors.CheckEdit editor = new DevExpress.XtraEditors.CheckEdit())
                {
                    editor.Checked = value;
                    check.RaiseEditValueChanged(editor, EventArgs.Empty);
                    check.RaiseCheckedChanged(editor, EventArgs.Empty);
                }
            });
        }

        private object Summary(PivotGridField field, List<object> cellRows)
        {
            List<object> values = cellRows.Select(r => GetFieldValue(field, r, -1)).Where(v => v != null && v != DBNull.Value).ToList();
            object value;
            switch (field.SummaryType)
            {
                case PivotSummaryType.Count:
                    value = values.Count;
                    break;
                case PivotSummaryType.Max:
                    value = values.Count == 0 ? null : values.Max();
                    break;
                case PivotSummaryType.Min:
                    value = values.Count == 0 ? null : values.Min();
                    break;
                case PivotSummaryType.Average:
                    value = values.Count == 0 ? null : values.Average(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                    break;
                // Any summary type other than Count, Max, Min and Average is summed here.
                // DevExpress computes each summary type in its own way.
                default:
                    value = values.Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                    break;
            }
            if (CustomSummary != null)
            {
                PivotGridCustomSummaryEventArgs e = new PivotGridCustomSummaryEventArgs(field, value, new PivotDrillDownDataSource(this, cellRows));
                CustomSummary(this, e);
                value = e.CustomValue;
            }
            return value;
        }

        private static string Key(object[] values)
        {
            return string.Join("\u0002", values.Select(v => v == null ? "\u0003" : v.ToString()));
        }

        private sealed class KeyComparer : IComparer<object[]>
        {
            public static readonly KeyComparer Instance = new KeyComparer();

            public int Compare(object[] a, object[] b)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int result = a[i] == null ? (b[i] == null ? 0 : -1) : b[i] == null ? 1
                        : a[i].GetType() == b[i].GetType() && a[i] is IComparable comparable ? comparable.CompareTo(b[i])
                        : string.Compare(a[i].ToString(), b[i].ToString(), StringComparison.CurrentCulture);
                    if (result != 0)
                    {
                        return result;
                    }
                }
                return 0;
            }
        }

        /// <summary>The rows of the data source that a shown cell stands for.</summary>
        internal List<object> FocusedCellRecords()
        {
            DataGridViewCell cell = grid.CurrentCell;
            int dataColumns = grid.ColumnCount - AreaFields(PivotArea.RowArea).Count;
            if (cell == null || dataColumns <= 0)
            {
                return new List<object>();
            }
            int index = cell.RowIndex * dataColumns + cell.ColumnIndex - (grid.ColumnCount - dataColumns);
            return index >= 0 && index < cellRecords.Count ? cellRecords[index] : new List<object>();
        }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return new PivotDrillDownDataSource(this, Records().Cast<object>().ToList());
        }

        public void ExportToXls(string filePath)
        {
            string[] captions = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
            IEnumerable<XLCellValue[]> rows = Enumerable.Range(0, grid.RowCount)
                .Select(r => Enumerable.Range(0, grid.ColumnCount).Select(c => (XLCellValue)Convert.ToString(grid[c, r].Value, CultureInfo.CurrentCulture)).ToArray());
            DevExpress.XtraGrid.GridExport.WriteXls(filePath, Name, captions, rows);
        }

        /// <summary>
        /// Shows the table as it prints in a window of its own: Mono's print preview needs an
        /// installed printer (without one it only repeats "No printers are installed").
        /// </summary>
        public void ShowPrintPreview()
        {
            // This window only shows a copy of the table and offers no printing or page setup,
            // both of which the DevExpress print preview provides.
            using (Form preview = new Form { Text = "Druckvorschau", Size = new System.Drawing.Size(900, 600), StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView table = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window };
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    table.Columns.Add(column.Name, column.HeaderText);
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    table.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                }
                preview.Controls.Add(table);
                preview.ShowDialog(this);
            }
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            LayoutXml().Save(xmlFile);
        }

        public void SaveLayoutToStream(Stream stream)
        {
            LayoutXml().Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            XDocument layout = XDocument.Load(stream);
            foreach (XElement element in layout.Root.Elements("Field"))
            {
                PivotGridField field = Fields.FirstOrDefault(f => f.Name == (string)element.Attribute("Name"));
                if (field != null)
                {
                    field.Area = (PivotArea)Enum.Parse(typeof(PivotArea), (string)element.Attribute("Area"));
                    field.AreaIndex = (int)element.Attribute("AreaIndex");
                    field.Visible = (bool)element.Attribute("Visible");
                }
            }
            RefreshData();
        }

        /// <summary>
        /// The layout keeps only each field's name, area, area index and visibility, in an XML
        /// shape of this stub's own. It can neither read nor write DevExpress layout files.
        /// </summary>
        private XDocument LayoutXml()
        {
            return new XDocument(new XElement("PivotLayout", Fields.Select(f => new XElement("Field",
                new XAttribute("Name", f.Name ?? ""),
                new XAttribute("Area", f.Area),
                new XAttribute("AreaIndex", f.AreaIndex),
                new XAttribute("Visible", f.Visible)))));
        }
    }

    public class PivotGridField : Component
    {
        public PivotGridField()
        {
        }

        public PivotGridField(string fieldName, PivotArea area)
        {
            FieldName = fieldName;
            Area = area;
        }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public PivotArea Area { get; set; }

        public int AreaIndex { get; set; }

        public bool Visible { get; set; } = true;

        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;

        public PivotTotalsVisibility TotalsVisibility { get; set; }

        public PivotGroupInterval GroupInterval { get; set; }

        public UnboundColumnType UnboundType { get; set; }

        public bool RunningTotal { get; set; }

        /// <summary>
        /// Nothing reads Width here, because column widths come from the DataGridView. DevExpress
        /// sizes the field's column by this value.
        /// </summary>
        public int Width { get; set; } = 100;

        public string EmptyCellText { get; set; } = "";

        public RepositoryItem FieldEdit { get; set; }

        public FormatInfo ValueFormat { get; } = new FormatInfo();

        public FormatInfo CellFormat { get; } = new FormatInfo();

        internal string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class PivotGridFieldCollection : RangeCollection<PivotGridField>
    {
        private readonly PivotGridControl owner;

        internal PivotGridFieldCollection(PivotGridControl owner)
        {
            this.owner = owner;
        }

        public PivotGridField this[string name] => this.FirstOrDefault(f => f.Name == name || f.FieldName == name);

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            PivotGridField field = new PivotGridField(fieldName, area);
            Add(field);
            return field;
        }

        protected override void InsertItem(int index, PivotGridField item)
        {
            base.InsertItem(index, item);
            owner.RefreshData();
        }
    }

    public class PivotGridCells
    {
        private readonly PivotGridControl owner;

        internal PivotGridCells(PivotGridControl owner)
        {
            this.owner = owner;
        }

        public PivotCellEventArgs GetFocusedCellInfo()
        {
            return new PivotCellEventArgs(new PivotDrillDownDataSource(owner, owner.FocusedCellRecords()));
        }
    }

    public class PivotCellEventArgs : EventArgs
    {
        private readonly PivotDrillDownDataSource source;

        internal PivotCellEventArgs(PivotDrillDownDataSource source)
        {
            this.source = source;
        }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return source;
        }
    }

    /// <summary>The rows of the data source behind a cell, with the pivot's fields as columns.</summary>
    public class PivotDrillDownDataSource : ITypedList
    {
        private readonly PivotGridControl owner;
        private readonly List<object> records;

        internal PivotDrillDownDataSource(PivotGridControl owner, List<object> records)
        {
            this.owner = owner;
            this.records = records;
        }

        public int RowCount => records.Count;

        public PivotDrillDownDataRow this[int index] => new PivotDrillDownDataRow(this, index);

        /// <summary>The value of a column of the data source (its item properties in their order) in a row.</summary>
        public object GetValue(int rowIndex, int columnIndex)
        {
            return ListBindingHelper.GetListItemProperties(owner.Records())[columnIndex].GetValue(records[rowIndex]);
        }

        public object GetValue(int rowIndex, string fieldName)
        {
            return GetValue(rowIndex, owner.Fields[fieldName]);
        }

        public object GetValue(int rowIndex, PivotGridField field)
        {
            return field == null ? null : owner.GetFieldValue(field, records[rowIndex], -1);
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            IList list = owner.Records();
            return new PropertyDescriptorCollection(owner.Fields
                .Select(f => (PropertyDescriptor)new FieldDescriptor(f, FieldAccess.GetFieldType(list, f.FieldName) ?? typeof(object)))
                .ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "";
        }

        private sealed class FieldDescriptor : PropertyDescriptor
        {
            private readonly PivotGridField field;
            private readonly Type type;

            public FieldDescriptor(PivotGridField field, Type type) : base(field.FieldName, null)
            {
                this.field = field;
                this.type = Nullable.GetUnderlyingType(type) ?? type;
            }

            public override Type ComponentType => typeof(PivotDrillDownDataRow);

            public override bool IsReadOnly => true;

            public override Type PropertyType => type;

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                return ((PivotDrillDownDataRow)component)[field];
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }
    }

    public class PivotDrillDownDataRow
    {
        private readonly PivotDrillDownDataSource source;
        private readonly int index;

        public PivotDrillDownDataRow(PivotDrillDownDataSource source, int index)
        {
            this.source = source;
            this.index = index;
        }

        public object this[PivotGridField field] => source.GetValue(index, field);
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        private readonly PivotDrillDownDataSource source;

        internal PivotGridCustomSummaryEventArgs(PivotGridField dataField, object value, PivotDrillDownDataSource source)
        {
            DataField = dataField;
            CustomValue = value;
            this.source = source;
        }

        public PivotGridField DataField { get; }

        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return source;
        }
    }

    public delegate void CustomFieldDataEventHandler(object sender, CustomFieldDataEventArgs e);

    public class CustomFieldDataEventArgs : EventArgs
    {
        internal CustomFieldDataEventArgs(PivotGridField field, int listSourceRowIndex, object row)
        {
            Field = field;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
        }

        public PivotGridField Field { get; }

        public int ListSourceRowIndex { get; }

        public object Row { get; }

        public object Value { get; set; }
    }

    public class PivotGridOptionsView
    {
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
    }

    public class PivotGridOptionsData
    {
        public PivotDataProcessingEngine DataProcessingEngine { get; set; }
    }

    public class PivotGridOptionsChartDataSource
    {
        public bool ProvideDataByColumns { get; set; }
        public bool SelectionOnly { get; set; } = true;
    }

    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }

    public enum PivotTotalsVisibility
    {
        AutomaticTotals,
        CustomTotals,
        None
    }

    public enum PivotGroupInterval
    {
        Default,
        Date
    }

    public enum PivotDataProcessingEngine
    {
        Default,
        Legacy,
        Optimized
    }
}
