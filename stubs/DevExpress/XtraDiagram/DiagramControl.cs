// Stand-in for DevExpress WinForms (DevExpress.XtraDiagram), written from the program's calls.
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public class DiagramControl : Control
    {
    }

    public class DiagramPanAndZoomControl : Control
    {
    }

    public class DiagramItem
    {
    }

    public class DiagramContainer : DiagramItem
    {
    }

    public class DiagramSelectionChangedEventArgs : System.EventArgs
    {
    }
}

namespace DevExpress.Diagram.Core
{
    public enum ModifySelectionMode { }
}
