// Stand-in for DevExpress WinForms (DevExpress.XtraBars), written from the program's calls:
// popup menus as ContextMenuStrips, the popup container, and the items that hold an editor or
// list the skins.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(() => menu.Items, true);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        /// <summary>Opens the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>A panel on the form, shown where the designer placed it when popped up.</summary>
    public class PopupControlContainer : Panel, IDXDropDownControl, ISupportInitialize
    {
        public PopupControlContainer()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PopupControlContainer(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public bool ShowCloseButton { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            Visible = true;
            BringToFront();
        }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(control.PointToScreen(pos));
        }
    }

    /// <summary>An item holding an editor; shown as a text box bound to EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (var link in links)
                {
                    if (link.StripItem is ToolStripControlHost host && host.Control.Text != Convert.ToString(value))
                    {
                        host.Control.Text = Convert.ToString(value);
                    }
                }

                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var box = new ToolStripTextBox { Width = 100, Text = Convert.ToString(editValue) };
            box.TextChanged += (s, e) =>
            {
                if (Convert.ToString(editValue) != box.Text)
                {
                    EditValue = box.Text;
                }
            };
            return box;
        }

        internal override void UpdateStripItem(BarItemLink link)
        {
            var text = link.StripItem.Text;
            base.UpdateStripItem(link);
            link.StripItem.Text = text;
            link.StripItem.ToolTipText = link.Caption;
        }
    }

    /// <summary>Lists the skins; the stand-in has one look, so the item shows its caption only.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
    }

    public class SkinBarSubItem : BarSubItem
    {
    }

    /// <summary>Lists the palettes of the skin; like the skin gallery it shows its caption only.</summary>
    public class SkinPaletteDropDownButtonItem : BarItem
    {
    }

    /// <summary>The window list of a docking form; the stand-in docks no windows, so it stays empty.</summary>
    public class BarDockingMenuItem : BarSubItem
    {
    }
}
