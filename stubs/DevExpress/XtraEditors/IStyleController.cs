// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// what a control's StyleController may be (a layout control lends its look to the controls in it).
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
