// Stand-in for DevExpress WinForms (DevExpress.XtraRichEdit), written from the program's calls:
// where the text of a document part lives: in runs (document server, headers, footers) or in the
// RichTextBox of a RichEditControl.
using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>The formats of the pieces of the range (of the character at start when the range is empty).</summary>
        public IList<CharFormat> FormatsIn(int start, int length)
        {
            List<CharFormat> formats = Runs.Slice(start, Math.Max(1, length)).Runs.Select(r => r.Format).ToList();
            return formats.Count > 0 ? formats : new List<CharFormat> { new CharFormat() };
        }

        /// <summary>Changes the given properties and keeps the others of each piece of the range.</summary>
        public void ApplyFormat(int start, int length, CharacterPropertiesBase props)
        {
            RunList runs = Runs;
            foreach (Run r in runs.RunsIn(start, length))
                props.ApplyTo(r.Format);
            SetRuns(runs);
        }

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
    }

    /// <summary>
    /// Here a RichEditControl keeps its text in a WinForms RichTextBox and reads and writes it
    /// through the box's Rtf, Text and selection, unlike DevExpress, whose RichEditControl keeps
    /// its own document model and is not built on a RichTextBox.
    /// </summary>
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
            // A document without text (an empty footer) inserts nothing; Mono's box fails on it.
            if (RtfFormat.IsRtf(rtf) && RtfFormat.Read(rtf).Body.Length == 0) return;
            box.Select(pos, 0);
            if (RtfFormat.IsRtf(rtf))
                box.SelectedRtf = rtf;
            else
                box.SelectedText = rtf ?? string.Empty;
        }
    }
}
