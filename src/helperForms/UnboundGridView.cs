/*
 * A form holding one grid control with a grid view; the caller supplies the data through the
 * public gridControl1 field.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace MITETOR.helperForms
{
    /// <summary>A window with one grid; the caller fills gridControl1's DataSource.</summary>
    public class UnboundGridView : XtraForm
    {
        public GridControl gridControl1;

        public UnboundGridView()
        {
            Size = new System.Drawing.Size(800, 460);
            StartPosition = FormStartPosition.CenterParent;
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            // The grid gets a GridView as its main view before it is added, so bound data shows as
            // rows and columns.
            gridControl1.MainView = new GridView(gridControl1);
            Controls.Add(gridControl1);
        }
    }
}
