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
