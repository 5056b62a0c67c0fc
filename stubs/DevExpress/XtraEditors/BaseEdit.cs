// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the base of every editor, a control that hosts a real WinForms control. The editors issue
// fills in its behaviour.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
    }

    public class BaseEdit : BaseControl
    {
        public virtual object EditValue { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
    }
}
