/*
 * Holds one entry of the global waiting list: the participant, course type, location or particular
 * course wanted, and who added it. It also records when and by whom the entry was settled, a note
 * with its source and time, and a preferred payment method. Because XPLiteObject has no Oid, the
 * key ID is generated by XPO.
 */
using System;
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

        [Key(true)]
        public int ID { get; set; }

        public string AufgenommenVon { get; set; }

        public bool Erledigt { get; set; }

        public DateTime ErledigtAm { get; set; }

        public string ErledigtVon { get; set; }

        /// <summary>The waiting-list input names the chosen course so; it is the same column the booking screen reads.</summary>
        [NonPersistent]
        public Guid GuidIDKurs { get => GuidSpeziellerKurs; set => GuidSpeziellerKurs = value; }

        public Guid GuidSpeziellerKurs { get; set; }

        public string Headline { get; set; }

        public int idKursart { get; set; }

        public int idLocation { get; set; }

        public int idTeilnehmer { get; set; }

        public int IDWebBooking { get; set; }

        public string Notiz { get; set; }

        public tblGlobalWaitingList.warteListenGrund notizQuelle { get; set; }

        public DateTime notizZeit { get; set; }

        public string paymentMethodPreDefiend { get; set; }

        public string repGuid { get; set; }

        public DateTime TerminFindenZum { get; set; }

        public enum warteListenGrund
        {
            keine
        }
    }
}
