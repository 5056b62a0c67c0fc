// Stand-in for DevExpress WinForms (DevExpress.XtraBars), written from the program's calls:
// the bar manager, its bars as ToolStrips and the dock controls that hold them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Top,
        Bottom
    }

    [Flags]
    public enum BarCanDockStyle
    {
        Bottom = 16
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private Control form;
        private int initCount;

        public BarManager()
        {
            Items = new OwnedCollection<BarItem>(item => item.Manager = this);
            Bars = new OwnedCollection<Bar>(bar =>
            {
                bar.Manager = this;
                Arrange();
            });
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public OwnedCollection<BarItem> Items { get; }
        public OwnedCollection<Bar> Bars { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        /// <summary>
        /// Setting StatusBar only stores the bar, and its place still comes from DockStyle. In
        /// DevExpress it is drawn as the form's status bar.
        /// </summary>
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; Arrange(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            initCount--;
            Arrange();
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>Puts each bar's ToolStrip in the dock control of its side, or on the form.</summary>
        internal void Arrange()
        {
            if (initCount > 0 || form == null)
            {
                return;
            }

            foreach (var bar in Bars)
            {
                // Only Bottom is told apart, so a bar with DockStyle None is docked at the top
                // here. DevExpress shows such a bar floating.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                // Bars follow the order of the Bars collection. DockRow, DockCol and OptionsBar
                // are stored but never used for placement, unlike in DevExpress.
                Control host = DockControls.Find(d => d.Dock == dock) ?? form;
                bar.Strip.Dock = dock;
                if (bar.Strip.Parent != host)
                {
                    host.Controls.Add(bar.Strip);
                    if (host is BarDockControl dockControl)
                    {
                        bar.Strip.SizeChanged += (s, e) => dockControl.FitToBars();
                        dockControl.FitToBars();
                    }
                }
            }
        }
    }

    public class Bar
    {
        private BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar()
        {
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            ItemLinks = new BarItemLinkCollection(() => Strip.Items, false);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public Bar(BarManager manager, string name)
            : this()
        {
            BarName = name;
            manager?.Bars.Add(this);
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarManager Manager { get; internal set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        internal ToolStrip Strip { get; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; Manager?.Arrange(); }
        }

    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>One side of the form where the manager's bars are docked; it takes their size.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        internal void FitToBars()
        {
            int extent = 0;
            foreach (Control child in Controls)
            {
                extent += child.Height;
            }

            Height = extent;
        }
    }

    public enum AnimationType
    {
        None,
        Fade
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public static BarAndDockingController Default { get; } = new BarAndDockingController();

        public string PaintStyleName { get; set; }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public AnimationType MenuAnimationType { get; set; }
        public bool SubmenuHasShadow { get; set; }
    }

    public class DockingProperties
    {
        public DevExpress.XtraBars.Docking2010.Views.DockingViewStyle ViewStyle { get; set; }
    }
}
