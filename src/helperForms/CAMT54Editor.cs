/*
 * Sorts the credit entries held in camtToClassStorage.storage54 against the cash records loaded in
 * CashLoaders, and shows the result in tabbed grids. The constructor chooses the matching rule
 * from nutzeESR. With it set, entries match by reference or extracted invoice number and their
 * amounts are reconciled. Otherwise entries match by end-to-end id alone. It fills five lists,
 * binds each to its grid and puts an icon on every tab that has entries. The Übernehmen handler
 * then writes the assigned list back to the matched cash records, so it relies on the constructor
 * having run. The export handler saves the grid of the selected tab as an xls file.
 */
using System.Drawing;
using System.Linq;

namespace MITETOR.helperForms;


using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MITETOR.CAMTclasses;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;


public partial class CAMT54Editor : XtraForm
{

    #region VARS
    /// <summary>
    /// Teilstapel für entdeckte Rechungen
    /// </summary>
    private readonly List<camt54ToClassConverter> assignedList = [];

    /// <summary>
    /// Teilstapel für nicht gefundene Rechungen
    /// </summary>
    private readonly List<camt54ToClassConverter> unassignedList = [];

    /// <summary>
    /// Teilstapel für unklare Rechungen
    /// </summary>
    private readonly List<camt54ToClassConverter> unClearList = [];

    /// <summary>
    /// Teilstapel für bereits bezahlte entdeckte Rechungen
    /// </summary>
    private readonly List<camt54ToClassConverter> AlreadyPaidList = [];

    /// <summary>
    /// Teilstapel für doppelt vorhandene entdeckte Rechungen
    /// </summary>
    private readonly List<camt54ToClassConverter> DoubledInvoiceNumbers = [];
   
    /// <summary>
    /// Prompt shown by btn_Click; answering Yes switches the whole run into a mode that only moves
    /// the paid-on date of records already marked "Datei eingelesen" and skips every status,
    /// partial payment and dunning update.
    /// </summary>
    private static readonly string TLS_ValutaDatumsangaben = "Möchten Sie nur die Valuta Datumsangaben überschreiben?";

    /// <summary>
    /// Created in the constructor and used there to fetch the one caption icon that every non-empty
    /// result tab reuses.
    /// </summary>
    public System.ComponentModel.ComponentResourceManager resources = null;
    
    
    #endregion

    #region METHODS

    #region CONSTRUCTOR

