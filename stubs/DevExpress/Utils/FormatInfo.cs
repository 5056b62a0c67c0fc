// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: a bare declaration
// added by the grid issue for its option holders; the editors issue owns and may fill it.
namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = "";
    }
}
