/*
 * Reads a whole document from a stream, converts it to RTF and shows it in a read-only rich-text
 * control.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace k3PFDFViever
{
    /// <summary>Shows a text document (RTF, or Word as Open XML), read only.</summary>
    public class ucRichEditControl : XtraUserControl
    {
        public ucRichEditControl(Stream stream)
        {
            byte[] content = ucPdfViewer.ReadAll(stream);
            // Content longer than four bytes that starts with {\r is taken as RTF. Anything else
            // is loaded as Open XML (docx).
            bool isRtf = content.Length > 4 && content[0] == '{' && content[1] == '\\' && content[2] == 'r';
            using (var server = new RichEditDocumentServer())
            using (var source = new MemoryStream(content))
            {
                server.LoadDocument(source, isRtf ? DocumentFormat.Rtf : DocumentFormat.OpenXml);
                Controls.Add(new RichEditControl { Dock = DockStyle.Fill, RtfText = server.RtfText, ReadOnly = true });
            }
        }
    }
}
