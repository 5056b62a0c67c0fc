// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// where the text of a document part lives: in runs (document server, headers, footers) or in the
// RichTextBox of a RichEditControl.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Internal
{
    internal abstract class TextStore
    {
        public abstract string Text { get; set; }
        public abstract string Rtf { get; set; }
        public abstract RunList Runs { get; }
        public abstract void SetRuns(RunList runs);
        public virtual int Length => Text.Length;
        public virtual int SelectionStart => 0;
        public virtual int SelectionLength => 0;
        public abstract string GetRtf(int start, int length);
        public abstract void InsertText(int pos, string text);
        public abstract void InsertRtf(int pos, string rtf);
        public abstract CharFormat ReadFormat(int start, int length);
        public abstract void ApplyFormat(int start, int length, CharacterPropertiesBase props);

        public string GetText(int start, int length)
        {
            string text = Text;
            start = Math.Max(0, Math.Min(start, text.Length));
            return text.Substring(start, Math.Max(0, Math.Min(length, text.Length - start)));
        }
    }

    internal sealed class RunStore : TextStore
    {
        private RunList runs = new RunList();

        // the RTF as it was given, kept while the text is not changed, so that it comes back unchanged
        private string givenRtf;

        public override RunList Runs => runs;

        public override int Length => runs.Length;

        public override string Text
        {
            get { return runs.Text; }
            set
            {
                runs = new RunList();
                runs.Add(RunList.Normalize(value), new CharFormat());
                givenRtf = null;
            }
        }

        public bool KeepsGivenRtf => givenRtf != null;

        public override string Rtf
        {
            get { return givenRtf ?? RtfFormat.Write(runs); }
            set
            {
                runs = RtfFormat.Read(value).Body;
                givenRtf = RtfFormat.IsRtf(value) ? value : null;
            }
        }

        public override void SetRuns(RunList value)
        {
            runs = value;
            givenRtf = null;
        }

        public override string GetRtf(int start, int length)
        {
            return start == 0 && length >= runs.Length ? Rtf : RtfFormat.Write(runs.Slice(start, length));
        }

        public override void InsertText(int pos, string text)
        {
            runs.InsertText(pos, RunList.Normalize(text));
            givenRtf = null;
        }

        public override void InsertRtf(int pos, string rtf)
        {
            runs.Insert(pos, RtfFormat.Read(rtf).Body);
            givenRtf = null;
        }

        public override CharFormat ReadFormat(int start, int length)
        {
            RunList part = runs.Slice(start, Math.Max(1, length));
            return part.Runs.Count > 0 ? part.Runs[0].Format : new CharFormat();
        }

        public override void ApplyFormat(int start, int length, CharacterPropertiesBase props)
        {
            foreach (Run r in runs.RunsIn(start, length))
                props.ApplyTo(r.Format);
            givenRtf = null;
        }
    }

    internal sealed class BoxStore : TextStore
    {
        private readonly RichTextBox box;

        public BoxStore(RichTextBox box)
        {
            this.box = box;
        }

        public override RunList Runs => RtfFormat.Read(box.Rtf).Body;

        public override void SetRuns(RunList runs)
        {
            box.Rtf = RtfFormat.Write(runs);
        }

        public override int SelectionStart => box.SelectionStart;

        public override int SelectionLength => box.SelectionLength;

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? string.Empty; }
        }

        public override string Rtf
        {
            get { return box.Rtf; }
            set
            {
                if (RtfFormat.IsRtf(value))
                    box.Rtf = value;
                else
                    box.Text = value ?? string.Empty;
            }
        }

        private void Select(int start, int length, Action action)
        {
            int oldStart = box.SelectionStart, oldLength = box.SelectionLength;
            box.Select(start, length);
            action();
            box.Select(Math.Min(oldStart, box.TextLength), 0);
            box.SelectionLength = Math.Max(0, Math.Min(oldLength, box.TextLength - box.SelectionStart));
        }

        public override string GetRtf(int start, int length)
        {
            if (start == 0 && length >= box.TextLength)
                return box.Rtf;
            string rtf = null;
            Select(start, length, () => rtf = box.SelectedRtf);
            return rtf;
        }

        public override void InsertText(int pos, string text)
        {
            box.Select(pos, 0);
            box.SelectedText = text ?? string.Empty;
        }

        public override void InsertRtf(int pos, string rtf)
        {
            box.Select(pos, 0);
            if (RtfFormat.IsRtf(rtf))
                box.SelectedRtf = rtf;
            else
                box.SelectedText = rtf ?? string.Empty;
        }

        public override CharFormat ReadFormat(int start, int length)
        {
            var f = new CharFormat();
            Select(start, length, () =>
            {
                Font font = box.SelectionFont ?? box.Font;
                f.FontName = font.Name;
                f.FontSize = font.Size;
                f.Bold = font.Bold;
                f.Italic = font.Italic;
                f.Underline = font.Underline;
                f.Strikeout = font.Strikeout;
                f.ForeColor = box.SelectionColor;
                f.BackColor = box.SelectionBackColor;
            });
            return f;
        }

        public override void ApplyFormat(int start, int length, CharacterPropertiesBase props)
        {
            CharFormat f = ReadFormat(start, length);
            props.ApplyTo(f);
            Select(start, length, () =>
            {
                FontStyle style = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0)
                    | (f.Underline ? FontStyle.Underline : 0) | (f.Strikeout ? FontStyle.Strikeout : 0);
                box.SelectionFont = new Font(f.FontName, f.FontSize, style);
                if (!f.ForeColor.IsEmpty)
                    box.SelectionColor = f.ForeColor;
                if (!f.BackColor.IsEmpty)
                    box.SelectionBackColor = f.BackColor;
            });
        }
    }
}
