// Stand-in for DevExpress WinForms (DevExpress.UserSkins), written from the program's calls:
// registering the extra skins; with no skin painting there is nothing to load.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }

        public static void Register()
        {
            Registered = true;
        }
    }
}
