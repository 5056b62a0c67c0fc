// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls: a bare declaration
// added by the grid issue for its option holders; the editors issue owns and may fill it.
namespace DevExpress.XtraEditors
{
    public enum FindMode
    {
        Default,
        Always,
        FindClick
    }
}
