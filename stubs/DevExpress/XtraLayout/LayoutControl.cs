// Stand-in for DevExpress WinForms (DevExpress.XtraLayout), written from the program's calls: the
// layout control is a panel. Its controls keep the designer's Location and Size; it adds each
// item's caption beside its control, a row of page buttons above a tabbed group, and shows only
// the controls whose items are visible (item, groups, selected tab page, expanded groups).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Visibility runs from the root group down through Apply. A group's children show only while
    /// the group is visible and expanded, a tabbed group shows only its selected page, and every
    /// HiddenItems entry is hidden. Captions and header rows are built along the way.
    /// UpdateVisibility waits until the control is created and no BeginUpdate is pending. Setting
    /// Root, adding hidden items, and expand or tab changes all call back into it.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup root;
        private bool applied;
        private int updateCount;

        public LayoutControl()
        {
            AutoScroll = true;
            HiddenItems = new HiddenItemsCollection(this);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null)
                {
                    root.OwnerControl = null;
                }
                root = value;
                if (root != null)
                {
                    root.OwnerControl = this;
                }
                UpdateVisibility();
            }
        }

        public HiddenItemsCollection HiddenItems { get; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// Only stored here, so no runtime customization menu or form appears, unlike DevExpress,
        /// where this lets the user rearrange the layout.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public event LayoutGroupEventHandler GroupExpandChanged;

        public void BeginInit()
        {
            BeginUpdate();
        }

        /// <summary>
        /// At the end of the designer's initialisation each control is shown as its item says: the
        /// Visible the designer left on a control in an item does not count, the layout owns it.
        /// </summary>
        public void EndInit()
        {
            EndUpdate();
            if (updateCount == 0 && root != null)
            {
                Initialising = true;
                try
                {
                    Apply(root, true);
                    foreach (BaseLayoutItem item in HiddenItems)
                    {
                        Apply(item, false);
                    }
                }
                finally
                {
                    Initialising = false;
                }
            }
        }

        /// <summary>True while EndInit puts the items' verdicts on their controls.</summary>
        internal bool Initialising { get; private set; }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                UpdateVisibility();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            applied = true;
            UpdateVisibility();
        }

        internal void OnGroupExpandChanged(LayoutGroup group)
        {
            UpdateVisibility();
            GroupExpandChanged?.Invoke(this, new LayoutGroupEventArgs(group));
        }

        internal void OnTabPageChanged(TabbedGroup group)
        {
            UpdateVisibility();
        }

        internal void UpdateItem(BaseLayoutItem item)
        {
            UpdateVisibility();
        }

        /// <summary>Shows the controls of visible items and hides the others.</summary>
        internal void UpdateVisibility()
        {
            if (!applied || updateCount > 0)
            {
                return;
            }
            SuspendLayout();
            try
            {
                if (root != null)
                {
                    Apply(root, true);
                }
                foreach (BaseLayoutItem item in HiddenItems)
                {
                    Apply(item, false);
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        private void Apply(BaseLayoutItem item, bool visible)
        {
            visible = visible && item.Visible;
            if (item is LayoutGroup group)
            {
                if (group.CustomHeaderButtons.Count > 0)
                {
                    EnsureHeader(group);
                }
                foreach (BaseLayoutItem child in group.Items)
                {
                    Apply(child, visible && group.Expanded);
                }
            }
            else if (item is TabbedGroup tabbed)
            {
                EnsureHeader(tabbed);
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    Apply(page, visible && page == tabbed.SelectedTabPage);
                }
            }
            else if (item is LayoutControlItem controlItem)
            {
                EnsureCaption(controlItem);
            }
            item.Show(visible);
        }

        /// <summary>Hides what an item taken out of its group put on the layout control.</summary>
        internal static void Hide(BaseLayoutItem item)
        {
            if (item is LayoutGroup group)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    Hide(child);
                }
            }
            else if (item is TabbedGroup tabbed)
            {
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    Hide(page);
                }
            }
            item.Show(false);
        }

        private void EnsureCaption(LayoutControlItem item)
        {
            Control control = item.Control;
            if (control == null || control.Parent == null || string.IsNullOrEmpty(item.Text))
            {
                if (item.Caption != null)
                {
                    item.Caption.Visible = false;
                }
                return;
            }
            if (item.Caption == null)
            {
                item.Caption = new Label { AutoSize = false, BackColor = Color.Transparent, AutoEllipsis = true };
                control.LocationChanged += (s, e) => PlaceCaption(item);
                control.SizeChanged += (s, e) => PlaceCaption(item);
            }
            if (item.Caption.Parent != control.Parent)
            {
                control.Parent.Controls.Add(item.Caption);
            }
            item.Caption.Text = item.Text;
            PlaceCaption(item);
        }

        private static void PlaceCaption(LayoutControlItem item)
        {
            Control control = item.Control;
            Label caption = item.Caption;
            if (control == null || caption == null)
            {
                return;
            }
            Size measured = TextRenderer.MeasureText(item.Text ?? "", caption.Font);
            int height = Math.Max(item.TextSize.Height, measured.Height);
            if (item.TextLocation == Locations.Top)
            {
                caption.TextAlign = ContentAlignment.BottomLeft;
                caption.Bounds = new Rectangle(control.Left, Math.Max(0, control.Top - height - 2), Math.Max(control.Width, measured.Width), height);
                return;
            }
            // Any TextLocation other than Top, Right and Bottom included, puts the caption to the
            // left of the control here, while DevExpress places it on the named side.
            int width = item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width;
            int top = control.Top + Math.Max(0, (Math.Min(control.Height, 22) - height) / 2);
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.Bounds = new Rectangle(Math.Max(0, control.Left - width - item.TextToControlDistance), top, width, height);
        }

        /// <summary>A row of page buttons above the controls of a tabbed group's pages.</summary>
        private void EnsureHeader(TabbedGroup tabbed)
        {
            FlowLayoutPanel header = tabbed.Header = PlaceHeader(tabbed, tabbed.Header, FlowDirection.LeftToRight);
            if (header == null)
            {
                return;
            }
            foreach (LayoutGroup page in tabbed.TabPages.Where(p => p.Visible))
            {
                LayoutGroup target = page;
                RadioButton button = new RadioButton
                {
                    Appearance = Appearance.Button,
                    AutoSize = true,
                    Text = page.Text ?? page.Name,
                    Checked = page == tabbed.SelectedTabPage,
                    Enabled = page.Enabled
                };
                button.Click += (s, e) => tabbed.SelectedTabPage = target;
                header.Controls.Add(button);
            }
            header.ResumeLayout();
        }

        /// <summary>A row of the group's header buttons above its controls.</summary>
        private void EnsureHeader(LayoutGroup group)
        {
            FlowLayoutPanel header = group.Header = PlaceHeader(group, group.Header, FlowDirection.RightToLeft);
            if (header == null)
            {
                return;
            }
            foreach (IBaseButton button in group.CustomHeaderButtons)
            {
                IBaseButton target = button;
                Button control = new Button { AutoSize = true, Text = button.Properties?.Caption ?? "" };
                control.Click += (s, e) => group.RaiseCustomButtonClick(target);
                header.Controls.Add(control);
            }
            header.ResumeLayout();
        }

        /// <summary>Puts an empty, suspended row of buttons just above the item's controls (null where it has none).</summary>
        private FlowLayoutPanel PlaceHeader(BaseLayoutItem item, FlowLayoutPanel header, FlowDirection direction)
        {
            List<Control> controls = new List<Control>();
            CollectControls(item, controls);
            controls = controls.Where(c => c.Parent == this).ToList();
            if (controls.Count == 0)
            {
                return header;
            }
            if (header == null)
            {
                header = new FlowLayoutPanel { FlowDirection = direction, WrapContents = false, Height = 26, Margin = new System.Windows.Forms.Padding(0) };
                Controls.Add(header);
            }
            int left = controls.Min(c => c.Left);
            int top = controls.Min(c => c.Top);
            header.Bounds = new Rectangle(left, Math.Max(0, top - header.Height - 2), controls.Max(c => c.Right) - left, header.Height);
            header.SuspendLayout();
            while (header.Controls.Count > 0)
            {
                header.Controls[0].Dispose();
            }
            header.BringToFront();
            return header;
        }

        private static void CollectControls(BaseLayoutItem item, List<Control> controls)
        {
            if (item is LayoutGroup group)
            {
                foreach (BaseLayoutItem child in group.Items)
                {
                    CollectControls(child, controls);
                }
            }
            else if (item is TabbedGroup tabbed)
            {
                foreach (LayoutGroup page in tabbed.TabPages)
                {
                    CollectControls(page, controls);
                }
            }
            else if (item is LayoutControlItem controlItem && controlItem.Control != null)
            {
                controls.Add(controlItem.Control);
            }
        }
    }

    public class HiddenItemsCollection : RangeCollection<BaseLayoutItem>
    {
        private readonly LayoutControl owner;

        internal HiddenItemsCollection(LayoutControl owner)
        {
            this.owner = owner;
        }


        /// <summary>
        /// Inserting an item only hides its controls in this stub; DevExpress also lists hidden
        /// items in its customization form so they can be restored.
        /// </summary>
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.OwnerControl = owner;
            owner.UpdateVisibility();
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
