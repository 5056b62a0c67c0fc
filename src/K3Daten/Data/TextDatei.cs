using System.IO;
using System.Text;

namespace K3Daten.Data
{
    /// <summary>Writes text files (UTF-8), creating the folder when needed.</summary>
    public class TextDatei
    {
        public void WriteFile(string dateiName, string inhalt)
        {
            string ordner = Path.GetDirectoryName(dateiName);
            if (!string.IsNullOrEmpty(ordner)) Directory.CreateDirectory(ordner);
            File.WriteAllText(dateiName, inhalt ?? string.Empty, Encoding.UTF8);
        }
    }
}
