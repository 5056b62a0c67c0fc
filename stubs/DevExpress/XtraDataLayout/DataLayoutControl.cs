// Stand-in for DevExpress WinForms (DevExpress.XtraDataLayout), written from the program's calls:
// a layout control whose items the designer placed; its editors carry their own data bindings.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGeneratingNestedGroups { get; set; }
    }
}
