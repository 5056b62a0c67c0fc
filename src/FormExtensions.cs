using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using K3Daten;

namespace MITETOR
{
    /// <summary>The screens' shorthands for messages, the wait form, open windows and grid rows.</summary>
    public static class FormExtensions
    {
        public static DialogResult ShowWarning(this Control owner, string text)
        {
            return XtraMessageBox.Show(owner, text, TranslationStrings.TLS_MessageBoxTitleH, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowWarning(this Control owner, string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, bool allowHtmlText)
        {
            if (allowHtmlText)
                return XtraMessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.Warning, DefaultBoolean.True);
            return XtraMessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.Warning, defaultButton);
        }

        public static DialogResult ShowError(this Control owner, string text)
        {
            return XtraMessageBox.Show(owner, text, TranslationStrings.TLS_MessageBoxTitleE, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowYesNoQuestion(this Control owner, string text)
        {
            return XtraMessageBox.Show(owner, text, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Runs the action while a wait form stands over the owner's window.</summary>
        public static void InvokeWithSplashScreen(this Control owner, Action action)
        {
            using (var manager = new SplashScreenManager(owner, typeof(WaitForm1), true, true))
            {
                manager.ShowWaitForm();
                try
                {
                    action();
                }
                finally
                {
                    manager.CloseWhenShown();
                }
            }
        }

        /// <summary>Restores the open windows that are minimised or maximised, all but the main window holding them.</summary>
        public static void NormalizeAllOpenForms(this Control owner)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.IsMdiContainer && form.WindowState != FormWindowState.Normal)
                    form.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>Shows the wait form if it is not shown, with the text as its description.</summary>
        public static void ActivateWithText(this SplashScreenManager manager, string text)
        {
            if (!manager.IsSplashFormVisible) manager.ShowWaitForm();
            manager.SetWaitFormDescription(text);
        }

        /// <summary>Closes the wait form if it is shown.</summary>
        public static void CloseWhenShown(this SplashScreenManager manager)
        {
            if (manager != null && manager.IsSplashFormVisible) manager.CloseWaitForm();
        }

        /// <summary>Closes the wait form, if it is shown, after the delay.</summary>
        public static async Task CloseWhenShownDelayed(this SplashScreenManager manager, int millisekunden)
        {
            await Task.Delay(millisekunden);
            manager.CloseWhenShown();
        }

        /// <summary>The focused row as <typeparamref name="T"/>; false when no row of that type is focused.</summary>
        public static bool TryGetFocusedRowItem<T>(this ColumnView view, out T item) where T : class
        {
            item = view?.GetFocusedRow() as T;
            return item != null;
        }

        /// <summary>The row of the handle as <typeparamref name="T"/> (null when it is none); the second argument only names the type.</summary>
        public static T GetRowItem<T>(this ColumnView view, int rowHandle, T typ) where T : class
        {
            return view.GetRow(rowHandle) as T;
        }

        /// <summary>The rows the view shows (after its filter) that are of type <typeparamref name="T"/>.</summary>
        public static IEnumerable<T> GetRowItems<T>(this ColumnView view) where T : class
        {
            var rows = new List<T>();
            for (int handle = 0; handle < view.DataRowCount; handle++)
            {
                if (view.GetRow(handle) is T row) rows.Add(row);
            }
            return rows;
        }
    }
}
