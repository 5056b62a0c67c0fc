using DevExpress.Xpo;

namespace K3Daten
{
    public class tblGlobalWaitingList : XPLiteObject
    {
        public tblGlobalWaitingList()
            : base(XpoDefault.Session)
        {
        }

        public tblGlobalWaitingList(Session session)
            : base(session)
        {
        }
    }
}
