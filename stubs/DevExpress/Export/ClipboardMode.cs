// Stand-in for DevExpress (DevExpress.Export), written from the program's calls.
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
