/*
 * Records a cancellation for one participant tariff, identified by a plain int id and the
 * participant's repGuid, with a time stamp and an IsProcessed flag; XPObject supplies the key.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblParticipantCancellation : XPObject
    {
        public tblParticipantCancellation()
            : base(XpoDefault.Session)
        {
        }

        public tblParticipantCancellation(Session session)
            : base(session)
        {
        }

        public int IDNMTeilnehmerTarife { get; set; }

        public bool IsProcessed { get; set; }

        public string ParticipantRepguid { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
