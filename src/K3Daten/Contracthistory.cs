using System;

namespace K3Daten
{
    /// <summary>
    /// One entry of a contract's history: who created, extended, cancelled or resumed it, and
    /// the contract period at that time.
    /// </summary>
    public class Contracthistory
    {
        public DateTime TimeStamp { get; set; }

        public string angelegtDurch { get; set; }

        public bool isKuendigung { get; set; }

        public string letzteKuendigungDurch { get; set; }

        public string letzteWiederaufnahmeDurch { get; set; }

        public string verlaengertDurch { get; set; }

        public string umbuchungKursVonGuidPlusInGuid { get; set; }

        public DateTime vertragStart { get; set; }

        public DateTime vertragEnde { get; set; }
    }
}
