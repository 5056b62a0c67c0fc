// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// the text model of the rich text stand-in. A document is a list of runs, each a piece of text
// with one character format; paragraphs are separated by '\n' inside the text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit.Internal
{
    internal sealed class CharFormat
    {
        public string FontName = "Calibri";
        public float FontSize = 11f;
        public bool Bold;
        public bool Italic;
        public bool Underline;
        public bool Strikeout;
        public bool Hidden;
        public bool AllCaps;
        public bool Subscript;
        public bool Superscript;
        public Color ForeColor = Color.Empty;
        public Color BackColor = Color.Empty;
        public Color UnderlineColor = Color.Empty;

        public CharFormat Clone()
        {
            return (CharFormat)MemberwiseClone();
        }

        public bool SameAs(CharFormat o)
        {
            return FontName == o.FontName && FontSize == o.FontSize && Bold == o.Bold && Italic == o.Italic
                && Underline == o.Underline && Strikeout == o.Strikeout && Hidden == o.Hidden && AllCaps == o.AllCaps
                && Subscript == o.Subscript && Superscript == o.Superscript && ForeColor == o.ForeColor
                && BackColor == o.BackColor && UnderlineColor == o.UnderlineColor;
        }
    }

    internal sealed class Run
    {
        public string Text;
        public CharFormat Format;

        public Run(string text, CharFormat format)
        {
            Text = text;
            Format = format;
        }
    }

    /// <summary>The runs of one document part (body, header or footer).</summary>
    internal sealed class RunList
    {
        public readonly List<Run> Runs = new List<Run>();

        public string Text
        {
            get { return string.Concat(Runs.Select(r => r.Text)); }
        }

        public int Length
        {
            get { return Runs.Sum(r => r.Text.Length); }
        }

        public void Clear()
        {
            Runs.Clear();
        }

        public void Add(string text, CharFormat format)
        {
            if (string.IsNullOrEmpty(text))
                return;
            Run last = Runs.Count > 0 ? Runs[Runs.Count - 1] : null;
            if (last != null && last.Format.SameAs(format))
                last.Text += text;
            else
                Runs.Add(new Run(text, format.Clone()));
        }

        /// <summary>Splits the runs so that one starts at pos; returns its index.</summary>
        private int SplitAt(int pos)
        {
            int at = 0;
            for (int i = 0; i < Runs.Count; i++)
            {
                Run r = Runs[i];
                if (pos == at)
                    return i;
                if (pos < at + r.Text.Length)
                {
                    int cut = pos - at;
                    Runs.Insert(i + 1, new Run(r.Text.Substring(cut), r.Format.Clone()));
                    r.Text = r.Text.Substring(0, cut);
                    return i + 1;
                }
                at += r.Text.Length;
            }
            return Runs.Count;
        }

        public void Insert(int pos, RunList other)
        {
            int i = SplitAt(Math.Max(0, Math.Min(pos, Length)));
            Runs.InsertRange(i, other.Runs.Select(r => new Run(r.Text, r.Format.Clone())));
        }

        public void InsertText(int pos, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            pos = Math.Max(0, Math.Min(pos, Length));
            int i = SplitAt(pos);
            CharFormat format = i > 0 ? Runs[i - 1].Format : (Runs.Count > 0 ? Runs[0].Format : new CharFormat());
            Runs.Insert(i, new Run(text, format.Clone()));
        }

        public RunList Slice(int start, int length)
        {
            var result = new RunList();
            int at = 0;
            foreach (Run r in Runs)
            {
                int from = Math.Max(start, at);
                int to = Math.Min(start + length, at + r.Text.Length);
                if (to > from)
                    result.Add(r.Text.Substring(from - at, to - from), r.Format);
                at += r.Text.Length;
            }
            return result;
        }

        /// <summary>The runs from start to start+length, split off so that they can be formatted.</summary>
        public List<Run> RunsIn(int start, int length)
        {
            int first = SplitAt(start);
            int last = SplitAt(start + length);
            return Runs.GetRange(first, last - first);
        }

        public List<RunList> Paragraphs()
        {
            var result = new List<RunList> { new RunList() };
            foreach (Run r in Runs)
            {
                string[] parts = r.Text.Split('\n');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i > 0)
                        result.Add(new RunList());
                    result[result.Count - 1].Add(parts[i], r.Format);
                }
            }
            return result;
        }

        public static string Normalize(string text)
        {
            return (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
        }
    }
}
