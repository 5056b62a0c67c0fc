// Stand-in for DevExpress WinForms (DevExpress.XtraLayout), written from the program's calls: layout
// items and groups carry the designer's properties; an item's Visibility (and its group's, the
// selected tab page, a collapsed group) shows or hides its control and caption.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        private string text;
        private bool textVisible = true;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Changed();
            }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set
            {
                textVisible = value;
                Changed();
            }
        }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size TextSize { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Locations TextLocation { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        public Padding Padding { get; set; }

        public Padding Spacing { get; set; }

        public bool AllowHotTrack { get; set; }

        public bool AllowHtmlStringInCaption { get; set; }

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();

        public LayoutItemOptionsPrint OptionsPrint { get; } = new LayoutItemOptionsPrint();

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        public object Tag { get; set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Owner?.UpdateVisibility();
            }
        }

        public bool Visible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;

        /// <summary>The group or tabbed group holding the item.</summary>
        internal BaseLayoutItem Container { get; set; }

        public LayoutGroup Parent => Container as LayoutGroup ?? Container?.Container as LayoutGroup;

        /// <summary>The layout control the item belongs to, through its groups.</summary>
        public LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Container != null)
                {
                    item = item.Container;
                }
                return item.OwnerControl;
            }
        }

        internal LayoutControl OwnerControl { get; set; }

        private bool enabled = true;

        /// <summary>Setting it on a group enables or disables the controls of the items in it.</summary>
        public virtual bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                ApplyEnabled(value);
            }
        }

        /// <summary>Enables or disables what the item puts on the layout control, as far as the item itself is enabled.</summary>
        internal virtual void ApplyEnabled(bool value)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the item again as it now is on the layout control.</summary>
        public void Update()
        {
            Changed();
        }

        internal void Changed()
        {
            Owner?.UpdateItem(this);
        }

        /// <summary>The row of buttons (tab pages, header buttons) the layout control shows for this group.</summary>
        internal FlowLayoutPanel Header { get; set; }

        /// <summary>Shows or hides what the item puts on the layout control.</summary>
        internal virtual void Show(bool visible)
        {
            if (Header != null)
            {
                Header.Visible = visible;
            }
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control != null && !Enabled)
                {
                    control.Enabled = false;
                }
                Changed();
            }
        }

        public ContentAlignment ControlAlignment { get; set; }

        public bool ContentVisible { get; set; } = true;

        public bool FillControlToClientArea { get; set; } = true;

        public bool TrimClientAreaToControl { get; set; } = true;

        public int BestFitWeight { get; set; } = 100;

        internal override void ApplyEnabled(bool value)
        {
            if (control != null)
            {
                control.Enabled = value && Enabled;
            }
        }

        /// <summary>The item's caption on the layout control, left of (or above) its control.</summary>
        internal Label Caption { get; set; }

        private Control shownControl;
        private bool controlShown;

        /// <summary>Changes the control's visibility only when the layout's verdict on it changes (a new
        /// control starts as shown; the end of the designer's initialisation puts the verdict on it),
        /// so a control the program hid or showed itself keeps that until its item is hidden or shown.</summary>
        internal override void Show(bool visible)
        {
            bool show = visible && ContentVisible;
            bool initialising = Owner != null && Owner.Initialising;
            if (control != shownControl || initialising)
            {
                shownControl = control;
                controlShown = !initialising || !show;
            }
            if (control != null && show != controlShown)
            {
                control.Visible = show;
                controlShown = show;
            }
            if (Caption != null)
            {
                Caption.Visible = visible && TextVisible && !string.IsNullOrEmpty(Text);
            }
        }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        /// <summary>
        /// Never raised in this stub, while DevExpress raises it when the label item is clicked.
        /// </summary>
        public event EventHandler Click;
    }

    public class LayoutItemOptionsPrint
    {
        public bool AllowPrint { get; set; } = true;

        public bool AllowPrintGroupCaption { get; set; } = true;
    }

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }
    }

    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }

        public string IconToolTipTitle { get; set; }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        private bool expanded = true;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
        }

        public BaseItemCollection Items { get; }

        internal override void ApplyEnabled(bool value)
        {
            foreach (BaseLayoutItem item in Items)
            {
                item.ApplyEnabled(value && item.Enabled);
            }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value)
                {
                    return;
                }
                expanded = value;
                Owner?.OnGroupExpandChanged(this);
            }
        }

        public bool ExpandButtonVisible { get; set; }

        public bool ExpandOnDoubleClick { get; set; }

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool AllowDrawBackground { get; set; } = true;

        public LayoutType DefaultLayoutType { get; set; }

        public LayoutMode LayoutMode { get; set; }

        public bool ShowTabPageCloseButton { get; set; }

        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public GroupStyle GroupStyle { get; set; }

        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        public TabPageAppearances AppearanceTabPage { get; } = new TabPageAppearances();

        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();

        /// <summary>The buttons the layout control shows above the group's controls; a click raises CustomButtonClick.</summary>
        public RangeCollection<IBaseButton> CustomHeaderButtons { get; } = new RangeCollection<IBaseButton>();

        public event BaseButtonEventHandler CustomButtonClick;

        internal void RaiseCustomButtonClick(IBaseButton button)
        {
            CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));
        }


        /// <summary>True while the group is the selected page of its tabbed group; setting it selects it.</summary>
        public bool Selected
        {
            get { return Container is TabbedGroup tabbed && tabbed.SelectedTabPage == this; }
            set
            {
                if (value && Container is TabbedGroup tabbed)
                {
                    tabbed.SelectedTabPage = this;
                }
            }
        }

        public LayoutGroupOptionsItemText OptionsItemText { get; } = new LayoutGroupOptionsItemText();

        /// <summary>
        /// Never raised in this stub, while DevExpress raises it when the group is double-clicked.
        /// </summary>
        public event EventHandler DoubleClick;

        public void BeginUpdate()
        {
            Owner?.BeginUpdate();
        }

        public void EndUpdate()
        {
            Owner?.EndUpdate();
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem()
        {
            LayoutControlItem item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public LayoutControlGroup AddGroup(string text)
        {
            LayoutControlGroup group = new LayoutControlGroup { Text = text };
            Items.Add(group);
            return group;
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    public class GroupCaptionImageOptions : ImageOptions
    {
        public bool Visible { get; set; } = true;
    }

    public class TabPageAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>The page change animation settings; the stand-in changes pages at once.</summary>
    public class TabbedGroupTransition
    {
        public DefaultBoolean AllowTransition { get; set; }

        public DevExpress.Data.Utils.EasingMode EasingMode { get; set; }
    }

    public class LayoutGroupOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class TabbedGroup : BaseLayoutItem
    {
        private LayoutGroup selectedTabPage;

        public TabbedGroup()
        {
            TabPages = new TabPageCollection(this);
        }

        public TabPageCollection TabPages { get; }

        internal override void ApplyEnabled(bool value)
        {
            foreach (LayoutGroup page in TabPages)
            {
                page.ApplyEnabled(value && page.Enabled);
            }
        }

        public LayoutGroup SelectedTabPage
        {
            get { return selectedTabPage ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                LayoutGroup previous = SelectedTabPage;
                selectedTabPage = value;
                if (previous != SelectedTabPage)
                {
                    Owner?.OnTabPageChanged(this);
                    SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(SelectedTabPage, previous));
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    SelectedTabPage = TabPages[value];
                }
            }
        }

        public DefaultBoolean MultiLine { get; set; }

        public TabbedGroupTransition Transition { get; } = new TabbedGroupTransition();

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

    }

    public class TabbedControlGroup : TabbedGroup
    {
    }

    public class TabPageCollection : Collection<LayoutGroup>
    {
        private readonly TabbedGroup owner;

        internal TabPageCollection(TabbedGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] pages)
        {
            foreach (BaseLayoutItem page in pages)
            {
                Add((LayoutGroup)page);
            }
        }

        protected override void InsertItem(int index, LayoutGroup item)
        {
            base.InsertItem(index, item);
            item.Container = owner;
            owner.Owner?.UpdateItem(item);
        }

        protected override void RemoveItem(int index)
        {
            LayoutGroup page = this[index];
            base.RemoveItem(index);
            page.Container = null;
            LayoutControl.Hide(page);
            owner.Owner?.UpdateVisibility();
        }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup page, LayoutGroup prevPage)
        {
            Page = page;
            PrevPage = prevPage;
        }

        public LayoutGroup Page { get; }

        public LayoutGroup PrevPage { get; }
    }

    public enum SizeConstraintsType
    {
        Default,
        Custom,
        SupportHorzAlignment,
        SupportVertAlignment
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    public enum LayoutType
    {
        Vertical,
        Horizontal
    }

    public enum LayoutMode
    {
        Regular,
        Flow,
        Table
    }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }

    public class BaseItemCollection : RangeCollection<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;

        internal BaseItemCollection(LayoutGroup owner)
        {
            this.owner = owner;
        }


        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Container = owner;
            owner.Owner?.UpdateItem(item);
        }

        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            item.Container = null;
            LayoutControl.Hide(item);
        }

        protected override void ClearItems()
        {
            foreach (BaseLayoutItem item in this)
            {
                item.Container = null;
                LayoutControl.Hide(item);
            }
            base.ClearItems();
        }
    }

    public delegate void LayoutGroupEventHandler(object sender, LayoutGroupEventArgs e);

    public class LayoutGroupEventArgs : EventArgs
    {
        public LayoutGroupEventArgs(LayoutGroup group)
        {
            Group = group;
        }

        public LayoutGroup Group { get; }
    }
}
