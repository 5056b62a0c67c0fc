// Stand-in for DevExpress WinForms (DevExpress.XtraBars), written from the program's calls:
// the links of items in their containers, each shown as one ToolStripItem.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        private bool visible = true;
        private string caption;

        internal BarItemLink(BarItem item, bool inMenu)
        {
            Item = item;
            InMenu = inMenu;
        }

        public BarItem Item { get; }
        internal bool InMenu { get; }
        internal ToolStripItem StripItem { get; set; }
        internal ToolStripSeparator Separator { get; set; }

        public string Caption
        {
            get { return caption ?? Item.Caption; }
            set { caption = value; Item.UpdateStripItem(this); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Item.UpdateStripItem(this); }
        }
    }

    /// <summary>The links of one container, mirrored in the container's ToolStrip items.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly Func<ToolStripItemCollection> target;
        private readonly bool inMenu;

        internal BarItemLinkCollection(Func<ToolStripItemCollection> target, bool inMenu)
        {
            this.target = target;
            this.inMenu = inMenu;
        }

        internal event EventHandler Changed;

        public int Count
        {
            get { return links.Count; }
        }

        public BarItemLink this[int index]
        {
            get { return links[index]; }
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, inMenu);
            var items = target();
            if (beginGroup && items.Count > 0)
            {
                // Whether a link starts a group is fixed when it is added. DevExpress also lets
                // BeginGroup be set on the link afterwards, and this stub has no such property.
                link.Separator = new ToolStripSeparator();
                items.Add(link.Separator);
            }

            link.StripItem = item.CreateStripItem(link, inMenu);
            items.Add(link.StripItem);
            links.Add(link);
            item.links.Add(link);
            item.UpdateStripItem(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public void Remove(BarItemLink link)
        {
            if (!links.Remove(link))
            {
                return;
            }

            link.Item.links.Remove(link);
            var items = target();
            items.Remove(link.StripItem);
            if (link.Separator != null)
            {
                items.Remove(link.Separator);
            }

            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            foreach (var link in links.ToArray())
            {
                Remove(link);
            }
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>What the designer writes to link an item into a container.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void Add(LinkPersistInfo info)
        {
            // The link is created at once, with its ToolStrip item, on every Add.
            links.Add(info.Item, info.BeginGroup);
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos)
            {
                Add(info);
            }
        }
    }
}
