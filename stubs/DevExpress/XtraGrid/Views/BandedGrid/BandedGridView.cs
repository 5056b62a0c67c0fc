// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.BandedGrid), written from the
// program's calls: banded views show the columns of their visible bands, band after band, in one
// row of the table.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; }

        public int BandPanelRowHeight { get; set; } = -1;

        internal override GridColumn CreateColumn()
        {
            return new BandedGridColumn();
        }

        public override List<GridColumn> VisibleColumns
        {
            get
            {
                return Bands.Where(b => b.Visible && b.VisibleIndex >= 0).OrderBy(b => b.VisibleIndex)
                    .SelectMany(b => b.Columns.Where(c => c.Visible && Columns.Contains(c)))
                    .Cast<GridColumn>().ToList();
            }
        }
    }

    /// <summary>
    /// This class adds nothing to BandedGridView. RowIndex, RowCount and AutoFillDown on a
    /// BandedGridColumn are stored but never used to stack columns. DevExpress's advanced banded
    /// view lays columns out in several rows within a band.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }

        public int RowIndex { get; set; }

        public int RowCount { get; set; } = 1;

        public bool AutoFillDown { get; set; }
    }

    public class GridBand : Component
    {
        private bool visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                View?.OnColumnChanged();
            }
        }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public GridBandColumnCollection Columns { get; }

        internal BandedGridView View { get; set; }
    }

    public class GridBandCollection : RangeCollection<GridBand>
    {
        private readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }


        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnChanged();
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.View?.OnColumnChanged();
        }
    }
}
