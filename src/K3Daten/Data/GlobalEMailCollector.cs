using System.Collections.Generic;

namespace K3Daten.Data
{
    /// <summary>The entries of one contact method (CollectionNameOfEmailIdentifier) per person, by TNID.</summary>
    public class GlobalContactDetailsCollector
    {
        public string CollectionNameOfEmailIdentifier { get; set; }

        public Dictionary<int, string> mailingList { get; } = new Dictionary<int, string>();
    }

    /// <summary>The addresses of one e-mail contact method per person.</summary>
    public class GlobalEMailCollector
    {
        public string CollectionNameOfEmailIdentifier { get; set; }

        public Dictionary<tblTeilnehmer, string> mailingList { get; } = new Dictionary<tblTeilnehmer, string>();
    }

    /// <summary>The entries of every contact method (filled by centralTempDataStore.LoadContactDetailsList).</summary>
    public static class GlobalContactDetailsCollectorList
    {
        public static List<GlobalContactDetailsCollector> internalList = new List<GlobalContactDetailsCollector>();
    }

    /// <summary>The e-mail contact methods (filled by centralTempDataStore.loadMailsForDifferentEMailMethodNames).</summary>
    public static class GlobalEMailCollectorList
    {
        public static List<GlobalEMailCollector> allEMailsList = new List<GlobalEMailCollector>();
    }
}