    /// <summary>
    /// Reads its data from the shared camtToClassStorage.storage54 and from CashLoaders, so both
    /// must already be loaded when the form is created.
    /// </summary>
    public CAMT54Editor(MITETOR.CAMTclasses54.Document storage, List<MITETOR.CAMTclasses54.Document> listall)
    {
        // Must run first, because everything below writes to grids and layout groups that it
        // creates.
        InitializeComponent();
        LocalizeExtension.LocalizeNow(this);
        if (resources == null)
            resources = new System.ComponentModel.ComponentResourceManager(typeof(CAMT54Editor));

        // nutzeESR selects matching by payment reference plus amount reconciliation; otherwise
        // matching uses the end-to-end id only and compares no amounts.
        if (publicProperties.Instance().PropertiesClass.nutzeESR)
        {
            // Replaces the designer binding so the "Alle Daten" tab shows the whole storage,
            // unsorted.
            gridControlAlle.DataSource = camtToClassStorage.storage54;
            // Groups entries by the invoice number extracted from the reference and keeps numbers
            // seen more than once. Entries numbered 101, 101, 205 give one group {101, 2}. The
            // query is lazy, so each later Count or Where on it groups the storage again.
            var duplicates = 
                camtToClassStorage.storage54.GroupBy(x => x.InvoiceNumberExtractedFromReferenz)
                    .Select(group => new { InRE = group.Key, Count = group.Count() })
                    .Where(x => x.Count > 1);

            foreach (var VARIABLE in duplicates)
            {
                // Every entry of a repeated number goes to the doubled tab up front, whether or
                // not it matches an invoice later, and it can still land in another list below.
                DoubledInvoiceNumbers.AddRange(camtToClassStorage.storage54.Where(x =>
                    x.InvoiceNumberExtractedFromReferenz == VARIABLE.InRE).ToList());
            }
            
            // Each entry ends in exactly one of the assigned, unclear, already paid or unassigned
            // lists, and may be in the doubled list as well.
            foreach (var camt in camtToClassStorage.storage54)
            {
                //nur CRDT-Einträge werden berücksichtig  
                    if (camt.state == "CRDT" && !string.IsNullOrEmpty(camt.referenz))
                    {
                    
                        //Suchmechanismus über referenz
                        cashTermineWrapper invoice = CashLoaders.Instance().cashWrapperList
                            .Where(c =>  c.esrKursOhneLeerzeichen == camt.referenz || 
                                         c.GroupForSummaryInt.ToString() == camt.InvoiceNumberExtractedFromReferenz)
                                .FirstOrDefault();
                           
                        // The first cash record wins whose ESR reference equals the transfer
                        // reference or whose group number equals the extracted invoice number;
                        // later matches are ignored.
                        if (invoice != null)
                        {
                            camt.assignedCustomersName = invoice.DislplayNameKunde;
                                
                            camt.assignedInvoiceNumber = invoice.GroupForSummaryInt.ToString();
                            camt.AmountOnInvoice = invoice.CashBetrag;


                        // Total of payments already booked on the matched record, used to tell a
                        // first payment from a top-up.
                        CPaymentAmountStatusList payedAmountList = invoice.Datensatz.getPaymentAmountStatusList(invoice.Datensatz.paymentAmountStatus);

                        // If the booked total already equals the invoice amount it is not
                        // subtracted again, so the open amount is invoice minus transfer.
                        // Otherwise invoice 100, transfer 60 and booked 40 give 100 - 60 - 40 = 0.
                        if (payedAmountList.totalPayedAmount == camt.AmountOnInvoice)
                            {
                                camt.AmountDifference = invoice.CashBetrag - camt.amount;
                                
                            }
                        

                        else
                            {
                                camt.AmountDifference =
                                invoice.CashBetrag - camt.amount - payedAmountList.totalPayedAmount;
                            }

                            
                            // Keeps the matched wrapper so btn_Click can write back without
                            // searching again.
                            camt.DatensatzCashWrapper = invoice;
                            

                            camt.OriginalCustomerName = camt.assignedCustomersName;

                            // Counts as already paid when the record is processed and its process
                            // id contains "Datei eingelesen". That also covers the longer partial
                            // payment id written by btn_Click.
                            if (invoice.isProcessedCashTermine &&
                                !string.IsNullOrEmpty(invoice.ProcessIDCashTermine) &&
                                invoice.ProcessIDCashTermine.Contains("Datei eingelesen"))
                            {
                                camt.AlreadyPayed = true;
                                camt.AlreadyPayedOn = invoice.bezahltAm;

                                // A second paid entry for the same invoice goes to the doubled
                                // tab, unless the up-front duplicate pass has already put it
                                // there.
                                if (AlreadyPaidList.Count(x =>
                                        x.InvoiceNumberExtractedFromReferenz ==
                                        invoice.GroupForSummaryInt.ToString()) > 0)
                                {
                                    if (duplicates.Count(x => x.InRE == invoice.GroupForSummaryInt.ToString()) == 0)
                                        DoubledInvoiceNumbers.Add(camt);
                                }

                                AlreadyPaidList.Add(camt);
                            }

                            // An entry whose invoice number is already in the assigned list is
                            // added to the doubled tab as well.
                            if (assignedList.Count(x =>
                                    x.InvoiceNumberExtractedFromReferenz == invoice.GroupForSummaryInt.ToString()) >
                                0)
                            {
                                if (duplicates.Where(x => x.InRE == invoice.GroupForSummaryInt.ToString()) != null)
                                    DoubledInvoiceNumbers.Add(camt);
                            }

                            // Already paid entries stay out of the assigned and unclear lists, so
                            // Übernehmen never processes them.
                            if (!camt.AlreadyPayed)
                            {
                                // The tolerance of 0.009 either way absorbs rounding. An open
                                // amount of 0.005 is assigned, while 0.01 or 5 goes to the unclear
                                // tab.
                                if(camt.AmountDifference < Convert.ToDecimal(0.009) && camt.AmountDifference > Convert.ToDecimal(-0.009))
                                    assignedList.Add(camt);
                                else
                                    unClearList.Add(camt);
                            }
                        }
                        else
                        {
                            // Credit entries with no matching cash record go to "Nicht gefundene
                            // Einträge".
                            unassignedList.Add(camt);
                        }
                    }
                    else
                    {
                        // Debit entries and entries without a reference also count as not found.
                        unassignedList.Add(camt);
                    }
                }
            }

            else
        {
                // No amount, paid state or duplicate checks run on this path. AmountDifference and
                // AlreadyPayed keep whatever the entry already carried when btn_Click reads them.
                foreach (var camt in camtToClassStorage.storage54)
                {
                    if (camt.state == "CRDT" && !String.IsNullOrEmpty(camt.endToEnd))
                    {

                        // Exact end-to-end id match; the first record found wins.
                        cashTermineWrapper InvoiceByEndToEnd = CashLoaders.Instance().cashWrapperList.Where(c => c.EndToEndReference == camt.endToEnd)
                            .FirstOrDefault();

                        if (InvoiceByEndToEnd != null)
                        {
                            camt.assignedCustomersName = InvoiceByEndToEnd.DislplayNameKunde;
                                
                            camt.assignedInvoiceNumber = InvoiceByEndToEnd.GroupForSummaryInt.ToString();

                            camt.DatensatzCashWrapper = InvoiceByEndToEnd;
                            
                            assignedList.Add(camt);
                        }
                        else
                        {
                            unassignedList.Add(camt);
                        }
                    }
                    else
                    {
                        unassignedList.Add(camt);
                    }
                }
            }

            // Binding happens only after sorting is done. Plain List instances are bound, so later
            // changes to them reach the grids only after a refresh.
            gridAssignedInvoices.DataSource = assignedList;
            gridControl1.DataSource = unassignedList;
            gridControl2.DataSource = unClearList;
            gridControlBereitsbezahlt.DataSource = AlreadyPaidList;
            gridControlDoppelt.DataSource = DoubledInvoiceNumbers;

            // The assigned tab loses its designer icon when empty. The other tabs start without an
            // icon and get the same one only when they hold entries.
            if (assignedList.Count > 0)
                layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image =
                    (Image)resources.GetObject(
                        "layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            else
            {
                layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image = null;
            }

            if (unassignedList.Count > 0)
            {
                layoutControlGroupNichtgefundeneEinträge.CaptionImageOptions.Image =
                    (Image)resources.GetObject(
                        "layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            }

            if (unClearList.Count > 0)
            {
                layoutControlGroupUnClear.CaptionImageOptions.Image =
                    (Image)resources.GetObject(
                        "layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            }

            if (AlreadyPaidList.Count > 0)
            {
                layoutControlGroupAlreadyPaid.CaptionImageOptions.Image =
                    (Image)resources.GetObject(
                        "layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            }

            if (DoubledInvoiceNumbers.Count > 0)
            {
                layoutControlGroupDoubled.CaptionImageOptions.Image =
                    (Image)resources.GetObject(
                        "layoutControlGroupCamtZuordnenBar.CaptionImageOptions.Image");
            }
        }
    /// <summary>
    /// Does not call InitializeComponent, so no controls exist and no lists are filled or bound.
    /// </summary>
    public CAMT54Editor()
    {
        
    }

    #endregion

    #region EVENTHANDLER

    /// <summary>
    /// Applies the assigned list to the matched cash records. Each record is saved once, at the end
    /// of its loop pass, after any related records of its group.
    /// </summary>
    private void btn_Click(object sender, EventArgs e)
        {
        bool boolValutaDatum = false;
            // Yes selects valuta mode; every later update step checks this flag.
            if (XtraMessageBox.Show(TLS_ValutaDatumsangaben, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                boolValutaDatum = true;
        
                foreach (var VARIABLE in assignedList)
                {
                    var cash = VARIABLE.DatensatzCashWrapper.Datensatz;
                    
                    // In valuta mode only records whose process id is exactly "Datei eingelesen"
                    // get the booking date. Records with longer ids, such as partial payments,
                    // keep theirs.
                    if (cash.ProcessIDCashTermine == "Datei eingelesen" & boolValutaDatum)
                    {
                        cash.bezahltAm = VARIABLE.BookingDateGeneral;
                    }

                    // Together the two tests mean an open amount of zero or less. Since assigned
                    // entries lie within ±0.009, an amount of -0.004 is booked as paid while 0.004
                    // falls through to the else branch.
                    if ((VARIABLE.AmountDifference < 1 && VARIABLE.AmountDifference <= 0) &&
                        !boolValutaDatum)
                    {
                        // A first booking marks the record processed and sets the date, the
                        // process id and the account number for the OPOS list.
                        if (!VARIABLE.AlreadyPayed)
                        {
                            cash.isProcessedCashTermine = true;
                            cash.bezahltAm = VARIABLE.BookingDateGeneral;
                            cash.ProcessIDCashTermine = "Datei eingelesen";

                            cash.KontonummerBankabgleich =
                                publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                        }
                        else
                        {
                            // An entry already marked as paid only gets the new booking date.
                            cash.bezahltAm = VARIABLE.BookingDateGeneral;
                        }
                        
                    }
                    else
                    {
                        if (VARIABLE.AmountDifference < 0 &&
                            !boolValutaDatum)
                        {
                            // Builds a payment entry that takes its date from the valuta date and
                            // its amount from AmountDifference, with the logged-in user and not
                            // yet transferred to accounting.
                            paymentAmountStatus zahlenbetrag = new paymentAmountStatus();
                            zahlenbetrag.dateOfPayment = VARIABLE.ValutaDateGeneral;
                            zahlenbetrag.documentationByUser = Datenbank.Login.frm_login.Instance().User;
                            zahlenbetrag.isTransferedToAccounting = false;
                            zahlenbetrag.payedAmount = VARIABLE.AmountDifference;
                            zahlenbetrag.usedAccount = publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens;

                            // This id contains "Datei eingelesen", so the constructor treats the
                            // record as already paid on the next import.
                            cash.ProcessIDCashTermine = "CAMT Datei eingelesen - Teilzahlung Kontoauszug";
                            //INSERT NEW STATUS
                            CPaymentAmountStatusList statusList = cash.getPaymentAmountStatusList(cash.paymentAmountStatus);
                            // Appended by reading the status list, adding the entry and writing
                            // the list back through setPaymentAmountStatusList.
                            statusList.Data.Add(zahlenbetrag);
                            cash.setPaymentAmountStatusList(statusList);
                        }
                    }

                    //Mahnstufenzeugs        
                    IEnumerable<cashTermineWrapper> mahnstufenAndereZeitraeume = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt
                        && c.Mahnstufe > 0);

                    // Every record of the same invoice group with a dunning level above zero is
                    // marked paid under "ESR Datei eingelesen", and both its wrapper and its
                    // underlying record are updated.
                    if (mahnstufenAndereZeitraeume.Count() > 0  && !boolValutaDatum)
                    {
                        foreach(var ddd in mahnstufenAndereZeitraeume)
                        {
                            ddd.isProcessedCashTermine = true;
                            ddd.bezahltAm = VARIABLE.BookingDateGeneral;
                            
                            ddd.ProcessIDCashTermine = "ESR Datei eingelesen";
                            ddd.KontonummerKontoabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;

                            var kashtermine = ddd.Datensatz;
                            kashtermine.KontonummerBankabgleich = publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                            kashtermine.isProcessedCashTermine = true;
                            // If reading the booking date throws, today's date is used instead.
                            try
                            {
                                kashtermine.bezahltAm = VARIABLE.BookingDateGeneral;
                            }
                            catch
                            {
                                kashtermine.bezahltAm = DateTime.Today;
                            }

                            kashtermine.ProcessIDCashTermine = "ESR Datei eingelesen";

                            // With replication on, an update entry keyed by the record's repGuid
                            // is queued before saving.
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine,
                                    replikationsStatus.repStatus.update, kashtermine.repGuid, null);
                            }
                            
                            // Related records are saved immediately, before the paid record
                            // itself.
                            kashtermine.Save();
                            ddd.Datensatz = kashtermine;
                            // Refreshes the cached wrapper from the saved record so the
                            // CashLoaders list matches the stored data.
                            CashLoaders.updateCashTerminToWrapper(ddd, ddd.Datensatz);
                        }
                        
                    }

                    // When the paid record itself carries a dunning level, the records of its
                    // group with level zero are closed the same way.
                    if (cash.Mahnstufe > 0)
                    {
                        IEnumerable<cashTermineWrapper> mahnstufenAndereZeitraeume2 = CashLoaders.Instance().cashWrapperList
                            .Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt
                                        && c.Mahnstufe == 0);

                        // Skipped in valuta mode, like the other dunning pass.
                        if (mahnstufenAndereZeitraeume2.Count() > 0 && !boolValutaDatum)
                        {
                            foreach (var ddd in mahnstufenAndereZeitraeume2)
                            {
                                ddd.isProcessedCashTermine = true;
                                ddd.bezahltAm = VARIABLE.BookingDateGeneral;
                                ddd.ProcessIDCashTermine = "ESR Datei eingelesen";
                                ddd.KontonummerKontoabgleich =
                                    publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;

                                var kashtermine = ddd.Datensatz;
                                kashtermine.KontonummerBankabgleich =
                                    publicProperties.Instance().PropertiesClass.KontoNummernFuerOposListe;
                                kashtermine.isProcessedCashTermine = true;
                                try
                                {
                                    kashtermine.bezahltAm = VARIABLE.BookingDateGeneral;
                                }
                                catch
                                {
                                    kashtermine.bezahltAm = DateTime.Today;
                                }

                                kashtermine.ProcessIDCashTermine = "ESR Datei eingelesen";

                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine,
                                        replikationsStatus.repStatus.update, kashtermine.repGuid, null);
                                }
                                
                                kashtermine.Save();
                                ddd.Datensatz = kashtermine;
                                CashLoaders.updateCashTerminToWrapper(ddd, ddd.Datensatz);
                            }
                        }
                    }

                    // Runs in both modes; in valuta mode this is the only write per entry.
                    cash.Save();
                    // Keeps the wrapper in the shared list in step with the saved record.
                    CashLoaders.updateCashTerminToWrapper(VARIABLE.DatensatzCashWrapper, cash);
                }
            
            
        }

        #region ExportToExcel
        /// <summary>
        /// Picks the grid by tab index, in designer order: 0 found, 1 not found, 2 unclear, 3
        /// doubled, 4 already paid. "Alle Daten" at index 5 has no branch, so nothing is exported
        /// there.
        /// </summary>
        private void simpleButtonExport_Click(object sender, EventArgs e)
        {

            if(tabbedControlGroup1.SelectedTabPageIndex == 0)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // Today's short date, with the dots stripped in the next step.
                    String HeuteDatumGeparst = DateTime.Today.Date.ToShortDateString();
                    // A format of dd.MM.yyyy becomes ddMMyyyy; separators other than dots stay in
                    // the name.
                    HeuteDatumGeparst = HeuteDatumGeparst.Replace(".", String.Empty);

                    // Only this name has a space before the date; the other tabs join the date
                    // directly to the text.
                    dialog.FileName = "Processed CAMT Payments " + HeuteDatumGeparst + ".xls"; ;

                    // The dialog starts in the documents folder next to the running assembly.
                    dialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");

                    // The file is written only when the user confirms; cancelling writes nothing.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        gridAssignedInvoices.ExportToXls(dialog.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 1)
            {
                // Not found tab, same naming and folder scheme.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    String HeuteDatumGeparst = DateTime.Today.Date.ToShortDateString();
                    HeuteDatumGeparst = HeuteDatumGeparst.Replace(".", String.Empty);

                    dialog.FileName = "Unprocessed CAMT Payments" + HeuteDatumGeparst + ".xls"; ;

                    dialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        gridControl1.ExportToXls(dialog.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 2)
            {
                // Unclear tab, exported from gridControl2.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    String HeuteDatumGeparst = DateTime.Today.Date.ToShortDateString();
                    HeuteDatumGeparst = HeuteDatumGeparst.Replace(".", String.Empty);

                    dialog.FileName = "Unspecific CAMT Payments" + HeuteDatumGeparst + ".xls"; ;

                    dialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        gridControl2.ExportToXls(dialog.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 3)
            {
                // Doubled tab, exported from gridControlDoppelt.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    String HeuteDatumGeparst = DateTime.Today.Date.ToShortDateString();
                    HeuteDatumGeparst = HeuteDatumGeparst.Replace(".", String.Empty);

                    dialog.FileName = "Doubled CAMT Payments" + HeuteDatumGeparst + ".xls"; ;

                    dialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        gridControlDoppelt.ExportToXls(dialog.FileName);
                }
            }
            else if (tabbedControlGroup1.SelectedTabPageIndex == 4)
            {
                // Already paid tab, the last one that can be exported.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    String HeuteDatumGeparst = DateTime.Today.Date.ToShortDateString();
                    HeuteDatumGeparst = HeuteDatumGeparst.Replace(".", String.Empty);

                    dialog.FileName = "Already Paid CAMT Payments" + HeuteDatumGeparst + ".xls"; ;

                    dialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        gridControlBereitsbezahlt.ExportToXls(dialog.FileName);
                }
            }
        }
        #endregion

        #endregion
    
        #endregion
}
