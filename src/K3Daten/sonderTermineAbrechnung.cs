using System.Collections.Generic;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>A course-leader date billed after its period (Data), with the credit note entry it was billed with.</summary>
    public class sonderTermineAbrechnung
    {
        [XmlIgnore]
        public tblNMKurseTeilnehmer Data { get; set; }

        public int cashTerminGebietsleiterAbrechnung { get; set; }
    }

    public class sonderTermineAbrechnungList
    {
        public List<sonderTermineAbrechnung> Data { get; set; } = new List<sonderTermineAbrechnung>();
    }
}
