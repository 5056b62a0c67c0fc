/*
 * Declares no columns, so its rows hold only what XPObject adds: the Oid key and lock field.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblbankSchweizDB : XPObject
    {
        public tblbankSchweizDB()
            : base(XpoDefault.Session)
        {
        }

        public tblbankSchweizDB(Session session)
            : base(session)
        {
        }
    }
}
