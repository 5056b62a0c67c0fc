// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the tile control as a flow of buttons, one per visible tile, under its group's caption.
// Clicking a tile raises the tile's ItemClick and then the control's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each group's visible tiles become plain WinForms buttons in a scrolling flow panel. The
    /// buttons are rebuilt when a group, a tile or its visibility changes, once the handle exists
    /// and no BeginInit is open. Only the element texts and the Normal appearance reach the screen
    /// here, whereas DevExpress paints its tiles itself.
    /// </summary>
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }

    public enum TileItemSize
    {
        Default,
        Medium,
        Wide,
        Large
    }

    public enum TileItemContentShowMode
    {
        Default,
        Always,
        Hover
    }

    public enum TileItemContentAlignment
    {
        Default,
        MiddleCenter,
        BottomCenter
    }

    public class TileControl : FlowLayoutPanel, ISupportInitialize
    {
        private int initCount;

        public TileControl()
        {
            AutoScroll = true;
            Groups = new OwnedCollection<TileGroup>(group =>
            {
                group.Control = this;
                Rebuild();
            });
        }

        public OwnedCollection<TileGroup> Groups { get; }
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public bool ShowGroupText { get; set; }
        public int MaxId { get; set; }
        /// <summary>
        /// ColumnCount, RowCount and ItemPadding are only stored in this stub and never change the
        /// layout, whereas DevExpress uses them to arrange the tiles.
        /// </summary>
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public int ItemSize { get; set; } = 120;
        public System.Windows.Forms.Padding ItemPadding { get; set; }

        public Orientation Orientation
        {
            get { return FlowDirection == FlowDirection.TopDown ? Orientation.Vertical : Orientation.Horizontal; }
            set { FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            initCount--;
            Rebuild();
        }

        /// <summary>Recreates the buttons from the groups; waits for the handle and for EndInit.</summary>
        internal void Rebuild()
        {
            if (initCount > 0 || !IsHandleCreated)
            {
                return;
            }

            SuspendLayout();
            foreach (Control control in Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }

            foreach (var group in Groups)
            {
                if (ShowGroupText && !string.IsNullOrEmpty(group.Text))
                {
                    var caption = new Label { Text = group.Text, AutoSize = true };
                    Controls.Add(caption);
                    SetFlowBreak(caption, true);
                }

                Control last = null;
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    last = item.CreateButton(ItemSize);
                    Controls.Add(last);
                }

                if (last != null)
                {
                    SetFlowBreak(last, true);
                }
            }

            ResumeLayout(true);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }
    }

    public class TileGroup : Component
    {
        public TileGroup()
        {
            Items = new OwnedCollection<TileItem>(item =>
            {
                item.Group = this;
                Control?.Rebuild();
            });
        }

        public OwnedCollection<TileItem> Items { get; }
        public TileControl Control { get; internal set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TileItemImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
    }

    public class TileItem : Component
    {
        private bool visible = true;
        private Button button;

        public TileItem()
        {
            AppearanceItem.Normal.Changed += ApplyAppearance;
        }

        public event TileItemClickEventHandler ItemClick;

        public TileGroup Group { get; internal set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        /// <summary>
        /// SuperTip, TextShowMode and ImageOptions are stored but never shown on the button in this
        /// stub, while DevExpress shows the tip on hover and draws the tile's image.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public TileItemContentShowMode TextShowMode { get; set; }
        public TileItemSize ItemSize { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Group?.Control?.Rebuild(); }
        }

        /// <summary>The caption shown on the tile: the texts of its elements, one a line.</summary>
        public string Text
        {
            get { return string.Join(Environment.NewLine, Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t))); }
        }

        internal void PerformItemClick()
        {
            ItemClick?.Invoke(this, new TileItemEventArgs(this));
        }

        internal Button CreateButton(int size)
        {
            int width = ItemSize == TileItemSize.Wide || ItemSize == TileItemSize.Large ? size * 2 + 8 : size;
            int height = ItemSize == TileItemSize.Large ? size * 2 + 8 : size;
            button = new Button { Text = Text, Size = new Size(width, height), Margin = new Padding(4) };
            button.Click += (s, e) => PerformItemClick();
            ApplyAppearance();
            return button;
        }

        /// <summary>Shows the tile's normal colours and font on its button, also when a handler changes them.</summary>
        private void ApplyAppearance()
        {
            var look = AppearanceItem.Normal;
            if (button == null || button.IsDisposed)
            {
                return;
            }

            button.BackColor = look.Options.UseBackColor && look.BackColor.A == 255 ? look.BackColor : SystemColors.Control;
            button.ForeColor = look.Options.UseForeColor ? look.ForeColor : SystemColors.ControlText;
            if (look.Options.UseFont)
            {
                button.Font = look.Font;
            }
        }
    }
}
