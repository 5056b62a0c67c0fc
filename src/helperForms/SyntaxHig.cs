/*
 * Displays either plain text or a Word document in a read-only rich-text control. Both public
 * constructors use the private one for size, position and the control.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace MITETOR.helperForms
{
    /// <summary>Shows a text (e.g. the XML of an e-invoice) or a Word document read-only.</summary>
    public class SyntaxHig : XtraForm
    {
        readonly RichEditControl anzeige = new RichEditControl { Dock = DockStyle.Fill, ReadOnly = true };

        private SyntaxHig()
        {
            Size = new System.Drawing.Size(900, 640);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(anzeige);
        }

        public SyntaxHig(string text)
            : this()
        {
            // A null text is shown as an empty view.
            anzeige.Text = text ?? string.Empty;
        }

        /// <summary>Shows a Word (docx) document.</summary>
        public SyntaxHig(MemoryStream docx)
            : this()
        {
            using (var server = new RichEditDocumentServer())
            {
                // Rewinds first, since the caller may pass a stream just written to. The stream is
                // not disposed here and stays the caller's.
                docx.Position = 0;
                server.LoadDocument(docx, DocumentFormat.OpenXml);
                // The document server converts the Open XML content to RTF, which the control then
                // shows.
                anzeige.RtfText = server.RtfText;
            }
        }
    }
}
