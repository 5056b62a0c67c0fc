// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// writes runs as HTML and reads the text and the simple character formats of HTML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class HtmlFormat
    {
        private static readonly Regex Token = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z0-9]+)[^>]*?(/?)>|[^<]+|<", RegexOptions.Singleline);
        private static readonly HashSet<string> BlockTags = new HashSet<string> { "p", "div", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6", "table", "ul", "ol" };

        /// <summary>
        /// Each paragraph becomes a plain p element holding inline spans. Alignment, indents,
        /// lists, tables and pictures are not written here, unlike DevExpress's HTML export.
        /// </summary>
        public static string Write(RunList runs)
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"></head><body>\r\n");
            foreach (RunList paragraph in runs.Paragraphs())
            {
                sb.Append("<p style=\"margin:0\">");
                if (paragraph.Length == 0)
                    sb.Append("&nbsp;");
                foreach (Run r in paragraph.Runs)
                {
                    CharFormat f = r.Format;
                    if (f.Hidden)
                        continue;
                    sb.Append("<span style=\"font-family:'").Append(WebUtility.HtmlEncode(f.FontName))
                      .Append("';font-size:").Append(f.FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("pt");
                    if (f.Bold) sb.Append(";font-weight:bold");
                    if (f.Italic) sb.Append(";font-style:italic");
                    if (f.Underline || f.Strikeout)
                        sb.Append(";text-decoration:").Append(f.Underline ? "underline" : "").Append(f.Underline && f.Strikeout ? " " : "").Append(f.Strikeout ? "line-through" : "");
                    if (f.AllCaps) sb.Append(";text-transform:uppercase");
                    if (!f.ForeColor.IsEmpty) sb.Append(";color:").Append(ColorTranslator.ToHtml(Color.FromArgb(f.ForeColor.R, f.ForeColor.G, f.ForeColor.B)));
                    if (!f.BackColor.IsEmpty) sb.Append(";background-color:").Append(ColorTranslator.ToHtml(Color.FromArgb(f.BackColor.R, f.BackColor.G, f.BackColor.B)));
                    sb.Append("\">");
                    if (f.Subscript) sb.Append("<sub>");
                    if (f.Superscript) sb.Append("<sup>");
                    sb.Append(WebUtility.HtmlEncode(r.Text).Replace("\t", "&emsp;").Replace("  ", "&nbsp; "));
                    if (f.Superscript) sb.Append("</sup>");
                    if (f.Subscript) sb.Append("</sub>");
                    sb.Append("</span>");
                }
                sb.Append("</p>\r\n");
            }
            sb.Append("</body></html>");
            return sb.ToString();
        }

        /// <summary>
        /// Only text, line breaks, table cells (as tabs) and the b, strong, i, em, u, s, strike,
        /// sub and sup tags are read. CSS styles, fonts, sizes, colours and images are ignored,
        /// whereas DevExpress's HTML import applies them.
        /// </summary>
        public static RunList Read(string html)
        {
            var runs = new RunList();
            var format = new CharFormat();
            var counts = new Dictionary<string, int>();
            int skip = 0;
            bool inBody = html == null || html.IndexOf("<body", StringComparison.OrdinalIgnoreCase) < 0;

            void NewLine()
            {
                if (runs.Length > 0 && !runs.Text.EndsWith("\n", StringComparison.Ordinal))
                    runs.Add("\n", format);
            }

            foreach (Match m in Token.Matches(html ?? string.Empty))
            {
                if (!m.Groups[2].Success)
                {
                    if (skip == 0 && inBody && !m.Value.StartsWith("<!--", StringComparison.Ordinal))
                    {
                        string text = Regex.Replace(m.Value, @"\s+", " ");
                        if (runs.Length == 0 || runs.Text.EndsWith("\n", StringComparison.Ordinal))
                            text = text.TrimStart();
                        runs.Add(WebUtility.HtmlDecode(text), format);
                    }
                    continue;
                }
                string tag = m.Groups[2].Value.ToLowerInvariant();
                bool closing = m.Groups[1].Value == "/";
                if (tag == "body")
                {
                    inBody = !closing;
                    continue;
                }
                if (tag == "script" || tag == "style" || tag == "head" || tag == "title")
                {
                    skip += closing ? -1 : 1;
                    skip = Math.Max(0, skip);
                    continue;
                }
                if (tag == "br")
                {
                    runs.Add("\n", format);
                    continue;
                }
                if (BlockTags.Contains(tag))
                {
                    NewLine();
                    continue;
                }
                if (tag == "td" || tag == "th")
                {
                    if (closing)
                        runs.Add("\t", format);
                    continue;
                }
                counts.TryGetValue(tag, out int c);
                counts[tag] = Math.Max(0, c + (closing ? -1 : 1));
                format = format.Clone();
                format.Bold = Count(counts, "b") + Count(counts, "strong") > 0;
                format.Italic = Count(counts, "i") + Count(counts, "em") > 0;
                format.Underline = Count(counts, "u") > 0;
                format.Strikeout = Count(counts, "s") + Count(counts, "strike") > 0;
                format.Subscript = Count(counts, "sub") > 0;
                format.Superscript = Count(counts, "sup") > 0;
            }
            string all = runs.Text;
            int end = all.Length;
            while (end > 0 && char.IsWhiteSpace(all[end - 1]))
                end--;
            return end == all.Length ? runs : runs.Slice(0, end);
        }

        private static int Count(Dictionary<string, int> counts, string tag)
        {
            return counts.TryGetValue(tag, out int c) ? c : 0;
        }
    }
}
