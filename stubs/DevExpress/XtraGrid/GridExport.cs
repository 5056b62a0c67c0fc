// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), written from the program's calls: the
// view exports write real files: xlsx through ClosedXML, xls (BIFF) through NPOI, csv as text, pdf through the documents
// stand-in's PDF writer; printing goes through a PrintDocument. Each writes the visible columns of
// the shown rows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        public static void ToXlsx(ColumnView view, string filePath)
        {
            List<GridColumn> columns;
            List<string[]> texts = view.ExportRows(out columns);
            List<object[]> values = view.ExportValues(columns);
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add(string.IsNullOrEmpty(view.Name) ? "Sheet1" : view.Name);
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = texts[0][c];
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                }
                for (int r = 0; r < values.Count; r++)
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        sheet.Cell(r + 2, c + 1).Value = CellValue(values[r][c], texts[r + 1][c]);
                    }
                }
                sheet.Columns().AdjustToContents();
                // Written through a stream: the program also hands .xls names to this export.
                using (FileStream stream = File.Create(filePath))
                {
                    workbook.SaveAs(stream);
                }
            }
        }

        public static void ToXls(ColumnView view, string filePath)
        {
            List<GridColumn> columns;
            List<string[]> texts = view.ExportRows(out columns);
            List<object[]> values = view.ExportValues(columns);
            WriteXls(filePath, view.Name, texts[0], values.Select((row, r) => row.Select((value, c) => CellValue(value, texts[r + 1][c])).ToArray()));
        }

        /// <summary>Writes an old Excel file (.xls): the captions in bold, then one row of values each.</summary>
        internal static void WriteXls(string filePath, string sheetName, string[] captions, IEnumerable<XLCellValue[]> rows)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            NPOI.SS.UserModel.ICellStyle bold = workbook.CreateCellStyle();
            NPOI.SS.UserModel.IFont font = workbook.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            NPOI.SS.UserModel.ICellStyle date = workbook.CreateCellStyle();
            date.DataFormat = workbook.CreateDataFormat().GetFormat("dd.mm.yyyy hh:mm");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < captions.Length; c++)
            {
                NPOI.SS.UserModel.ICell cell = header.CreateCell(c);
                cell.SetCellValue(captions[c]);
                cell.CellStyle = bold;
            }
            int r = 1;
            foreach (XLCellValue[] values in rows)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r++);
                for (int c = 0; c < values.Length; c++)
                {
                    XLCellValue value = values[c];
                    if (value.IsBlank)
                    {
                        continue;
                    }
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(c);
                    if (value.IsBoolean)
                    {
                        cell.SetCellValue(value.GetBoolean());
                    }
                    else if (value.IsNumber)
                    {
                        cell.SetCellValue(value.GetNumber());
                    }
                    else if (value.IsDateTime)
                    {
                        cell.SetCellValue(value.GetDateTime());
                        cell.CellStyle = date;
                    }
                    else
                    {
                        cell.SetCellValue(value.ToString(CultureInfo.CurrentCulture));
                    }
                }
            }
            using (FileStream stream = File.Create(filePath))
            {
                workbook.Write(stream);
            }
        }

        private static XLCellValue CellValue(object value, string text)
        {
            switch (value)
            {
                case null:
                    return Blank.Value;
                case bool b:
                    return b;
                case DateTime d:
                    return d;
                case TimeSpan t:
                    return t;
                case byte _:
                case short _:
                case int _:
                case long _:
                case float _:
                case double _:
                case decimal _:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                default:
                    return text;
            }
        }

        public static void ToCsv(ColumnView view, string filePath)
        {
            List<GridColumn> columns;
            string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            StringBuilder csv = new StringBuilder();
            foreach (string[] row in view.ExportRows(out columns))
            {
                csv.AppendLine(string.Join(separator, row.Select(field => Quote(field, separator))));
            }
            File.WriteAllText(filePath, csv.ToString(), Encoding.UTF8);
        }

        private static string Quote(string field, string separator)
        {
            if (field.Contains(separator) || field.Contains("\"") || field.Contains("\n") || field.Contains("\r"))
            {
                return "\"" + field.Replace("\"", "\"\"") + "\"";
            }
            return field;
        }

        /// <summary>Writes the rows as lines of tab-separated cells (captions in bold) through the PDF writer of the documents stand-in.</summary>
        public static void ToPdf(ColumnView view, string filePath)
        {
            List<GridColumn> columns;
            List<string[]> rows = view.ExportRows(out columns);
            RunList body = new RunList();
            for (int r = 0; r < rows.Count; r++)
            {
                CharFormat format = new CharFormat { FontSize = 8f, Bold = r == 0 };
                string line = string.Join("\t", rows[r].Select(cell => cell.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ")));
                body.Add(r < rows.Count - 1 ? line + "\n" : line, format);
            }
            using (FileStream stream = File.Create(filePath))
            {
                PdfFormat.Write(stream, body, null, null);
            }
        }
    }

    /// <summary>Prints the shown rows of a view as a plain table through a PrintDocument.</summary>
    internal static class GridPrinting
    {
        public static void Print(ColumnView view)
        {
            using (PrintDocument document = CreateDocument(view))
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                // This shows a PrintDialog and prints only if the user presses OK. DevExpress's
                // GridControl.Print sends the grid to the default printer without a dialog.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        public static void Preview(ColumnView view)
        {
            // This preview is a WinForms PrintPreviewDialog showing a plain table. DevExpress
            // opens its own print preview window from its printing system instead.
            using (PrintDocument document = CreateDocument(view))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                // Printed from a new document: Mono's preview leaves the shown one printing into the preview.
                TextOutput.AddPrintButton(dialog, () => CreateDocument(view).Print());
                dialog.ShowDialog();
            }
        }

        private static PrintDocument CreateDocument(ColumnView view)
        {
            List<GridColumn> columns;
            List<string[]> rows = view.ExportRows(out columns);
            int next = 0;
            PrintDocument document = new PrintDocument();
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
                {
                    TextOutput.InHundredthsOfAnInch(e.Graphics);
                    Rectangle bounds = e.MarginBounds;
                    float columnWidth = columns.Count == 0 ? bounds.Width : (float)bounds.Width / columns.Count;
                    float lineHeight = font.GetHeight(e.Graphics) + 2;
                    float y = bounds.Top;
                    while (next < rows.Count && y + lineHeight <= bounds.Bottom)
                    {
                        for (int c = 0; c < rows[next].Length; c++)
                        {
                            // Drawn at a point, cut to the column: Mono's printer output loses text drawn into a rectangle.
                            string text = rows[next][c].Split('\r', '\n')[0];
                            while (text.Length > 0 && e.Graphics.MeasureString(text, font).Width > columnWidth - 2)
                            {
                                text = text.Substring(0, text.Length - 1);
                            }
                            e.Graphics.DrawString(text, font, Brushes.Black, bounds.Left + c * columnWidth, y);
                        }
                        y += lineHeight;
                        next++;
                    }
                    e.HasMorePages = next < rows.Count;
                }
            };
            return document;
        }
    }
}
