/*
 * A persisted XPO record with an invoice number, a note in German and English, and a flag marking
 * whether it has been processed for billing.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectsTimeSpendings : XPObject
    {
        public ProjectsTimeSpendings()
            : base(XpoDefault.Session)
        {
        }

        public ProjectsTimeSpendings(Session session)
            : base(session)
        {
        }

        public int InvoiceNumber { get; set; }

        public string Note { get; set; }

        public string NoteEN { get; set; }

        public bool ProcessedBilling { get; set; }
    }
}
