using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAdresse : XPObject
    {
        public tblAdresse()
            : base(XpoDefault.Session)
        {
        }

        public tblAdresse(Session session)
            : base(session)
        {
        }

        public string Adressart { get; set; }

        public double dblgeoLatitude { get; set; }

        public string geoLatitude { get; set; }

        public string geoLongitude { get; set; }

        public string Hausnummer { get; set; }

        private string html;

        /// <summary>
        /// The address as HTML lines (street and number, postcode and town) for the labels that
        /// show it; a text set here is shown instead.
        /// </summary>
        [NonPersistent]
        public string htmlAdress
        {
            get { return html ?? Strasse + " " + Hausnummer + "<br>" + PLZ + " " + Ort; }
            set { html = value; }
        }

        public string htmlAdressReduced1 { get; set; }

        public string Landeskennzeichen { get; set; }

        public string Ort { get; set; }

        public string PLZ { get; set; }

        [Association("TeilnehmerAdresse")]
        public tblTeilnehmer RefToTblTeilnehmerAd { get; set; }

        public string repGuid { get; set; }

        public string Strasse { get; set; }

        public string ZusatzInfo { get; set; }
    }
}
