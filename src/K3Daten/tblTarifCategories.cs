using DevExpress.Xpo;

namespace K3Daten
{
    public class tblTarifCategories : XPLiteObject
    {
        public tblTarifCategories()
            : base(XpoDefault.Session)
        {
        }

        public tblTarifCategories(Session session)
            : base(session)
        {
        }

        public string repGuid { get; set; }
    }
}
