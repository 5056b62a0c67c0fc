// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid), written from the program's
// calls: the events of the table view and their arguments. The style and popup-menu events are
// kept for the callers and not raised (the stand-in draws nothing of its own).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public bool Handled { get; set; }
    }

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e, rowHandle)
        {
            Column = column;
            CellValue = cellValue;
        }

        public GridColumn Column { get; }

        public object CellValue { get; }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// Starts empty: HitTest is None, so IsValid is false, and RowHandle is
        /// GridControl.InvalidRowHandle, while DevExpress fills it from the point where the menu
        /// opens.
        /// </summary>
        public GridHitInfo HitInfo { get; } = new GridHitInfo();

        public bool Allow { get; set; } = true;
    }

    public class RowStyleEventArgs : EventArgs
    {
        /// <summary>
        /// With no constructor, RowHandle always stays 0 (the first data row's handle) here and in
        /// RowCellStyleEventArgs, while DevExpress sets it to the row being styled.
        /// </summary>
        public int RowHandle { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool HighPriority { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        EmptyRow,
        Column,
        ColumnPanel,
        GroupPanel,
        GroupPanelColumn,
        Row,
        RowCell,
        RowIndicator,
        RowDetail
    }

    /// <summary>What lies at a point of the view: found through the DataGridView's hit test.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; private set; }

        public int RowHandle { get; private set; } = GridControl.InvalidRowHandle;

        public GridColumn Column { get; private set; }

        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowDetail;

        public bool InRowCell => HitTest == GridHitTest.RowCell;

        public bool InColumn => HitTest == GridHitTest.Column;

        public bool InGroupColumn => HitTest == GridHitTest.GroupPanelColumn;

        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel || HitTest == GridHitTest.GroupPanelColumn;

        public bool IsValid => HitTest != GridHitTest.None;

        public Point HitPoint { get; private set; }

        internal void Set(Point hitPoint, GridHitTest hitTest, int rowHandle, GridColumn column)
        {
            HitPoint = hitPoint;
            HitTest = hitTest;
            RowHandle = rowHandle;
            Column = column;
        }
    }

    /// <summary>The drawing data of a group row; the stand-in shows no group rows.</summary>
    public class GridGroupRowInfo
    {
        /// <summary>
        /// Column and both bounds stay null or empty, having no setter, while DevExpress fills them
        /// for the drawn group row.
        /// </summary>
        public GridColumn Column { get; }

        public Rectangle DataBounds { get; }

        public Rectangle ButtonBounds { get; }

        public string GroupText { get; set; }
    }
}
