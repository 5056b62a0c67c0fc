// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the application-wide settings of the controls, kept as they are set.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum AnimationMode { Default, EnableAll, DisableAll }

    public enum PopupAnimation { Default, System, Fade, Slide }

    public enum ColumnFilterPopupMode { Default, Classic, Excel }

    public enum SettingsCompatibilityMode { Latest, v21_1_Base }

    public static class WindowsFormsSettings
    {
        public static AnimationMode AnimationMode { get; set; }
        public static DefaultBoolean AllowHoverAnimation { get; set; }
        public static PopupAnimation PopupAnimation { get; set; }
        public static ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public static DefaultBoolean AllowDefaultSvgImages { get; set; }
        public static SettingsCompatibilityMode DefaultSettingsCompatibilityMode { get; set; }
        public static bool AllowDpiScale { get; set; } = true;
        public static DefaultBoolean AllowAutoScale { get; set; }
        public static DefaultBoolean CompactUIMode { get; set; }
        public static bool DirectXPaint { get; private set; }

        /// <summary>Asks for DirectX painting; the stand-in paints with GDI+ and only notes the wish.</summary>
        public static void ForceDirectXPaint()
        {
            DirectXPaint = true;
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public static class SimplePopupBaseForm
    {
        public static bool ForceRemotingCompatibilityMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }

    public enum WaitAnimationOptions { Default, Indicator, Panel }
}
