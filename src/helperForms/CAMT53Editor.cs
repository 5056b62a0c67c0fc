/*
 * Sorts the bank statement entries held in camtToClassStorage.storage53New into tabbed grids and
 * writes matched payments back to the cash records. The constructor matches each entry to a
 * cashTermineWrapper from CashLoaders and fills five lists: assigned, unassigned, unclear, already
 * paid and doubled. Each list is bound to its own grid, and tabs with content get a caption icon.
 * btn_Click then walks only assignedList and saves payment data on the matched records and their
 * sibling records. simpleButtonExport_Click writes the grid of the selected tab to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.CAMTclasses;
using MITETOR.classes;
using Datenbank.Login;
using K3Daten;
using K3Daten.Data;
using Subsembly.Sepa;

namespace MITETOR.helperForms
{
    public partial class CAMT53Editor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Question shown by btn_Click; answering Yes means payment dates are overwritten and no
        /// record is marked as paid.
        /// </summary>
        private static string TLS_ValutaDatumsangaben = "Möchten Sie nur die Valuta Datumsangaben überschreiben?";

        /// <summary>
        /// In ESR mode, holds unpaid matches whose open amount is exactly zero; otherwise, every
        /// Credit entry matched by end-to-end reference. btn_Click processes only this list.
        /// </summary>
        private readonly List<camt53ToClassConverterNew> assignedList = new List<camt53ToClassConverterNew>();

        /// <summary>
        /// Entries with the wrong state, an empty reference or end-to-end value, or no matching
        /// cash record.
        /// </summary>
        private readonly List<camt53ToClassConverterNew> unassignedList = new List<camt53ToClassConverterNew>();

        /// <summary>
        /// ESR-mode matches that are not yet paid and whose open amount is not zero, so they never
        /// reach assignedList.
        /// </summary>
        private readonly List<camt53ToClassConverterNew> unClearList = new List<camt53ToClassConverterNew>();

        /// <summary>
        /// ESR-mode matches whose record was already closed by an earlier file import; these go
        /// neither to assignedList nor to unClearList.
        /// </summary>
        private readonly List<camt53ToClassConverterNew> AlreadyPaidList = new List<camt53ToClassConverterNew>();

        /// <summary>
        /// Filled by three separate checks in the constructor, so the same entry can appear in it
        /// more than once.
        /// </summary>
        private readonly List<camt53ToClassConverterNew> DoubledInvoiceNumbers = new List<camt53ToClassConverterNew>();

        /// <summary>
        /// Used to load the shared tab caption icon; the constructor creates it if it is still
        /// null.
        /// </summary>
        public System.ComponentModel.ComponentResourceManager resources = null;

        /// <summary>
        /// The storage and listall arguments are not read here; every entry comes from the static
        /// storage53New collection, which must already be filled.
        /// </summary>
        public CAMT53Editor(MITETOR.CAMTclasses53.Document storage, List<SepaDocument> listall)
        {
            InitializeComponent();

            this.LocalizeNow();
            // Has to exist before the caption icons are loaded at the end of this constructor.
            if (resources == null) resources = new System.ComponentModel.ComponentResourceManager(typeof(CAMT53Editor));
            // The ESR setting selects the matching rule: Debit entries are matched by reference,
            // otherwise Credit entries are matched by end-to-end id.
            if (publicProperties.Instance().PropertiesClass.nutzeESR)
            {
                // Only ESR mode rebinds the "Alle Daten" grid to the raw entries; in the other
                // mode it keeps the designer binding source.
                gridControlAlle.DataSource = MITETOR.CAMTclasses.camtToClassStorage.storage53New;

                //Grab all invoice numbers (splitted and joined) from references in current CAMT file
                IEnumerable<af<string, int>> allInvNr = MITETOR.CAMTclasses.camtToClassStorage.storage53New
                .Where(x => !string.IsNullOrEmpty(x.InvoiceNumberExtractedFromReferenz))
                .GroupBy(x => x.InvoiceNumberExtractedFromReferenz) // Gruppiere nach invoiceNumber
                .Select(group => new af<string, int>(group.Key, group.Count()))
                .Where(x => x.Count > 1);

                //List all duplicates which will be placed in its own tab.
                foreach (var VARIABLE in allInvNr.ToList())
                {
                    // Every entry whose extracted invoice number occurs at least twice in the file
                    // lands here, e.g. two transfers both referencing invoice 4711 add both
                    // entries.
                    DoubledInvoiceNumbers.AddRange(MITETOR.CAMTclasses.camtToClassStorage.storage53New.Where(x => x.InvoiceNumberExtractedFromReferenz == VARIABLE.InRE).ToList());
                }


                foreach (MITETOR.CAMTclasses.camt53ToClassConverterNew camt in MITETOR.CAMTclasses.camtToClassStorage.storage53New)
                {
                    // Entries with an empty reference are not looked up at all and go to
                    // unassignedList.
                    if (camt.state == "Debit" && !string.IsNullOrEmpty(camt.referenz))
                    {
                        // A cash record matches on its space-free ESR reference or on its group
                        // number compared as a string with the invoice number from the reference;
                        // the first hit wins.
                        cashTermineWrapper invoice = CashLoaders.Instance().cashWrapperList.Where(c => c.esrKursOhneLeerzeichen == camt.referenz || c.GroupForSummaryInt.ToString() == camt.InvoiceNumberExtractedFromReferenz).FirstOrDefault();
                        if (invoice != null)
                        {
                            camt.assignedCustomersName = invoice.DislplayNameKunde;
                            camt.assignedInvoiceNumber = invoice.GroupForSummaryInt.ToString();
                            camt.AmountOnInvoice = invoice.CashBetrag;
                            // The record's stored partial payments, whose total decides how the
                            // open amount is computed.
                            var statusList = invoice.Datensatz.getPaymentAmountStatusList(invoice.Datensatz.paymentAmountStatus);

                            // If the recorded payments already add up to the invoice amount, they
                            // are ignored and only this transfer is subtracted.
                            if (statusList.totalPayedAmount == camt.AmountOnInvoice) //Well known wrong payments without subdivided trneaction
                            {
                                // Example: invoice 100, payments recorded 100, transfer 60 gives
                                // an open amount of 40.
                                camt.AmountDifference = invoice.CashBetrag - camt.amount;
                            }
                            else
                            {  //Subdivided transactions will be placed here
                                // Example: invoice 100, earlier partial payment 40, transfer 60
                                // gives 0, so the entry counts as fully assigned; with nothing
                                // recorded, a 100 transfer also gives 0.
                                camt.AmountDifference = invoice.CashBetrag - camt.amount - statusList.totalPayedAmount;
                            }
                            camt.DatensatzCashWrapper = invoice;
                            // Copied separately from assignedCustomersName because the grids show
                            // OriginalCustomerName.
                            camt.OriginalCustomerName = invoice.DislplayNameKunde; //used for rematching for unclear payment referenes, for example wrhen parial payment was made
                            //Check if assigned entry is already paid or if it was already selected once
                            if (invoice.isProcessedCashTermine && !string.IsNullOrEmpty(invoice.ProcessIDCashTermine) && invoice.ProcessIDCashTermine.Contains("Datei eingelesen"))
                            {
                                // The match counts as paid only when the record is processed and
                                // its process id contains "Datei eingelesen"; this also covers the
                                // partial-payment id set by btn_Click.
                                camt.AlreadyPayed = true;
                                camt.AlreadyPayedOn = invoice.bezahltAm;
                                // A second entry for an invoice that is already in the paid list
                                // is also marked doubled.
                                if (AlreadyPaidList.Where(x => x.InvoiceNumberExtractedFromReferenz == invoice.GroupForSummaryInt.ToString()).Count() > 0)
                                {
                                    DoubledInvoiceNumbers.Add(camt);
                                }
                                AlreadyPaidList.Add(camt);
                            }

                            // The check runs before the entry is added below, so only the later
                            // entries of an invoice are added here by this check.
                            if (assignedList.Where(x => x.InvoiceNumberExtractedFromReferenz == invoice.GroupForSummaryInt.ToString()).Count() > 0)
                            {
                                DoubledInvoiceNumbers.Add(camt);

                            }
                            // Paid entries stop here; only unpaid ones are split by whether the
                            // open amount is exactly zero.
                            if (!camt.AlreadyPayed)
                            {
                                if (camt.AmountDifference == 0)
                                    assignedList.Add(camt);
                                else
                                    unClearList.Add(camt);
                            }
                        }
                        else
                            unassignedList.Add(camt);
                    }
                    else
                        unassignedList.Add(camt);
                }
            }
            else
            {
                // Non-ESR mode sets no amounts or paid flags, so AmountDifference keeps whatever
                // value the entry already has and only the assigned and unassigned lists get
                // entries.
                foreach (MITETOR.CAMTclasses.camt53ToClassConverterNew camt in MITETOR.CAMTclasses.camtToClassStorage.storage53New)
                {
                    if (camt.state == "Credit" && !string.IsNullOrEmpty(camt.endToEnd))
                    {
                        // Matches on the exact end-to-end reference; the first hit wins.
                        cashTermineWrapper invoice = CashLoaders.Instance().cashWrapperList.Where(c => c.EndToEndReference == camt.endToEnd).FirstOrDefault();
                        if (invoice != null)
                        {
                            camt.assignedCustomersName = invoice.DislplayNameKunde;
                            camt.assignedInvoiceNumber = invoice.GroupForSummaryInt.ToString();
                            camt.DatensatzCashWrapper = invoice;
                            assignedList.Add(camt);
                        }
                        else
                            unassignedList.Add(camt);
                    }
                    else
                        unassignedList.Add(camt);
                }


            }

            // The grids are bound directly to the lists; the lists are not changed after this
            // point.
            gridAssignedInvoices.DataSource = assignedList;
            gridControl1.DataSource = unassignedList;
            gridControl2.DataSource = unClearList;
            gridControlBereitsbezahlt.DataSource = AlreadyPaidList;
            gridControlDoppelt.DataSource = DoubledInvoiceNumbers;

            // Only the first tab clears its icon when empty; the other tabs have no designer icon,
            // so they simply stay without one.
            if (assignedList.Count > 0)
                layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image = resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image") as System.Drawing.Image;
            else
            {
                layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image = null;
            }

            if (unassignedList.Count > 0)
            {
                // All tabs reuse the icon resource of the first tab as a marker that the tab has
                // entries.
                layoutControlGroupNichtgefundeneEinträge.CaptionImageOptions.Image = resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image") as System.Drawing.Image;
            }

            if (unClearList.Count > 0)
            {
                layoutControlGroupUnClear.CaptionImageOptions.Image = resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image") as System.Drawing.Image;
            }

            if (AlreadyPaidList.Count > 0)
            {
                layoutControlGroupAlreadyPaid.CaptionImageOptions.Image = resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image") as System.Drawing.Image;
            }
            if (DoubledInvoiceNumbers.Count > 0)
            {
                layoutControlGroupDoubled.CaptionImageOptions.Image = resources.GetObject("layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image") as System.Drawing.Image;
            }
        }

        /// <summary>
        /// Does not call InitializeComponent, so this instance has no controls and its lists stay
        /// empty.
        /// </summary>
        public CAMT53Editor()
        {
        }

        /// <summary>
        /// Writes the result for every assignedList entry; running it twice repeats the writes.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            bool dontProcessCash = false;

            // Yes sets dontProcessCash, which turns off marking as paid and the updates of sibling
            // records below.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(TLS_ValutaDatumsangaben, TranslationStrings.TLS_MessageBoxTitleQ,
                MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) dontProcessCash = true;

            // Each entry here has a DatensatzCashWrapper, because only matched entries reach
            // assignedList.
            foreach (MITETOR.CAMTclasses.camt53ToClassConverterNew cam2 in assignedList)
            {
                var savedcash = cam2.DatensatzCashWrapper.Datensatz;
                // In date-only mode, only records whose process id is exactly "Datei eingelesen"
                // get the booking date, taken without the valuta fallback.
                if (savedcash.ProcessIDCashTermine == "Datei eingelesen" && dontProcessCash)
                {
                    savedcash.bezahltAm = cam2.BookingDateGeneral;
                }

                
                // Covers every open amount of zero or less; records that are not yet paid are
                // closed, while paid ones only get their payment date refreshed.
                if (cam2.AmountDifference < 1 && cam2.AmountDifference <= 0 && !dontProcessCash)
                {
                    if (!cam2.AlreadyPayed)
                    {
                        savedcash.isProcessedCashTermine = true;
                        // When the statement has no booking date (DateTime.MinValue), the valuta
                        // date is used instead; the same fallback is used for every date written
                        // below.
                        savedcash.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                        savedcash.ProcessIDCashTermine = "Datei eingelesen";
                        savedcash.KontonummerBankabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                    }
                    else
                        savedcash.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                }
                else if(cam2.AmountDifference < 0 && !dontProcessCash)
                {
                    paymentAmountStatus paymentStatus = new paymentAmountStatus();
                    paymentStatus.dateOfPayment = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                    paymentStatus.documentationByUser = frm_login.Instance().User;
                    paymentStatus.isTransferedToAccounting = false;
                    paymentStatus.payedAmount = cam2.AmountDifference;
                    paymentStatus.usedAccount = publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens;
                    savedcash.ProcessIDCashTermine = "CAMT Datei eingelesen - Teilzahlung Kontoauszug"; 
                    
                    var savedstatusList = savedcash.getPaymentAmountStatusList(savedcash.paymentAmountStatus);

                    savedstatusList.Data.Add(paymentStatus);
                    savedcash.setPaymentAmountStatusList(savedstatusList);
                }



                // Andere, nicht direkt betroffene Termine, aber von selbem Kunden, auf paid setzen
                IEnumerable<cashTermineWrapper> otheritemsFrom = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == savedcash.GroupForSummaryInt && c.Mahnstufe > 0);

                // Records of the same invoice group with a reminder level above zero are also
                // closed with the id "ESR Datei eingelesen", both on the wrapper and on its stored
                // record.
                if (otheritemsFrom.Count() > 0 && !dontProcessCash)
                {
                     
                    foreach (var item in otheritemsFrom)
                    {

                        item.isProcessedCashTermine = true;
                        item.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                        item.ProcessIDCashTermine = "ESR Datei eingelesen";
                        item.KontonummerKontoabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                        tblCashTermine saveitem = item.Datensatz;
                        saveitem.KontonummerBankabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                        saveitem.isProcessedCashTermine = true;
                        try
                        {
                            saveitem.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                        }
                        catch
                        {
                            saveitem.bezahltAm = DateTime.Today;
                        }
                        saveitem.ProcessIDCashTermine = "ESR Datei eingelesen";
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            // With replication on, the update is queued before the save for each
                            // record.
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, saveitem.repGuid);
                        }
                        saveitem.Save();
                        item.Datensatz = saveitem;
                        // Refreshes the in-memory wrapper so later lookups in cashWrapperList see
                        // the saved state.
                        CashLoaders.updateCashTerminToWrapper(item, item.Datensatz);
                    }

                }

                // The opposite case: if the matched record itself has a reminder level, the
                // group's records at level zero are closed the same way.
                if (savedcash.Mahnstufe > 0)
                {
                    IEnumerable<cashTermineWrapper> itemsTo = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == savedcash.GroupForSummaryInt && c.Mahnstufe == 0);

                    if (itemsTo.Count() > 0 && !dontProcessCash)
                    {
                        foreach (var item in itemsTo)
                        {
                            
                                                       
                            item.isProcessedCashTermine = true;
                            item.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                            item.ProcessIDCashTermine = "ESR Datei eingelesen";
                            item.KontonummerKontoabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                            tblCashTermine saveitem = item.Datensatz;
                            saveitem.KontonummerBankabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                            saveitem.isProcessedCashTermine = true;
                            try
                            {
                                saveitem.bezahltAm = cam2.BookingDateGeneral == DateTime.MinValue ? cam2.valutaDate : cam2.BookingDateGeneral;
                            }
                            catch
                            {
                                saveitem.bezahltAm = DateTime.Today;
                            }
                            saveitem.ProcessIDCashTermine = "ESR Datei eingelesen";
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, saveitem.repGuid);
                            }
                            saveitem.Save();
                            item.Datensatz = saveitem;
                            CashLoaders.updateCashTerminToWrapper(item, item.Datensatz);
                        }

                    }
                }

                // Runs for every entry, even in date-only mode or when nothing above changed it,
                // and then syncs the wrapper.
                savedcash.Save();
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(cam2.DatensatzCashWrapper, savedcash);
            }
        }

        /// <summary>
        /// Exports the grid of the selected tab; tab indices 0 to 4 follow the tab order set in the
        /// designer, and the "Alle Daten" tab (index 5) exports nothing.
        /// </summary>
        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroup1.SelectedTabPageIndex == 0)
            {
                // Create export to excel dialog
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    // The short date of the current culture with its dots removed, so a
                    // day.month.year date becomes eight digits in the file name.
                    string dat = DateTime.Today.Date.ToShortDateString();
                    dat = dat.Replace(".", "");

                    dlg.FileName = "Processed CAMT Payments " + dat + ".xls";
                    // Starts in a documents folder next to the assembly; the dialog decides the
                    // final path, and Cancel writes nothing.
                    dlg.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        gridAssignedInvoices.ExportToXls(dlg.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 1)
            {
                // Create export to excel dialog
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    string dat = DateTime.Today.Date.ToShortDateString();
                    dat = dat.Replace(".", "");

                    dlg.FileName = "Unprocessed CAMT Payments" + dat + ".xls";
                    dlg.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        gridControl1.ExportToXls(dlg.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 2)
            {
                // Create export to excel dialog
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    string dat = DateTime.Today.Date.ToShortDateString();
                    dat = dat.Replace(".", "");

                    dlg.FileName = "Unspecific CAMT Payments" + dat + ".xls";
                    dlg.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        gridControl2.ExportToXls(dlg.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 3)
            {
                // Create export to excel dialog
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    string dat = DateTime.Today.Date.ToShortDateString();
                    dat = dat.Replace(".", "");

                    dlg.FileName = "Doubled CAMT Payments" + dat + ".xls";
                    dlg.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        gridControlDoppelt.ExportToXls(dlg.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 4)
            {
                // Create export to excel dialog
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    string dat = DateTime.Today.Date.ToShortDateString();
                    dat = dat.Replace(".", "");

                    dlg.FileName = "Already Paid CAMT Payments" + dat + ".xls";
                    dlg.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        gridControlBereitsbezahlt.ExportToXls(dlg.FileName);
                }
            }
        }
    }
}
