namespace KursOrganizer.Interface
{
    /// <summary>
    /// The skin menu of the main window. MainFrm only holds a field of this type; the skins are
    /// chosen through its skin palette item.
    /// </summary>
    public class LookAndFeelMenu
    {
    }
}
