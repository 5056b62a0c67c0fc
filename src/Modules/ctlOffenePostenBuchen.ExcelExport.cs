/*
 * Handles this control's menu and navigation actions for cash payment records shown in the grids.
 * One action clears the cash-transfer flag on selected rows of the cancelled-payments grid.
 * Another exports the selected rows of the open-items grid to an xlsx file under the documents
 * folder and then stamps the exported records with a new accounting batch number. A third action
 * re-selects and re-exports all rows of a batch chosen from a list. Each action reloads a record
 * from the default XPO session before it reads its flags. The export actions switch the grid to
 * print only selected rows and switch it back afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using K3Daten.Data;
using K3Daten;
using DevExpress.XtraNavBar;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using MITETOR.helperForms;
using DevExpress.Metro.Navigation;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace MITETOR.Modules
{
    /// <summary>
    /// User control for booking open items from payments
    /// </summary>
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Release Booking Accounting for Cancelled Payments
        /// </summary>
        private void freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 3 is the only tab page this action accepts; any other selected tab just shows
            // a hint and nothing is changed.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 3)
            {
                XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
            }
            else
            {
                if (XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo)
                    == DialogResult.No)
                    return;

                int[] SelektierteMarkierungen = gridEntwertet.GetSelectedRows();
                for (int i = 0; i < SelektierteMarkierungen.Length; i++)
                {
                    cashTermineWrapper Datensatz = (cashTermineWrapper)this.gridEntwertet.GetRow(SelektierteMarkierungen[i]);
                    // The record is reloaded so the flag test below sees the stored value, and the
                    // wrapper is then synced with it so the grid columns match.
                    XpoDefault.Session.Reload(Datensatz.Datensatz);
                    CashLoaders.updateCashTerminToWrapper(Datensatz, Datensatz.Datensatz);
                    // Rows whose flag is already false are skipped, so running the action twice on
                    // the same selection has no further effect.
                    if (Datensatz.Datensatz.inBuchhaltungUebertragenKasse)
                    {
                        Datensatz.Datensatz.inBuchhaltungUebertragenKasse = false;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            // The replication entry marks the record as changed, using its
                            // repGuid, before it is saved.
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine, replikationsStatus.repStatus.geaendert, Datensatz.Datensatz.repGuid, null);
                        }
                        Datensatz.Datensatz.Save();
                        // After the save the wrapper is copied again and the row is redrawn, so
                        // the grid shows the cleared flag without a full reload.
                        CashLoaders.updateCashTerminToWrapper(Datensatz, Datensatz.Datensatz);
                        gridEntwertet.RefreshRow(SelektierteMarkierungen[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Excel Export of marked lines
        /// </summary>
        private void navBarItemExportToExcelMarked_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            int[] SelektierteMarkierungen = gridOP.GetSelectedRows();

            // With an empty selection no file is written and no batch number is fetched.
            if (SelektierteMarkierungen.Length == 0)
            {
                XtraMessageBox.Show(this, TLS_NOTHING_SELECTED);
            }
            else
            {
                try
                {
                    // The export includes only selected rows, so the unselect step below decides
                    // what ends up in the file.
                    this.gridOP.OptionsPrint.PrintSelectedRowsOnly = true; 

                    // Rows whose reloaded record already has a batch number and the transferred
                    // flag are unselected, so they are neither exported again nor renumbered.
                    for (int i = 0; i < SelektierteMarkierungen.Length; i++)
                    {
                        cashTermineWrapper Datensatz = (cashTermineWrapper)this.gridOP.GetRow(SelektierteMarkierungen[i]);
                        XpoDefault.Session.Reload(Datensatz.Datensatz);
                        if (Datensatz.Datensatz.BuchhaltungsstapelNummer > 0 && Datensatz.Datensatz.inBuchhaltungUebertragen)
                        {
                            gridOP.UnselectRow(SelektierteMarkierungen[i]);
                        }
                    }

                    // The file name uses the short date with its dots removed, then hour, minute
                    // and second without zero padding; for example 9:05:07 appends "957".
                    var tag = System.DateTime.Today.ToShortDateString();
                    tag = tag.Replace(".", "");
                    tag = tag + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString();
                    var fileName = "EXTF_Buchungsstapel" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString() + tag + ".xlsx";

                    // The file goes into the documents subfolder of the assembly directory, and
                    // the message shows only the bare name.
                    var tmpFileName = Path.Combine(streamHelper.AssemblyDirectory, Path.Combine("documents", fileName));
                    gridOP.ExportToXlsx(tmpFileName);
                    XtraMessageBox.Show(this, "Die Datei: " + fileName + " liegt im documents Verzeichnis");

                    // The batch number is fetched only after the export has been written, so one
                    // number is shared by every row stamped in this run.
                    var buchhaltungsStapelNumer = HelperClassStreamHelper.getBuchhaltungsstapelNummer(XpoDefault.Session);

                    //now mark all selected rows with a buchhaltungsstapelNumer
                    int[] SelektierteMarkierungenZahlung = gridOP.GetSelectedRows();
                    for (int i = 0; i < SelektierteMarkierungenZahlung.Length; i++)
                    {
                        cashTermineWrapper Datensatz = (cashTermineWrapper)this.gridOP.GetRow(SelektierteMarkierungenZahlung[i]);
                        XpoDefault.Session.Reload(Datensatz.Datensatz);
                        // A row is stamped only when it has neither a batch number nor the
                        // transferred flag. A row that has just one of the two is still exported
                        // but keeps its values.
                        if (Datensatz.Datensatz.BuchhaltungsstapelNummer == 0 && !Datensatz.Datensatz.inBuchhaltungUebertragen)
                        {
                            Datensatz.Datensatz.BuchhaltungsstapelNummer = buchhaltungsStapelNumer;
                            Datensatz.Datensatz.inBuchhaltungUebertragen = true;
                            Datensatz.Datensatz.Save();
                            CashLoaders.updateCashTerminToWrapper(Datensatz, Datensatz.Datensatz);
                            gridOP.RefreshRow(SelektierteMarkierungenZahlung[i]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are written to the console and shown to the user; rows saved before
                    // the failure stay marked.
                    Console.WriteLine(ex);
                    XtraMessageBox.Show(this, ex.Message);
                }
                finally
                {
                    // The print option is reset in finally, so the grid goes back to printing
                    // every row even when the export or a save throws.
                    this.gridOP.OptionsPrint.PrintSelectedRowsOnly = false;
                }
            }
        }

        /// <summary>
        /// Export already released bookings to Excel
        /// </summary>
        private void navBarItemExcelReExport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Both the column filter and the find filter are cleared so that the row loop below
            // can reach rows that were hidden before.
            gridOP.ActiveFilterString = string.Empty;
            gridOP.ApplyFindFilter(string.Empty);
            DropDownDecision decision = new DropDownDecision();
            // The list holds each distinct batch number of the loaded wrappers once, in ascending
            // order, with 0 included when it occurs.
            var buchhaltungsStapelnummern = CashLoaders.Instance().cashWrapperList.OrderBy(c => c.BuchhaltungsstapelNummer).Select(c => c.BuchhaltungsstapelNummer).Distinct();
            foreach (var buchhaltungsstapelNummer in buchhaltungsStapelnummern)
            {
                decision.comboList.Add(buchhaltungsstapelNummer.ToString());
            }

            decision.loadForm(0);
            if (decision.ShowDialog(this) == DialogResult.OK)
            {
                gridOP.OptionsPrint.PrintSelectedRowsOnly = true;
                // Any earlier selection is cleared, so only the rows of the chosen batch are
                // exported.
                gridOP.ClearSelection();
                string buchhaltungsstapelNummerString = decision.selectedValue;
                // The chosen value comes from the list filled above, so it is parsed back to the
                // same integer that was added as text.
                int buchhaltungsstapelNummer = Int32.Parse(buchhaltungsstapelNummerString);
                for (int i = 0; i < this.gridOP.RowCount; i++)
                {
                    cashTermineWrapper Datensatz = (cashTermineWrapper)this.gridOP.GetRow(i);
                    XpoDefault.Session.Reload(Datensatz.Datensatz);
                    // A row is selected only when its batch number matches the chosen one and it
                    // also carries the transferred flag.
                    if (Datensatz.BuchhaltungsstapelNummer == buchhaltungsstapelNummer && Datensatz.inBuchhaltungUebertragen)
                    {
                        gridOP.SelectRow(i);
                    }
                }

                // The file name is built the same way as in the first export, so a re-export gets
                // a new name whenever the second differs.
                var tag = System.DateTime.Today.ToShortDateString();
                tag = tag.Replace(".", "");
                tag = tag + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString();
                var fileName = "EXTF_Buchungsstapel" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString() + tag + ".xlsx";
                var tmpFileName = Path.Combine(streamHelper.AssemblyDirectory, Path.Combine("documents", fileName));

                gridOP.ExportToXlsx(tmpFileName);
                XtraMessageBox.Show(this, "Die Datei: " + fileName + " liegt im documents Verzeichnis");
                gridOP.OptionsPrint.PrintSelectedRowsOnly = false;
            }
        }

        /// <summary>
        /// Open CAMT CSV editor
        /// </summary>
        private void navBarItemCAMTCSV_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The editor is opened modeless with this control as owner, and the method returns
            // without waiting for it to close.
            CAMTCSVEditor editor = new CAMTCSVEditor();
            editor.Show(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer container is null when no components were registered with it, which
                // is why it is checked before disposing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
