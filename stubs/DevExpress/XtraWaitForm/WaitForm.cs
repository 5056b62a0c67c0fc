// Stand-in for DevExpress WinForms (DevExpress.XtraWaitForm), written from the program's calls:
// the wait form base (caption and description shown in a progress panel) and the panel itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A running progress bar with a bold caption and a description below it.</summary>
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Left, Width = 40, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };

        public ProgressPanel()
        {
            var texts = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8, 4, 4, 4) };
            texts.Controls.Add(description);
            texts.Controls.Add(caption);
            Controls.Add(texts);
            Controls.Add(bar);
            Size = new Size(246, 66);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
    }

    public class WaitForm : XtraForm
    {
        ProgressPanel defaultPanel;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(246, 73);
        }

        /// <summary>The progress panel showing caption and description: the form's own, else one made here.</summary>
        protected ProgressPanel Panel
        {
            get
            {
                foreach (Control c in Controls)
                    if (c is ProgressPanel p)
                        return p;
                if (defaultPanel == null)
                {
                    defaultPanel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Please Wait", Description = "Loading ..." };
                    Controls.Add(defaultPanel);
                }
                return defaultPanel;
            }
        }

        public virtual void SetCaption(string caption)
        {
            Panel.Caption = caption;
        }

        public virtual void SetDescription(string description)
        {
            Panel.Description = description;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
