/*
 * Every property here builds a new, blank image each time it is read, and nothing is cached. Each
 * caller therefore gets its own object and can change or dispose it without affecting any other
 * caller. SVG entries are empty SvgImage objects, bitmaps are blank images of fixed sizes, and the
 * two icons are written out as a .ico file in memory.
 */
using System.Drawing;
using System.IO;
using DevExpress.Utils.Svg;

namespace MITETOR.Properties
{
    /// <summary>
    /// The images and icons the program reads. The art itself is not among the sources, so each one
    /// is a blank (transparent) placeholder of the size its callers expect, made anew on every read.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// A new Bitmap with only a size is 32-bit ARGB with all bytes zero, so every pixel has
        /// alpha 0 and the image is fully transparent.
        /// </summary>
        static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        static SvgImage BlankSvg()
        {
            return new SvgImage();
        }

        /// <summary>A 16x16 fully transparent icon, written as a .ico file in memory.</summary>
        static Icon BlankIcon()
        {
            const int size = 16;
            // Worked sizes: pixels = 16*16*4 = 1024 bytes of colour data; mask = 16 rows of 4
            // bytes each = 64 bytes, because each 1-bit mask row is padded to 32 bits; image =
            // 40-byte header + 1024 + 64 = 1128.
            int pixels = size * size * 4, mask = size * 4, image = 40 + pixels + mask;
            using (var stream = new MemoryStream())
            using (var w = new BinaryWriter(stream))
            {
                // ICO header: reserved 0, type 1 (icon), and one image in the file.
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                // Directory entry: width and height 16, colour count 0 (no palette), reserved 0.
                w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
                // The directory entry gives 1 plane, 32 bits per pixel, 1128 bytes of image data,
                // and offset 22, which is the 6-byte header plus this 16-byte entry.
                w.Write((short)1); w.Write((short)32); w.Write(image); w.Write(6 + 16);
                // BITMAPINFOHEADER: size 40, width 16, and height 32, because an icon bitmap's
                // height covers the colour image plus the AND mask stacked on top of it.
                w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
                // No compression, 1088 bytes of bitmap data, and zero for the resolution and
                // colour-count fields.
                w.Write(0); w.Write(pixels + mask); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                // All zeros give colour pixels with alpha 0 and an AND mask of 0, so the icon
                // draws nothing.
                w.Write(new byte[pixels + mask]);
                w.Flush();
                // The writer leaves the stream at its end, so it is rewound or Icon would find no
                // data to read.
                stream.Position = 0;
                return new Icon(stream);
            }
        }
        internal static SvgImage accounting => BlankSvg();
        internal static SvgImage actions_add => BlankSvg();
        internal static SvgImage actions_addcircled => BlankSvg();
        internal static SvgImage actions_arrow1left => BlankSvg();
        internal static SvgImage actions_arrow1right => BlankSvg();
        internal static SvgImage actions_edit => BlankSvg();
        internal static SvgImage actions_remove => BlankSvg();
        internal static SvgImage actions_user => BlankSvg();
        internal static SvgImage actions_window => BlankSvg();
        internal static SvgImage addfile => BlankSvg();
        internal static SvgImage At_sign => BlankSvg();
        internal static SvgImage bo_address => BlankSvg();
        internal static SvgImage bo_localization => BlankSvg();
        internal static SvgImage bo_price => BlankSvg();
        internal static SvgImage bo_product_group => BlankSvg();
        internal static SvgImage bo_project => BlankSvg();
        internal static SvgImage bo_user => BlankSvg();
        internal static SvgImage business_eurocircled => BlankSvg();
        internal static SvgImage buynow => BlankSvg();
        internal static SvgImage changeview => BlankSvg();
        internal static SvgImage check => BlankSvg();
        internal static SvgImage clearheaderandfooter => BlankSvg();
        internal static SvgImage column => BlankSvg();
        internal static SvgImage copy => BlankSvg();
        internal static SvgImage copy1 => BlankSvg();
        internal static SvgImage copy2 => BlankSvg();
        internal static SvgImage editconnection => BlankSvg();
        internal static SvgImage fitboundstocontainer => BlankSvg();
        internal static SvgImage gaugestylefullcircular => BlankSvg();
        internal static SvgImage imageload => BlankSvg();
        internal static SvgImage inserttreeview => BlankSvg();
        internal static SvgImage linecolor => BlankSvg();
        internal static SvgImage listviewappointment => BlankSvg();
        internal static SvgImage logical => BlankSvg();
        internal static SvgImage newtablestyle => BlankSvg();
        internal static SvgImage next7days => BlankSvg();
        internal static SvgImage open => BlankSvg();
        internal static SvgImage print => BlankSvg();
        internal static SvgImage rotateclockwise => BlankSvg();
        internal static SvgImage textannotation => BlankSvg();
        internal static SvgImage thankyounote => BlankSvg();
        internal static SvgImage thumb_down => BlankSvg();
        internal static SvgImage thumb_down1 => BlankSvg();
        internal static SvgImage thumb_up => BlankSvg();
        internal static SvgImage viewsettings => BlankSvg();

        internal static Bitmap ActiveStar => Blank(16, 16);
        internal static Bitmap InActiveStar => Blank(16, 16);
        internal static Bitmap nopicture => Blank(16, 16);
        internal static Bitmap Arrow24 => Blank(24, 24);
        internal static Bitmap navigate_down24 => Blank(24, 24);
        internal static Bitmap navigate_right24 => Blank(24, 24);
        internal static Bitmap _32_Write3 => Blank(32, 32);
        internal static Bitmap CALRETECBackground => Blank(1, 1);
        internal static Bitmap k3ProgrammBackground => Blank(1, 1);

        /// <summary>
        /// Each read writes and parses a new .ico, so a caller holding the result owns that Icon.
        /// </summary>
        internal static Icon K3ICO1 => BlankIcon();
        internal static Icon KO => BlankIcon();
    }
}
