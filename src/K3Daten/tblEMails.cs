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

        /// <summary>The mail as it was received (the MIME text).</summary>
        public byte[] OriginalMessage { get; set; }

        /// <summary>The mail read from OriginalMessage by getOriginalMessage; null before.</summary>
        [NonPersistent]
        public MimeKit.MimeMessage mailMessage { get; private set; }

        /// <summary>Reads the stored mail (OriginalMessage) into mailMessage.</summary>
        public void getOriginalMessage()
        {
            if (OriginalMessage == null || OriginalMessage.Length == 0) return;
            using (System.IO.MemoryStream inhalt = new System.IO.MemoryStream(OriginalMessage))
            {
                mailMessage = MimeKit.MimeMessage.Load(inhalt);
            }
        }
    }
}
