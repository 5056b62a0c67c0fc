using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Base of the program's small dialogs: their controls stand one below the other, with OK (and
    /// Cancel) at the foot. OK closes with DialogResult.OK only when <see cref="Accept"/> agrees.
    /// </summary>
    public class PlainDialog : XtraForm
    {
        const int Gap = 12;
        int nextTop = Gap;

        protected PlainDialog()
            : this(string.Empty, 320)
        {
        }

        protected PlainDialog(string caption, int width)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoScroll = true;
            ClientSize = new Size(width, Gap);
        }

        /// <summary>Grows the dialog to <paramref name="height"/>, up to a height that fits a screen; beyond it the dialog scrolls.</summary>
        private void Hoehe(int height)
        {
            ClientSize = new Size(ClientSize.Width, System.Math.Min(height, 640));
        }

        protected SimpleButton OkButton { get; private set; }

        /// <summary>Puts a control in the next row over the whole width; height 0 keeps its own.</summary>
        protected T AddRow<T>(T control, int height = 0) where T : Control
        {
            control.Dock = DockStyle.None;
            control.Location = new Point(Gap, nextTop);
            control.Width = ClientSize.Width - 2 * Gap;
            if (height > 0)
                control.Height = height;
            Controls.Add(control);
            nextTop += control.Height + 6;
            Hoehe(nextTop + Gap);
            return control;
        }

        protected LabelControl AddLabel(string text)
        {
            return AddRow(new LabelControl { Text = text, AutoSize = false }, 18);
        }

        /// <summary>Adds a button over the whole width that runs <paramref name="choose"/> and closes the dialog with OK.</summary>
        protected SimpleButton AddChoice(string text, System.Action choose)
        {
            var button = AddRow(new SimpleButton { Text = text }, 26);
            button.Click += (s, e) =>
            {
                choose();
                DialogResult = DialogResult.OK;
            };
            return button;
        }

        /// <summary>Adds a Cancel button at the foot (for dialogs whose choices are buttons).</summary>
        protected void AddCancelButton()
        {
            var cancel = new SimpleButton { Text = "Abbrechen", Size = new Size(90, 24), DialogResult = DialogResult.Cancel };
            cancel.Location = new Point(ClientSize.Width - Gap - cancel.Width, nextTop + 4);
            Controls.Add(cancel);
            CancelButton = cancel;
            Hoehe(cancel.Bottom + Gap);
        }

        /// <summary>Adds the OK button, and a Cancel button unless <paramref name="withCancel"/> is false.</summary>
        protected void AddButtons(bool withCancel = true)
        {
            int top = nextTop + 4;
            OkButton = new SimpleButton { Text = "OK", Size = new Size(90, 24) };
            OkButton.Click += (s, e) =>
            {
                if (Accept())
                {
                    DialogResult = DialogResult.OK;
                }
            };
            AcceptButton = OkButton;
            int right = ClientSize.Width - Gap;
            if (withCancel)
            {
                var cancel = new SimpleButton { Text = "Abbrechen", Size = new Size(90, 24), DialogResult = DialogResult.Cancel };
                cancel.Location = new Point(right - cancel.Width, top);
                Controls.Add(cancel);
                CancelButton = cancel;
                right = cancel.Left - 6;
            }
            OkButton.Location = new Point(right - OkButton.Width, top);
            Controls.Add(OkButton);
            Hoehe(top + OkButton.Height + Gap);
        }

        /// <summary>Checks the input when OK is pressed; false keeps the dialog open.</summary>
        protected virtual bool Accept()
        {
            return true;
        }
    }
}
