// Plain stand-in: a PDF viewer without a renderer (name, size, open in the system's PDF program, save).
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace k3PFDFViever
{
    /// <summary>
    /// Shows a PDF document: its name and size, and a command bar that opens it in the PDF program
    /// of the system or saves it to a file.
    /// </summary>
    public class ucPdfViewer : XtraUserControl
    {
        private readonly byte[] content;
        private readonly string documentName;

        public readonly ToolStrip pdfCommandBar;

        public ucPdfViewer(Stream stream)
            : this(ReadAll(stream), "Dokument.pdf")
        {
        }

        internal ucPdfViewer(byte[] content, string documentName)
        {
            this.content = content ?? new byte[0];
            this.documentName = string.IsNullOrEmpty(documentName) ? "Dokument.pdf" : documentName;

            pdfCommandBar = new ToolStrip { Dock = DockStyle.Top };
            pdfCommandBar.Items.Add("Öffnen", null, (s, e) => OpenExternal());
            pdfCommandBar.Items.Add("Speichern unter...", null, (s, e) => SaveAs());

            var info = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = this.documentName + Environment.NewLine + (this.content.Length / 1024 + 1) + " KB"
            };
            Controls.Add(info);
            Controls.Add(pdfCommandBar);
        }

        internal static byte[] ReadAll(Stream stream)
        {
            if (stream == null)
                return new byte[0];
            using (var copy = new MemoryStream())
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        private void OpenExternal()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(documentName));
            File.WriteAllBytes(path, content);
            Process.Start(path);
        }

        private void SaveAs()
        {
            using (var dialog = new SaveFileDialog { FileName = Path.GetFileName(documentName), Filter = "PDF|*.pdf" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, content);
            }
        }
    }
}
