/*
 * Shows an image decoded from the given stream, scaled to fit the control with its proportions
 * kept.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace k3PFDFViever
{
    /// <summary>Shows a picture, scaled to fit.</summary>
    public class ucPictureEdit : XtraUserControl
    {
        public ucPictureEdit(Stream stream)
        {
            // The stream must stay open while the image is shown, since GDI+ may read from it
            // later.
            Controls.Add(new PictureBox
            {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = Image.FromStream(stream)
            });
        }
    }
}
