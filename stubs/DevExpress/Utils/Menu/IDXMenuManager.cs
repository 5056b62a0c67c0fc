// Stand-in for DevExpress WinForms (DevExpress.Utils.Menu), written from the program's calls:
// what an editor's MenuManager may be (a bar manager or a ribbon).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
