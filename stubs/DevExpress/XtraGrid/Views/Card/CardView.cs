// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Card), written from the program's
// calls: the card view shows its rows in the plainest way, as the grid control's table. Its
// caption paint event is kept and not raised.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public int CardWidth { get; set; } = 200;

        public int MaximumCardRows { get; set; } = -1;

        public ScrollVisibility VertScrollVisibility { get; set; }

        public event CardCaptionCustomDrawEventHandler CustomDrawCardCaption;
    }

    public delegate void CardCaptionCustomDrawEventHandler(object sender, CardCaptionCustomDrawEventArgs e);

    /// <summary>A paint event's arguments; the stand-in draws nothing of its own and never raises it.</summary>
    public class CardCaptionCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; }

        public string CardCaption { get; set; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }

        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
