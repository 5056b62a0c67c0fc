// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base), written from the program's
// calls: the events of the column views and their arguments.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }

        public int ListSourceRowIndex { get; }

        public object Row { get; }

        public object Value { get; set; }

        public bool IsGetData { get; }

        public bool IsSetData => !IsGetData;
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }

        public object Value { get; }

        public string DisplayText { get; set; }

        public int ListSourceRowIndex { get; }
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; } = "";
    }

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public bool Allow { get; set; } = true;
    }

    /// <summary>A paint event's arguments; the stand-in draws nothing of its own and never raises it.</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// With no constructor, RowHandle, Info, Bounds and Cache always keep their defaults (row
        /// handle 0, null, an empty rectangle), while DevExpress fills them for the row being
        /// painted; 0 is the first data row's handle, so it is not an invalid handle.
        /// </summary>
        public int RowHandle { get; }

        /// <summary>The drawing data of the row (a group row's GridGroupRowInfo).</summary>
        public object Info { get; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }

        public GraphicsCache Cache { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A paint event's arguments; the stand-in draws nothing of its own and never raises it.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// Here too nothing sets RowHandle, Column, CellValue, Bounds or Cache, so they stay 0,
        /// null and an empty rectangle, while DevExpress fills them for the painted cell.
        /// </summary>
        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public string DisplayText { get; set; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }

        public GraphicsCache Cache { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType
    {
        Default,
        NeverAnimate,
        AnimateFocusedItem,
        AnimateAllContent
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedCell,
        ShowOnlyInEditor
    }

    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto
    }
}
