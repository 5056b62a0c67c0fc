// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonPanel), written from the
// program's calls: a button of a button panel, and the properties a click handler reads.
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public interface IButtonProperties
    {
        string Caption { get; }
        object Tag { get; }
    }
}
