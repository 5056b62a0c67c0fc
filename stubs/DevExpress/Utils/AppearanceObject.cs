// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: the
// appearance holder of controls, views and items, its options and text options.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageIndex { get; set; }
        public bool UseImageList { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>The string format these options stand for.</summary>
        public StringFormat GetStringFormat()
        {
            // Trimming is never applied to the format in this stub, whereas DevExpress carries it
            // into the string format it builds.
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near
                : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap)
                f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    public class AppearanceObject
    {
        Font font;
        Color backColor, foreColor, borderColor;
        Image image;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>The font of appearances that set none.</summary>
        public static Font DefaultFont { get; set; } = Control.DefaultFont;

        /// <summary>Raised when a property that a control shows (colours, font, image) changes.</summary>
        internal event Action Changed;

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }

        public Font Font
        {
            get
            {
                var f = font ?? DefaultFont;
                if (FontStyleDelta != FontStyle.Regular || FontSizeDelta != 0)
                    f = new Font(f.FontFamily, f.Size + FontSizeDelta, f.Style | FontStyleDelta);
                return f;
            }
            set { font = value; Options.UseFont = value != null; Changed?.Invoke(); }
        }

        public void Assign(AppearanceObject source)
        {
            font = source.font;
            backColor = source.backColor;
            BackColor2 = source.BackColor2;
            foreColor = source.foreColor;
            borderColor = source.borderColor;
            GradientMode = source.GradientMode;
            image = source.image;
            ImageIndex = source.ImageIndex;
            ImageList = source.ImageList;
            FontStyleDelta = source.FontStyleDelta;
            FontSizeDelta = source.FontSizeDelta;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            TextOptions.Trimming = source.TextOptions.Trimming;
            Options.UseBackColor = source.Options.UseBackColor;
            Options.UseBorderColor = source.Options.UseBorderColor;
            Options.UseFont = source.Options.UseFont;
            Options.UseForeColor = source.Options.UseForeColor;
            Options.UseImage = source.Options.UseImage;
            Options.UseTextOptions = source.Options.UseTextOptions;
            Changed?.Invoke();
        }

        /// <summary>Shows the set colours and font on a WinForms control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty)
                control.BackColor = backColor;
            if (!foreColor.IsEmpty)
                control.ForeColor = foreColor;
            if (font != null)
                control.Font = Font;
        }

        public void Reset()
        {
            Assign(new AppearanceObject());
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            using (var format = TextOptions.GetStringFormat())
                cache.Graphics.DrawString(text, Font, foreBrush, bounds, format);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor))
                DrawString(cache, text, bounds, brush);
        }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (backColor.IsEmpty)
                return;
            using (var brush = BackColor2.IsEmpty ? (Brush)new SolidBrush(backColor) : new System.Drawing.Drawing2D.LinearGradientBrush(bounds, backColor, BackColor2, GradientMode))
                cache.Graphics.FillRectangle(brush, bounds);
        }
    }

    /// <summary>How a value is turned into its shown text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return "";
            // FormatType is never read in this stub, so a format string applies even under
            // FormatType.None. DevExpress leaves the value unformatted unless FormatType is set.
            if (string.IsNullOrEmpty(FormatString) || !(value is IFormattable f))
                return value.ToString();
            return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Whether forms fade in and out; kept as set.</summary>
    public static class Animator
    {
        public static bool AllowFadeAnimation { get; set; } = true;
    }
}
