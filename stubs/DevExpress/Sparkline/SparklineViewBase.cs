// Stand-in for DevExpress WinForms (DevExpress.Sparkline), written from the program's calls: the
// settings of the sparkline editor's View; the stand-in draws no sparkline.
namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase
    {
    }

    public class LineSparklineView : SparklineViewBase
    {
        public int MarkerSize { get; set; }

        public int MaxPointMarkerSize { get; set; }

        public float ScaleFactor { get; set; } = 1F;

        public bool ShowMarkers { get; set; }
    }
}
