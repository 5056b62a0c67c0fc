/*
 * Extends every participant's tariff assignment under the current membership to a user-chosen end
 * date and marks it active again. The handler first checks that the membership is a yearly
 * duration-based tariff without a fixed reference date, then asks for confirmation and an end
 * date. It then updates the matching assignment rows in a new unit of work.
 */
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        private void verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Processing is refused unless payment is duration-based with a duration of exactly
            // 365 days and the tariff type is not a fixed reference date.
            if (mitglied.tarifDefinition == tblMitgliedschaft.tarifArt.festenStichtagWählen  || !mitglied.PaymentForDuration || mitglied.PaymentDuration != 365)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_VERARBEITUNG_NICHT_MOEGLICH);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_LAUFZEIT_ANPASSUNG_LAUFEN_LASSEN, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                var eingabeEnddatum = DevExpress.XtraEditors.XtraInputBox.Show<DateTime>(new DevExpress.XtraEditors.XtraInputBoxArgs
                {
                    Caption = "Enddatum",
                    Prompt = "Datum eingeben",
                    DefaultButtonIndex = 0,
                    Editor = new DevExpress.XtraEditors.DateEdit
                    {
                        Properties = { CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI, Mask = { EditMask = "MMMM d, yyyy" } }
                    },
                    DefaultResponse = DateTime.Now.Date.AddDays(3),
                });
                // The input box returns a nullable DateTime, and null means the user cancelled, so
                // nothing is changed.
                if (eingabeEnddatum == null)
                {
                    return;
                }
                var frmEnddatum = eingabeEnddatum.Value;

                var uow = dbconnect.GetNewUnitOfWork();
                var xpQuery = new XPQuery<tblTarifeTeilnehmer>(uow);
                List<tblTeilnehmer> listeTarifkunden = new List<tblTeilnehmer>();

                // The filter goes through the assignment's tariff reference to its membership id,
                // so the rows for every tariff of this membership are selected.
                var tarifkunden = xpQuery.Where(c => c.RefIDToTarif.AutoIDMitgliedschaft == mitglied.AutoIDMitgliedschaft);
                
                foreach (var tarifkunde in tarifkunden)
                                {
                    // Only the first row met for each participant is updated, and any further rows
                    // for the same participant are left as they are.
                    if (listeTarifkunden.Contains(tarifkunde.RefToTeilnehmer) == false)
                    {
                        listeTarifkunden.Add(tarifkunde.RefToTeilnehmer);
                        // ToDate is set to midnight of the day after the entered date, so entering
                        // day D keeps the assignment valid through all of day D.
                        tarifkunde.ToDate = frmEnddatum.Date.AddDays(1);
                        tarifkunde.Expired = false;
                        tarifkunde.Save();
                        // Each row is committed as soon as it is updated, so rows already
                        // processed stay stored if a later row fails.
                        uow.CommitChanges();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
