// Stand-in for DevExpress Office (DevExpress.Office.Services, DevExpress.Office.Utils), written from
// the program's calls.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Office.Services
{
    public interface IUriProvider
    {
        string CreateCssUri(string rootUri, string styleText, string relativeUri);
        string CreateImageUri(string rootUri, DevExpress.Office.Utils.OfficeImage image, string relativeUri);
    }
}

namespace DevExpress.Office.Utils
{
    /// <summary>
    /// This stub has only three formats, whereas DevExpress's OfficeImageFormat also lists others
    /// such as Gif and Tiff.
    /// </summary>
    public enum OfficeImageFormat
    {
        Png,
        Jpeg,
        Bmp
    }

    public class OfficeImage
    {
        private readonly Image image;

        internal OfficeImage(Image image)
        {
            this.image = image;
        }

        /// <summary>Where the image came from; null for an image held in the document.</summary>
        public string Uri { get; internal set; }

        public byte[] GetImageBytes(OfficeImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, format == OfficeImageFormat.Jpeg ? ImageFormat.Jpeg : format == OfficeImageFormat.Bmp ? ImageFormat.Bmp : ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}

namespace DevExpress.Office.Services.Implementation
{
    using System;
    using DevExpress.Office.Utils;

    /// <summary>Puts images into HTML as data URIs.</summary>
    public class DataStringUriProvider : IUriProvider
    {
        public string CreateCssUri(string rootUri, string styleText, string relativeUri)
        {
            return "data:text/css;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(styleText ?? string.Empty));
        }

        public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
        {
            return "data:image/png;base64," + Convert.ToBase64String(image.GetImageBytes(OfficeImageFormat.Png));
        }
    }
}
