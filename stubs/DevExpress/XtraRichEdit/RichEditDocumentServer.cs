// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// a rich text document without a control; it keeps its text in runs.
using System;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; } = new Document(new RunStore());

        public string Text
        {
            get { return Document.Text; }
            set { Document.Text = value; }
        }

        public string RtfText
        {
            get { return Document.RtfText; }
            set { Document.RtfText = value; }
        }

        public string HtmlText
        {
            get { return Document.HtmlText; }
            set { Document.HtmlText = value; }
        }

        public void CreateNewDocument(bool raiseInvalidOperation = true)
        {
            Document.Clear();
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            Document.Load(stream, format);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            Document.Save(fileName, format);
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options = null)
        {
            Document.ExportToPdf(stream, options);
        }

        public void ExportToPdf(string fileName, PdfExportOptions options = null)
        {
            Document.ExportToPdf(fileName, options);
        }

        public void Print()
        {
            Document.Print();
        }

        /// <summary>
        /// BeginUpdate, EndUpdate and Dispose do nothing in this stub, while the library's server
        /// batches changes between the first two and frees its resources in Dispose.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public void Dispose()
        {
        }
    }
}
