// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the form and user-control bases, on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }
}
