using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The texts of a course group per language, kept as XML text.</summary>
    public class basisGruppenLanguages
    {
        public List<basisGruppenLanguageItem> data { get; set; } = new List<basisGruppenLanguageItem>();
    }
}
