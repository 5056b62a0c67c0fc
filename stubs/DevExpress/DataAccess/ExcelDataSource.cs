// Stand-in for DevExpress (DevExpress.DataAccess.Excel), written from the program's calls:
// a data source that reads the rows of a spreadsheet's first sheet, its first row naming the columns.
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.DataAccess.Excel
{
    public class ExcelDataSource : Component, IListSource
    {
        private DataView view = new DataView();

        public string FileName { get; set; }

        public bool ContainsListCollection => false;

        public void Fill()
        {
            using (var book = new Workbook())
            {
                // Every extension but .xls, .csv included, is read as .xlsx in this stub, whereas
                // DevExpress's data source also reads CSV files.
                book.LoadDocument(FileName, string.Equals(Path.GetExtension(FileName), ".xls", System.StringComparison.OrdinalIgnoreCase) ? Spreadsheet.DocumentFormat.Xls : Spreadsheet.DocumentFormat.Xlsx);
                Worksheet sheet = book.Worksheets.FirstOrDefault();
                view = new DataView();
                if (sheet == null || sheet.Rows.Count == 0)
                    return;
                object[] header = sheet.Rows[0];
                for (int c = 0; c < header.Length; c++)
                    view.Columns.Add(new ViewColumn(header[c]?.ToString() ?? "Column" + (c + 1), c));
                foreach (object[] values in sheet.Rows.Skip(1))
                    view.Add(new ViewRow(values));
            }
        }

        public IList GetList()
        {
            return view;
        }
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    using System;
    using System.Collections.Generic;

    public class ViewRow
    {
        internal ViewRow(object[] values)
        {
            Values = values;
        }

        internal object[] Values { get; }
    }

    public class ViewColumn : PropertyDescriptor
    {
        private readonly int index;

        internal ViewColumn(string name, int index) : base(name, null)
        {
            this.index = index;
        }

        public override Type ComponentType => typeof(ViewRow);
        public override bool IsReadOnly => true;
        public override Type PropertyType => typeof(object);
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) => throw new NotSupportedException();
        public override bool ShouldSerializeValue(object component) => false;

        public override object GetValue(object component)
        {
            object[] values = ((ViewRow)component).Values;
            return index < values.Length ? values[index] : null;
        }
    }

    public class DataView : List<ViewRow>
    {
        public List<ViewColumn> Columns { get; } = new List<ViewColumn>();
    }
}
