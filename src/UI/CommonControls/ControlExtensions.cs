using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using K3Daten;

namespace MITETOR.UI.CommonControls
{
    /// <summary>The screens' shorthands for messages, the wait form and the focused grid row.</summary>
    public static class ControlExtensions
    {
        public static DialogResult ShowWarning(this Control owner, string text)
        {
            return XtraMessageBox.Show(owner, text, TranslationStrings.TLS_MessageBoxTitleH, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowError(this Control owner, string text)
        {
            return XtraMessageBox.Show(owner, text, TranslationStrings.TLS_MessageBoxTitleH, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
    }
}
