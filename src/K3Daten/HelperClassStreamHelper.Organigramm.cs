using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        private static HelperClassStreamHelper instance;

        /// <summary>The helper for the organisation chart of a company.</summary>
        public static HelperClassStreamHelper Instance()
        {
            if (instance == null) instance = new HelperClassStreamHelper();
            return instance;
        }

        /// <summary>The person and all above it (its superior, that one's superior, ...).</summary>
        public List<tblTeilnehmer> GetAllBosses(tblTeilnehmer person)
        {
            List<tblTeilnehmer> kette = new List<tblTeilnehmer>();
            for (tblTeilnehmer aktuell = person; aktuell != null && !kette.Contains(aktuell); aktuell = aktuell.ParentInOrganisation)
                kette.Add(aktuell);
            return kette;
        }

        /// <summary>The person and all below it (those that name it as superior, and theirs, ...).</summary>
        public List<tblTeilnehmer> GetAllSubordinates(tblTeilnehmer person)
        {
            List<tblTeilnehmer> ergebnis = new List<tblTeilnehmer>();
            if (person == null) return ergebnis;
            List<tblTeilnehmer> alle = new XPQuery<tblTeilnehmer>(person.Session).Where(t => t.ParentInOrganisation != null).ToList();
            Queue<tblTeilnehmer> offen = new Queue<tblTeilnehmer>();
            offen.Enqueue(person);
            while (offen.Count > 0)
            {
                tblTeilnehmer aktuell = offen.Dequeue();
                if (ergebnis.Contains(aktuell)) continue;
                ergebnis.Add(aktuell);
                foreach (tblTeilnehmer unterstellt in alle.Where(t => t.ParentInOrganisation == aktuell)) offen.Enqueue(unterstellt);
            }
            return ergebnis;
        }
    }
}
