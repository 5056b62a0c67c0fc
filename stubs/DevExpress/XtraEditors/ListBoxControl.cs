// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// ListBoxControl (a WinForms ListBox), CheckedListBoxControl (a WinForms CheckedListBox over its
// CheckedListBoxItems), CheckedComboBoxEdit (a box with a checked list dropping down) and
// RadioGroup (radio buttons for Properties.Items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Backs the list editors with WinForms controls. CheckedListBoxControl and CheckedComboBoxEdit
    /// redraw their inner check lists from a CheckedListBoxItemCollection, whose Changed and
    /// ItemChanged events fire on edits, and a showing or dropping flag stops those redraws from
    /// being read back as user checks. Bound data sources are copied into items. User checks are
    /// written to the items and raised as ItemChecking and ItemCheck, or become a new edit value.
    /// RadioGroup rebuilds its buttons whenever its items or Columns change.
    /// </summary>
    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public ListBoxControl()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only; the stub takes no appearance from the style controller, unlike DevExpress,
        /// which applies the controller's settings to the control.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public int ItemCount => Items.Count;

        public object GetItemValue(int index)
        {
            var item = Items[index];
            return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
        }
    }

    /// <summary>A list of check boxes; Items holds CheckedListBoxItems (or rows of DataSource).</summary>
    public class CheckedListBoxControl : BaseControl, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        object dataSource;
        string displayMember = "", valueMember = "";
        bool showing;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items = new CheckedListBoxItemCollection();
            Items.Changed += ShowItems;
            Items.ItemChanged += ShowItem;
            list.ItemCheck += OnInnerItemCheck;
            list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            list.Click += (s, e) => OnClick(e);
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.MouseDown += (s, e) => OnMouseDown(e);
            Size = new Size(120, 95);
        }

        public CheckedListBoxItemCollection Items { get; }
        public int ItemCount => Items.Count;
        public bool CheckOnClick { get => list.CheckOnClick; set => list.CheckOnClick = value; }
        public bool MultiColumn { get => list.MultiColumn; set => list.MultiColumn = value; }
        public int SelectedIndex { get => list.SelectedIndex; set => list.SelectedIndex = value; }
        public object SelectedItem => SelectedIndex >= 0 ? GetItem(SelectedIndex) : null;
        public object SelectedValue => SelectedIndex >= 0 ? Items[SelectedIndex].Value : null;
        public override ContextMenuStrip ContextMenuStrip { get => list.ContextMenuStrip; set => list.ContextMenuStrip = value; }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public event EventHandler SelectedIndexChanged;

        public object DataSource { get => dataSource; set { dataSource = value; FillFromDataSource(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; FillFromDataSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; FillFromDataSource(); } }

        /// <summary>The checked items' values.</summary>
        public IList<object> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();

        void FillFromDataSource()
        {
            if (dataSource == null)
                return;
            // The rows are copied into Items once for each DataSource, DisplayMember or
            // ValueMember assignment, and later changes to the bound list are not followed, unlike
            // DevExpress, whose bound list box tracks its source.
            var rows = ListBindingHelper.GetList(dataSource) as IEnumerable;
            Items.BeginUpdate();
            Items.Clear();
            if (rows != null)
                foreach (var row in rows)
                {
                    // A value member the rows do not have (an XPO "Ref!" name) leaves the row as the value.
                    object value = TypeDescriptor.GetProperties(row).Find(valueMember, true) == null ? row : Member(row, valueMember);
                    Items.Add(new CheckedListBoxItem(value, Convert.ToString(Member(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember))) { Row = row });
                }
            Items.EndUpdate();
        }

        static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null)
                return row;
            // A member the row lacks (a lookup's "Reference!" form) stands for the row itself.
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? row : property.GetValue(row);
        }

        void ShowItems()
        {
            showing = true;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var item in Items)
                list.Items.Add(item, item.CheckState);
            list.EndUpdate();
            showing = false;
        }

        void ShowItem(int index)
        {
            if (index >= list.Items.Count)
                return;
            showing = true;
            list.SetItemCheckState(index, Items[index].CheckState);
            showing = false;
        }

        void OnInnerItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (showing)
                return;
            var item = Items[e.Index];
            if (!item.Enabled)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            var checking = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, checking);
            if (checking.Cancel)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            item.SetState(e.NewValue);
            BeginInvokeOrNow(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, item.CheckState)));
        }

        /// <summary>The box's own check state is set only after its ItemCheck; the handlers see it set.</summary>
        void BeginInvokeOrNow(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        public CheckState GetItemCheckState(int index)
        {
            return Items[index].CheckState;
        }

        public bool GetItemChecked(int index)
        {
            return Items[index].CheckState == CheckState.Checked;
        }

        public void SetItemCheckState(int index, CheckState state)
        {
            Items[index].CheckState = state;
        }

        public void SetItemChecked(int index, bool value)
        {
            SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        }

        public object GetItemValue(int index)
        {
            return Items[index].Value;
        }

        /// <summary>The item at the index: its data source row when bound, else the item.</summary>
        public object GetItem(int index)
        {
            return Items[index].Row ?? Items[index];
        }

        public string GetItemText(int index)
        {
            return Items[index].ToString();
        }

        public void CheckAll()
        {
            foreach (var item in Items)
                item.CheckState = CheckState.Checked;
        }

        public void UnCheckAll()
        {
            foreach (var item in Items)
                item.CheckState = CheckState.Unchecked;
        }

        public void BeginUpdate()
        {
            Items.BeginUpdate();
        }

        public void EndUpdate()
        {
            Items.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A box showing the checked items' descriptions; its drop-down holds the check list. The edit
    /// value is the checked values joined by the separator ("a, b").
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        bool dropping;

        public CheckedComboBoxEdit()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.DropDownHeight = 1;
            Combo.DropDown += (s, e) => BeginInvoke(() => { Combo.DroppedDown = false; ShowDropDown(); });
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false });
            list.ItemCheck += (s, e) =>
            {
                if (dropping)
                    return;
                Properties.Items[e.Index].CheckState = e.NewValue;
                InnerValueChanged(Properties.GetCheckedValues());
                ShowText();
            };
            Properties.Items.Changed += () => { ShowValue(); };
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        protected override bool TextEditable => false;

        void ShowDropDown()
        {
            dropping = true;
            list.Items.Clear();
            foreach (var item in Properties.Items)
                list.Items.Add(item, item.CheckState);
            dropping = false;
            var host = (ToolStripControlHost)dropDown.Items[0];
            host.Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(40, Properties.Items.Count * list.ItemHeight + 6)));
            dropDown.Show(this, new Point(0, Height));
        }

        void ShowText()
        {
            string text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
            Combo.Items.Clear();
            Combo.Items.Add(text);
            Combo.SelectedIndex = 0;
        }

        protected override void ShowEditValue()
        {
            Properties.SetCheckedValues(EditValue);
            ShowText();
        }

        public override string Text
        {
            get => Combo.Text;
            set => EditValue = value;
        }
    }

    /// <summary>Radio buttons for Properties.Items; the edit value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1;

        public RadioGroup()
        {
            Properties.Items.Changed += () => OnPropertiesChanged();
        }

        TableLayoutPanel Panel => (TableLayoutPanel)Inner;

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override Control CreateInner()
        {
            return new TableLayoutPanel { AutoScroll = true };
        }

        protected internal override void OnPropertiesChanged()
        {
            Panel.SuspendLayout();
            Panel.Controls.Clear();
            buttons.Clear();
            int count = Properties.Items.Count;
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            Panel.ColumnCount = columns;
            Panel.RowCount = Math.Max(1, (count + columns - 1) / columns);
            Panel.ColumnStyles.Clear();
            for (int c = 0; c < columns; c++)
                Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int i = 0; i < count; i++)
            {
                var item = Properties.Items[i];
                int index = i;
                // Read-only disables every button, so they grey out, unlike DevExpress, where a
                // read-only radio group keeps its normal look and only refuses changes.
                var b = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true, Tag = item };
                b.CheckedChanged += (s, e) =>
                {
                    if (b.Checked)
                        InnerValueChanged(Properties.Items[index].Value);
                };
                buttons.Add(b);
                Panel.Controls.Add(b, i % columns, i / columns);
            }
            Panel.ResumeLayout();
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, EditValue))
                {
                    index = i;
                    break;
                }
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Checked = i == index;
            UpdateSelectedIndex();
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            UpdateSelectedIndex();
        }

        void UpdateSelectedIndex()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, EditValue))
                {
                    index = i;
                    break;
                }
            if (index == selectedIndex)
                return;
            selectedIndex = index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool AllowMultiSelect { get; set; }
        public EditValueTypeCollection EditValueType { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; Fill(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Fill(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Fill(); } }

        void Fill()
        {
            if (dataSource == null)
                return;
            Items.BeginUpdate();
            Items.Clear();
            // As in CheckedListBoxControl, the bound rows are copied once, and later changes to
            // the list do not reach the items.
            if (ListBindingHelper.GetList(dataSource) is IEnumerable rows)
                foreach (var row in rows)
                {
                    var props = TypeDescriptor.GetProperties(row);
                    object value = string.IsNullOrEmpty(valueMember) ? row : props.Find(valueMember, true)?.GetValue(row);
                    object text = string.IsNullOrEmpty(displayMember) ? value : props.Find(displayMember, true)?.GetValue(row);
                    Items.Add(value, Convert.ToString(text));
                }
            Items.EndUpdate();
        }

        public CheckedListBoxItemCollection GetItems()
        {
            return Items;
        }

        /// <summary>The checked values joined by the separator, as the edit value holds them.</summary>
        public object GetCheckedItems()
        {
            return GetCheckedValues();
        }

        internal object GetCheckedValues()
        {
            var values = Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
            if (EditValueType == EditValueTypeCollection.List)
                return values;
            return string.Join(SeparatorChar + " ", values.Select(v => Convert.ToString(v)));
        }

        internal void SetCheckedValues(object editValue)
        {
            var values = editValue is IEnumerable e && !(editValue is string)
                ? e.Cast<object>().Select(v => Convert.ToString(v)).ToList()
                : (Convert.ToString(editValue) ?? "").Split(SeparatorChar).Select(v => v.Trim()).ToList();
            foreach (var item in Items)
                item.SetState(values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ListBoxItem
    {
        public ListBoxItem()
        {
        }

        public ListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public object Tag { get; set; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        CheckState checkState;

        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value) : base(value)
        {
        }

        public CheckedListBoxItem(object value, string description) : this(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value)
        {
            checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description)
        {
            this.checkState = checkState;
            Enabled = enabled;
        }

        internal event Action<CheckedListBoxItem> StateChanged;

        public string Description { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>The text the item shows.</summary>
        public string Caption => ToString();

        /// <summary>The data source row the item was made from, if any.</summary>
        internal object Row { get; set; }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value)
                    return;
                checkState = value;
                StateChanged?.Invoke(this);
            }
        }

        internal void SetState(CheckState state)
        {
            checkState = state;
        }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value) ?? "";
        }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        int updating;

        internal event Action Changed;
        internal event Action<int> ItemChanged;

        public void Add(object value)
        {
            base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public void Add(object value, string description)
        {
            Add(new CheckedListBoxItem(value, description));
        }

        public void Add(object value, bool isChecked)
        {
            Add(new CheckedListBoxItem(value, isChecked));
        }

        public void Add(object value, CheckState checkState)
        {
            Add(new CheckedListBoxItem(value, null, checkState, true));
        }

        public void Add(object value, string description, CheckState checkState, bool enabled)
        {
            Add(new CheckedListBoxItem(value, description, checkState, enabled));
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            BeginUpdate();
            foreach (var item in items)
                Add(item);
            EndUpdate();
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (--updating <= 0)
            {
                updating = 0;
                Changed?.Invoke();
            }
        }

        void OnStateChanged(CheckedListBoxItem item)
        {
            ItemChanged?.Invoke(IndexOf(item));
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            item.StateChanged += OnStateChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].StateChanged -= OnStateChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, CheckedListBoxItem item)
        {
            this[index].StateChanged -= OnStateChanged;
            base.SetItem(index, item);
            item.StateChanged += OnStateChanged;
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.StateChanged -= OnStateChanged;
            base.ClearItems();
            OnChanged();
        }

        void OnChanged()
        {
            if (updating == 0)
                Changed?.Invoke();
        }
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }
        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue)
        {
            Index = index;
            NewValue = newValue;
            OldValue = oldValue;
        }

        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }

    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description) : this(value, description, true)
        {
        }

        public RadioGroupItem(object value, string description, bool enabled)
        {
            Value = value;
            Description = description;
            this.enabled = enabled;
        }

        bool enabled = true;

        internal event Action Changed;

        public object Value { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Changed?.Invoke();
            }
        }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event Action Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
                item.Changed += OnChanged;
            }
            OnChanged();
        }

        void OnChanged()
        {
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            item.Changed += OnChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.Changed -= OnChanged;
            base.ClearItems();
            OnChanged();
        }
    }
}
