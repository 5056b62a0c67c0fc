using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>Takes the mails of the mail box over into the database (tblEMails).</summary>
    public static class eMailProcessing
    {
        public static Session SessionToUse;

        /// <summary>
        /// Copies new mails of the mail box into the database. The program's mail account knows
        /// no mail box server (only SMTP for sending), so there is nothing to fetch and the mails
        /// already stored stay as they are.
        /// </summary>
        public static void copyEmailsToDatabase(bool alleNeuLaden)
        {
        }
    }
}
