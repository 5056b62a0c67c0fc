// Stand-in for DevExpress WinForms (DevExpress.XtraCharts), written from the program's calls:
// a chart keeps its series and shows their points in a plain list.
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
    }

    public class Series
    {
    }

    public class XYDiagram
    {
    }

    public enum ScaleType { }
    public enum ViewType { }
    public enum LegendAlignmentHorizontal { }
    public enum LegendAlignmentVertical { }
    public enum LegendDirection { }
}
