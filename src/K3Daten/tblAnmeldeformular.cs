using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAnmeldeformular : XPLiteObject
    {
        public tblAnmeldeformular()
            : base(XpoDefault.Session)
        {
        }

        public tblAnmeldeformular(Session session)
            : base(session)
        {
        }
    }
}
