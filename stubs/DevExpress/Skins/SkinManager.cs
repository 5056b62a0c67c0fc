// Stand-in for DevExpress WinForms (DevExpress.Skins), written from the program's calls: whether
// forms take the skin; kept as settings, nothing is painted by skin.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }
        public static bool AllowMdiFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        public static void DisableFormSkins()
        {
            AllowFormSkins = false;
        }

        public static void EnableMdiFormSkins()
        {
            AllowMdiFormSkins = true;
        }

        public static void DisableMdiFormSkins()
        {
            AllowMdiFormSkins = false;
        }
    }
}
