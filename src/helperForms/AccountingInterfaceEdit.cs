/*
 * Edits the accounting-transfer, SEPA, document-created and document date/ID state of one
 * cashTermineWrapper. The constructor copies the wrapper's values, plus one flag from its
 * Datensatz, into the editors. The OK handler writes them back to the wrapper, mirrors them onto
 * Datensatz, updates the date of the matching centralGeneratedDocuments record, registers a
 * replication update when replication is on, saves Datensatz and closes with OK. The reset button
 * only clears the ID box, which takes effect on OK.
 */
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace MITETOR.helperForms
{
    public partial class AccountingInterfaceEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wrapper being edited; OK writes to both it and its Datensatz.
        /// </summary>
        private cashTermineWrapper c;
        private static string TLS_Markierungentfernen = "Bitte entfernen Sie die Markierung für Doc erzeugt - speichern Sie - und erzeugen das Dokument.";

        /// <summary>
        /// Leaves c unset, so only the other constructor fills the editors.
        /// </summary>
        public AccountingInterfaceEdit()
        {
            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        public AccountingInterfaceEdit(cashTermineWrapper _c)
        {
            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            this.c = _c;

            this.chkInBuchhaltung.Checked = this.c.inBuchhaltungUebertragen;
            this.chkInBuchhaltungKasse.Checked = this.c.inBuchhaltungUebertragenKasse;
            this.checkEditSEPAAbweicklung.Checked = this.c.isSEPAProcessed;
            this.dtDocDate.DateTime = this.c.docErstelltAm;
            this.chkInvoiceCreated.Checked = this.c.processedSpecialESR;
            this.chkInBuchhaltungUebertragenVerrechnungen.Checked = this.c.Datensatz.inBuchhaltungUebertragenVerrechnungen;

            // Shown as text; OK reads it only to test for emptiness.
            this.textEdit1.Text = this.c.docID.ToString();

            // MinValue means no document date yet, so date and ID stay read-only.
            if (this.c.docErstelltAm == System.DateTime.MinValue)
            {
                this.dtDocDate.Enabled = false;
                this.textEdit1.Enabled = false;
            }

            // Document marked as created but without a date: the user is told to untick, save and
            // regenerate.
            if (this.c.docErstelltAm == System.DateTime.MinValue && c.processedSpecialESR)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Markierungentfernen, TranslationStrings.TLS_MessageBoxTitleH);
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.c.inBuchhaltungUebertragen = this.chkInBuchhaltung.Checked;
            this.c.inBuchhaltungUebertragenKasse = this.chkInBuchhaltungKasse.Checked;
            this.c.isSEPAProcessed = this.checkEditSEPAAbweicklung.Checked;
            this.c.docErstelltAm = this.dtDocDate.DateTime;
            this.c.processedSpecialESR = this.chkInvoiceCreated.Checked;
            this.c.Datensatz.inBuchhaltungUebertragenVerrechnungen = this.chkInBuchhaltungUebertragenVerrechnungen.Checked;
            // Non-empty text leaves docID unchanged; only an emptied box sets it to 0.
            if (string.IsNullOrEmpty(this.textEdit1.Text)) this.c.docID = 0;

            // Datensatz gets the wrapper's just-updated values, so this must follow the writes
            // above.
            this.c.Datensatz.inBuchhaltungUebertragen = this.c.inBuchhaltungUebertragen;
            this.c.Datensatz.inBuchhaltungUebertragenKasse = this.c.inBuchhaltungUebertragenKasse;
            this.c.Datensatz.isSEPAProcessed = this.c.isSEPAProcessed;
            this.c.Datensatz.dokErstelltAm = this.dtDocDate.DateTime;
            this.c.Datensatz.processedSpecialESR = this.chkInvoiceCreated.Checked;

            XPQuery<global::K3Daten.centralGeneratedDocuments> c_centralDocument = new XPQuery<global::K3Daten.centralGeneratedDocuments>(DevExpress.Xpo.XpoDefault.Session);
            // Uses docID after the possible reset, so a cleared ID looks up centralStorageID 0; no
            // match leaves documents untouched.
            K3Daten.centralGeneratedDocuments centr = c_centralDocument.Where(f => f.centralStorageID == this.c.docID).FirstOrDefault();
            try
            {
                if (centr != null)
                {
                    centr.docDate = this.dtDocDate.DateTime;
                    centr.Save();
                }
            }
            catch { }

            // The replication entry is registered before Datensatz.Save.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Abbuchung, replikationsStatus.repStatus.update,
                this.c.Datensatz.repGuid, null);
            }

            this.c.Datensatz.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Only clears the box; docID becomes 0 once OK is pressed.
            this.textEdit1.ResetText();
        }
    }
}
