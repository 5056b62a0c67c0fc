// Stand-in for DevExpress WinForms (DevExpress.XtraBars.FluentDesignSystem), written from the
// program's calls: the form, its title bar control and the container for its content.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : XtraForm
    {
    }

    /// <summary>The title bar of the form.</summary>
    public class FluentDesignFormControl : ToolStrip
    {
    }

    /// <summary>The panel filling the form below its title bar.</summary>
    public class FluentDesignFormContainer : Panel
    {
    }
}
