// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon), written from the program's
// calls: the ribbon as a tab control docked at the top of its form, one tab a page, each page a
// row of group boxes holding the group's items in a ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2010,
        Office2019
    }

    public enum RibbonControlColorScheme
    {
        Default,
        Green,
        Purple,
        Teal,
        DarkBlue
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Hidden
    }

    public enum ShowPageHeadersMode
    {
        Default,
        Show,
        Hide,
        ShowOnMultiplePages
    }

    public enum RibbonMdiMergeStyle
    {
        Default,
        Always
    }

    /// <summary>The bar manager behind a ribbon; it owns the ribbon's items.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon)
        {
            Ribbon = ribbon;
        }

        public RibbonControl Ribbon { get; }
    }

    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private ShowPageHeadersMode showPageHeadersMode;
        private int initCount;
        private bool minimized;
        private bool headersHidden;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new OwnedCollection<RibbonPage>(page =>
            {
                page.Ribbon = this;
                RefreshPages();
            });
            PageCategories = new OwnedCollection<RibbonPageCategory>(category =>
            {
                category.Ribbon = this;
                foreach (var page in category.Pages)
                {
                    page.Ribbon = this;
                }

                RefreshPages();
            });
            ExpandCollapseItem = new BarButtonItem { Caption = "Expand / Collapse" };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            SearchEditItem = new BarEditItem();
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Height = PreferredRibbonHeight;
        }

        public RibbonBarManager Manager { get; }
        public OwnedCollection<BarItem> Items => Manager.Items;
        public OwnedCollection<RibbonPage> Pages { get; }
        public OwnedCollection<RibbonPageCategory> PageCategories { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public List<RibbonMiniToolbar> MiniToolbars { get; } = new List<RibbonMiniToolbar>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// Page categories get no header here, so ShowCaptions changes nothing. DevExpress shows
        /// each category's caption above its pages.
        /// </summary>
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        /// <summary>
        /// This setting and the color scheme, style, application button, expand/collapse button and
        /// customize-item settings below are stored only. DevExpress uses them to draw the ribbon,
        /// while this stub always shows a plain tab control.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public bool AutoHideEmptyItems { get; set; }
        public bool AutoSizeItems { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// Stored only: DevExpress uses this to merge an MDI child form's ribbon into its parent's,
        /// which this stub never does.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public int MaxItemId
        {
            get { return Manager.MaxItemId; }
            set { Manager.MaxItemId = value; }
        }

        /// <summary>A minimized ribbon shows its page headers only.</summary>
        private bool Minimized
        {
            get { return minimized; }
            set
            {
                minimized = value;
                foreach (TabPage page in tabs.TabPages)
                {
                    page.Visible = !value;
                }

                Height = PreferredRibbonHeight;
            }
        }

        public ShowPageHeadersMode ShowPageHeadersMode
        {
            get { return showPageHeadersMode; }
            set { showPageHeadersMode = value; RefreshPages(); }
        }

        /// <summary>
        /// Stored only: DevExpress places or hides the quick access toolbar by this value, and this
        /// stub shows no such toolbar.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return (RibbonPage)tabs.SelectedTab?.Tag; }
            set
            {
                if (value != null && tabs.TabPages.Contains(value.TabPage))
                {
                    tabs.SelectedTab = value.TabPage;
                }
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            initCount--;
            RefreshPages();
        }

        /// <summary>The pages shown: visible ones whose category, if any, is visible too.</summary>
        internal IEnumerable<RibbonPage> ShownPages
        {
            get
            {
                return Pages.Concat(PageCategories.SelectMany(c => c.Pages))
                    .Where(p => p.Visible && (p.Category == null || p.Category.Visible));
            }
        }

        internal void RefreshPages()
        {
            if (initCount > 0)
            {
                return;
            }

            var shown = ShownPages.Select(p => p.TabPage).ToArray();
            if (!shown.SequenceEqual(tabs.TabPages.Cast<TabPage>()))
            {
                var selected = tabs.SelectedTab;
                tabs.TabPages.Clear();
                tabs.TabPages.AddRange(shown);
                if (selected != null && shown.Contains(selected))
                {
                    tabs.SelectedTab = selected;
                }
            }

            // Hidden headers: flat tabs one pixel high, so the selected page fills the ribbon.
            headersHidden = showPageHeadersMode == ShowPageHeadersMode.Hide
                || (showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages && shown.Length < 2);
            tabs.Appearance = headersHidden ? TabAppearance.FlatButtons : TabAppearance.Normal;
            tabs.SizeMode = headersHidden ? TabSizeMode.Fixed : TabSizeMode.Normal;
            tabs.ItemSize = headersHidden ? new Size(1, 1) : Size.Empty;
            Height = PreferredRibbonHeight;
        }

        private int PreferredRibbonHeight
        {
            get
            {
                int height = headersHidden ? 8 : Math.Max(tabs.ItemSize.Height, 20) + 8;
                if (!minimized && Pages != null)
                {
                    height += ShownPages.Select(p => p.GroupsHeight).DefaultIfEmpty(0).Max();
                }

                return height;
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, PreferredRibbonHeight, specified);
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonPageCategory : Component
    {
        private bool visible = true;

        public RibbonPageCategory()
        {
            Pages = new OwnedCollection<RibbonPage>(page =>
            {
                page.Ribbon = Ribbon;
                page.Category = this;
                Ribbon?.RefreshPages();
            });
        }

        public OwnedCollection<RibbonPage> Pages { get; }
        public RibbonControl Ribbon { get; internal set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.RefreshPages(); }
        }
    }

    public class RibbonPage : Component
    {
        private readonly FlowLayoutPanel groupPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private bool visible = true;

        public RibbonPage()
        {
            TabPage = new TabPage { Tag = this };
            TabPage.Controls.Add(groupPanel);
            Groups = new OwnedCollection<RibbonPageGroup>(group =>
            {
                group.Page = this;
                groupPanel.Controls.Add(group.Box);
            });
        }

        public OwnedCollection<RibbonPageGroup> Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageCategory Category { get; internal set; }
        public string Name { get; set; }
        internal TabPage TabPage { get; }

        public string Text
        {
            get { return TabPage.Text; }
            set { TabPage.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.RefreshPages(); }
        }

        internal int GroupsHeight
        {
            get { return Groups.Select(g => g.Box.Height).DefaultIfEmpty(0).Max() + 8; }
        }
    }

    /// <summary>A group box titled with the group's text; its items stand in a ToolStrip.</summary>
    public class RibbonPageGroup : Component
    {
        private readonly ToolStrip strip = new ToolStrip
        {
            Dock = DockStyle.None,
            GripStyle = ToolStripGripStyle.Hidden,
            Location = new Point(3, 16),
            AutoSize = true,
            CanOverflow = false
        };

        private bool visible = true;

        public RibbonPageGroup()
        {
            Box = new GroupBox { Padding = new Padding(3) };
            Box.Controls.Add(strip);
            strip.SizeChanged += (s, e) => FitBox();
            ItemLinks = new BarItemLinkCollection(() => strip.Items, false);
            ItemLinks.Changed += (s, e) => FitBox();
            FitBox();
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public string Name { get; set; }
        /// <summary>
        /// AllowTextClipping and CaptionButtonVisible are stored only. DevExpress uses the second
        /// to show a caption button in the group's corner, which this stub never draws.
        /// </summary>
        public bool AllowTextClipping { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        internal GroupBox Box { get; }

        public string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Box.Visible = value; }
        }

        private void FitBox()
        {
            var size = strip.PreferredSize;
            Box.Size = new Size(Math.Max(size.Width + 6, 60), size.Height + 22);
        }
    }

    /// <summary>The status bar under a ribbon form.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar(IContainer container)
        {
            container?.Add(this);
        }
    }

    public class RadialMenu : PopupMenu, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        public RadialMenu(IContainer container)
            : base(container)
        {
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A plain property here, so setting it changes nothing on the form. DevExpress uses the
        /// form's ribbon to draw the ribbon into the form's title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
