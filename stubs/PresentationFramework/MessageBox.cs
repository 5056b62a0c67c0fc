// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework, which Mono lacks), written
// from the program's calls: the text is shown in a WinForms message box.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            System.Windows.Forms.MessageBox.Show(messageBoxText);
        }
    }
}
