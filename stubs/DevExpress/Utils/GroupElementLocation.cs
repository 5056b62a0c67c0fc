// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: a bare
// declaration added by the grid issue for the layout groups' header buttons; the editors issue
// owns and may fill it.
namespace DevExpress.Utils
{
    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }
}
