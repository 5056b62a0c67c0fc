/*
 * Wraps a ucPdfViewer in a form. Both public constructors read the whole PDF into a byte array,
 * from a stream or from a file, and pass it to the private constructor. That constructor titles
 * the form after the document and sets whether the command bar is shown.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace k3PFDFViever
{
    /// <summary>A window showing a stored PDF document (see ucPdfViewer).</summary>
    public class frmPDFViewer : XtraForm
    {
        private readonly ucPdfViewer viewer;

        public frmPDFViewer(Stream stream, centralGeneratedDocuments document, bool showCommandBar)
            : this(ucPdfViewer.ReadAll(stream), document, showCommandBar)
        {
        }

        public frmPDFViewer(string fileName, centralGeneratedDocuments document, bool showCommandBar)
            : this(File.ReadAllBytes(fileName), document, showCommandBar)
        {
        }

        private frmPDFViewer(byte[] content, centralGeneratedDocuments document, bool showCommandBar)
        {
            Document = document;
            // A null document gives the title "PDF" and no name for the viewer.
            Text = document?.DocName ?? "PDF";
            Size = new System.Drawing.Size(500, 300);
            viewer = new ucPdfViewer(content, document?.DocName) { Dock = DockStyle.Fill };
            viewer.pdfCommandBar.Visible = showCommandBar;
            Controls.Add(viewer);
        }

        public centralGeneratedDocuments Document { get; }

        /// <summary>The bar with the commands to open or save the document.</summary>
        public ToolStrip pdfCommandBar1 => viewer.pdfCommandBar;
    }
}
