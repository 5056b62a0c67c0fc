// Stand-in for DevExpress WinForms (DevExpress.XtraDiagram), written from the program's calls:
// a diagram keeps its items and lists them; an org chart controller makes one item per object of
// its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramItem
    {
        public object DataContext { get; set; }

        public override string ToString()
        {
            return DataContext?.ToString() ?? string.Empty;
        }
    }

    public class DiagramContainer : DiagramItem
    {
    }

    public class DiagramControl : Control
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        private bool selecting;

        public DiagramControl()
        {
            Controls.Add(list);
            list.SelectedIndexChanged += (s, e) =>
            {
                if (!selecting)
                    SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs());
            };
        }

        /// <summary>
        /// Adding to this list shows nothing until ShowItems runs through a layout or the
        /// controller's Refresh, unlike DevExpress, where an added item appears at once.
        /// </summary>
        public List<DiagramItem> Items { get; } = new List<DiagramItem>();

        public IList<DiagramItem> SelectedItems => list.SelectedItems.Cast<DiagramItem>().ToList();

        public event EventHandler<DiagramSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// The mode is ignored and the list box selects one item, so AddToSelection replaces the
        /// selection, unlike DevExpress.
        /// </summary>
        public void SelectItem(DiagramItem item, ModifySelectionMode mode)
        {
            selecting = true;
            list.SelectedItem = item;
            selecting = false;
            SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs());
        }

        /// <summary>The stand-in lists the items, so a layout shows the list again.</summary>
        public void ApplyTreeLayout(LayoutDirection direction)
        {
            ShowItems();
        }

        internal void ShowItems()
        {
            list.Items.Clear();
            list.Items.AddRange(Items.Cast<object>().ToArray());
        }
    }

    public class DiagramOrgChartController : Component
    {
        private DiagramControl diagram;

        public object DataSource { get; set; }

        public DiagramControl Diagram
        {
            get { return diagram; }
            set
            {
                diagram = value;
                Refresh();
            }
        }

        public void Refresh()
        {
            if (diagram == null)
                return;
            diagram.Items.Clear();
            object source = DataSource is IListSource ls ? ls.GetList() : DataSource;
            foreach (object o in source as IEnumerable ?? new object[0])
                diagram.Items.Add(new DiagramContainer { DataContext = o });
            diagram.ShowItems();
        }
    }

    public class DiagramPanAndZoomControl : Control, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        public bool CanUpdateView { get; set; } = true;
        public object BorderStyle { get; set; }
    }

    public class DiagramSelectionChangedEventArgs : EventArgs
    {
    }

    public enum LayoutDirection
    {
        TopToBottom,
        BottomToTop,
        LeftToRight,
        RightToLeft
    }
}

namespace DevExpress.Diagram.Core
{
    public enum ModifySelectionMode
    {
        ReplaceSelection,
        AddToSelection
    }
}
