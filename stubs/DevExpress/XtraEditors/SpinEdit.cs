// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// SpinEdit and CalcEdit on a WinForms NumericUpDown; the edit value is a decimal, and empty
// (null) shows a blank box.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : PopupBaseEdit
    {
        const decimal Unlimited = 1000000000000m;

        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => InnerValueChanged(Spin.Value);
            Spin.TextChanged += (s, e) =>
            {
                if (Spin.Text.Trim().Length == 0)
                    InnerValueChanged(null);
                // A text set or typed that reads as another number is the editor's value at once.
                else if (decimal.TryParse(Spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal wert) && (EditValue == null || wert != Value))
                    InnerValueChanged(wert);
            };
            Spin.MouseWheel += (s, e) =>
            {
                if (!Properties.AllowMouseWheel && e is HandledMouseEventArgs wheel)
                    wheel.Handled = true;
            };
            ShowLimits();
            Spin.Text = "";
        }

        NumericUpDown Spin => (NumericUpDown)Inner;

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        /// <summary>A number given is kept as a decimal, as the program's casts expect.</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                TypeCode art = Type.GetTypeCode(value?.GetType());
                base.EditValue = art >= TypeCode.SByte && art <= TypeCode.Double ? Convert.ToDecimal(value) : value;
            }
        }

        public decimal Value
        {
            get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override Control CreateInner()
        {
            return new NumericUpDown { TextAlign = HorizontalAlignment.Right };
        }

        protected override void ShowEditValue()
        {
            if (EditValue == null || EditValue is DBNull)
            {
                Spin.Text = "";
                return;
            }
            decimal d;
            try
            {
                d = Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return;
            }
            // With no mask a float value shows as many decimals as it has (10 as "10", 2.5 as "2,5").
            if (Properties.DecimalsOfValue)
                Spin.DecimalPlaces = Math.Min(10, (decimal.GetBits(d)[3] >> 16) & 0xFF);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, d));
            Spin.Text = Spin.Value.ToString("N" + Spin.DecimalPlaces, CultureInfo.CurrentCulture);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Spin.ReadOnly = Properties.ReadOnly;
            Spin.Increment = Properties.Increment;
            ShowLimits();
            ShowValue();
        }

        void ShowLimits()
        {
            // DevExpress takes MinValue and MaxValue both 0 as no range at all. NumericUpDown
            // needs bounds, so this stub then limits the value to plus or minus Unlimited. A
            // MaxValue below MinValue is raised to MinValue.
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Spin.Minimum = limited ? Properties.MinValue : -Unlimited;
            Spin.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : Unlimited;
            Spin.DecimalPlaces = Properties.DecimalPlaces;
            Spin.ThousandsSeparator = Properties.Mask.EditMask.StartsWith("n", StringComparison.OrdinalIgnoreCase) || Properties.Mask.EditMask.StartsWith("c", StringComparison.OrdinalIgnoreCase);
        }
    }

    public class CalcEdit : SpinEdit
    {
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        protected override Control CreateInner()
        {
            var spin = (NumericUpDown)base.CreateInner();
            spin.Increment = 0;
            return spin;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemPopupBase
    {
        decimal minValue, maxValue, increment = 1;

        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;

        /// <summary>False: turning the mouse wheel over the editor leaves the value as it is.</summary>
        public bool AllowMouseWheel { get; set; } = true;

        internal virtual bool DecimalsOfValue => IsFloatValue && string.IsNullOrEmpty(Mask.EditMask);

        /// <summary>The decimals shown: from the mask ("n2", "c4", "#,##0.00"), else 0 for whole numbers.</summary>
        internal virtual int DecimalPlaces
        {
            get
            {
                string mask = Mask.EditMask ?? "";
                var m = Regex.Match(mask, "^[nNcCfFpP](\\d+)$");
                if (m.Success)
                    return int.Parse(m.Groups[1].Value);
                if (Regex.IsMatch(mask, "^[nNcCfF]$"))
                    return 2;
                int dot = mask.IndexOf('.');
                if (dot >= 0)
                    return mask.Length - dot - 1 - mask.Substring(dot + 1).Replace("0", "").Replace("#", "").Length;
                return IsFloatValue && mask.Length == 0 ? 2 : 0;
            }
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
        public int Precision { get; set; } = 2;

        internal override int DecimalPlaces => string.IsNullOrEmpty(Mask.EditMask) ? Precision : base.DecimalPlaces;
        internal override bool DecimalsOfValue => false;
    }
}
