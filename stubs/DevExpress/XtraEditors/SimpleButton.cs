// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// SimpleButton and DropDownButton on a WinForms Button, LabelControl and HyperlinkLabelControl
// on a WinForms Label.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum LineLocation { Default, Top, Center, Bottom, Left, Right }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }

    public class SimpleButton : Button
    {
        SuperToolTip superTip;
        string toolTip;
        ToolTipController toolTipController;

        public SimpleButton()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
            ImageOptions.Changed += ShowImage;
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// This class only stores AllowFocus, so the button still takes focus when tabbed to or
        /// clicked. DevExpress keeps a SimpleButton with AllowFocus set to false from getting
        /// focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public new Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }

        void ShowImage()
        {
            base.Image = ImageOptions.GetImage();
            if (base.Image != null)
            {
                // Only MiddleRight, MiddleCenter and TopCenter get their own placement here. Every
                // other ImageLocation, Default included, puts the image left of the text.
                // DevExpress instead places the image at each location as its name says.
                ImageAlign = ImageOptions.Location == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight
                    : ImageOptions.Location == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter
                    : ImageOptions.Location == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = ImageOptions.Location == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage
                    : ImageOptions.Location == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : ImageOptions.Location == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>A button whose arrow part opens its DropDownControl.</summary>
    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public override string Text
        {
            // The arrow lives at the end of the WinForms text as " ▾" and is trimmed off again on
            // reading. So a caption that itself ends in spaces or '▾' reads back shorter.
            // DevExpress draws the arrow and returns Text exactly as set.
            get => base.Text.TrimEnd(' ', '▾');
            set => base.Text = value + " ▾";
        }

        protected override void OnClick(EventArgs e)
        {
            if (DropDownControl != null && (DropDownArrowStyle == DropDownArrowStyle.Show || PointToClient(Cursor.Position).X > Width - 20))
            {
                ShowDropDown();
                return;
            }
            base.OnClick(e);
        }

        public void ShowDropDown()
        {
            DropDownControl?.Show(MenuManager, this, new Point(0, Height));
        }
    }

    public class LabelControl : Label
    {
        SuperToolTip superTip;
        string toolTip;
        ToolTipController toolTipController;
        string rawText;
        bool allowHtml;
        LabelAutoSizeMode autoSizeMode;
        ImageAlignToText imageAlignToText;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () => { Appearance.ApplyTo(this); ShowImage(); };
            ImageOptions.Changed += ShowImage;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public IStyleController StyleController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public new BorderStyles BorderStyle { get; set; }

        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; ToolTipHelper.Apply(this, toolTipController, superTip, toolTip); } }

        /// <summary>With AllowHtmlString the text's markup tags are taken out of what is shown.</summary>
        public bool AllowHtmlString
        {
            get => allowHtml;
            set { allowHtml = value; Text = Text; }
        }

        public override string Text
        {
            get => rawText ?? base.Text;
            set
            {
                rawText = value;
                // Markup is only stripped here: <br> becomes a line break, other tags are removed
                // and entities decoded. So "<b>Sum</b> &amp; more" shows as "Sum & more" with no
                // bold, where DevExpress draws the formatting. Text still returns the raw string
                // with its tags.
                base.Text = allowHtml && value != null
                    ? System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(value, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase), "</?[A-Za-z][^>]*>", ""))
                    : value;
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public ImageAlignToText ImageAlignToText
        {
            get => imageAlignToText;
            set { imageAlignToText = value; ShowImage(); }
        }

        void ShowImage()
        {
            Image = ImageOptions.GetImage() ?? Appearance.Image;
            if (Image == null)
                return;
            switch (imageAlignToText)
            {
                case ImageAlignToText.LeftTop:
                case ImageAlignToText.LeftCenter:
                case ImageAlignToText.LeftBottom:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextAlign = ContentAlignment.MiddleRight;
                    break;
                case ImageAlignToText.RightTop:
                case ImageAlignToText.RightCenter:
                case ImageAlignToText.RightBottom:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextAlign = ContentAlignment.MiddleLeft;
                    break;
                case ImageAlignToText.TopLeft:
                case ImageAlignToText.TopCenter:
                case ImageAlignToText.TopRight:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextAlign = ContentAlignment.BottomCenter;
                    break;
                case ImageAlignToText.BottomLeft:
                case ImageAlignToText.BottomCenter:
                case ImageAlignToText.BottomRight:
                    ImageAlign = ContentAlignment.BottomCenter;
                    TextAlign = ContentAlignment.TopCenter;
                    break;
                default:
                    ImageAlign = ImageOptions.Alignment;
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible && (LineOrientation == LabelLineOrientation.Default || base.Text.Length > 0))
                return;
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                if (LineOrientation == LabelLineOrientation.Vertical)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                {
                    int textWidth = base.Text.Length > 0 ? TextRenderer.MeasureText(base.Text, Font).Width + 4 : 0;
                    e.Graphics.DrawLine(pen, textWidth, Height / 2, Width, Height / 2);
                }
            }
        }
    }

    /// <summary>A label that looks like a link; clicking it raises Click.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            Font = new Font(Font, FontStyle.Underline);
        }
    }
}
