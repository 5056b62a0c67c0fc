using System.Drawing;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursortDetails : XPLiteObject
    {
        public tblKursortDetails()
            : base(XpoDefault.Session)
        {
        }

        public tblKursortDetails(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int IDtblStandortDetails { get; set; }

        public bool additionalWebInformation { get; set; }

        public string additionalWebText { get; set; }

        public decimal admissionFeePerUsage { get; set; }

        public bool Aktiv { get; set; }

        public string CostCentre { get; set; }

        public string DisplayName { get; set; }

        [NonPersistent]
        public string DisplayNameMitOrtsname { get; set; }

        /// <summary>The id of the room's location.</summary>
        [NonPersistent]
        public int KursOrtID => refTotblKurstandorte?.KursStandortID ?? 0;

        public string KurzNotiz { get; set; }

        public string Merkmal3 { get; set; }

        public decimal Mietpreis { get; set; }

        public string Nutzungszeiten { get; set; }

        public string Raum { get; set; }

        public int RaumFarbe { get; set; }

        public Image RaumIcon { get; set; }

        [Association("StandortDetails")]
        public tblKursstandorte refTotblKurstandorte { get; set; }

        public int Reihenfolge { get; set; }

        public string repGuid { get; set; }

        /// <summary>The room's location under its other name: the same as refTotblKurstandorte.</summary>
        [NonPersistent]
        public tblKursstandorte tblKursstandorte
        {
            get { return refTotblKurstandorte; }
            set { refTotblKurstandorte = value; }
        }

        public int TeilnehmerLimit { get; set; }

        public string URLRaum { get; set; }

        public bool UseAsExtraMarkedLocation { get; set; }

        /// <summary>
        /// The opening times per weekday as XML text; kept beside the older table form in
        /// Nutzungszeiten, from which reOrganizeTimeSheetTable converts them.
        /// </summary>
        public string WochenZeiten { get; set; }

        /// <summary>The opening times of the room per weekday; empty when none.</summary>
        public KursOrganizer.CWeeklyTimeTableList getWeekTimeTable()
        {
            return string.IsNullOrEmpty(WochenZeiten) ? new KursOrganizer.CWeeklyTimeTableList() : HelperClassStreamHelper.Deserialize<KursOrganizer.CWeeklyTimeTableList>(WochenZeiten);
        }

        /// <summary>
        /// The opening times in the older form: a table (day, start and end of the day, start and
        /// end of the afternoon) kept as DataSet XML in Nutzungszeiten.
        /// </summary>
        public System.Data.DataTable getTimeSheetFromString()
        {
            return HelperClassStreamHelper.getDataTableFromString(Nutzungszeiten);
        }

        public void setTimeTable(KursOrganizer.CWeeklyTimeTableList zeiten)
        {
            WochenZeiten = HelperClassStreamHelper.SerializeWithoutNameSpaces(zeiten);
        }
    }
}
