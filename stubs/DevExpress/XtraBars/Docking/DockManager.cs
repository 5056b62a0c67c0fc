// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking), written from the program's
// calls: dock panels as plain panels holding their control container; a floating panel is shown
// in a small tool window of its own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float
    }

    public enum DockVisibility
    {
        Visible,
        Hidden
    }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public List<DockPanel> HiddenPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Only hidden panels get this manager as Manager here. Other panels keep a null
            // Manager, so their floating window gets no owner form.
            foreach (var panel in HiddenPanels)
            {
                panel.Manager = this;
            }
        }
    }

    /// <summary>A panel whose Visibility shows or hides it; floating, it sits in a tool window.</summary>
    public class DockPanel : Panel
    {
        private DockVisibility visibility = DockVisibility.Visible;
        private Form floatForm;

        public DockManager Manager { get; internal set; }
        public Guid ID { get; set; }
        public Point FloatLocation { get; set; }
        public Size OriginalSize { get; set; }
        public int SavedIndex { get; set; }
        /// <summary>
        /// This Dock hides Control.Dock, and Float is its only value. Every panel is therefore
        /// treated as floating when Visibility changes. DevExpress can also dock panels to a side
        /// of the form or make them fill it.
        /// </summary>
        public new DockingStyle Dock { get; set; }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (Dock == DockingStyle.Float)
                {
                    ShowFloating(value != DockVisibility.Hidden);
                }
                else
                {
                    Visible = value != DockVisibility.Hidden;
                }
            }
        }

        private void ShowFloating(bool show)
        {
            if (!show)
            {
                floatForm?.Hide();
                return;
            }

            if (floatForm == null)
            {
                floatForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.SizableToolWindow,
                    StartPosition = FormStartPosition.Manual,
                    ShowInTaskbar = false,
                    Location = FloatLocation,
                    ClientSize = Size
                };
                floatForm.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        e.Cancel = true;
                        Visibility = DockVisibility.Hidden;
                    }
                };
                base.Dock = DockStyle.Fill;
                floatForm.Controls.Add(this);
            }

            floatForm.Text = Text;
            Visible = true;
            var owner = Manager?.Form?.FindForm();
            if (!floatForm.Visible)
            {
                floatForm.Show(owner);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && floatForm != null)
            {
                floatForm.Controls.Remove(this);
                floatForm.Dispose();
                floatForm = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>The panel inside a dock panel that holds its controls.</summary>
    public class ControlContainer : Panel
    {
    }
}
