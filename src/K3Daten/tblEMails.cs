using DevExpress.Xpo;

namespace K3Daten
{
    public class tblEMails : XPLiteObject
    {
        public tblEMails()
            : base(XpoDefault.Session)
        {
        }

        public tblEMails(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int internID { get; set; }

        public string mailMessage { get; set; }
    }
}
