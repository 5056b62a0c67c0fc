using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace MITETOR.UI.CommonControls
{
    /// <summary>The message and wait-form shorthands under the name some screens call them by; they do what <see cref="FormExtensions"/> does.</summary>
    public static class ControlExtensions
    {
        public static DialogResult ShowWarning(Control owner, string text)
        {
            return FormExtensions.ShowWarning(owner, text);
        }

        public static void CloseWhenShown(SplashScreenManager manager)
        {
            FormExtensions.CloseWhenShown(manager);
        }
    }
}
