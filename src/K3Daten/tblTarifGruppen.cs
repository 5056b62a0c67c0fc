using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTarifGruppen : XPLiteObject
    {
        public tblTarifGruppen()
            : base(XpoDefault.Session)
        {
        }

        public tblTarifGruppen(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
