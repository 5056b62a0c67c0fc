// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: the
// appearance holder of controls, views and items. The editors issue fills in its members.
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
    }

    public class SuperToolTip
    {
    }
}
