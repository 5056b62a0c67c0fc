using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>Course-leader dates with the amount each was billed at, kept as XML text (tblNMKurseTeilnehmer.termineTrainerAbrechnung, tblCashTermine.RestTermineKundenabrechnung).</summary>
    public class CAbrechnungsdatenJeTermin
    {
        public List<CAbrechnungsdatenJeTerminItem> Data { get; set; } = new List<CAbrechnungsdatenJeTerminItem>();
    }

    /// <summary>One billed date: the booking (by AutoIDNMKursTeilnehmer) and its amount.</summary>
    public class CAbrechnungsdatenJeTerminItem
    {
        public int AutoIDNMTeilnehmerKurse { get; set; }

        public decimal Abrechnungsbetrag { get; set; }

        /// <summary>The booking of the date itself.</summary>
        [XmlIgnore]
        public tblNMKurseTeilnehmer Data
        {
            get { return AutoIDNMTeilnehmerKurse <= 0 ? null : XpoDefault.Session.GetObjectByKey<tblNMKurseTeilnehmer>(AutoIDNMTeilnehmerKurse); }
        }
    }
}
