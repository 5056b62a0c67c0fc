using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCMS : XPLiteObject
    {
        public tblCMS()
            : base(XpoDefault.Session)
        {
        }

        public tblCMS(Session session)
            : base(session)
        {
        }

        public string Text { get; set; }
    }
}
