// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit, DevExpress.XtraPrinting), written from
// the program's calls: writes the text of a document as PDF through MigraDoc and PDFsharp, with the
// header and footer on every page and the attachments embedded in the file.
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraPrinting;
using MigraDoc.DocumentObjectModel;
using MigraDoc.Rendering;
using PdfSharp.Fonts;

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class PdfFormat
    {
        private static readonly object FontLock = new object();

        /// <summary>PDFsharp finds no system fonts by itself; the fonts it ships are used.</summary>
        private sealed class ShippedFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family name maps to the shipped Segoe WP face, so the run's font name has
                // no effect on the glyphs drawn. DevExpress's PDF export uses the document's own
                // fonts.
                return new FontResolverInfo(isBold ? "SegoeWPBold" : "SegoeWP", false, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                return faceName == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
            }
        }

        public static void Write(Stream stream, RunList body, RunList header, RunList footer, IEnumerable<PdfAttachment> attachments = null)
        {
            lock (FontLock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new ShippedFontResolver();
            }
            var doc = new Document();
            Section section = doc.AddSection();
            Fill(section.Headers.Primary, header);
            Fill(section.Footers.Primary, footer);
            Fill(section, body);
            var renderer = new PdfDocumentRenderer { Document = doc };
            renderer.RenderDocument();
            if (attachments != null)
            {
                foreach (PdfAttachment a in attachments)
                {
                    if (a?.Data != null)
                        renderer.PdfDocument.AddEmbeddedFile(a.FileName ?? "attachment", new MemoryStream(a.Data));
                }
            }
            renderer.PdfDocument.Save(stream, false);
        }

        /// <summary>
        /// Strikeout and background colour are not drawn here, though DevExpress's export draws
        /// both.
        /// </summary>
        private static void Fill(DocumentObject container, RunList runs)
        {
            if (runs == null || runs.Length == 0)
                return;
            foreach (RunList paragraph in runs.Paragraphs())
            {
                Paragraph p = container is HeaderFooter hf ? hf.AddParagraph() : ((Section)container).AddParagraph();
                foreach (Run r in paragraph.Runs)
                {
                    if (r.Format.Hidden)
                        continue;
                    FormattedText t = p.AddFormattedText(r.Format.AllCaps ? r.Text.ToUpperInvariant() : r.Text);
                    t.Font.Name = r.Format.FontName;
                    t.Font.Size = r.Format.FontSize;
                    t.Font.Bold = r.Format.Bold;
                    t.Font.Italic = r.Format.Italic;
                    t.Font.Subscript = r.Format.Subscript;
                    t.Font.Superscript = r.Format.Superscript;
                    if (r.Format.Underline)
                        t.Font.Underline = Underline.Single;
                    if (!r.Format.ForeColor.IsEmpty)
                        t.Font.Color = new Color(r.Format.ForeColor.R, r.Format.ForeColor.G, r.Format.ForeColor.B);
                }
            }
        }
    }
}
