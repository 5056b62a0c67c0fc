namespace MITETOR.Properties
{
    /// <summary>The program's application settings (named by the files; none is read yet).</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
