using DevExpress.Xpo;

namespace K3Daten
{
    public class tblParticipantCancellation : XPLiteObject
    {
        public tblParticipantCancellation()
            : base(XpoDefault.Session)
        {
        }

        public tblParticipantCancellation(Session session)
            : base(session)
        {
        }
    }
}
