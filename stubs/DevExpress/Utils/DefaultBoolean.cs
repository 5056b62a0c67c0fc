// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: a
// three-state switch whose Default leaves the choice to the control.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
