// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls: a
// panel that designers initialise like the other controls.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
