// Stand-in for DevExpress WinForms (DevExpress.Utils.Svg), written from the program's calls:
// a vector image read from resources; the stand-in keeps it and draws nothing.
namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}
