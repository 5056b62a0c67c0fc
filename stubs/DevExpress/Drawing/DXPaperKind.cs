// Stand-in for DevExpress (DevExpress.Drawing.Printing), written from the program's calls.
namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom,
        Letter,
        A4
    }
}
