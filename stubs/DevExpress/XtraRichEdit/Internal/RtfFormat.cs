// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// reads RTF into runs (text, character formats, header and footer) and writes runs as RTF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit.Internal
{
    internal sealed class RtfContent
    {
        public readonly RunList Body = new RunList();
        public readonly RunList Header = new RunList();
        public readonly RunList Footer = new RunList();
    }

    internal static class RtfFormat
    {
        /// <summary>
        /// Pictures, objects, lists and style sheets are skipped whole, so their content is lost.
        /// DevExpress's RTF import keeps images, lists and styles.
        /// </summary>
        private static readonly HashSet<string> SkippedGroups = new HashSet<string>
        {
            "stylesheet", "info", "pict", "object", "themedata", "colorschememapping", "latentstyles",
            "datastore", "xmlnstbl", "listtable", "listoverridetable", "rsidtbl", "generator", "fldinst",
            "filetbl", "revtbl", "pgdsctbl", "shppict", "nonshppict", "bkmkstart", "bkmkend"
        };

        private sealed class State
        {
            public CharFormat Format = new CharFormat();
            public bool Skip;
            public RunList Target;
            public int Destination; // 0 text, 1 font table, 2 colour table
            public int UnicodeSkip = 1;

            public State Clone()
            {
                State s = (State)MemberwiseClone();
                s.Format = Format.Clone();
                return s;
            }
        }

        public static bool IsRtf(string text)
        {
            return text != null && text.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal);
        }

        public static RtfContent Read(string rtf)
        {
            var content = new RtfContent();
            if (!IsRtf(rtf))
            {
                content.Body.Add(RunList.Normalize(rtf), new CharFormat());
                return content;
            }
            var fonts = new Dictionary<int, string>();
            var colors = new List<Color>();
            int fontIndex = 0, defaultFont = 0;
            var fontName = new StringBuilder();
            int red = 0, green = 0, blue = 0;
            Encoding ansi = Encoding.GetEncoding(1252);
            var bytes = new List<byte>();
            var stack = new Stack<State>();
            var st = new State { Target = content.Body };
            int pendingSkip = 0;

            void Emit(string s)
            {
                if (st.Skip || s.Length == 0)
                    return;
                if (st.Destination == 1)
                {
                    fontName.Append(s);
                    return;
                }
                if (st.Destination == 2)
                    return;
                st.Target.Add(s, st.Format);
            }

            void FlushBytes()
            {
                if (bytes.Count > 0)
                {
                    Emit(ansi.GetString(bytes.ToArray()));
                    bytes.Clear();
                }
            }

            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    FlushBytes();
                    stack.Push(st.Clone());
                    i++;
                    continue;
                }
                if (c == '}')
                {
                    FlushBytes();
                    if (st.Destination == 1 && fontName.Length > 0)
                    {
                        fonts[fontIndex] = fontName.ToString().TrimEnd(';').Trim();
                        fontName.Clear();
                    }
                    bool inFontTable = st.Destination == 1;
                    if (stack.Count > 0)
                        st = stack.Pop();
                    if (inFontTable && st.Destination != 1 && fonts.TryGetValue(defaultFont, out string defaultName))
                        st.Format.FontName = defaultName;
                    i++;
                    continue;
                }
                if (c == '\r' || c == '\n')
                {
                    i++;
                    continue;
                }
                if (c != '\\')
                {
                    if (pendingSkip > 0)
                    {
                        pendingSkip--;
                        i++;
                        continue;
                    }
                    FlushBytes();
                    if (st.Destination == 2 && c == ';')
                    {
                        colors.Add(Color.FromArgb(red, green, blue));
                        red = green = blue = 0;
                    }
                    else if (st.Destination == 1 && c == ';')
                    {
                        fonts[fontIndex] = fontName.ToString().Trim();
                        fontName.Clear();
                    }
                    else
                        Emit(c.ToString());
                    i++;
                    continue;
                }

                // a control word or symbol
                i++;
                if (i >= rtf.Length)
                    break;
                char n = rtf[i];
                if (!char.IsLetter(n))
                {
                    i++;
                    if (n == '\'')
                    {
                        if (i + 2 <= rtf.Length && byte.TryParse(rtf.Substring(i, 2), NumberStyles.HexNumber, null, out byte b))
                        {
                            if (pendingSkip > 0)
                                pendingSkip--;
                            else if (!st.Skip)
                                bytes.Add(b);
                        }
                        i += 2;
                        continue;
                    }
                    FlushBytes();
                    if (n == '*')
                        st.Skip = true;
                    else if (n == '~')
                        Emit("\u00A0");
                    else if (n == '_')
                        Emit("-");
                    else if (n == '\\' || n == '{' || n == '}')
                        Emit(n.ToString());
                    else if (n == '\r' || n == '\n')
                        Emit("\n");
                    continue;
                }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i]))
                    i++;
                string word = rtf.Substring(start, i - start);
                int? param = null;
                int pstart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i])))
                {
                    i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i]))
                        i++;
                    param = int.Parse(rtf.Substring(pstart, i - pstart), CultureInfo.InvariantCulture);
                }
                if (i < rtf.Length && rtf[i] == ' ')
                    i++;
                if (word != "u")
                    FlushBytes();
                pendingSkip = 0;
                int p = param ?? 1;
                switch (word)
                {
                    case "fonttbl": st.Destination = 1; break;
                    case "deff": defaultFont = p; break;
                    case "colortbl": st.Destination = 2; break;
                    case "red": red = p; break;
                    case "green": green = p; break;
                    case "blue": blue = p; break;
                    case "ansicpg":
                        try { ansi = Encoding.GetEncoding(p); } catch (Exception) { }
                        break;
                    // Every kind of header (left, right, first) writes into the one Header list,
                    // so several header groups are joined together. DevExpress keeps them apart by
                    // section and page kind.
                    case "header": case "headerr": case "headerl": case "headerf":
                        st.Target = content.Header; st.Format = new CharFormat(); break;
                    case "footer": case "footerr": case "footerl": case "footerf":
                        st.Target = content.Footer; st.Format = new CharFormat(); break;
                    // Sections, page breaks and table rows all become plain line breaks. Paragraph
                    // properties such as alignment and indents fall to the default case and are
                    // ignored, while DevExpress keeps them.
                    case "par": case "line": case "sect": case "page": case "row": Emit("\n"); break;
                    case "cell": case "tab": Emit("\t"); break;
                    case "emdash": Emit("\u2014"); break;
                    case "endash": Emit("\u2013"); break;
                    case "bullet": Emit("\u2022"); break;
                    case "lquote": Emit("\u2018"); break;
                    case "rquote": Emit("\u2019"); break;
                    case "ldblquote": Emit("\u201C"); break;
                    case "rdblquote": Emit("\u201D"); break;
                    case "uc": st.UnicodeSkip = p; break;
                    case "u":
                        FlushBytes();
                        Emit(((char)(param < 0 ? param + 65536 : param ?? 0)).ToString());
                        pendingSkip = st.UnicodeSkip;
                        break;
                    case "plain": st.Format = new CharFormat(); break;
                    case "b": st.Format.Bold = p != 0; break;
                    case "i": st.Format.Italic = p != 0; break;
                    case "ul": st.Format.Underline = p != 0; break;
                    case "ulnone": st.Format.Underline = false; break;
                    case "strike": st.Format.Strikeout = p != 0; break;
                    case "v": st.Format.Hidden = p != 0; break;
                    case "caps": st.Format.AllCaps = p != 0; break;
                    case "sub": st.Format.Subscript = true; break;
                    case "super": st.Format.Superscript = true; break;
                    case "nosupersub": st.Format.Subscript = st.Format.Superscript = false; break;
                    case "fs": st.Format.FontSize = p / 2f; break;
                    case "f":
                        if (st.Destination == 1)
                            fontIndex = p;
                        else if (fonts.TryGetValue(p, out string name))
                            st.Format.FontName = name;
                        break;
                    case "cf": st.Format.ForeColor = p > 0 && p < colors.Count ? colors[p] : Color.Empty; break;
                    case "cb":
                    case "highlight": st.Format.BackColor = p > 0 && p < colors.Count ? colors[p] : Color.Empty; break;
                    default:
                        if (SkippedGroups.Contains(word))
                            st.Skip = true;
                        break;
                }
            }
            FlushBytes();
            foreach (RunList part in new[] { content.Body, content.Header, content.Footer })
            {
                // the paragraph mark that ends an RTF document is not part of its text
                Run last = part.Runs.LastOrDefault();
                if (last != null && last.Text.EndsWith("\n", StringComparison.Ordinal))
                {
                    last.Text = last.Text.Substring(0, last.Text.Length - 1);
                    if (last.Text.Length == 0)
                        part.Runs.Remove(last);
                }
            }
            return content;
        }

        /// <summary>
        /// Only fonts, colours, character formats and text are written. There is no style sheet,
        /// paragraph properties, tables or pictures, which DevExpress's RTF export includes.
        /// </summary>
        public static string Write(RunList body, RunList header = null, RunList footer = null)
        {
            var parts = new[] { body, header, footer }.Where(x => x != null).ToList();
            var fonts = parts.SelectMany(x => x.Runs).Select(r => r.Format.FontName).Distinct().ToList();
            if (fonts.Count == 0)
                fonts.Add(new CharFormat().FontName);
            var colors = parts.SelectMany(x => x.Runs)
                .SelectMany(r => new[] { r.Format.ForeColor, r.Format.BackColor })
                .Where(c => !c.IsEmpty).Select(c => Color.FromArgb(c.R, c.G, c.B)).Distinct().ToList();
            var sb = new StringBuilder();
            sb.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl");
            for (int f = 0; f < fonts.Count; f++)
                sb.Append("{\\f").Append(f).Append(' ').Append(fonts[f]).Append(";}");
            sb.Append('}');
            sb.Append("{\\colortbl ;");
            foreach (Color c in colors)
                sb.Append("\\red").Append(c.R).Append("\\green").Append(c.G).Append("\\blue").Append(c.B).Append(';');
            sb.Append("}\r\n");
            if (header != null && header.Length > 0)
            {
                sb.Append("{\\header ");
                WriteRuns(sb, header, fonts, colors);
                sb.Append("}\r\n");
            }
            if (footer != null && footer.Length > 0)
            {
                sb.Append("{\\footer ");
                WriteRuns(sb, footer, fonts, colors);
                sb.Append("}\r\n");
            }
            WriteRuns(sb, body, fonts, colors);
            sb.Append("}");
            return sb.ToString();
        }

        private static void WriteRuns(StringBuilder sb, RunList runs, List<string> fonts, List<Color> colors)
        {
            foreach (Run r in runs.Runs)
            {
                CharFormat f = r.Format;
                // each run states its whole format, switches that are off included, rather than
                // relying on groups or \\plain: not every RTF reader restores a format at a group's end
                sb.Append("\\f").Append(fonts.IndexOf(f.FontName))
                  .Append("\\fs").Append((int)Math.Round(f.FontSize * 2))
                  .Append(f.Bold ? "\\b" : "\\b0")
                  .Append(f.Italic ? "\\i" : "\\i0")
                  .Append(f.Underline ? "\\ul" : "\\ulnone")
                  .Append(f.Strikeout ? "\\strike" : "\\strike0")
                  .Append(f.Hidden ? "\\v" : "")
                  .Append(f.AllCaps ? "\\caps" : "")
                  .Append(f.Subscript ? "\\sub" : f.Superscript ? "\\super" : "");
                sb.Append("\\cf").Append(f.ForeColor.IsEmpty ? 0 : colors.IndexOf(Color.FromArgb(f.ForeColor.R, f.ForeColor.G, f.ForeColor.B)) + 1);
                sb.Append("\\highlight").Append(f.BackColor.IsEmpty ? 0 : colors.IndexOf(Color.FromArgb(f.BackColor.R, f.BackColor.G, f.BackColor.B)) + 1);
                sb.Append(' ');
                foreach (char ch in r.Text)
                {
                    if (ch == '\n') sb.Append("\\par\r\n");
                    else if (ch == '\t') sb.Append("\\tab ");
                    else if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                    else if (ch > 127) sb.Append("\\u").Append((short)ch).Append('?');
                    else sb.Append(ch);
                }
            }
        }
    }
}
