// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking2010.Views.WindowsUI), written
// from the program's calls: the view first shows the tiles of its tile container as buttons; a
// tile opens its document, in a tab of its page group when it has one, under a Back button that
// returns to the tiles. A document's control is asked for through QueryControl on first use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IContentContainer
    {
    }

    public class SplashScreenProperties
    {
        public string Caption { get; set; }
    }

    public class WindowsUIView : BaseView
    {
        public WindowsUIView(IContainer container)
        {
            container?.Add(this);
        }

        public List<IContentContainer> ContentContainers { get; } = new List<IContentContainer>();
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        public List<BaseTile> Tiles { get; } = new List<BaseTile>();
        /// <summary>
        /// UseSplashScreen and SplashScreenProperties are stored only: DevExpress can show a splash
        /// screen with this caption while the view starts, and this stub shows none.
        /// </summary>
        public SplashScreenProperties SplashScreenProperties { get; } = new SplashScreenProperties();
        public DefaultBoolean UseSplashScreen { get; set; }
        /// <summary>
        /// Stored only: screens switch at once here, while DevExpress animates the transition
        /// between containers.
        /// </summary>
        public DefaultBoolean UseTransitionAnimation { get; set; }

        /// <summary>Shows the tiles: those of the first tile container, or all of the view's.</summary>
        internal override void ShowStart()
        {
            if (Host == null)
            {
                return;
            }

            var container = ContentContainers.OfType<TileContainer>().FirstOrDefault();
            var tiles = container != null ? container.Items : Tiles;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (var tile in tiles.Where(t => t.Visible))
            {
                var button = new Button { Text = tile.Text, Size = new Size(250, 120), Margin = new Padding(8) };
                var clicked = tile;
                button.Click += (s, e) => Open(clicked);
                panel.Controls.Add(button);
            }

            Show(panel);
        }

        public void ActivateDocument(BaseDocument document)
        {
            var group = ContentContainers.OfType<PageGroup>().FirstOrDefault(g => g.Items.Contains(document));
            Show(document, group);
        }

        private void Open(BaseTile tile)
        {
            if (tile.Document == null)
            {
                return;
            }

            if (tile.ActivationTarget is PageGroup group && group.Items.Contains(tile.Document))
            {
                Show(tile.Document, group);
            }
            else
            {
                ActivateDocument(tile.Document);
            }
        }

        private void Show(BaseDocument document, PageGroup group)
        {
            Control content;
            if (group != null)
            {
                content = group.Tabs(this);
                group.Select(this, (Document)document);
            }
            else
            {
                content = ControlOf(document);
            }

            if (content == null)
            {
                return;
            }

            var screen = new Panel { Dock = DockStyle.Fill };
            var back = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            back.Items.Add(new ToolStripButton("Back", null, (s, e) => ShowStart()));
            content.Dock = DockStyle.Fill;
            screen.Controls.Add(content);
            screen.Controls.Add(back);
            Show(screen);
        }

        private void Show(Control screen)
        {
            foreach (Control old in Host.Controls.Cast<Control>().ToList())
            {
                Host.Controls.Remove(old);
                if (old is Panel panel)
                {
                    // The document controls and page groups stay alive for the next visit.
                    foreach (Control child in panel.Controls.Cast<Control>().ToList())
                    {
                        if (!(child is ToolStrip) && !(child is Button))
                        {
                            panel.Controls.Remove(child);
                        }
                    }

                    panel.Dispose();
                }
            }

            Host.Controls.Add(screen);
        }
    }

    public class Document : BaseDocument
    {
        public Document()
        {
        }

        public Document(IContainer container)
            : base(container)
        {
        }

        public string ActionCaption { get; set; }
        /// <summary>
        /// Stored only: this stub has no search panel, so the flag changes nothing.
        /// </summary>
        public bool ExcludeFromSearch { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public DocumentImageOptions ImageOptions { get; } = new DocumentImageOptions();
    }

    public class DocumentProperties
    {
        /// <summary>
        /// Stored only: Open and ActivateDocument show the document whatever this holds, while
        /// DevExpress keeps a document set to False from being activated.
        /// </summary>
        public DefaultBoolean AllowActivate { get; set; }
    }

    public class DocumentImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class TileProperties
    {
        /// <summary>
        /// Stored only: each tile's button always shows its text, while DevExpress uses this mode
        /// to decide when a tile's text appears.
        /// </summary>
        public TileItemContentShowMode TextShowMode { get; set; }
    }

    public class BaseTile : Component, ISupportInitialize
    {
        public BaseTile()
        {
        }

        public BaseTile(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public BaseDocument Document { get; set; }
        public IContentContainer ActivationTarget { get; set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileProperties Properties { get; } = new TileProperties();

        /// <summary>The texts of the tile's elements, or else its document's caption.</summary>
        internal string Text
        {
            get
            {
                var text = string.Join(Environment.NewLine, Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t)));
                return text.Length > 0 ? text : Document?.Caption;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Tile : BaseTile
    {
        public Tile(IContainer container)
            : base(container)
        {
        }
    }

    public abstract class BaseContentContainer : Component, IContentContainer, ISupportInitialize
    {
        protected BaseContentContainer(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TileContainer : BaseContentContainer
    {
        public TileContainer(IContainer container)
            : base(container)
        {
        }

        public List<BaseTile> Items { get; } = new List<BaseTile>();

        /// <summary>The tile's place in the container; the stand-in keeps the order of Items.</summary>
        public void SetID(BaseTile tile, int id)
        {
        }
    }

    /// <summary>Documents shown as the tabs of one tab control.</summary>
    public class PageGroup : BaseContentContainer
    {
        private TabControl tabs;
        private bool selecting;

        public PageGroup(IContainer container)
            : base(container)
        {
        }

        public event DocumentEventHandler SelectionChanged;

        public List<Document> Items { get; } = new List<Document>();

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        internal TabControl Tabs(WindowsUIView view)
        {
            if (tabs != null)
            {
                return tabs;
            }

            tabs = new TabControl();
            foreach (var document in Items)
            {
                var page = new TabPage(document.Caption) { Tag = document };
                document.CaptionChanged += (s, e) => page.Text = document.Caption;
                tabs.TabPages.Add(page);
            }

            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!selecting && tabs.SelectedTab != null)
                {
                    Load(view, tabs.SelectedTab);
                }
            };
            return tabs;
        }

        internal void Select(WindowsUIView view, Document document)
        {
            var page = Tabs(view).TabPages.Cast<TabPage>().First(p => p.Tag == document);
            selecting = true;
            tabs.SelectedTab = page;
            selecting = false;
            Load(view, page);
        }

        private void Load(WindowsUIView view, TabPage page)
        {
            var document = (Document)page.Tag;
            var control = view.ControlOf(document);
            if (control != null && control.Parent != page)
            {
                page.Controls.Add(control);
            }

            SelectionChanged?.Invoke(this, new DocumentEventArgs(document));
        }
    }

    public class SlideGroup : BaseContentContainer
    {
        public SlideGroup(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// SlideGroup and Flyout are never displayed here, because ShowStart uses only tile
        /// containers and Show uses only page groups. DevExpress displays both as containers.
        /// </summary>
        public List<IBaseButton> Buttons { get; } = new List<IBaseButton>();
    }

    public class Flyout : BaseContentContainer
    {
        public Flyout(IContainer container)
            : base(container)
        {
        }
    }
}
