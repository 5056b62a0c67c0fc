// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Camera), written from the program's
// calls: the photo dialog. With no camera support the photo is taken from an image file.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Camera
{
    public class TakePictureDialog
    {
        public Image Image { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png|*.*|*.*" })
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
                return result;
            }
        }
    }
}
