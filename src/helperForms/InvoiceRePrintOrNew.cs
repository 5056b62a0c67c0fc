namespace MITETOR.helperForms
{
    /// <summary>
    /// Asks whether an invoice that already has a document is printed again or made anew. Callers
    /// read Selection after the dialog closed with OK; Cancel aborts.
    /// </summary>
    public class InvoiceRePrintOrNew : PlainDialog
    {
        public enum printAuswahl
        {
            New,
            Reprint,
            NewAndDeleteOldOne
        }

        public InvoiceRePrintOrNew()
            : base("Auswahl", 320)
        {
            AddLabel("Zu diesem Eintrag gibt es bereits ein Dokument.");
            AddChoice("Vorhandenes Dokument erneut drucken", () => Selection = printAuswahl.Reprint);
            AddChoice("Neues Dokument erstellen", () => Selection = printAuswahl.New);
            AddChoice("Neues Dokument erstellen, altes löschen", () => Selection = printAuswahl.NewAndDeleteOldOne);
            AddCancelButton();
        }

        public printAuswahl Selection { get; set; }
    }
}
