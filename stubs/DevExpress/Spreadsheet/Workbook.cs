// Stand-in for DevExpress Office (DevExpress.Spreadsheet), written from the program's calls:
// a workbook read through ClosedXML (.xlsx) or ExcelDataReader (old .xls); it keeps the values
// of every sheet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        Xls
    }

    public class Workbook : IDisposable
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            using (FileStream fs = File.OpenRead(fileName))
                LoadDocument(fs, format);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            Worksheets.Clear();
            if (format == DocumentFormat.Xls)
            {
                using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
                {
                    do
                    {
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var values = new object[reader.FieldCount];
                            for (int c = 0; c < values.Length; c++)
                                values[c] = reader.GetValue(c);
                            rows.Add(values);
                        }
                        Worksheets.Add(new Worksheet(reader.Name, rows));
                    }
                    while (reader.NextResult());
                }
                return;
            }
            using (var book = new XLWorkbook(stream))
            {
                foreach (IXLWorksheet sheet in book.Worksheets)
                {
                    var rows = new List<object[]>();
                    IXLCell last = sheet.LastCellUsed();
                    int rowCount = last?.Address.RowNumber ?? 0;
                    int columnCount = sheet.LastColumnUsed()?.ColumnNumber() ?? 0;
                    for (int r = 1; r <= rowCount; r++)
                    {
                        var values = new object[columnCount];
                        for (int c = 1; c <= columnCount; c++)
                            values[c - 1] = ValueOf(sheet.Cell(r, c).Value);
                        rows.Add(values);
                    }
                    Worksheets.Add(new Worksheet(sheet.Name, rows));
                }
            }
        }

        internal static object ValueOf(XLCellValue v)
        {
            if (v.IsBlank) return null;
            if (v.IsBoolean) return v.GetBoolean();
            if (v.IsNumber) return v.GetNumber();
            if (v.IsDateTime) return v.GetDateTime();
            if (v.IsTimeSpan) return v.GetTimeSpan();
            return v.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Empty in this stub, since loading keeps only cell values. DevExpress's Workbook frees
        /// its loaded document here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class WorksheetCollection : List<Worksheet>
    {
        public Worksheet this[string name] => this.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class Worksheet
    {
        internal Worksheet(string name, List<object[]> rows)
        {
            Name = name;
            Rows = rows;
            Cells = new CellCollection(this);
        }

        internal List<object[]> Rows { get; }

        public string Name { get; }

        public CellCollection Cells { get; }

        internal object ValueAt(int row, int column)
        {
            return row < Rows.Count && column < Rows[row].Length ? Rows[row][column] : null;
        }
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;

        internal CellCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Each call wraps a read-only copy of the loaded value. Value has no setter here, whereas
        /// DevExpress cells take new values that change the sheet.
        /// </summary>
        public Cell this[int row, int column] => new Cell(new CellValue(sheet.ValueAt(row, column)));
    }

    public class CellRange
    {
        internal CellRange(CellValue value)
        {
            Value = value;
        }

        public CellValue Value { get; }
    }

    public class Cell : CellRange
    {
        internal Cell(CellValue value) : base(value)
        {
        }
    }

    public class CellValue
    {
        private readonly object value;

        internal CellValue(object value)
        {
            this.value = value;
        }

        public bool IsEmpty => value == null;
        public bool IsText => value is string;
        public string TextValue => value as string;

        public override string ToString()
        {
            return value is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : value?.ToString() ?? string.Empty;
        }
    }
}
