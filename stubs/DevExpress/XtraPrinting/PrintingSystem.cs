// Stand-in for DevExpress WinForms (DevExpress.XtraPrinting), written from the program's calls:
// printing without a drawing engine. A link prints the text of its component: the text of a rich
// text document, or the rows of the grid a control shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing.Printing;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraPrinting
{
    /// <summary>A control a module hands to printing as its printable part.</summary>
    public interface IPrintable
    {
    }

    public class PrintingSystem : Component
    {
        public Margins PageMargins { get; set; } = new Margins(100, 100, 100, 100);
        public bool ShowMarginsWarning { get; set; } = true;
    }

    public class PrintableComponentLink : IDisposable
    {
        private List<string> lines;

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; }
        public object Component { get; set; }
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.A4;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; set; } = new Margins(0, 0, 0, 0);

        public void CreateDocument()
        {
            lines = TextOutput.LinesOf(Component);
        }

        public void Print(string printerName)
        {
            TextOutput.Print(lines ?? TextOutput.LinesOf(Component), printerName, Landscape, Margins);
        }

        public void ShowPreviewDialog()
        {
            ShowPreviewDialog(null);
        }

        public void ShowPreviewDialog(IWin32Window owner)
        {
            List<string> shown = lines ?? TextOutput.LinesOf(Component);
            TextOutput.ShowPreview(owner, shown, () => TextOutput.Print(shown, null, Landscape, Margins));
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The text output that printing, previews and reports share.</summary>
    internal static class TextOutput
    {
        public static List<string> LinesOf(object component)
        {
            if (component is RichEditDocumentServer server)
                return server.Text.Replace("\r\n", "\n").Split('\n').ToList();
            DataGridView grid = component as DataGridView ?? Descendants(component as Control).OfType<DataGridView>().FirstOrDefault();
            if (grid == null)
                return new List<string> { (component as Control)?.Text ?? component?.ToString() ?? string.Empty };
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var result = new List<string> { string.Join("\t", columns.Select(c => c.HeaderText)) };
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow && row.Visible)
                    result.Add(string.Join("\t", columns.Select(c => row.Cells[c.Index].FormattedValue?.ToString() ?? string.Empty)));
            }
            return result;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            if (control == null)
                yield break;
            foreach (Control c in control.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        public static void Print(IList<string> lines, string printerName, bool landscape, Margins margins)
        {
            var queue = new Queue<string>(lines);
            using (var pd = new PrintDocument())
            using (var font = new System.Drawing.Font("Arial", 10f))
            {
                if (!string.IsNullOrEmpty(printerName))
                    pd.PrinterSettings.PrinterName = printerName;
                pd.DefaultPageSettings.Landscape = landscape;
                if (margins != null)
                    pd.DefaultPageSettings.Margins = margins;
                pd.PrintPage += (s, e) =>
                {
                    InHundredthsOfAnInch(e.Graphics);
                    float y = e.MarginBounds.Top;
                    while (queue.Count > 0)
                    {
                        string line = queue.Peek();
                        System.Drawing.SizeF size = e.Graphics.MeasureString(line.Length == 0 ? " " : line, font, e.MarginBounds.Width);
                        if (y + size.Height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
                            break;
                        // Not clipped: Mono's printer output loses text clipped to a rectangle off the page's corner.
                        e.Graphics.DrawString(queue.Dequeue(), font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, size.Height), new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip));
                        y += size.Height;
                    }
                    e.HasMorePages = queue.Count > 0;
                };
                pd.Print();
            }
        }

        /// <summary>
        /// Makes one unit of a page's Graphics 1/100 inch, the unit of the page's bounds: Mono's printer
        /// Graphics (that reports no visible area) draws text with one unit as one point, so text ran off
        /// the page's right and bottom. Set, not added: Mono hands every page the same Graphics.
        /// </summary>
        public static void InHundredthsOfAnInch(System.Drawing.Graphics graphics)
        {
            if (graphics.VisibleClipBounds.IsEmpty)
                graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0f, 0f, 0.72f, 0f, 0f);
        }

        public static void ShowPreview(IWin32Window owner, IList<string> lines, Action print)
        {
            using (var form = new Form { Text = "Vorschau", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent })
            {
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(FontFamilyName, 9f), Text = string.Join(Environment.NewLine, lines) };
                form.Controls.Add(text);
                AddPrintButton(form, print);
                form.ShowDialog(owner);
            }
        }

        /// <summary>Gives a preview its button that prints.</summary>
        public static void AddPrintButton(Form form, Action print)
        {
            var button = new Button { Text = "Drucken", Dock = DockStyle.Bottom };
            button.Click += (s, e) => print();
            form.Controls.Add(button);
        }

        private const string FontFamilyName = "Courier New";
    }

    /// <summary>A file embedded in an exported PDF.</summary>
    public class PdfAttachment
    {
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }

    public enum PdfACompatibility
    {
        None,
        PdfA1b,
        PdfA2b,
        PdfA3b,
        PdfA3a
    }

    /// <summary>The stand-in embeds the attachments; it does not make the file PDF/A or write the extra metadata.</summary>
    public class PdfExportOptions
    {
        public ICollection<PdfAttachment> Attachments { get; } = new List<PdfAttachment>();
        public PdfACompatibility PdfACompatibility { get; set; }
        public string AdditionalMetadata { get; set; }
    }

    public static class BrickExporter
    {
    }
}
