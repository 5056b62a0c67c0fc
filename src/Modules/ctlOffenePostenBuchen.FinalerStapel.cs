/*
 * Adds handlers to the open-items control. They act on rows of the gridOP, gridViewGutschriften
 * and gridViewMahnungen views, where each row is a cashTermineWrapper around a tblCashTermine
 * record. Most handlers read the focused or selected rows, change the underlying XPO records and
 * save them. They then refresh the wrapper through CashLoaders.updateCashTerminToWrapper so the
 * grid shows the new state. The final-batch handler passes untransferred selected records to
 * frmBMDSchnittstelle, both through data.BMDCashtermineProcessList and as the navigation argument.
 * Other handlers repair document links, change invoice dates and VAT, undo project billing, and
 * rebook invoices through static BookingMethods fields that are set before each call and reset
 * after it.
 */
using BMDSchnittstelle;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using MITETOR.Booking;
using MITETOR.classes;
using MITETOR.helperForms;
using k3PFDFViever;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;
using KontactInterface;
using KursOrganizer;
using MoodleWrapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XmlFiles;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        

        /// <summary>
        /// Sends the selected open items that are not yet transferred to the frmBMDSchnittstelle
        /// form. The order is fixed: invoice numbers are fixed first, then the key and rights are
        /// checked, then each record is reloaded so its transferred flag matches the database.
        /// </summary>
        private void finalerStapelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // fixInvoiceNumbers runs before the key and rights checks, so it still runs when the
            // handler returns early below.
            fixInvoiceNumbers();
            // The export goes on only if the configured key equals one of the two accepted values;
            // any other value shows the purchase message and stops.
            if (PropertiesClass.BMDLizenzschlüssel != "BMD-LICENSE-KEY-PLACEHOLDER" && PropertiesClass.BMDLizenzschlüssel != "abcd")
            {
                XtraMessageBox.Show(this, TLS_Lizenzerwerben);
                return;
            }

            // Rights come from the DatevRechte flag of the login singleton; without that flag the
            // handler stops before touching any rows.
            if (Datenbank.Login.frm_login.Instance().DatevRechte == false)
            {
                XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
                return;
            }

            // GetSelectedRows returns row handles; with nothing selected the list stays empty and
            // an empty batch is still passed on.
            int[] indexe = gridOP.GetSelectedRows();
            List<tblCashTermine> dataToList = new List<tblCashTermine>();

            for (int i = 0; i < indexe.Length; i++)
            {
                cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetRow(indexe[i]);
                // Reloading from the default session before the check picks up the stored
                // inBuchhaltungUebertragen value, so records already transferred are skipped, and
                // the wrapper is refreshed to match.
                DevExpress.Xpo.XpoDefault.Session.Reload(cash.Datensatz);
                CashLoaders.updateCashTerminToWrapper(cash, cash.Datensatz);

                //process only the not yet processed ones
                if (cash.Datensatz.inBuchhaltungUebertragen == false)
                {
                    dataToList.Add(cash.Datensatz);
                }
            }
            tblTeilnehmer res = null;
            // The shared selection is cleared first, so a cancelled dialog or a disabled picker
            // leaves the following form with null rather than an organizer from an earlier run.
            centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = null;

            // The organizer picker appears only when both settings are on: multiple organizer
            // addresses set to ja, and organizer selection for accounting interfaces enabled.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen == true)
            {
                DevExpress.Xpo.XPQuery<tblTeilnehmer> query = new DevExpress.Xpo.XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                var lQuery = query.Where(c => c.isVeranstalter == true);

                using (DropDownDecision decisionBox = new DropDownDecision())
                {
                    // The combo lists DisplayName values, and the choice is mapped back by name
                    // below, so when two organizers share a DisplayName the first match is used.
                    foreach (var v in lQuery)
                        decisionBox.comboList.Add(v.DisplayName);


                    decisionBox.Text = TLS_Mandantenwaehlen;
                    decisionBox.loadForm();
                    if (decisionBox.ShowDialog(this) == DialogResult.OK)
                    {
                        string selection = decisionBox.selectedValue;
                        res = lQuery.Where(c => c.DisplayName == selection).FirstOrDefault();
                        centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = res;
                    }
                }
            }

            // Only one wait form is shown; if one is already visible it is reused with the new
            // description.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_BMDSchnittstellewirdgeladen);


            // The shared list holds the batch while GoTo runs and is cleared once GoTo returns.
            // BMDRechnungenEntwerten is set here but not reset in this handler.
            data.BMDCashtermineProcessList.AddRange(dataToList);
            centralTempDataStore.BMDRechnungenEntwerten = true;

            DevExpress.Metro.Navigation.Navigation.GoTo<BMDSchnittstelle.frmBMDSchnittstelle>(this, dataToList);

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
            data.BMDCashtermineProcessList.Clear();

        }

        /// <summary>
        /// Opens the course check dialog for the booker and course pool of the focused row; a row
        /// whose tariff has no linked course gets a message instead.
        /// </summary>
        private void TeilnehmerUndRechnungslegungsprüfungZurKursartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (cash == null)
                return;
            tblCashTermine cashTermin = cash.Datensatz;
            if (cashTermin.ReferenzTeilnehmerTarif.GuidIDFromCourse == null)
            {

                XtraMessageBox.Show(TLS_FunktionnurfuerKursbuchungen);
                return;
            }
            tblTeilnehmer besteller = cashTermin.ReferenzTeilnehmerTarif.Besteller;

            tblKursPool kpool = cashTermin.ReferenzTeilnehmerTarif.GuidIDFromCourse.KursIDReftblKursPool;
            using (CheckKursbuchungenFromInvoiceView tmp = new CheckKursbuchungenFromInvoiceView(kpool, besteller)) 
            {
            tmp.ShowDialog();
            }
        }

        /// <summary>
        /// Supplies values for three unbound columns of the credit-note view; any other column, or
        /// a set request, leaves e.Value untouched.
        /// </summary>
        private void gridViewGutschriften_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "CourseLeaderLessonCount" && e.IsGetData)
            {
                cashTermineWrapper tmp = (cashTermineWrapper)e.Row;
                // The lesson count applies only to course-leader fee tariffs. It counts
                // tblNMKurseTeilnehmer rows whose AbrechnungsID equals the row's
                // GroupForGutschrift, compared as strings, so GroupForGutschrift 512 matches
                // AbrechnungsID 512. For other tariffs the cell stays empty.
                if (tmp.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.@tarifDefinition == tblMitgliedschaft.tarifArt.KursleiterHonorar)
                {
                    DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer> query = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(tmp.Datensatz.Session);
                    int anzahlnachTarif = query.Where(c => c.AbrechnungsID.ToString() == tmp.GroupForGutschrift.ToString()).Select(c => c.AutoIDNMKursTeilnehmer).Count();
                    e.Value = anzahlnachTarif;
                }
            }

            if (e.Column.FieldName == "CommonEMail" && e.IsGetData)
            {
                cashTermineWrapper tmp = (cashTermineWrapper)e.Row;
                if (tmp != null)
                {
                    // Both e-mail columns look up the booker by TNID in the cached
                    // xpTeilnehmerIntern collection. A row without a positive BestellerTNID stays
                    // unset, and an unknown TNID gives an empty string.
                    if (tmp.BestellerTNID > 0)
                    {
                        tblTeilnehmer teilnehmerGefunden = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == tmp.BestellerTNID).FirstOrDefault();
                        if (teilnehmerGefunden == null)
                            e.Value = "";
                        else
                        {
                                e.Value = teilnehmerGefunden.getEMail;
                        }
                    }
                }
            }

            if (e.Column.FieldName == "SpecificEMail" && e.IsGetData)
            {
                cashTermineWrapper tmp = (cashTermineWrapper)e.Row;
                if (tmp != null)
                {
                    if (tmp.BestellerTNID > 0)
                    {
                        tblTeilnehmer teilnehmerGefunden = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == tmp.BestellerTNID).FirstOrDefault();
                        if (teilnehmerGefunden == null)
                            e.Value = "";
                        else
                        {
                            // The specific address comes from mailingListE_Invoice, keyed by the
                            // participant object; a participant missing from that map gets an
                            // empty string.
                            if (centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(teilnehmerGefunden))
                                e.Value = centralTempDataStore.Instance().mailingListE_Invoice[teilnehmerGefunden];
                            else
                                e.Value = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables document creation for the focused row when it is marked processed but has
        /// docID 0. Saving and refreshing the wrapper makes the row show as unprocessed; other rows
        /// are left as they are.
        /// </summary>
        private void freigabeDokumentenerzeugungBeiFehlendemBelegToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (cash == null)
                return;
            tblCashTermine cashTermin = cash.Datensatz;
            if (cashTermin.processedSpecialESR && cashTermin.docID == 0)
            {
                cash.Datensatz.processedSpecialESR = false;
                cash.Datensatz.Save();
                CashLoaders.updateCashTerminToWrapper(cash, cash.Datensatz);
                gridOP.RefreshRow(gridOP.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Re-links records to their generated documents. It selects records that are processed
        /// without a document or have no document date, and that are either not devalued or have
        /// GroupForGutschrift at or below 0. It then searches the stored document names for each
        /// record's invoice number.
        /// </summary>
        private void navBarItemPatchDocs_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DevExpress.Xpo.XPQuery<tblCashTermine> query = new DevExpress.Xpo.XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session);
            var lQuery = query.Where(c => ((c.processedSpecialESR && c.docID == 0)||c.dokErstelltAm == DateTime.MinValue) && (c.entwertet == false||c.GroupForGutschrift<=0)).ToList();

            DevExpress.Xpo.XPQuery<centralGeneratedDocuments> queryCGD = new DevExpress.Xpo.XPQuery<centralGeneratedDocuments>(DevExpress.Xpo.XpoDefault.Session);
            // ID, date and name of every central document are loaded into memory once, so the
            // per-record search below does not query the database again.
            var cQuery = queryCGD.Select(c => new { docid = c.centralStorageID, date = c.docDate, topic = c.DocName }).ToList();


            foreach (tblCashTermine item in lQuery)
            {
                string searching = item.GroupForSummaryInt.ToString();
                // A document matches if its name contains "RENr" or "Rechnung Nr" directly
                // followed by the invoice number and then no further digit. For invoice 12,
                // "RENr12" matches but "RENr123" does not.
                var tmpDatesDocId = cQuery.Where(c => containsInvoiceNumber(c.topic, "RENr" + searching) || containsInvoiceNumber(c.topic, "Rechnung Nr" + searching));
                if (tmpDatesDocId.Count() > 0)
                {
                    // An existing document date is kept, and only a missing one takes the latest
                    // date among the matches. docID always takes the highest matching document ID.
                    if (item.dokErstelltAm == DateTime.MinValue)
                        item.dokErstelltAm = tmpDatesDocId.Select(x => x.date).Max();

                    item.docID = tmpDatesDocId.Select(x => x.docid).Max();
                    item.Save();
                    Console.WriteLine(item.GroupForSummaryInt.ToString() + " - " + item.docID);
                }
            }

            // deepReload(true) runs once after all saves so the grids show the repaired links.
            deepReload(true);

        }

        /// <summary>
        /// Returns true if marker occurs in topic and at least one occurrence ends the string or is
        /// followed by a non-digit. Searching again from idx + 1 lets a later occurrence match when
        /// an earlier one is the prefix of a longer number. For example, with marker "RENr12", the
        /// topic "RENr123, RENr12" matches at its second occurrence.
        /// </summary>
        private static bool containsInvoiceNumber(string topic, string marker)
        {
            int idx = topic.IndexOf(marker, StringComparison.Ordinal);
            while (idx >= 0)
            {
                int end = idx + marker.Length;
                if (end >= topic.Length || !char.IsDigit(topic[end]))
                    return true;
                idx = topic.IndexOf(marker, idx + 1, StringComparison.Ordinal);
            }
            return false;
        }

        /// <summary>
        /// Changes the document date of the focused row's invoice; a row without generated
        /// documents gets a message instead.
        /// </summary>
        private void rechnungsdatumÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (cash == null)
                return;

            if (!cash.processedSpecialESR)
            {
                XtraMessageBox.Show(this, TLS_BisherkeineDokumenteerzeugt);
            }
            else
            {
                using (frmGetDateDialog dialog = new frmGetDateDialog())
                {
                    dialog.date = cash.docErstelltAm;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The new date is set on the record before the document lookup, but
                        // nothing is saved when the lookup returns null.
                        cash.Datensatz.dokErstelltAm = dialog.date; //belegdatum setzen
                        centralGeneratedDocuments gDocument = K3Daten.dbLookUp.getCentralGeneratedDocsByID(cash.Datensatz.docID);
                        if (gDocument == null)
                        {
                            XtraMessageBox.Show(this, TLS_Dokumentnichtgeladen);
                            return;
                        }
                        gDocument.docDate = dialog.date;
                        gDocument.Save();
                        cash.Datensatz.Save();
                        CashLoaders.updateCashTerminToWrapper(cash, cash.Datensatz);
                        // Every wrapper in CashLoaders with the same GroupForSummaryInt belongs to
                        // the same invoice, so each gets the same date, is saved and is refreshed.
                        // The focused row is part of this set, so it is saved twice.
                        IEnumerable<cashTermineWrapper> affected = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cash.Datensatz.GroupForSummaryInt);
                        foreach (cashTermineWrapper item in affected)
                        {
                            item.Datensatz.dokErstelltAm = dialog.date;
                            item.Datensatz.Save();
                            CashLoaders.updateCashTerminToWrapper(item, item.Datensatz);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, undoes the project billing of the focused row's invoice. Time
        /// entries billed under its number are reset, project-based orders of the tariff are
        /// deleted, and the cash record itself is deleted. Nothing changes if no billed time entry
        /// carries that number.
        /// </summary>
        private void projectsAbrechnungRückabwickelnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_Abrechnungrueckabwickeln, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetFocusedRow();
                if (cash == null)
                    return;

                DevExpress.Xpo.XPQuery<ProjectsTimeSpendings> query = new DevExpress.Xpo.XPQuery<ProjectsTimeSpendings>(DevExpress.Xpo.XpoDefault.Session);
                // Time entries match when InvoiceNumber equals the row's GroupForSummaryInt.
                // Resetting InvoiceNumber to 0 and ProcessedBilling to false makes them billable
                // again.
                var lQuery = query.Where(c => c.ProcessedBilling == true && c.InvoiceNumber == cash.GroupForSummaryInt);

                if (lQuery.Count() >0)
                {
                    foreach (var item in lQuery)
                    {
                        item.InvoiceNumber = 0;
                        item.ProcessedBilling = false;
                        item.Save();
                    }

                    var t = cash.Datensatz.ReferenzTeilnehmerTarif.ReferenceOrderToTarif;

                    List<tblOrders> toDelete = new List<tblOrders>();
                    foreach (var item in t)
                    {
                        // Only orders created from a project template, marked by a non-empty
                        // ProjectBaseTemplateID, are deleted; other orders of the tariff stay.
                        if (item.ProjectBaseTemplateID != Guid.Empty)
                            toDelete.Add(item);
                    }

                    DevExpress.Xpo.XpoDefault.Session.Delete(toDelete);

                    DevExpress.Xpo.XpoDefault.Session.Delete(cash.Datensatz);

                    //do not reload because auf the changed sequence of invoice numbers
                    CashLoaders.Instance().cashWrapperList.Remove(cash);
                }
            }
        }

        /// <summary>
        /// Changes the VAT rate from the dialog's old value to its new one on every selected
        /// open-items row through VatChangers, passing true when the keep-gross box is checked. An
        /// exception stops the loop and shows its message, and rows saved before it stay changed.
        /// </summary>
        private void vATChangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_VATWertebeiSelektionveraendern, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using (VatChangerUI tmp = new VatChangerUI())
                {

                    if (tmp.ShowDialog(this) == DialogResult.OK)
                    {
                        try
                        {
                            int[] indexe = gridOP.GetSelectedRows();


                            for (int i = 0; i < indexe.Length; i++)
                            {
                                cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetRow(indexe[i]);
                                if (tmp.chkKeepBrutto.Checked)
                                    cash.Datensatz = VatChangers.changeVatInCashTermine(cash.Datensatz, tmp.OldValue, tmp.NewVAlue, true);
                                else
                                    cash.Datensatz = VatChangers.changeVatInCashTermine(cash.Datensatz, tmp.OldValue, tmp.NewVAlue);
                                cash.Datensatz.Save();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    // uow.CommitChanges runs once the dialog closes, whatever result the dialog
                    // returned.
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Applies the same VAT change as the open-items handler to the selected rows of the
        /// credit-note view.
        /// </summary>
        private void vATChangerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_VATWertebeiSelektionveraendern, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                using (VatChangerUI tmp = new VatChangerUI())
                {

                    if (tmp.ShowDialog(this) == DialogResult.OK)
                    {
                        try
                        {
                            int[] indexeGut = gridViewGutschriften.GetSelectedRows();
                            for (int i = 0; i < indexeGut.Length; i++)
                            {
                                cashTermineWrapper cash = (cashTermineWrapper)gridViewGutschriften.GetRow(indexeGut[i]);
                                if (tmp.chkKeepBrutto.Checked)
                                    cash.Datensatz = VatChangers.changeVatInCashTermine(cash.Datensatz, tmp.OldValue, tmp.NewVAlue, true);
                                else
                                    cash.Datensatz = VatChangers.changeVatInCashTermine(cash.Datensatz, tmp.OldValue, tmp.NewVAlue);
                                cash.Datensatz.Save();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Shows the audit trail of the focused row in the reminders view; nothing happens when no
        /// row is focused.
        /// </summary>
        private void versionshistorieToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            cashTermineWrapper wrapper = (cashTermineWrapper)gridViewMahnungen.GetFocusedRow();
            if (wrapper == null)
                return;
            tblCashTermine termin = wrapper.Datensatz;
            using (AuditTrailViewer tmp = new AuditTrailViewer(termin))
            {
            tmp.ShowDialog(this);
            }
        }



        /// <summary>
        /// Opens the focused row's generated document. Nothing happens when docID is below 1 or no
        /// document has that key. An extension containing "pdf", in any case, opens in the PDF
        /// viewer; any other is shown as DOCX content in SyntaxHig, titled with the invoice number.
        /// </summary>
        private void repositoryItemButtonEditDokViewOP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            cashTermineWrapper wrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
            tblCashTermine termin = wrapper.Datensatz;
            if (termin == null || termin.docID < 1 )
                return;

            var docInstant = termin.Session.GetObjectByKey<centralGeneratedDocuments>(termin.docID);
            if (docInstant == null)
                return;

            if (docInstant.docExt.ToLower().Contains("pdf"))
            {
                // The viewer is shown modeless and is not disposed here, so it stays open apart
                // from this control.
                k3PFDFViever.frmPDFViewer viewer = new k3PFDFViever.frmPDFViewer(docInstant.GetMemoryStream(), docInstant, false);
                    viewer.pdfCommandBar1.Visible = true;
                    viewer.Show(this);
                }
            else
            {

                SyntaxHig tmpWord = new SyntaxHig(docInstant.GetMemoryStreamDocX());
                tmpWord.Text = tmpWord.Text + "RE-Nr" + termin.GroupForSummaryInt.ToString();
                tmpWord.Show(this);
            }
        }

        /// <summary>
        /// Shows the focused row's ZugFerdInformations text in a modal SyntaxHig window titled with
        /// the invoice number; a row with empty text is skipped.
        /// </summary>
        private void repositoryItemButtonEditZugferdViewerOP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            cashTermineWrapper wrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
            tblCashTermine termin = wrapper.Datensatz;
            if (termin == null || string.IsNullOrEmpty(termin.ZugFerdInformations))
                return;
            using (SyntaxHig tmpWord = new SyntaxHig(termin.ZugFerdInformations))
            {
                tmpWord.Text = tmpWord.Text +"Zugferd RE-Nr" + termin.GroupForSummaryInt.ToString();
                
                tmpWord.ShowDialog(this);
            }
        }

        private void gridOP_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "DokViewer")
            {
                cashTermineWrapper wrapper = (cashTermineWrapper)gridOP.GetRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Rebooks the selected open items so their invoices can be created again. Unless the
        /// booking-without-invoice option is enabled, only the admin user who also has the
        /// subsequent-invoicing right may use it.
        /// </summary>
        private void navBarItemChangeInvoiceWithBookingMechanism_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (!MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung)
                if (Datenbank.Login.frm_login.Instance().User != "admin" || !MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.DarfNachträglicheRechnungslegungNutzen)
                {
                    XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                    return;
                }


            int[] indexe = gridOP.GetSelectedRows();

            List<tblCashTermine> dataToList = new List<tblCashTermine>();

            for (int i = 0; i < indexe.Length; i++)
            {
                cashTermineWrapper cash = (cashTermineWrapper)gridOP.GetRow(indexe[i]);
                dataToList.Add(cash.Datensatz);
            }

            // A first pass checks every row before any booking. A row that has a tariff but no
            // course, or has no tariff, stops the whole run and resets
            // keineVertragsverwaltungErstellen.
            foreach (tblCashTermine item in dataToList)
            {
                tblTarifeTeilnehmer setTarif = item.ReferenzTeilnehmerTarif;
                if (setTarif != null && setTarif.GuidIDFromCourse == null)
                {
                    XtraMessageBox.Show(TLS_Optionderzeitnichtimplementiert);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }


                if (setTarif == null)
                {
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }              
            }

            foreach (tblCashTermine item in dataToList)
            {

                // For each row, the static booking state is reset and then set to this row's
                // tariff, booker and cash record, so addPersonToCourse rebooks into the existing
                // tariff. The fields are cleared afterwards so later bookings do not pick them up.
                MITETOR.Booking.frmBookingTarifSpecs.Instance().massTeilnehmerBookingList.Clear();
                MITETOR.Booking.frmBookingTarifSpecs.Instance().MassBookingWithSameValues = false;
                BookingMethods.keineVertragsverwaltungErstellen = true;

                tblTarifeTeilnehmer setTarif = item.ReferenzTeilnehmerTarif;
                if (setTarif == null)
                {
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                BookingMethods.keineVertragsverwaltungErstellen = true;
                BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract = setTarif;
                //Editing of a non payed invoice!
                BookingMethods.BestellerID = setTarif.Besteller;
                BookingMethods.SelectedCashTermineForRedoInvoicing = item;

                addPersonToCourse(setTarif.RefToTeilnehmer, setTarif.GuidIDFromCourse);

                BookingMethods.BestellerID = null;
                BookingMethods.SelectedCashTermineForRedoInvoicing = null;
                BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract = null;
                BookingMethods.keineVertragsverwaltungErstellen = false;
                // handleDataSource runs after each row, so the grid shows that rebooking before
                // the next row starts.
                handleDataSource();

            }

        }
    }
}
