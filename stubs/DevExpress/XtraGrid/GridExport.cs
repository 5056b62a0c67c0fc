// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), written from the program's calls: the
// view exports write real files: xlsx through ClosedXML, csv as text, pdf through PdfPig; printing
// goes through a PrintDocument. Each writes the visible columns of the shown rows.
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
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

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

        public static void ToPdf(ColumnView view, string filePath)
        {
            List<GridColumn> columns;
            List<string[]> rows = view.ExportRows(out columns);
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            const double fontSize = 8;
            const double margin = 30;
            PdfRectangle size = builder.AddPage(PageSize.A4, false).PageSize;
            double columnWidth = columns.Count == 0 ? 0 : (size.Width - 2 * margin) / columns.Count;
            PdfPageBuilder page = null;
            double y = 0;
            foreach (string[] row in rows)
            {
                if (page == null || y < margin)
                {
                    page = page == null ? builder.Pages[1] : builder.AddPage(PageSize.A4, false);
                    y = size.Height - margin;
                }
                for (int c = 0; c < row.Length; c++)
                {
                    string text = Fit(Printable(row[c]), columnWidth, fontSize);
                    if (text.Length > 0)
                    {
                        page.AddText(text, fontSize, new PdfPoint(margin + c * columnWidth, y), font);
                    }
                }
                y -= fontSize * 1.5;
            }
            File.WriteAllBytes(filePath, builder.Build());
        }

        /// <summary>The standard PDF font knows Latin-1; other characters become '?'.</summary>
        private static string Printable(string text)
        {
            char[] chars = text.Replace("\r", " ").Replace("\n", " ").ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] < ' ' || chars[i] > '\u00ff')
                {
                    chars[i] = '?';
                }
            }
            return new string(chars);
        }

        private static string Fit(string text, double width, double fontSize)
        {
            int max = Math.Max(1, (int)(width / (fontSize * 0.5)) - 1);
            return text.Length <= max ? text : text.Substring(0, max);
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
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        public static void Preview(ColumnView view)
        {
            using (PrintDocument document = CreateDocument(view))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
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
                    Rectangle bounds = e.MarginBounds;
                    float columnWidth = columns.Count == 0 ? bounds.Width : (float)bounds.Width / columns.Count;
                    float lineHeight = font.GetHeight(e.Graphics) + 2;
                    float y = bounds.Top;
                    while (next < rows.Count && y + lineHeight <= bounds.Bottom)
                    {
                        for (int c = 0; c < rows[next].Length; c++)
                        {
                            RectangleF cell = new RectangleF(bounds.Left + c * columnWidth, y, columnWidth - 2, lineHeight);
                            e.Graphics.DrawString(rows[next][c], font, Brushes.Black, cell);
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
