// Stand-in for DevExpress WinForms (DevExpress.Export), written from the program's calls: a bare declaration
// added by the grid issue for its option holders; the issue for the other DevExpress namespaces owns and may fill it.
namespace DevExpress.Export
{
    public enum ClipboardMode
    {
        Default,
        Formatted,
        PlainText,
        Text
    }
}
