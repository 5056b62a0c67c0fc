/*
 * Holds only a repGuid besides the Oid key and lock field that XPObject adds, so each row ties one
 * id string to a key.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTeilnehmerCommonStorages : XPObject
    {
        public tblTeilnehmerCommonStorages()
            : base(XpoDefault.Session)
        {
        }

        public tblTeilnehmerCommonStorages(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
