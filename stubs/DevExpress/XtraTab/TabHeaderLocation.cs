// Stand-in for DevExpress WinForms (DevExpress.XtraTab), written from the program's calls: a bare declaration
// added by the grid issue for its option holders; the editors issue owns and may fill it.
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top,
        Right
    }
}
