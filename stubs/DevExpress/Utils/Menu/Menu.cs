// Stand-in for DevExpress WinForms (DevExpress.Utils.Menu), written from the program's calls:
// what names a menu manager (a bar manager) and what a drop-down button opens.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>What an editor's MenuManager names (a bar manager).</summary>
    public interface IDXMenuManager
    {
    }

    /// <summary>What a drop-down button opens below itself (a popup menu or a popup container).</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A context menu of the controls; the program only keeps one in a field.</summary>
    public class DXPopupMenu : System.Windows.Forms.ContextMenuStrip
    {
    }
}
