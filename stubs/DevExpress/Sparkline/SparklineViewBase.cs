// Stand-in for DevExpress WinForms (DevExpress.Sparkline), written from the program's calls: a bare
// declaration added by the editors issue for the sparkline editor's View; the issue that owns
// this namespace may fill it.
namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase
    {
    }
}
