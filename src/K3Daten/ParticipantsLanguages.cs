using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>The qualification and note texts of a person per language, kept as XML text.</summary>
    public class ParticipantsLanguages
    {
        public List<ParticipantsLanguageItems> data { get; set; } = new List<ParticipantsLanguageItems>();
    }
}
