using System.Collections.Generic;

namespace K3Daten.Data
{
    /// <summary>The addresses of one e-mail contact method (CollectionNameOfEmailIdentifier) per participant.</summary>
    public class GlobalEMailCollector
    {
        public string CollectionNameOfEmailIdentifier { get; set; }

        public Dictionary<tblTeilnehmer, string> mailingList { get; } = new Dictionary<tblTeilnehmer, string>();
    }

    public static class GlobalEMailCollectorList
    {
        public static List<GlobalEMailCollector> allEMailsList = new List<GlobalEMailCollector>();
    }
}
