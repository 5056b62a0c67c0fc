using System.Windows.Forms;

namespace MITETOR.classes
{
    /// <summary>The program's main window, as owner of dialogs opened where no window is at hand.</summary>
    public static class formControl
    {
        public static Form mainForm { get; set; }
    }
}
