// Stand-in for DevExpress WinForms (DevExpress.Data), written from the program's calls: the data
// enumerations and switches that the grid, tree list and pivot grid stand-ins use.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }

    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum SummaryItemType
    {
        None,
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom
    }

    public static class CurrencyDataController
    {
        /// <summary>Kept for the callers; the stand-in's grids have no threading checks.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType
    {
        Count,
        Sum,
        Min,
        Max,
        Average
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode
    {
        EaseIn,
        EaseOut,
        EaseInOut
    }
}
