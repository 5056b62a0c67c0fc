// Stand-in for DevExpress WinForms (DevExpress.XtraVerticalGrid), written from the program's calls:
// the property grid hosts a WinForms PropertyGrid over its selected object.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : Control
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, HelpVisible = false };

        public PropertyGridControl()
        {
            Controls.Add(grid);
        }

        public object SelectedObject
        {
            get { return grid.SelectedObject; }
            set { grid.SelectedObject = value; }
        }

        /// <summary>Kept for the callers: the hosted PropertyGrid always makes rows for the properties.</summary>
        public bool AutoGenerateRows { get; set; }

        public void RetrieveFields()
        {
            grid.Refresh();
        }

        public void CollapseAllRows()
        {
            grid.CollapseAllGridItems();
        }
    }

    /// <summary>Shows the description of the property grid's focused row (the hosted grid's help pane does).</summary>
    public class PropertyDescriptionControl : Control
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class IndexChangedEventArgs : EventArgs
    {
    }
}
