// Stand-in for DevExpress WinForms (DevExpress.XtraBars), written from the program's calls:
// bar items. Each place an item is linked to (bar, sub menu, popup menu, ribbon group) shows it
// as a WinForms ToolStripItem; clicking that raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        private Image image;
        internal BarItem Owner;

        public Image Image
        {
            get { return image; }
            set { image = value; Owner?.UpdateLinks(); }
        }

        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        /// <summary>
        /// The stub only stores SvgImage, SvgImageSize, ImageUri and the two image indexes.
        /// Changing them does not refresh the links, and only Image reaches the WinForms item.
        /// DevExpress, by contrast, draws the SVG or indexed image on the item.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private string hint;
        private BarShortcut itemShortcut;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions { Owner = this };
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }

        /// <summary>The key that clicks the item when pressed on a form showing one of its links.</summary>
        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set
            {
                itemShortcut = value;
                ShortcutFilter.Register(this);
                UpdateLinks();
            }
        }

        public Guid CategoryGuid { get; set; }
        public string SearchTags { get; set; }

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value; UpdateLinks(); }
        }

        protected internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
        }

        /// <summary>The WinForms item shown for one link; inMenu is true inside a drop-down.</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem strip = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            strip.Click += (s, e) => OnClick(link);
            return strip;
        }

        internal void UpdateLinks()
        {
            foreach (var link in links)
            {
                UpdateStripItem(link);
            }
        }

        internal virtual void UpdateStripItem(BarItemLink link)
        {
            var strip = link.StripItem;
            if (strip == null)
            {
                return;
            }

            strip.Text = link.Caption;
            strip.Enabled = enabled;
            strip.Visible = link.Visible && (visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime);
            strip.ToolTipText = hint ?? SuperTip?.ToString();
            strip.Image = ImageOptions.Image;
            if (link.Separator != null)
            {
                link.Separator.Visible = strip.Visible;
            }

            if (strip is ToolStripMenuItem menuItem && itemShortcut != null)
            {
                menuItem.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(itemShortcut.Key);
            }
        }

        /// <summary>The link to click for the shortcut: one shown and enabled on the form getting the key.</summary>
        internal BarItemLink ShortcutLink(Form keyForm)
        {
            foreach (var link in links)
            {
                var strip = link.StripItem;
                var owner = strip?.Owner;
                var form = owner?.FindForm() ?? (owner as ToolStripDropDown)?.OwnerItem?.Owner?.FindForm() ?? Manager?.Form?.FindForm();
                if (enabled && strip != null && strip.Available && form != null && form == keyForm)
                {
                    return link;
                }
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShortcutFilter.Unregister(this);
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>Turns the key presses of the application into clicks of the items having them as shortcut.</summary>
    internal class ShortcutFilter : IMessageFilter
    {
        private const int WmKeyDown = 0x100;
        private const int WmSysKeyDown = 0x104;
        private static readonly List<BarItem> items = new List<BarItem>();
        private static ShortcutFilter filter;

        internal static void Register(BarItem item)
        {
            if (!items.Contains(item))
            {
                items.Add(item);
            }

            if (filter == null)
            {
                filter = new ShortcutFilter();
                Application.AddMessageFilter(filter);
            }
        }

        internal static void Unregister(BarItem item)
        {
            items.Remove(item);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WmKeyDown && m.Msg != WmSysKeyDown)
            {
                return false;
            }

            var keys = (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
            var form = Control.FromChildHandle(m.HWnd)?.FindForm() ?? Form.ActiveForm;
            foreach (var item in items.ToArray())
            {
                var link = item.ItemShortcut?.Key == keys ? item.ShortcutLink(form) : null;
                if (link != null)
                {
                    item.OnClick(link);
                    return true;
                }
            }

            return false;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        /// <summary>Shown as the pressed state of the button.</summary>
        public bool Down
        {
            get { return down; }
            set { down = value; UpdateLinks(); }
        }

        internal override void UpdateStripItem(BarItemLink link)
        {
            base.UpdateStripItem(link);
            // Down shows as a checked strip item on every link here, since the stub has no
            // ButtonStyle. DevExpress shows the pressed state only for a button whose ButtonStyle
            // is Check.
            BarCheckItem.SetChecked(link.StripItem, down);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }

                isChecked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, links.Count > 0 ? links[0] : null));
            }
        }

        public bool Down
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public CheckState CheckState
        {
            get { return isChecked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override void UpdateStripItem(BarItemLink link)
        {
            base.UpdateStripItem(link);
            SetChecked(link.StripItem, isChecked);
        }

        internal static void SetChecked(ToolStripItem strip, bool value)
        {
            if (strip is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = value;
            }
            else if (strip is ToolStripButton button)
            {
                button.Checked = value;
            }
        }
    }

    /// <summary>An item that drops down its own links.</summary>
    public class BarSubItem : BarItem
    {
        private readonly ToolStripDropDownMenu dropDown = new ToolStripDropDownMenu();

        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(() => dropDown.Items, true);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string MenuCaption { get; set; }
        /// <summary>
        /// MenuCaption and ShowMenuCaption are only stored in this stub, so the drop-down never
        /// shows a caption row. In DevExpress, ShowMenuCaption puts MenuCaption at the top of the
        /// sub menu.
        /// </summary>
        public bool ShowMenuCaption { get; set; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem strip = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            strip.DropDown = dropDown;
            strip.Click += (s, e) => OnClick(link);
            return strip;
        }
    }
}
