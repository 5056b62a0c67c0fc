using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The agenda texts per language, kept as XML text.</summary>
    public class AgendaLanguages
    {
        public List<agendaLanguageItems> data { get; set; } = new List<agendaLanguageItems>();
    }
}
