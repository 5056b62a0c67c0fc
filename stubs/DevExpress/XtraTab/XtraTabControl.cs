// Stand-in for DevExpress WinForms (DevExpress.XtraTab), written from the program's calls: the tab
// control on a WinForms TabControl. TabPages holds every page; a page with PageVisible false stays
// in it but is not shown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Bottom, Right }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        SuperToolTip superTip;

        internal XtraTabControl Owner { get; set; }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                Owner?.ShowPages();
            }
        }

        /// <summary>
        /// PageEnabled only sets TabPage.Enabled here. That disables the page's controls but leaves
        /// its header selectable, while in DevExpress a disabled page cannot be selected.
        /// </summary>
        public bool PageEnabled
        {
            get => pageEnabled;
            set
            {
                pageEnabled = value;
                Enabled = value;
            }
        }

        public SuperToolTip SuperTip
        {
            get => superTip;
            set
            {
                superTip = value;
                ToolTipText = value?.ToString() ?? "";
            }
        }

        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
                Items.Add(Own(page));
            owner.ShowPages();
        }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        XtraTabPage Own(XtraTabPage page)
        {
            page.Owner = owner;
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, Own(item));
            owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.ShowPages();
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            base.SetItem(index, Own(item));
            owner.ShowPages();
        }

        protected override void ClearItems()
        {
            foreach (var page in this)
                page.Owner = null;
            base.ClearItems();
            owner.ShowPages();
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastPage;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// HeaderOrientation, ToolTipController, LookAndFeel and Appearance are only stored in this
        /// stub. Unlike in DevExpress, they change nothing in how the control draws.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new DefaultBoolean ShowToolTips
        {
            get => base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False;
            set => base.ShowToolTips = value == DefaultBoolean.True;
        }

        public new DefaultBoolean Multiline
        {
            get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False;
            set => base.Multiline = value == DefaultBoolean.True;
        }

        public DefaultBoolean MultiLine
        {
            get => Multiline;
            set => Multiline = value;
        }

        public TabHeaderLocation HeaderLocation
        {
            get => headerLocation;
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        /// <summary>With False the page headers are hidden and the pages are switched from code.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            // With False the headers are squeezed into a flat strip one pixel high rather than
            // removed as in DevExpress.
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new System.Drawing.Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value != null && base.TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        /// <summary>The index in TabPages (hidden pages counted) of the selected page.</summary>
        public int SelectedTabPageIndex
        {
            get => SelectedTabPage != null ? TabPages.IndexOf(SelectedTabPage) : -1;
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    SelectedTabPage = TabPages[value];
            }
        }

        internal void ShowPages()
        {
            var selected = SelectedTab;
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            if (visible.SequenceEqual(base.TabPages.Cast<TabPage>()))
                return;
            SuspendLayout();
            base.TabPages.Clear();
            foreach (var page in visible)
                base.TabPages.Add(page);
            if (selected != null && base.TabPages.Contains(selected))
                SelectedTab = selected;
            ResumeLayout();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == lastPage)
                return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>
        /// BeginInit and EndInit are empty here, unlike DevExpress, which holds back layout updates
        /// between them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
