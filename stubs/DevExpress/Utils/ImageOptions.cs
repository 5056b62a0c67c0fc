// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: the
// image settings of buttons, labels and items.
using System;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        Image image;
        int imageIndex = -1;
        object imageList;

        /// <summary>Raised when the image to show changes.</summary>
        internal event Action Changed;

        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Changed?.Invoke(); } }
        public object ImageList { get => imageList; set { imageList = value; Changed?.Invoke(); } }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }

        /// <summary>The image shown: Image, or the ImageIndex-th image of ImageList.</summary>
        public Image GetImage()
        {
            if (image != null)
                return image;
            if (imageIndex < 0)
                return null;
            if (imageList is ImageCollection collection)
                return imageIndex < collection.Images.Count ? collection.Images[imageIndex] : null;
            if (imageList is System.Windows.Forms.ImageList list)
                return imageIndex < list.Images.Count ? list.Images[imageIndex] : null;
            return null;
        }
    }
}
