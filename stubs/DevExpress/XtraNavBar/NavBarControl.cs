// Stand-in for DevExpress WinForms (DevExpress.XtraNavBar), written from the program's calls:
// the navigation bar as a column of group header buttons, each followed, while expanded, by a
// link label per item link or by the group's control container. Clicking a link raises the
// item's LinkClicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public enum NavBarGroupStyle
    {
        Default,
        ControlContainer
    }

    public enum NavPaneState
    {
        Expanded,
        Collapsed
    }

    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        private readonly List<Control> generated = new List<Control>();
        private int initCount;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups = new OwnedCollection<NavBarGroup>(group =>
            {
                group.NavBar = this;
                Rebuild();
            });
        }

        public OwnedCollection<NavBarGroup> Groups { get; }
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        /// <summary>
        /// The view and the item appearance are only stored. Rebuild always makes flat buttons and
        /// link labels, while the library paints the bar in the style of the view it is given.
        /// </summary>
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            initCount--;
            Rebuild();
        }

        /// <summary>Recreates the headers and links; waits for the handle and for EndInit.</summary>
        internal void Rebuild()
        {
            if (initCount > 0 || !IsHandleCreated)
            {
                return;
            }

            SuspendLayout();
            foreach (var control in generated)
            {
                Controls.Remove(control);
                control.Dispose();
            }

            generated.Clear();
            foreach (var group in Groups)
            {
                if (group.ControlContainer != null)
                {
                    group.ControlContainer.Visible = false;
                }

                if (!group.Visible)
                {
                    continue;
                }

                var header = new Button { Text = group.Caption, Height = 26, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                var owner = group;
                header.Click += (s, e) => owner.Expanded = !owner.Expanded;
                AddGenerated(header);
                if (!group.Expanded)
                {
                    continue;
                }

                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    if (group.ControlContainer.Parent != this)
                    {
                        Controls.Add(group.ControlContainer);
                    }

                    group.ControlContainer.Visible = true;
                    continue;
                }

                foreach (var link in group.ItemLinks.Where(l => l.Item.Visible))
                {
                    var label = new LinkLabel { Text = link.Caption, Height = 22, Enabled = link.Item.Enabled };
                    var clicked = link;
                    label.LinkClicked += (s, e) => clicked.Item.OnLinkClicked(clicked);
                    AddGenerated(label);
                }
            }

            ResumeLayout(true);
        }

        private void AddGenerated(Control control)
        {
            generated.Add(control);
            Controls.Add(control);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>Stacks the shown headers, links and containers from top to bottom.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Groups == null)
            {
                return;
            }

            int y = AutoScrollPosition.Y;
            int width = ClientSize.Width;
            int next = 0;
            foreach (var group in Groups.Where(g => g.Visible))
            {
                if (next >= generated.Count)
                {
                    break;
                }

                generated[next].SetBounds(0, y, width, generated[next].Height);
                y += generated[next++].Height;
                if (!group.Expanded)
                {
                    continue;
                }

                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    group.ControlContainer.SetBounds(0, y, width, group.GroupClientHeight);
                    y += group.GroupClientHeight;
                    continue;
                }

                foreach (var link in group.ItemLinks.Where(l => l.Item.Visible))
                {
                    generated[next].SetBounds(12, y, width - 12, generated[next].Height);
                    y += generated[next++].Height;
                }
            }

            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public NavPaneState NavPaneState { get; set; }
    }

    public class NavBarAppearances
    {
        public AppearanceObject Item { get; } = new AppearanceObject();
    }

    public class NavBarGroup : Component
    {
        private string caption;
        private bool expanded;
        private bool visible = true;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        public NavLinkCollection ItemLinks { get; }
        internal NavBarControl NavBar { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;

        public string Caption
        {
            get { return caption; }
            set { caption = value; NavBar?.Rebuild(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; NavBar?.Rebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; NavBar?.Rebuild(); }
        }
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        private readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public int Count
        {
            get { return links.Count; }
        }

        public NavBarItemLink this[int index]
        {
            get { return links[index]; }
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        public void AddRange(NavBarItemLink[] added)
        {
            foreach (var link in added)
            {
                Add(link);
            }
        }

        public void Clear()
        {
            foreach (var link in links)
            {
                link.Item.links.Remove(link);
            }

            links.Clear();
            group.NavBar?.Rebuild();
        }

        private void Add(NavBarItemLink link)
        {
            link.Group = group;
            link.Item.links.Add(link);
            links.Add(link);
            group.NavBar?.Rebuild();
        }

        public IEnumerator<NavBarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }

        public string Caption
        {
            get { return Item.Caption; }
        }
    }

    public class NavBarImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class NavBarItem : Component
    {
        internal readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        public event NavBarLinkEventHandler LinkClicked;

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Rebuild turns each link into a text-only LinkLabel. So Hint, SuperTip, LargeImage,
        /// ImageOptions and Appearance never reach the screen here, while the library shows a
        /// link's hint as a tooltip and draws its image beside the caption.
        /// </summary>
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Image LargeImage { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Refresh(); }
        }

        internal void OnLinkClicked(NavBarItemLink link)
        {
            var e = new NavBarLinkEventArgs(link);
            LinkClicked?.Invoke(this, e);
        }

        private void Refresh()
        {
            foreach (var navBar in links.Select(l => l.Group?.NavBar).Where(n => n != null).Distinct().ToList())
            {
                navBar.Rebuild();
            }
        }
    }

    /// <summary>The panel a ControlContainer group shows in place of links.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
