// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written from the program's
// calls: the repository items that only grid columns use (settings held for the grid's cells).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public int CustomHeight { get; set; }
        public int MaxHeight { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
    }

    public class RepositoryItemHypertextLabel : RepositoryItem
    {
    }

    public class RepositoryItemRatingControl : RepositoryItem
    {
        public int ItemCount { get; set; } = 5;
    }

    /// <summary>A small chart of a row's values in a grid cell; the view says how it is drawn.</summary>
    public class RepositoryItemSparklineEdit : RepositoryItem
    {
        public DevExpress.Sparkline.SparklineViewBase View { get; set; }
    }
}
