// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit.API.Native), written from the program's calls:
// the document of the rich text stand-in: its text, sections with header and footer, ranges and
// character formats; loading, saving, PDF export and printing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.Office.Services;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// Document, its header and footer SubDocuments and the character properties all work on a
    /// TextStore, with ranges as plain start-and-length offsets; BeginUpdateCharacters reads the
    /// common format of a range, EndUpdateCharacters writes the set properties back, and Load,
    /// Save, ExportToPdf and Print route the runs through the format helpers.
    /// </summary>
    public class DocumentPosition
    {
        internal DocumentPosition(int position)
        {
            Position = position;
        }

        internal int Position { get; }

        public int ToInt()
        {
            return Position;
        }
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(start + length);
            Length = length;
        }

        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length { get; }
    }

    /// <summary>The fields of the stand-in's documents stay as their results in the text, so there is nothing to recompute.</summary>
    public class FieldCollection
    {
        public void Update()
        {
        }
    }

    public class SubDocument
    {
        internal SubDocument(TextStore store)
        {
            Store = store;
        }

        internal TextStore Store { get; }

        public DocumentRange Range => new DocumentRange(0, Store.Length);

        public FieldCollection Fields { get; } = new FieldCollection();

        public string GetText(DocumentRange range)
        {
            return Store.GetText(range.Start.Position, range.Length);
        }

        public string GetRtfText(DocumentRange range)
        {
            return Store.GetRtf(range.Start.Position, range.Length);
        }

        /// <summary>The stand-in's documents hold no images, so the URI provider is not asked for any.</summary>
        public string GetHtmlText(DocumentRange range, IUriProvider provider = null)
        {
            RunList runs = Store.Runs;
            return HtmlFormat.Write(range.Start.Position == 0 && range.Length >= runs.Length ? runs : runs.Slice(range.Start.Position, range.Length));
        }

        public DocumentRange InsertText(DocumentPosition pos, string text)
        {
            Store.InsertText(pos.Position, text);
            return new DocumentRange(pos.Position, RunList.Normalize(text).Length);
        }

        public DocumentRange InsertRtfText(DocumentPosition pos, string rtfText)
        {
            int before = Store.Length;
            Store.InsertRtf(pos.Position, rtfText);
            return new DocumentRange(pos.Position, Store.Length - before);
        }

        public DocumentRange AppendText(string text)
        {
            return InsertText(Range.End, text);
        }

        public DocumentRange AppendRtfText(string rtfText)
        {
            return InsertRtfText(Range.End, rtfText);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            var cp = new CharacterProperties(range);
            cp.ReadFrom(Store.FormatsIn(range.Start.Position, range.Length));
            return cp;
        }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            Store.ApplyFormat(properties.Range.Start.Position, properties.Range.Length, properties);
        }

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
        {
            // The paragraph properties are a fresh empty object and EndUpdateParagraphs discards
            // them, so no paragraph formatting takes effect, unlike DevExpress, which applies it
            // to the range.
            return new ParagraphProperties();
        }

        public void EndUpdateParagraphs(ParagraphProperties properties)
        {
        }
    }

    public class Section
    {
        internal readonly SubDocument Header = new SubDocument(new RunStore());
        internal readonly SubDocument Footer = new SubDocument(new RunStore());

        public SubDocument BeginUpdateHeader()
        {
            return Header;
        }

        public void EndUpdateHeader(SubDocument document)
        {
        }

        public SubDocument BeginUpdateFooter()
        {
            return Footer;
        }

        public void EndUpdateFooter(SubDocument document)
        {
        }
    }

    public class SectionCollection : ReadOnlyCollection<Section>
    {
        /// <summary>
        /// The collection always holds exactly one section, whereas a DevExpress document has one
        /// section per section break in its content.
        /// </summary>
        internal SectionCollection() : base(new List<Section> { new Section() })
        {
        }
    }

    public class Document : SubDocument
    {
        internal Document(TextStore store) : base(store)
        {
        }

        public SectionCollection Sections { get; private set; } = new SectionCollection();

        public string Text
        {
            get { return Store.Text; }
            set { Store.Text = value; }
        }

        public DocumentRange Selection => new DocumentRange(Store.SelectionStart, Store.SelectionLength);

        public DocumentPosition CaretPosition => new DocumentPosition(Store.SelectionStart);

        private RunList HeaderRuns => Sections[0].Header.Store.Runs;

        private RunList FooterRuns => Sections[0].Footer.Store.Runs;

        internal void Clear()
        {
            Sections = new SectionCollection();
            Store.Text = string.Empty;
        }

        internal string RtfText
        {
            get
            {
                if ((Store is RunStore runs && runs.KeepsGivenRtf) || (HeaderRuns.Length == 0 && FooterRuns.Length == 0))
                    return Store.Rtf;
                return RtfFormat.Write(Store.Runs, HeaderRuns, FooterRuns);
            }
            set
            {
                RtfContent content = RtfFormat.Read(value);
                Clear();
                Sections[0].Header.Store.SetRuns(content.Header);
                Sections[0].Footer.Store.SetRuns(content.Footer);
                Store.Rtf = value ?? string.Empty;
            }
        }

        internal string HtmlText
        {
            get { return HtmlFormat.Write(Store.Runs); }
            set
            {
                Clear();
                Store.SetRuns(HtmlFormat.Read(value));
            }
        }

        internal void Load(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.OpenXml)
            {
                RtfContent content = DocxFormat.Read(stream);
                Clear();
                Store.SetRuns(content.Body);
                Sections[0].Header.Store.SetRuns(content.Header);
                Sections[0].Footer.Store.SetRuns(content.Footer);
                return;
            }
            string text = new StreamReader(stream, format == DocumentFormat.Rtf ? Encoding.GetEncoding(1252) : Encoding.UTF8).ReadToEnd();
            if (format == DocumentFormat.Rtf)
                RtfText = text;
            else if (format == DocumentFormat.Html)
                HtmlText = text;
            else
            {
                Clear();
                Store.Text = text;
            }
        }

        internal void Save(Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.OpenXml)
            {
                DocxFormat.Write(stream, Store.Runs, HeaderRuns, FooterRuns);
                return;
            }
            string text = format == DocumentFormat.Rtf ? RtfText : format == DocumentFormat.Html ? HtmlText : Store.Text;
            byte[] bytes = (format == DocumentFormat.Rtf ? Encoding.GetEncoding(1252) : new UTF8Encoding(false)).GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        internal void Save(string fileName, DocumentFormat format)
        {
            using (FileStream fs = File.Create(fileName))
                Save(fs, format);
        }

        internal void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            PdfFormat.Write(stream, Store.Runs, HeaderRuns, FooterRuns, options?.Attachments);
        }

        internal void ExportToPdf(string fileName, PdfExportOptions options)
        {
            using (FileStream fs = File.Create(fileName))
                ExportToPdf(fs, options);
        }

        /// <summary>Prints the text line by line on the default printer.</summary>
        internal void Print()
        {
            // Character formatting, header and footer are dropped here, unlike DevExpress, which
            // prints the laid-out document.
            TextOutput.Print(Store.Text.Split('\n'), null, false, null);
        }
    }

    public class CharacterPropertiesBase
    {
        public bool? AllCaps { get; set; }
        public Color? BackColor { get; set; }
        public bool? Bold { get; set; }
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Hidden { get; set; }
        public bool? Italic { get; set; }
        public StrikeoutType? Strikeout { get; set; }
        public bool? Subscript { get; set; }
        public bool? Superscript { get; set; }
        public UnderlineType? Underline { get; set; }
        public Color? UnderlineColor { get; set; }

        /// <summary>Each property the pieces agree on; null where they differ.</summary>
        internal void ReadFrom(IList<CharFormat> pieces)
        {
            T? Common<T>(Func<CharFormat, T> get) where T : struct
            {
                return pieces.Select(get).Distinct().Count() == 1 ? get(pieces[0]) : (T?)null;
            }

            AllCaps = Common(f => f.AllCaps);
            BackColor = Common(f => f.BackColor);
            Bold = Common(f => f.Bold);
            FontName = pieces.Select(f => f.FontName).Distinct().Count() == 1 ? pieces[0].FontName : null;
            FontSize = Common(f => f.FontSize);
            ForeColor = Common(f => f.ForeColor);
            Hidden = Common(f => f.Hidden);
            Italic = Common(f => f.Italic);
            Strikeout = Common(f => f.Strikeout ? StrikeoutType.Single : StrikeoutType.None);
            Subscript = Common(f => f.Subscript);
            Superscript = Common(f => f.Superscript);
            Underline = Common(f => f.Underline ? UnderlineType.Single : UnderlineType.None);
            UnderlineColor = Common(f => f.UnderlineColor);
        }

        internal void ApplyTo(CharFormat f)
        {
            f.AllCaps = AllCaps ?? f.AllCaps;
            f.BackColor = BackColor ?? f.BackColor;
            f.Bold = Bold ?? f.Bold;
            f.FontName = FontName ?? f.FontName;
            f.FontSize = FontSize ?? f.FontSize;
            f.ForeColor = ForeColor ?? f.ForeColor;
            f.Hidden = Hidden ?? f.Hidden;
            f.Italic = Italic ?? f.Italic;
            f.Strikeout = Strikeout.HasValue ? Strikeout != StrikeoutType.None : f.Strikeout;
            f.Subscript = Subscript ?? f.Subscript;
            f.Superscript = Superscript ?? f.Superscript;
            f.Underline = Underline.HasValue ? Underline != UnderlineType.None : f.Underline;
            f.UnderlineColor = UnderlineColor ?? f.UnderlineColor;
        }
    }

    public class CharacterProperties : CharacterPropertiesBase
    {
        internal CharacterProperties(DocumentRange range)
        {
            Range = range;
        }

        internal DocumentRange Range { get; }
    }

    public class ParagraphProperties
    {
    }

    /// <summary>
    /// Only None and Single exist here, while DevExpress defines further underline styles; ApplyTo
    /// turns any value other than None into a plain underline flag.
    /// </summary>
    public enum UnderlineType
    {
        None,
        Single
    }

    /// <summary>
    /// DevExpress also defines a double strikeout, which this stub lacks.
    /// </summary>
    public enum StrikeoutType
    {
        None,
        Single
    }
}
