/*
 * Links a participant to a course location: the location is an XPO reference, the participant only
 * an int id that XPO does not resolve, so callers load that row themselves.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNMStandortTeilnehmer : XPObject
    {
        public tblNMStandortTeilnehmer()
            : base(XpoDefault.Session)
        {
        }

        public tblNMStandortTeilnehmer(Session session)
            : base(session)
        {
        }

        public tblKursstandorte RefIDtblStandort { get; set; }

        public int RefIDtblTeilnehmer { get; set; }

        public string repGuid { get; set; }
    }
}
