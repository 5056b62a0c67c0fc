using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The texts of a web page per language, kept as XML text.</summary>
    public class CMSLanguages
    {
        public List<CMSLanguageItems> data { get; set; } = new List<CMSLanguageItems>();
    }
}
