/*
 * Implements a group of actions on the open-items control: creating an invoice or credit note for
 * one grouped document, a SEPA pre-check over the visible open-items grid, copying edited SEPA
 * data to sibling installments, dialogs for staff-billing checks and the accounting transfer,
 * collecting and unpacking course-bound mail attachments, and unbound columns for the dunning
 * list. Several handlers follow the same path: they read the focused or selected
 * cashTermineWrapper, change its Datensatz record, queue a replication entry when replication is
 * on, save, and push the record back into the wrapper with CashLoaders.updateCashTerminToWrapper.
 * courseDocumentObserver fills dictAttachmentsFromCourseBasics and addDocsToMailAttachement reads
 * it, so they must run in that order.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using MITETOR.classes;
using MITETOR.helperForms;
using MITETOR.Word;
using K3Daten;
using System.Net.Mail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using DevExpress.Metro.Navigation;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KursOrganizer;
using DevExpress.XtraGrid.Columns;
using K3Daten.Data;
using MITETOR.Word.ZUGFeRD;
using Subsembly.Sepa;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
    {
        private void navBarItemEinzelRechnungIOhneBuchhaltung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Tab index 0 is the invoice list (gridOP) and index 1 is the credit-note list
            // (gridViewGutschriften). Each branch runs the same flow against its own grid and its
            // own global form setting.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 0)
            {
                int[] selectedRows = gridOP.GetSelectedRows();
                var liste = new List<tblCashTermine>();
                String rechnung = String.Empty;
                String formular = String.Empty;
                // The configured form string is kept here so it can be written back after the
                // one-off choice below has overwritten the global setting.
                rechnung = globText.RechnungsFormularNormal;
                if (!String.IsNullOrEmpty(globText.RechnungsFormularNormal))
                {
                    // A semicolon means the setting lists several forms, so the user picks one of
                    // them. Cancelling sets interneKommunikationAbbruch and returns before the
                    // global setting has been touched, so nothing needs restoring on that path.
                    if (globText.RechnungsFormularNormal.Contains(";"))
                    {
                        using (var frmDropD = new DropDownDecision())
                        {
                            frmDropD.comboList = getFormulare(globText.RechnungsFormularNormal);
                            frmDropD.loadForm();
                            if (frmDropD.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                formular = frmDropD.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }
                        // The chosen form replaces the global setting for the creation below. Both
                        // later exits from this branch set it back to the value saved in rechnung.
                        globText.RechnungsFormularNormal = formular;
                    }
                }


                // Tracks which GroupForSummaryInt values have already been taken, so liste holds
                // one record per grouped document, not one per selected row.
                var idBestellerTnId = new List<int>();

                for (int h = 0; h < selectedRows.Length; h++)
                {
                    var tmpWrapper = (cashTermineWrapper)gridOP.GetRow(selectedRows[h]);
                    // Each selected record is reloaded from the database and copied into its
                    // wrapper, so the grid shows current values before the document is created.
                    XpoDefault.Session.Reload(tmpWrapper.Datensatz);
                    CashLoaders.updateCashTerminToWrapper(tmpWrapper, tmpWrapper.Datensatz);
                    // Example: selected rows with groups 5, 5 and 7 give liste two entries, and
                    // the action stops with a message. Rows with groups 5 and 5 give one entry and
                    // the action proceeds.
                    if (!idBestellerTnId.Contains(tmpWrapper.Datensatz.GroupForSummaryInt))
                    {
                        liste.Add(tmpWrapper.Datensatz);
                        idBestellerTnId.Add(tmpWrapper.Datensatz.GroupForSummaryInt);
                    }
                }
                var l = new List<tblCashTermine>();
                if (K3WordEdit.Instance().TextEditor == null) K3WordEdit.Instance().TextEditor = new DevExpress.XtraRichEdit.RichEditControl();
                
                // Only a single grouped document may be processed per call. The global form
                // setting is restored before leaving.
                if (liste.Count> 1)
                {
                    XtraMessageBox.Show(this,TLS_KeinemehrfachVerarbeitungvorgesehen);
                    globText.RechnungsFormularNormal = rechnung;
                    return;
                }
                createRechnung(documentsProcessorInterchange.Rechnungsformular.Rechnung, false);
                genewr.RefreshDataSource();
                globText.RechnungsFormularNormal = rechnung;
            }
            #region Gutschrift
            // Same flow for credit notes, using GutschriftsFormularNormal, the credit-note grid
            // and createGutschrift.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 1)
            {
                int[] selectedRows = gridViewGutschriften.GetSelectedRows();
                var liste = new List<tblCashTermine>();
                String rechnung = String.Empty;
                String formular = String.Empty;
                rechnung = globText.GutschriftsFormularNormal;
                if (!String.IsNullOrEmpty(globText.GutschriftsFormularNormal))
                {
                    if (globText.GutschriftsFormularNormal.Contains(";"))
                    {
                        using (var frmDropD = new DropDownDecision())
                        {
                            frmDropD.comboList = getFormulare(globText.GutschriftsFormularNormal);
                            frmDropD.loadForm();
                            if (frmDropD.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                formular = frmDropD.selectedValue;
                            }
                            else
                            {
                                globText.interneKommunikationAbbruch = true;
                                return;
                            }
                        }
                        globText.GutschriftsFormularNormal = formular;
                    }
                }


                var idBestellerTnId = new List<int>();
                
                for (int h = 0; h < selectedRows.Length; h++)
                {
                    var tmpWrapper= (cashTermineWrapper)gridViewGutschriften.GetRow(selectedRows[h]);
                    XpoDefault.Session.Reload(tmpWrapper.Datensatz);
                    CashLoaders.updateCashTerminToWrapper(tmpWrapper, tmpWrapper.Datensatz);
                    // Same de-duplication by invoice number as on the invoice tab. More than one
                    // distinct group is rejected below.
                    if (!idBestellerTnId.Contains(tmpWrapper.Datensatz.GroupForSummaryInt))
                    {
                        liste.Add(tmpWrapper.Datensatz);
                        idBestellerTnId.Add(tmpWrapper.Datensatz.GroupForSummaryInt);
                    }
                }
                var l = new List<tblCashTermine>();
                if (K3WordEdit.Instance().TextEditor == null) K3WordEdit.Instance().TextEditor = new DevExpress.XtraRichEdit.RichEditControl();
                if (liste.Count > 1)
                {
                    XtraMessageBox.Show(this, TLS_KeinemehrfachVerarbeitungvorgesehen);
                    globText.GutschriftsFormularNormal = rechnung;
                    return;
                }
                else
                {
                    createGutschrift(documentsProcessorInterchange.Rechnungsformular.Gutschrift, false);
                    genewr.RefreshDataSource();
                    globText.GutschriftsFormularNormal = rechnung;
                }
            }
            #endregion
        }

        /// <summary>
        /// Shows, in a modal list, every cached wrapper whose RabattText is non-empty.
        /// </summary>
        private void collectFamilienrabatte()
        {
            var list= CashLoaders.Instance().cashWrapperList.Where(c => !String.IsNullOrEmpty(c.RabattText));
            var frmFamily = new UmsatzlisteSpecial(list.ToList());
            frmFamily.ShowDialog(this);
        }

        private void navBarItemSEPAPreCheck_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The pass/fail result of the check is not used by this menu action. Only the
            // messages, the report file and the grid filter matter here.
            testSepa();
        }
        /// <summary>
        /// Walks every visible data row of gridOP and checks the SEPA data of each open
        /// direct-debit item. Problems are gathered per invoice number (GroupForSummaryInt),
        /// written to a text file, shown to the user, and used to filter the grid. Returns false
        /// when any check failed, including an IBAN parse failure that is only reported by message
        /// box.
        /// </summary>
        private Boolean testSepa()
        {
            
            // The walk below visits only visible rows. Expanding all groups first makes rows
            // inside collapsed groups reachable.
            gridOP.ExpandAllGroups();
            var id = gridOP.GetVisibleRowHandle(0);
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            var idProblems = new List<int>();
            var listProblems = new List<String>();

            Boolean bCorrect = true;
            // GetNextVisibleRow yields Int32.MinValue, the grid's invalid row handle, after the
            // last row, which ends the loop.
            while (id != Int32.MinValue)
            {
                // Group header rows carry no record and are skipped.
                if (!gridOP.IsGroupRow(id))
                {
                    var wrapper = (cashTermineWrapper) gridOP.GetRow(id);
                    if (wrapper != null)
                    {
                        tblCashTermine tmpTermin = wrapper.Datensatz;
                        paymentItem zahlungsmethodModel = CHelperClasses.getZahlungsmethode(tmpTermin.Zahlart);
                        if (zahlungsmethodModel != null)
                            if (zahlungsmethodModel.isSEPABased)
                            {
                                // Only active items are checked: not voided, not marked for
                                // deletion, invoice number above 1, not yet SEPA-exported
                                // (isSEPAProcessed) and not processed.
                                if (tmpTermin.entwertet == false && tmpTermin.forDeletion == false &&
                                    tmpTermin.GroupForSummaryInt > 1)
                                {
                                    if (tmpTermin.isSEPAProcessed == false)
                                    {
                                        if (tmpTermin.isProcessedCashTermine == false)
                                        {
                                            // Reload so the checks see the stored values rather
                                            // than the cached ones.
                                            XpoDefault.Session.Reload(tmpTermin);
                                            var tmpBic = String.Empty;
                                            var tmpIBAN = String.Empty;

                                            // Format checks run only when both IBAN and BIC are
                                            // filled. Missing values are reported separately
                                            // further down.
                                            if ((!String.IsNullOrEmpty(tmpTermin.IBANKunde)) &&
                                                (!String.IsNullOrEmpty(tmpTermin.BICKunde)))
                                            {
                                                tmpIBAN = tmpTermin.IBANKunde;
                                                tmpBic = tmpTermin.BICKunde;
                                                if (!SepaIBAN.IsValid(tmpIBAN))
                                                {
                                                    listProblems.Add(
                                                        "Bitte überpüfen Sie die Rechnungsnummer: " +
                                                        tmpTermin.GroupForSummaryInt + 
                                                        " auf IBAN Tauglichkeit.");
                                                    // The same invoice number can be added several times
                                                    // when several checks fail. It only feeds the
                                                    // InOperator filter at the end.
                                                    idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                    bCorrect = false;
                                                }

                                                if (!SepaBIC.IsValid(tmpBic))
                                                {
                                                    listProblems.Add(
                                                        String.Format(TLS_RechnungsnummeraufBIC, tmpTermin.GroupForSummaryInt.ToString()));
                                                    idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                    bCorrect = false;
                                                }
                                            }

                                            // Parsing the upper-cased IBAN also runs when the BIC
                                            // is empty, and a null IBANKunde throws here from
                                            // ToUpper. Either failure is reported at once by
                                            // message box instead of joining listProblems, so
                                            // bCorrect can be false while no report file is
                                            // written. The loop then continues.
                                            try
                                            {
                                                var b = new SepaIBAN(tmpTermin.IBANKunde.ToUpper()).ToString();
                                            }
                                            catch
                                            {  
                                                XtraMessageBox.Show(this, 
                                                    String.Format(TLS_KeinevalideIBAN, tmpTermin.GroupForSummaryInt));
                                                // The wait form closed here is not shown again for
                                                // the rest of the walk.
                                                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                                                bCorrect = false;
                                            }

                                            if (String.IsNullOrEmpty(tmpTermin.IBANKunde))
                                            {
                                                listProblems.Add(
                                                    String.Format(TLS_RechnungsnummeraufIBAN, tmpTermin.GroupForSummaryInt));
                                                idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                bCorrect = false;
                                            }

                                            if (String.IsNullOrEmpty(tmpTermin.BICKunde))
                                            {
                                                listProblems.Add(
                                                    String.Format(TLS_RechnungsnummeraufBIC, tmpTermin.GroupForSummaryInt));
                                                idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                bCorrect = false;
                                            }

                                            
                                   
                                            // A mandate date at or before the cutoff counts as
                                            // missing. The tariff is reloaded and checked a second
                                            // time, so a date saved elsewhere since loading is
                                            // accepted.
                                            if(tmpTermin.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate <=DateTime.Parse("01.01.2000"))
                                            {
                                                XpoDefault.Session.Reload(tmpTermin.ReferenzTeilnehmerTarif);
                                                if (tmpTermin.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate <=DateTime.Parse("01.01.2000"))
                                                {
                                                    listProblems.Add(
                                                        $"Bitte überpüfen Sie die Rechnungsnummer: {tmpTermin.GroupForSummaryInt}. Das Mandatsdatum zum Vertrag: {tmpTermin.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife} fehlt.");
                                                    idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                    bCorrect = false;
                                                }
                                            }


                                            // This payment-day check uses a strict "before"
                                            // comparison, while the mandate-date check above also
                                            // rejects a date equal to the cutoff.
                                            if (tmpTermin.calculatedPaymentDay<DateTime.Parse("01.01.2000"))
                                            {
                                                listProblems.Add(
                                                    $"Bitte überpüfen Sie die Rechnungsnummer: {tmpTermin.GroupForSummaryInt} auf das Einzugsdatum.");
                                                idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                bCorrect = false;
                                            }

                                            
                                            // Where the mandate reference is expected depends on
                                            // the SEPA setting. With bezugKundennummer it is read
                                            // from the tariff. Otherwise it is read from the
                                            // orderer's first bank entry, and an orderer without
                                            // bank entries produces no message.
                                            if (publicProperties.Instance().PropertiesClass.SEPAMandatsreferenzBezug ==
                                                CProperties.SepaReferenceBezug.bezugKundennummer)
                                            {
                                                if (String.IsNullOrEmpty(tmpTermin.ReferenzTeilnehmerTarif
                                                    .SEPAMandatsReference))
                                                {
                                                    listProblems.Add(
                                                        $"Bitte überpüfen Sie die Rechnungsnummer: {tmpTermin.GroupForSummaryInt}. Es ist keine Mandatsreferenz hinterlegt!");
                                                    idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                    bCorrect = false;
                                                }
                                            }
                                            else
                                            {
                                                if (tmpTermin.ReferenzTeilnehmerTarif.Besteller.TeilnehmerBank.Count >
                                                    0)
                                                {
                                                    if (String.IsNullOrEmpty(tmpTermin.ReferenzTeilnehmerTarif
                                                        .Besteller.TeilnehmerBank.FirstOrDefault().SEPAMandatsReferenz))
                                                    {
                                                        listProblems.Add(
                                                            $"Bitte überpüfen Sie die Rechnungsnummer: {tmpTermin.GroupForSummaryInt}. Es ist keine Mandatsreferenz hinterlegt!");
                                                        idProblems.Add(tmpTermin.GroupForSummaryInt);
                                                        bCorrect = false;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                    }
                }

                // Advances in visible order, so rows hidden by the current filter are never
                // checked.
                id = gridOP.GetNextVisibleRow(id);
            }

            // Messages are joined one per line and used both for the file and for the message box.
            var msg = string.Empty;
            foreach (var message in listProblems)
            {
                msg = msg + message + Environment.NewLine;
            }

            var d = DateTime.Now.ToShortDateString();
            var t = DateTime.Now.ToShortTimeString();
            // Dots and colons are removed from the culture-formatted short date and time, so the
            // name changes once per minute. A second run in the same minute writes to the same
            // file, and File.WriteAllText replaces it.
            var filename = d.Replace(".", "") + t.Replace(":", "");
            if (!String.IsNullOrEmpty(msg))
            {
                // Written only when there are messages. File.WriteAllText throws if the documents
                // folder under the assembly directory does not exist.
                File.WriteAllText(Path.Combine(streamHelper.AssemblyDirectory, $"documents\\sepaPreCheck{filename}.txt"),
                    msg);
                XtraMessageBox.Show(this,TLS_Ergebnissegespeichert + Environment.NewLine + msg);
            }

            // The grid is narrowed to the problem invoice numbers and the filter stays active
            // after the method returns. With no problems, the existing filter is left as it was.
            if (idProblems.Count > 0)
                gridOP.ActiveFilterCriteria =
                    new InOperator("GroupForSummaryInt", idProblems);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            return bCorrect;

        }


        private void personalabrechnungPrüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the focused credit note. Without a focused row, nothing happens.
            var wrapper = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            if (wrapper == null) return;
                #region Personalabrechnung
            if (wrapper.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
                {


                    // When RestTermineKundenabrechnung is set, the check dialog receives only the
                    // credit-note group. Otherwise it also receives the orderer's id
                    // (BestellerTNID).
                    if (wrapper.Datensatz.RestTermineKundenabrechnung != null)
                    {
                        using (var frmPruefung = new PruefungPersonalAbrechnung(wrapper.GroupForGutschrift))
                        {
                            frmPruefung.ShowDialog(this);
                        }
                    }
                    else
                    {
                        using (var frmPruefung =
                            new PruefungPersonalAbrechnung(wrapper.GroupForGutschrift, wrapper.BestellerTNID))
                        {
                            frmPruefung.ShowDialog(this);
                        }
                    }
                }
                else XtraMessageBox.Show(this, TLS_Methodekannnichtangewendetwerden);
                #endregion
        }

        private void alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var wrapper = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            if (wrapper == null) return;
            #region Personalabrechnung
            if (wrapper.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
            {
                    // Opens the same check dialog for the focused credit note's orderer, passing
                    // the literal "nichts" in place of a credit-note group.
                    using (var frmPruefung =
                        new PruefungPersonalAbrechnung("nichts",  wrapper.BestellerTNID))
                    {
                        frmPruefung.ShowDialog(this);
                    }
            }
            else XtraMessageBox.Show(this, TLS_Methodekannnichtangewendetwerden);
            #endregion
        }

        private void navBarItemSEPAAufbereitung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // SEPA editing applies only to the invoice tab. Other tabs get a hint message.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this,TLS_Rechnungsliste);
            }
            else
            {
                var wrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
                if (wrapper == null) return;
                var frmSEPAInput = new SEPAUeberarbeitungCashTermin();
                // The edit form receives the focused wrapper. On OK, that wrapper's values are
                // what gets copied to the sibling installments below.
                frmSEPAInput.loadForm(wrapper);
                if (frmSEPAInput.ShowDialog(this) == DialogResult.OK)
                {
                    // Siblings are the other records of the same invoice number with Mahnstufe 0.
                    // The edited record itself is excluded by AutoIDCashTermin. The query is lazy
                    // and is evaluated once for Count and again in the loop.
                    var tmpWrapList = CashLoaders.Instance().cashWrapperList.Where(c =>
                        c.GroupForSummaryInt == wrapper.GroupForSummaryInt && c.Mahnstufe == 0 &&
                        c.AutoIDCashTermin != wrapper.AutoIDCashTermin);
                    

                    if (tmpWrapList.Count() > 0)
                    {

                        // The copy happens only when the user answers Yes. The data source is
                        // reloaded further down whatever the answer is.
                        if (XtraMessageBox.Show(this,TLS_Datenweitergeben, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                            foreach (cashTermineWrapper termin in tmpWrapList)
                            {
                                var tmpCashTermin = termin.Datensatz;
                                // The mandate date lives on the sibling's tariff, so it is saved
                                // through the tariff separately from the installment record.
                                tmpCashTermin.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate = wrapper.Datensatz.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate;

                                tmpCashTermin.ReferenzTeilnehmerTarif.Save();
                                tmpCashTermin.IBANKunde = wrapper.IBAN;
                                tmpCashTermin.BICKunde = wrapper.BIC;
                                tmpCashTermin.Ausfuehrungstermin = wrapper.Ausfuerungstermin;
                                tmpCashTermin.calculatedPaymentDay = wrapper.calculatedPaymentDay;
                                tmpCashTermin.Konto = wrapper.Konto;
                                tmpCashTermin.Blz = wrapper.Blz;
                                tmpCashTermin.usedSEPACore = wrapper.usedSepaCoreVerfahren;

                                // The replication entry is queued before the save, the same as in
                                // the other saving handlers here.
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(
                                        replikationsStatus.propClass.PROP_CASHTERMINE,
                                        replikationsStatus.repStatus.repStatusUpdateWord, tmpCashTermin.repGuid, null);
                                }

                                tmpCashTermin.Save();
                                // Copies the saved record back into the sibling's wrapper so the
                                // cached list matches what was stored.
                                CashLoaders.updateCashTerminToWrapper(termin, tmpCashTermin);

                            }
                    }
                    // Reloads the grid's data source after any OK from the edit form, even when no
                    // siblings existed.
                    handleDataSource();
                    genewr.RefreshDataSource();
                }
            }
        }

        private void navBarItemSEPABankabgleich_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var frmSEPA = new frmSEPAKontenabgleich();
            // The data source is reloaded only when the bank comparison dialog closes with OK.
            if (frmSEPA.ShowDialog(this) == DialogResult.OK)
            {
                handleDataSource();
                gridOP.RefreshData();
            }

        }

        /// <summary>
        /// Stores the picked payment date on the focused invoice and saves it each time the editor
        /// validates. The handler never sets e.Cancel, so the editor always accepts the value.
        /// </summary>
        private void repositoryItemDateEditChangeDateOfPayment_Validating(object sender, CancelEventArgs e)
        {
            var dateEdit = (DateEdit) sender;
            var wrapper = (cashTermineWrapper) gridOP.GetFocusedRow();
            if (wrapper == null) return;
            wrapper.Datensatz.bezahltAm = dateEdit.DateTime;
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(
                    replikationsStatus.propClass.PROP_CASHTERMINE,
                    replikationsStatus.repStatus.repStatusUpdateWord, wrapper.Datensatz.repGuid, null);
            }

            wrapper.Datensatz.Save();
            CashLoaders.updateCashTerminToWrapper(wrapper, wrapper.Datensatz);
        }

        /// <summary>
        /// Fills dictAttachmentsFromCourseBasics with the course-bound documents meant as mail
        /// attachments for the course behind the given timeline guid. Whether anything is collected
        /// depends on the attachment rule in globText and on the form name passed in.
        /// </summary>
        private void courseDocumentObserver(Guid guid, String Formular)
        {
            // The dictionary is cleared first, so on every early return it is left empty rather
            // than holding the previous course's documents.
            dictAttachmentsFromCourseBasics.Clear();
            var tmpObserverflag = false;
            // Collection is enabled when the rule is nein, or when the rule is acOnly and Formular
            // occurs (as a substring, via Contains) in Anmeldebestaetigungsformular. Any other
            // rule value leaves the dictionary empty.
            if (globText.VersandRegelDateiAnhaengeAusKursPool ==
                globaleWerteTextEditor.DateiAnhaengeAusKursPool.nein)
                tmpObserverflag = true;
            if (globText.VersandRegelDateiAnhaengeAusKursPool ==
                globaleWerteTextEditor.DateiAnhaengeAusKursPool.acOnly)
                if (globText.Anmeldebestaetigungsformular.Contains(Formular))
                    tmpObserverflag = true;
            if (!tmpObserverflag) return;
            tblKursTimelineMainEntry firstMainTL = dbLookUp.getMaintimelineByGuid(guid);
            if (firstMainTL != null)
            {
                tblKursPool kPool = firstMainTL.KursIDReftblKursPool;
                // boundToCourse is stored as text, so the pool id is converted to a string for the
                // comparison in the query.
                String poolID = kPool.IDKursPool.ToString();
                var dText = new XPQuery<centralGeneratedDocuments>(XpoDefault.Session);
                var myDocs = dText.Where(c =>
                    c.isBoundToCourse == true && c.useScriptAsEMailAttachement == true && c.boundToCourse == poolID);
                // Keyed by centralStorageID. A document returned twice is added only once.
                foreach (var tmpDoc in myDocs)
                    if (!dictAttachmentsFromCourseBasics.ContainsKey(tmpDoc.centralStorageID))
                        dictAttachmentsFromCourseBasics.Add(tmpDoc.centralStorageID, tmpDoc.DocName);
            }
        }
        /// <summary>
        /// Turns the collected course documents into files under the documents folder and lists
        /// their paths in documentsProcessorInterchange.dictPdfDocs1. It relies on
        /// courseDocumentObserver having filled dictAttachmentsFromCourseBasics first.
        /// </summary>
        private void addDocsToMailAttachement()
        {
            // Cleared even when nothing follows, so attachments from an earlier mail are not
            // carried over.
            documentsProcessorInterchange.dictPdfDocs1.Clear();
            if (dictAttachmentsFromCourseBasics.Count == 0) return;
            foreach (KeyValuePair<int, string> element in dictAttachmentsFromCourseBasics)
            {
                centralGeneratedDocuments centralDoc = dbLookUp.getCentralGeneratedDocsByID(element.Key);
                // The stored bytes are a compressed, serialized MemoryStream. They are
                // decompressed, then deserialized with a binder that admits only MemoryStream,
                // then written to disk.
                IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new MemoryStreamOnlyBinder() };
                using (MemoryStream ms = new MemoryStream(centralDoc.doc))
                using (
                    var fileStream = (MemoryStream) formatter.Deserialize(
                        new MemoryStream(HelperClassStreamHelper.Decompress(ms))))
                {
                    // The target file is named after DocName inside the documents folder next to
                    // the assembly.
                    String targetFile = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"),
                        centralDoc.DocName);
                    HelperClassStreamHelper.ConvertMemoryStreamToFileStream_1(fileStream, targetFile);
                    // Keys come from dictAttachmentsFromCourseBasics and are therefore distinct,
                    // so after the Clear above this Add never meets a duplicate key.
                    documentsProcessorInterchange.dictPdfDocs1.Add(centralDoc.centralStorageID, targetFile);
                }
            }
        }

        /// <summary>
        /// Restricts deserialization to MemoryStream. Any other type name in the stream throws
        /// SerializationException, which ends addDocsToMailAttachement with that exception.
        /// </summary>
        private sealed class MemoryStreamOnlyBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(MemoryStream).FullName) return typeof(MemoryStream);
                throw new SerializationException("Unexpected type in stored document: " + typeName);
            }
        }

        /// <summary>
        /// The four accounting-transfer handlers each open the same dialog for the focused row of
        /// their own list: invoices, credit notes, dunning notices or voided items. Afterwards they
        /// repaint only that row.
        /// </summary>
        private void übertragungBuchhaltungsschnittstelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var wrapper = (cashTermineWrapper) gridOP.GetFocusedRow();
            if (wrapper == null) return;
            var frmAccounting = new AccountingInterfaceEdit(wrapper);
            frmAccounting.ShowDialog(this);
            gridOP.RefreshRow(gridOP.FocusedRowHandle);
        }

        private void übertragungBuchhaltungsschnittstelleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var wrapper = (cashTermineWrapper) gridViewGutschriften.GetFocusedRow();
            if (wrapper == null) return;
            var frmAccounting = new AccountingInterfaceEdit(wrapper);
            frmAccounting.ShowDialog(this);
            gridViewGutschriften.RefreshRow(gridViewGutschriften.FocusedRowHandle);
        }

        private void übertragungBuchhaltungsschnittstelleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var wrapper = (cashTermineWrapper) gridViewMahnungen.GetFocusedRow();
            if (wrapper == null) return;
            var frmAccounting = new AccountingInterfaceEdit(wrapper);
            frmAccounting.ShowDialog(this);
            gridViewMahnungen.RefreshRow(gridViewMahnungen.FocusedRowHandle);
        }

        private void übertragungBuchhaltungsschnittstelleToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            var wrapper = (cashTermineWrapper) gridEntwertet.GetFocusedRow();
            if (wrapper == null) return;
            var frmAccounting = new AccountingInterfaceEdit(wrapper);
            frmAccounting.ShowDialog(this);
            gridEntwertet.RefreshRow(gridEntwertet.FocusedRowHandle);
        }

        #region Übersicht Mahnungen

        /// <summary>
        /// Supplies the unbound columns of the dunning grid. The original due date and the original
        /// invoice date are taken from the wrapper whose AutoIDCashTermin equals the notice's
        /// UrsprungsIDMahnung, and daysOverPayment counts overdue days.
        /// </summary>
        private void gridViewMahnungen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "FaelligkeitUrsprung" && e.IsGetData)
            {
                cashTermineWrapper tmpCashWrapper = (cashTermineWrapper) e.Row;
                // Each cell does a linear search over the whole cached wrapper list. If no
                // original is found, the value stays unset and the cell is empty.
                cashTermineWrapper tmpCashWrapper1 = CashLoaders.Instance().cashWrapperList
                    .Where(c => c.AutoIDCashTermin == tmpCashWrapper.UrsprungsIDMahnung).FirstOrDefault();
                if (tmpCashWrapper1 != null) e.Value = tmpCashWrapper1.Ausfuerungstermin;
            }

            if (e.Column.FieldName == "UrsprungsREDatum" && e.IsGetData)
            {
                cashTermineWrapper tmpCashWrapper = (cashTermineWrapper) e.Row;
                cashTermineWrapper tmpCashWrapper1 =
                    CashLoaders.Instance().cashWrapperList.Where(c =>
                        c.AutoIDCashTermin == tmpCashWrapper.UrsprungsIDMahnung).FirstOrDefault();
                if (tmpCashWrapper1 != null) e.Value = tmpCashWrapper1.docErstelltAm;
            }

            // Overdue days are shown only for unprocessed items whose expected income date lies
            // before today. All other rows leave the cell empty.
            if (e.Column.FieldName == "daysOverPayment" && e.IsGetData)
            {
                cashTermineWrapper tmpCashWrapper = (cashTermineWrapper) e.Row;
                if (tmpCashWrapper != null)
                {
                    if (!tmpCashWrapper.isProcessedCashTermine)
                    {

                        if (tmpCashWrapper.calculatedPaymentIncomeDate < DateTime.Today)
                        {
                            // Example: an expected income date ten days before today gives (Today
                            // - date).Days = 10. A date equal to today fails the check above and
                            // shows nothing.
                            e.Value = (DateTime.Today - tmpCashWrapper.calculatedPaymentIncomeDate).Days;
                            
                        }
                    }
                }
            }
        }
        #endregion

    }
}
