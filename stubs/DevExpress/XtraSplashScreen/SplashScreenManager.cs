// Stand-in for DevExpress WinForms (DevExpress.XtraSplashScreen), written from the program's
// calls: the splash and wait form manager. ShowWaitForm shows a new form of the given type over
// the parent; IsSplashFormVisible tells whether it is shown; caption and description are handed
// to it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>The base of the program's splash screens.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    public class SplashScreenManager : Component
    {
        readonly Control parent;
        readonly Type splashFormType;
        Form form;

        public SplashScreenManager()
        {
        }

        /// <summary>
        /// useFadeIn and useFadeOut are ignored here, and the form is shown on the calling thread.
        /// DevExpress fades the form when asked and runs the wait form on a thread of its own.
        /// </summary>
        public SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parent = parent;
            this.splashFormType = splashFormType;
        }

        public SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType)
            : this(parent, splashFormType, useFadeIn, useFadeOut)
        {
        }

        public SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location, Type parentType)
            : this(parent, splashFormType, useFadeIn, useFadeOut)
        {
            SplashFormStartPosition = startPos;
            SplashFormLocation = location;
        }

        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        /// <summary>
        /// ClosingDelay is only stored. CloseWaitForm closes the form at once rather than after the
        /// delay.
        /// </summary>
        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible || splashFormType == null)
                return;
            form = (Form)Activator.CreateInstance(splashFormType);
            form.ShowInTaskbar = false;
            var owner = parent as Form ?? parent?.FindForm();
            form.StartPosition = FormStartPosition.Manual;
            if (SplashFormStartPosition == SplashFormStartPosition.Manual)
                form.Location = SplashFormLocation;
            else
            {
                var area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
                form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
            }
            if (owner != null && owner.Visible && !owner.IsDisposed)
                form.Show(owner);
            else
            {
                form.TopMost = true;
                form.Show();
            }
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            if (form == null)
                return;
            if (!form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
            form = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            if (form is WaitForm wait && IsSplashFormVisible)
            {
                wait.SetCaption(caption);
                wait.Refresh();
            }
        }

        public void SetWaitFormDescription(string description)
        {
            if (form is WaitForm wait && IsSplashFormVisible)
            {
                wait.SetDescription(description);
                wait.Refresh();
            }
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (form is WaitForm wait)
                wait.ProcessCommand(cmd, arg);
            else if (form is SplashScreen splash)
                splash.ProcessCommand(cmd, arg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
