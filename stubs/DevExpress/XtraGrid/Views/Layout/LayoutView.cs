// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Layout), written from the program's
// calls: the card layout view shows its rows in the plainest way, as the grid control's table;
// its card template and fields keep the designer's properties.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// The card view keeps its template card, hidden items, options and appearances only as data,
    /// and the grid control shows its rows as a plain table. VisibleColumns adds to the visible
    /// columns those whose layout field is set and not listed among HiddenItems.
    /// </summary>
    public class LayoutView : ColumnView
    {
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();

        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();

        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();

        public LayoutViewCard TemplateCard { get; set; }

        public Size CardMinSize { get; set; }

        public RangeCollection<BaseLayoutItem> HiddenItems { get; } = new RangeCollection<BaseLayoutItem>();

        internal override GridColumn CreateColumn()
        {
            return new LayoutViewColumn();
        }

        /// <summary>A card shows the fields of its columns but the hidden ones, in the order of the columns.</summary>
        public override System.Collections.Generic.List<GridColumn> VisibleColumns
        {
            get
            {
                // A column is counted even when its Visible is false, provided its field exists
                // and is not hidden.
                return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(Columns, c => c.Visible || (c is LayoutViewColumn l && l.LayoutViewField != null && !HiddenItems.Contains(l.LayoutViewField))));
            }
        }
    }

    public class LayoutViewCard : LayoutControlGroup
    {
    }

    public class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewOptionsView
    {
        public bool ShowCardExpandButton { get; set; } = true;

        public bool ShowGroupPanel { get; set; }

        public LayoutViewMode ViewMode { get; set; }
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool EnableCarouselModeButton { get; set; } = true;
        public bool EnableColumnModeButton { get; set; } = true;
        public bool EnableCustomizeButton { get; set; } = true;
        public bool ShowCarouselModeButton { get; set; } = true;
        public bool ShowColumnModeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
        public bool ShowMultiColumnModeButton { get; set; } = true;
        public bool ShowMultiRowModeButton { get; set; } = true;
        public bool ShowRowModeButton { get; set; } = true;
        public bool ShowSingleModeButton { get; set; } = true;
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldEditingValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectionFrame { get; } = new AppearanceObject();
        public AppearanceObject ViewBackground { get; } = new AppearanceObject();
    }

    public enum LayoutViewMode
    {
        SingleRecord,
        Row,
        Column,
        MultiRow,
        MultiColumn,
        Carousel
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}
