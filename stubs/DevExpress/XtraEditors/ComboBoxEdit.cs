// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the drop-down editors on a WinForms ComboBox: ComboBoxEdit (Properties.Items), ImageComboBoxEdit,
// MRUEdit, and the lookups filled from Properties.DataSource with DisplayMember/ValueMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }

    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }

    /// <summary>An editor whose hosted control is a ComboBox; the drop-down button is the box's own.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        /// <summary>The hosted box; null in the popup editors that host another control (date, spin).</summary>
        protected ComboBox Combo => Inner as ComboBox;

        protected override Control CreateInner()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        }

        protected override bool IsHostedButton(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;
        }

        /// <summary>Whether text may be typed into the box (not in the lookups, which pick rows only).</summary>
        protected virtual bool TextEditable => true;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Combo == null)
                return;
            var style = TextEditable && Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style)
                Combo.DropDownStyle = style;
            // A read-only box is disabled here, so it greys out and takes no focus. In DevExpress
            // a read-only editor stays enabled and only refuses edits.
            Combo.Enabled = !Properties.ReadOnly;
        }

        public void ShowPopup()
        {
            if (Combo != null)
                Combo.DroppedDown = true;
        }

        public void ClosePopup()
        {
            if (Combo != null)
                Combo.DroppedDown = false;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Combo.SelectedIndex >= 0)
                    InnerValueChanged(ValueOfItem(Combo.SelectedItem));
                SelectedIndexChanged?.Invoke(this, e);
            };
            Combo.TextChanged += (s, e) =>
            {
                if (Combo.SelectedIndex < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown)
                    InnerValueChanged(Combo.Text);
            };
            Properties.Items.Changed += ShowItems;
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ValueOfItem(Properties.Items[value]) : null;
        }

        public object SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Properties.Items.Count ? Properties.Items[SelectedIndex] : null;
            set => EditValue = ValueOfItem(value);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        /// <summary>The edit value an item stands for (the item itself, or an image combo item's Value).</summary>
        protected virtual object ValueOfItem(object item)
        {
            return item;
        }

        void ShowItems()
        {
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var item in Properties.Items)
                Combo.Items.Add(item ?? "");
            Combo.EndUpdate();
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(ValueOfItem(Properties.Items[i]), EditValue))
                {
                    index = i;
                    break;
                }
            if (Combo.Items.Count != Properties.Items.Count)
                ShowItems();
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown)
                Combo.Text = Properties.GetDisplayText(EditValue);
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override object ValueOfItem(object item)
        {
            return item is ImageComboBoxItem i ? i.Value : item;
        }
    }

    /// <summary>A combo box that remembers the texts entered (Properties.Items).</summary>
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit()
        {
            Validated += (s, e) =>
            {
                string text = Text;
                if (string.IsNullOrEmpty(text) || !Properties.AddNewTextOnLeave)
                    return;
                if (Properties.Items.Contains(text))
                    Properties.Items.Remove(text);
                Properties.Items.Insert(0, text);
            };
        }

        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMRUEdit();
        }
    }

    /// <summary>
    /// The lookups: the rows of Properties.DataSource shown by DisplayMember; the edit value is the
    /// selected row's ValueMember (or the row itself when no ValueMember is set).
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        List<object> rows = new List<object>();

        public LookUpEditBase()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Combo.SelectedIndex >= 0)
                    InnerValueChanged(Properties.GetKeyValue(rows[Combo.SelectedIndex]));
            };
        }

        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        /// <summary>The position of the selected row in the data source.</summary>
        public int ItemIndex
        {
            get => Combo.SelectedIndex;
            set => EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null;
        }

        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        protected override bool TextEditable => false;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            rows = Properties.GetRows();
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (var row in rows)
                Combo.Items.Add(Properties.GetDisplayTextOfRow(row));
            Combo.EndUpdate();
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            int index = Properties.GetIndexByKeyValue(EditValue);
            Combo.SelectedIndex = index < Combo.Items.Count ? index : -1;
        }

        public override string Text
        {
            get => Combo.SelectedIndex >= 0 ? Combo.Text : "";
            set
            {
                int index = rows.FindIndex(r => Properties.GetDisplayTextOfRow(r) == value);
                if (index >= 0)
                    ItemIndex = index;
            }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum EditValueTypeCollection { CSV, List }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// These popup settings are only stored: the drop-down is the ComboBox's own list, sized by
        /// WinForms. DevExpress sizes, resizes and opens its popup by them.
        /// </summary>
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool ShowPopupShadow { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public bool PopupSizeable { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
    }

    /// <summary>The list of a combo box; a change is shown at once.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        int updating;

        internal event Action Changed;

        public void AddRange(object[] items)
        {
            BeginUpdate();
            foreach (var item in items)
                Add(item);
            EndUpdate();
        }

        public void AddRange(ICollection items)
        {
            AddRange(items.Cast<object>().ToArray());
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

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        void OnChanged()
        {
            if (updating == 0)
                Changed?.Invoke();
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool UseCtrlScroll { get; set; }
        /// <summary>
        /// CycleOnDblClick and Sorted are only stored: a double click never steps to the next item
        /// and the items keep the order they were added in, unlike DevExpress.
        /// </summary>
        public bool CycleOnDblClick { get; set; }
        public bool Sorted { get; set; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void Add(string description, object value, int imageIndex)
        {
            Add(new ImageComboBoxItem(description, value, imageIndex));
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>
        /// The images and each item's ImageIndex are never drawn, so the box shows Description
        /// alone, unlike DevExpress, which shows the image beside it.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public new DefaultBoolean AllowNullInput { get; set; }

        public RepositoryItemImageComboBox()
        {
            Items.Changed += () =>
            {
                base.Items.BeginUpdate();
                base.Items.Clear();
                foreach (var item in Items)
                    base.Items.Add(item);
                base.Items.EndUpdate();
            };
        }

        public override string GetDisplayText(object editValue)
        {
            var item = Items.OfType<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, editValue));
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public bool AddNewTextOnLeave { get; set; } = true;
    }

    /// <summary>The settings of the lookups: the data source and which of its members are shown and kept.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        /// <summary>
        /// SearchMode, PopupFilterMode and BestFitMode are only stored, and the lookups take no
        /// typed text at all. In DevExpress typing searches, filters or completes the rows by
        /// SearchMode.
        /// </summary>
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public string KeyMember { get; set; } = "";

        internal List<object> GetRows()
        {
            var list = ListBindingHelper.GetList(dataSource);
            if (list is IEnumerable e && !(list is string))
                return e.Cast<object>().ToList();
            return new List<object>();
        }

        static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : null;
        }

        internal object GetKeyValue(object row)
        {
            return Member(row, valueMember);
        }

        internal string GetDisplayTextOfRow(object row)
        {
            return DisplayFormat.GetDisplayText(Member(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember));
        }

        static bool SameKey(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a is DBNull || b is DBNull)
                return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        internal int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
                return -1;
            return GetRows().FindIndex(r => SameKey(GetKeyValue(r), keyValue));
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i >= 0 ? GetRows()[i] : null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? Member(rows[rowIndex], fieldName) : null;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row != null ? Member(row, displayMember) : null;
        }

        public override string GetDisplayText(object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return row != null ? GetDisplayTextOfRow(row) : base.GetDisplayText(editValue is DBNull ? null : editValue);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns, ShowHeader, ShowFooter and DropDownRows are only stored: the list shows one
        /// text per row from DisplayMember, or ValueMember when that is empty. The DevExpress popup
        /// shows these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        /// <summary>The view of the drop-down list (its columns are the rows' members).</summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        /// <summary>
        /// Only stored: the popup is the same one-column combo list, not a grid, unlike DevExpress.
        /// </summary>
        public GridLookUpViewType ViewType { get; set; }
    }

    /// <summary>
    /// There is no find panel: this lookup behaves like the other lookups here, unlike DevExpress,
    /// whose popup grid has a search box.
    /// </summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public enum ResizeMode { Default, FrameResize, LiveResize }

    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1)
        {
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? "";
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
            Caption = fieldName;
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
            AllowSort = allowSort;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var c in columns)
                Add(c);
        }

        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}
