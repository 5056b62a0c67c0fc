/*
 * Maps a postal code and country code to a city; oldPostalCodes keeps former codes as text, and
 * XPObject provides the generated key.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblPostalCodes : XPObject
    {
        public tblPostalCodes()
            : base(XpoDefault.Session)
        {
        }

        public tblPostalCodes(Session session)
            : base(session)
        {
        }

        public string city { get; set; }

        public string countryCode { get; set; }

        public string oldPostalCodes { get; set; }

        public string postalCode { get; set; }
    }
}
