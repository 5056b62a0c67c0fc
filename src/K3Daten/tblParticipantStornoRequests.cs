/*
 * Declares no columns of its own, so a row carries only the Oid key and lock field that XPObject
 * adds.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblParticipantStornoRequests : XPObject
    {
        public tblParticipantStornoRequests()
            : base(XpoDefault.Session)
        {
        }

        public tblParticipantStornoRequests(Session session)
            : base(session)
        {
        }
    }
}
