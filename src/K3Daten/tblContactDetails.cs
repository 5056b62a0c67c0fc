/*
 * Maps one contact entry of a tblTeilnehmer to a database row through XPO, holding a content text,
 * a method name and an Order number, linked by the TeilnehmerKontaktDetails association.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblContactDetails : XPLiteObject
    {
        /// <summary>
        /// Uses XpoDefault.Session.
        /// </summary>
        public tblContactDetails()
            : base(XpoDefault.Session)
        {
        }

        public tblContactDetails(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true) has XPO generate AutoIDCD when the entry is first saved.
        /// </summary>
        [Key(true)]
        public int AutoIDCD { get; set; }

        public string itemContent { get; set; }

        public string methodName { get; set; }

        public int Order { get; set; }

        [Association("TeilnehmerKontaktDetails")]
        public tblTeilnehmer RefTotblTeilnehmerCD { get; set; }

        public string repGuid { get; set; }
    }
}
