// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// reads and writes .docx (Office Open XML) through the Open XML SDK: the text of the body, the
// header and the footer with their character formats.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class DocxFormat
    {
        public static RtfContent Read(Stream stream)
        {
            var content = new RtfContent();
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                copy.Position = 0;
                using (WordprocessingDocument doc = WordprocessingDocument.Open(copy, false))
                {
                    MainDocumentPart main = doc.MainDocumentPart;
                    if (main?.Document?.Body != null)
                        ReadBlocks(main.Document.Body, content.Body);
                    W.SectionProperties sect = main?.Document?.Body?.Elements<W.SectionProperties>().LastOrDefault();
                    // Only one header and one footer are read: the default one of the last
                    // section, or else the first such part in the package. DevExpress keeps each
                    // section's own headers and footers, including first-page and even-page ones.
                    HeaderPart header = PartOf<HeaderPart, W.HeaderReference>(main, sect, main?.HeaderParts.FirstOrDefault());
                    FooterPart footer = PartOf<FooterPart, W.FooterReference>(main, sect, main?.FooterParts.FirstOrDefault());
                    if (header?.Header != null)
                        ReadBlocks(header.Header, content.Header);
                    if (footer?.Footer != null)
                        ReadBlocks(footer.Footer, content.Footer);
                }
            }
            return content;
        }

        private static TPart PartOf<TPart, TRef>(MainDocumentPart main, W.SectionProperties sect, TPart fallback)
            where TPart : OpenXmlPart where TRef : W.HeaderFooterReferenceType
        {
            TRef reference = sect?.Elements<TRef>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default)
                ?? sect?.Elements<TRef>().FirstOrDefault();
            if (reference?.Id?.Value != null && main.GetPartById(reference.Id.Value) is TPart part)
                return part;
            return fallback;
        }

        private static void ReadBlocks(OpenXmlElement container, RunList runs)
        {
            bool first = true;
            // Paragraphs inside tables come out as plain lines, and images and paragraph
            // formatting are dropped, whereas DevExpress's DOCX import keeps tables, pictures and
            // paragraph properties.
            foreach (W.Paragraph p in container.Descendants<W.Paragraph>())
            {
                if (!first)
                    runs.Add("\n", runs.Runs.LastOrDefault()?.Format ?? new CharFormat());
                first = false;
                foreach (W.Run r in p.Descendants<W.Run>())
                {
                    CharFormat f = FormatOf(r.RunProperties);
                    foreach (OpenXmlElement e in r.ChildElements)
                    {
                        if (e is W.Text t)
                            runs.Add(t.Text, f);
                        else if (e is W.TabChar)
                            runs.Add("\t", f);
                        else if (e is W.Break || e is W.CarriageReturn)
                            runs.Add("\n", f);
                    }
                }
            }
        }

        private static CharFormat FormatOf(W.RunProperties rp)
        {
            var f = new CharFormat();
            if (rp == null)
                return f;
            f.Bold = On(rp.Bold);
            f.Italic = On(rp.Italic);
            f.Strikeout = On(rp.Strike);
            f.AllCaps = On(rp.Caps);
            f.Hidden = On(rp.Vanish);
            f.Underline = rp.Underline?.Val != null && rp.Underline.Val.Value != W.UnderlineValues.None;
            if (rp.FontSize?.Val != null && float.TryParse(rp.FontSize.Val.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out float size))
                f.FontSize = size / 2f;
            if (rp.RunFonts?.Ascii?.Value != null)
                f.FontName = rp.RunFonts.Ascii.Value;
            if (rp.Color?.Val?.Value != null && rp.Color.Val.Value.Length == 6)
                f.ForeColor = ColorTranslator.FromHtml("#" + rp.Color.Val.Value);
            if (rp.VerticalTextAlignment?.Val != null)
            {
                f.Subscript = rp.VerticalTextAlignment.Val.Value == W.VerticalPositionValues.Subscript;
                f.Superscript = rp.VerticalTextAlignment.Val.Value == W.VerticalPositionValues.Superscript;
            }
            return f;
        }

        private static bool On(W.OnOffType v)
        {
            return v != null && (v.Val == null || v.Val.Value);
        }

        /// <summary>
        /// Only text and character formats are written, in a single section. Caps, hidden text,
        /// subscript, superscript and highlight colour are not written here, though DevExpress's
        /// DOCX export keeps them.
        /// </summary>
        public static void Write(Stream stream, RunList body, RunList header, RunList footer)
        {
            using (var buffer = new MemoryStream())
            {
                using (WordprocessingDocument doc = WordprocessingDocument.Create(buffer, WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = doc.AddMainDocumentPart();
                    var b = new W.Body();
                    WriteParagraphs(b, body);
                    var sect = new W.SectionProperties();
                    if (header.Length > 0)
                    {
                        HeaderPart hp = main.AddNewPart<HeaderPart>();
                        hp.Header = new W.Header();
                        WriteParagraphs(hp.Header, header);
                        sect.Append(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(hp) });
                    }
                    if (footer.Length > 0)
                    {
                        FooterPart fp = main.AddNewPart<FooterPart>();
                        fp.Footer = new W.Footer();
                        WriteParagraphs(fp.Footer, footer);
                        sect.Append(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(fp) });
                    }
                    b.Append(sect);
                    main.Document = new W.Document(b);
                }
                buffer.Position = 0;
                buffer.CopyTo(stream);
            }
        }

        private static void WriteParagraphs(OpenXmlElement container, RunList runs)
        {
            foreach (RunList paragraph in runs.Paragraphs())
            {
                var p = new W.Paragraph();
                foreach (Run r in paragraph.Runs)
                {
                    // the child elements in the order the schema asks for
                    var rp = new W.RunProperties(new W.RunFonts { Ascii = r.Format.FontName, HighAnsi = r.Format.FontName });
                    if (r.Format.Bold) rp.Append(new W.Bold());
                    if (r.Format.Italic) rp.Append(new W.Italic());
                    if (r.Format.Strikeout) rp.Append(new W.Strike());
                    if (!r.Format.ForeColor.IsEmpty)
                        rp.Append(new W.Color { Val = r.Format.ForeColor.R.ToString("X2") + r.Format.ForeColor.G.ToString("X2") + r.Format.ForeColor.B.ToString("X2") });
                    rp.Append(new W.FontSize { Val = ((int)Math.Round(r.Format.FontSize * 2)).ToString(CultureInfo.InvariantCulture) });
                    if (r.Format.Underline) rp.Append(new W.Underline { Val = W.UnderlineValues.Single });
                    var run = new W.Run(rp);
                    string[] pieces = r.Text.Split('\t');
                    for (int i = 0; i < pieces.Length; i++)
                    {
                        if (i > 0)
                            run.Append(new W.TabChar());
                        run.Append(new W.Text(pieces[i]) { Space = SpaceProcessingModeValues.Preserve });
                    }
                    p.Append(run);
                }
                container.Append(p);
            }
        }
    }
}
