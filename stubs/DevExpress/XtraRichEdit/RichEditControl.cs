// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// the rich text editor, a control that hosts a WinForms RichTextBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : Control
    {
        private readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        private int updates;

        public RichEditControl()
        {
            Controls.Add(box);
            Document = new Document(new BoxStore(box));
            box.TextChanged += (s, e) => OnTextChanged(e);
        }

        public Document Document { get; }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? string.Empty; }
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

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        /// <summary>
        /// ActiveViewType, LayoutUnit and MenuManager are only stored here and change nothing on
        /// screen, while the library's control switches its view and its measuring unit.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }

        public DocumentLayoutUnit LayoutUnit { get; set; }

        public object MenuManager { get; set; }

        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public void BeginUpdate()
        {
            if (updates++ == 0)
                box.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
                box.ResumeLayout();
        }
    }

    public class RichEditControlOptions
    {
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
    }

    public class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }
    }

    public enum DocumentLayoutUnit
    {
        Document,
        Pixel
    }

    public enum RichEditViewType
    {
        PrintLayout,
        Draft,
        Simple
    }

    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml
    }
}
