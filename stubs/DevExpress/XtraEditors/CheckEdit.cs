// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// CheckEdit on a WinForms CheckBox (its edit value is ValueChecked, ValueUnchecked or
// ValueGrayed), ToggleSwitch and CheckButton.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckStateChanged += (s, e) => InnerValueChanged(Properties.ValueOf(Box.CheckState));
            EditValue = Properties.ValueUnchecked;
        }

        CheckBox Box => (CheckBox)Inner;

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        /// <summary>Whether a layout control sizes the editor to its caption.</summary>
        public bool AutoSizeInLayoutControl { get; set; }

        public bool Checked
        {
            get => Box.CheckState == CheckState.Checked;
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Box.CheckState;
            set => EditValue = Properties.ValueOf(value);
        }

        public override string Text
        {
            get => Properties.Caption;
            set => Properties.Caption = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override Control CreateInner()
        {
            return new CheckBox { AutoCheck = true };
        }

        protected override void ShowEditValue()
        {
            Box.CheckState = Properties.StateOf(EditValue);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            CheckStateChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            Box.Text = Properties.Caption;
            Box.ThreeState = Properties.AllowGrayed;
            Box.AutoCheck = !Properties.ReadOnly;
            Box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            OnTextChanged(EventArgs.Empty);
        }
    }

    /// <summary>An on/off switch: a push-like check box showing OnText or OffText.</summary>
    public class ToggleSwitch : BaseEdit
    {
        public ToggleSwitch()
        {
            Box.CheckedChanged += (s, e) => InnerValueChanged(Box.Checked);
            EditValue = false;
        }

        CheckBox Box => (CheckBox)Inner;

        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public event EventHandler Toggled;

        public bool IsOn
        {
            get => Box.Checked;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemToggleSwitch();
        }

        protected override Control CreateInner()
        {
            return new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
        }

        protected override void ShowEditValue()
        {
            Box.Checked = EditValue is bool b && b;
            // The text is shown even when ShowText is false, unlike DevExpress, which then hides
            // OnText and OffText.
            Box.Text = Box.Checked ? Properties.OnText : Properties.OffText;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            Toggled?.Invoke(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ShowValue();
        }
    }

    /// <summary>A button that stays pressed (Checked) until clicked again.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public int ImageIndexGrayed { get; set; } = -1;
        public SvgImage SvgImageChecked { get; set; }
        public SvgImage SvgImageUnchecked { get; set; }
        public SvgImage SvgImageGrayed { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        HorzAlignment glyphAlignment;

        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get => glyphAlignment; set { glyphAlignment = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        bool allowGrayed;

        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get => allowGrayed; set { allowGrayed = value; OnPropertiesChanged(); } }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public int ImageIndexChecked { get => ImageOptions.ImageIndexChecked; set => ImageOptions.ImageIndexChecked = value; }
        public int ImageIndexUnchecked { get => ImageOptions.ImageIndexUnchecked; set => ImageOptions.ImageIndexUnchecked = value; }
        public object Images { get; set; }

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke(sender, e);
        }

        /// <summary>The check state an edit value stands for.</summary>
        public CheckState StateOf(object value)
        {
            if (Same(value, ValueChecked))
                return CheckState.Checked;
            if (Same(value, ValueUnchecked))
                return CheckState.Unchecked;
            if (value is bool b)
                return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        internal object ValueOf(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        static bool Same(object value, object other)
        {
            if (Equals(value, other))
                return true;
            if (value == null || other == null || value is DBNull)
                return false;
            return string.Equals(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture),
                Convert.ToString(other, System.Globalization.CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public override string GetDisplayText(object editValue)
        {
            var state = StateOf(editValue);
            string text = state == CheckState.Checked ? DisplayValueChecked : state == CheckState.Unchecked ? DisplayValueUnchecked : DisplayValueGrayed;
            return text ?? base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        /// <summary>
        /// Only stored: the switch keeps the width it was given, unlike DevExpress, where AutoWidth
        /// fits the editor to its content.
        /// </summary>
        public bool AutoWidth { get; set; }
        public bool ShowText { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Glyph, Glyph2 }

    public enum CheckBoxStyle { Default, Custom, CheckBox, Radio, Office2003, SvgCheckBox1, SvgRadio1, SvgRadio2, SvgStar1, SvgStar2, SvgToggle1, SvgToggle2, SvgToggle3, SvgToggle4, SvgFlag1, SvgFlag2, SvgHeart1, SvgHeart2, SvgLock1, SvgThumb1 }
}
