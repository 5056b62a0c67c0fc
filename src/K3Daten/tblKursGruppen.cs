using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursGruppen : XPLiteObject
    {
        public tblKursGruppen()
            : base(XpoDefault.Session)
        {
        }

        public tblKursGruppen(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
