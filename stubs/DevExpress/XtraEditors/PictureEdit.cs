// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// PictureEdit on a WinForms PictureBox (its edit value an Image or the image's bytes), ImageEdit,
// ColorEdit, and the bar-like editors (TrackBarControl, MarqueeProgressBarControl).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            var menu = new ContextMenuStrip();
            // The menu in this stub offers only Load and Clear; the DevExpress picture menu also
            // has Cut, Copy, Paste and Save items.
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) InnerValueChanged(null); ShowValue(); });
            Box.ContextMenuStrip = menu;
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
        }

        PictureBox Box => (PictureBox)Inner;

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image
        {
            get => Box.Image;
            set => EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray && value != null ? ToBytes(value) : value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override Control CreateInner()
        {
            return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        }

        internal static byte[] ToBytes(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        protected override void ShowEditValue()
        {
            Box.Image = EditValue is Image i ? i
                : EditValue is byte[] b && b.Length > 0 ? ReadImage(b) : null;
        }

        static Image ReadImage(byte[] bytes)
        {
            try
            {
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            // Squeeze, StretchHorizontal and StretchVertical all fall back to Zoom here, whereas
            // DevExpress fits the picture a different way for each of these modes.
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            Box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            Properties.Appearance.ApplyTo(Box);
        }

        public void LoadImage()
        {
            if (Properties.ReadOnly)
                return;
            using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|*.*|*.*" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
                InnerValueChanged(Properties.PictureStoreMode == PictureStoreMode.ByteArray ? ToBytes(image) : image);
                ShowValue();
            }
        }
    }

    /// <summary>An editor holding an image; its button loads one from a file.</summary>
    public class ImageEdit : PopupBaseEdit
    {
        /// <summary>
        /// In this stub the button opens a file dialog at once and the box shows only the image's
        /// width and height; the DevExpress ImageEdit opens a popup that shows the image itself.
        /// </summary>
        public ImageEdit()
        {
            ButtonClick += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png|*.*|*.*" })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                        Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
            };
        }

        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;

        public Image Image
        {
            get => EditValue as Image;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageEdit();
        }

        protected override bool IsHostedButton(EditorButton button)
        {
            return false;
        }

        protected override Control CreateInner()
        {
            return new TextBox { ReadOnly = true };
        }

        protected override void ShowEditValue()
        {
            Inner.Text = EditValue is Image i ? i.Width + " x " + i.Height : "";
        }
    }

    /// <summary>A colour picker: the box shows the colour, its button opens a ColorDialog.</summary>
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit()
        {
            ((TextBox)Inner).ReadOnly = true;
            ButtonClick += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = Color })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                        Color = dialog.Color;
            };
        }

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is Color c ? c : Properties.NullColor;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemColorEdit();
        }

        protected override void ShowEditValue()
        {
            var c = Color;
            // The text box shows the colour opaque; it takes no transparent background.
            Inner.BackColor = c.IsEmpty ? SystemColors.Window : Color.FromArgb(255, c);
            Inner.Text = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : c.R + "; " + c.G + "; " + c.B;
        }
    }

    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public TrackBarValueToolTipEventArgs(ToolTipControlInfo showArgs)
        {
            ShowArgs = showArgs;
        }

        public ToolTipControlInfo ShowArgs { get; }
    }

    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    public class TrackBarControl : BaseEdit, System.ComponentModel.ISupportInitialize

    {

        public void BeginInit()

        {

        }


        public void EndInit()

        {

        }

        public TrackBarControl()
        {
            Bar.ValueChanged += (s, e) =>
            {
                InnerValueChanged(Bar.Value);
                ValueChanged?.Invoke(this, e);
                if (Properties.ShowValueToolTip)
                {
                    var args = new TrackBarValueToolTipEventArgs(new ToolTipControlInfo(this, Bar.Value.ToString()));
                    BeforeShowValueToolTip?.Invoke(this, args);
                    (ToolTipController ?? ToolTipController.DefaultController).SetToolTip(Bar, args.ShowArgs.Text);
                }
            };
            EditValue = 0;
        }

        TrackBar Bar => (TrackBar)Inner;

        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;

        public event EventHandler ValueChanged;
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;

        public int Value
        {
            get => Bar.Value;
            set => EditValue = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTrackBar();
        }

        protected override Control CreateInner()
        {
            return new TrackBar { Minimum = 0, Maximum = 10 };
        }

        protected override void ShowEditValue()
        {
            int v = EditValue == null || EditValue is DBNull ? Bar.Minimum : Convert.ToInt32(EditValue);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, v));
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Orientation = Properties.Orientation;
            ShowValue();
        }
    }

    /// <summary>A progress bar that runs on its own while it is shown.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        protected override Control CreateInner()
        {
            return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
        }

        protected override void ShowEditValue()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public InterpolationMode PictureInterpolationMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        /// <summary>
        /// ShowCameraMenuItem, ZoomPercent and PictureInterpolationMode are only stored in this
        /// stub; no camera item is added, and the zoom and the interpolation are never applied to
        /// the picture box.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomPercent { get; set; } = 100;
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public Color NullColor { get; set; } = Color.Empty;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10;
        Orientation orientation;

        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowValueToolTip { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        public Orientation Orientation { get => orientation; set { orientation = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public enum PictureStoreMode { Default, Image, ByteArray }

    public enum CameraMenuItemVisibility { Auto, Always, Never }
}
