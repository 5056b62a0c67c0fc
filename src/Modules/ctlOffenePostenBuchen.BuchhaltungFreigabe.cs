/*
 * Handles the accounting and SEPA actions of the open-items control. These are navigation-bar
 * links and context-menu items that build SEPA credit files, create a collective invoice, choose
 * the default printer and tray, transliterate a SEPA XML file, open the BMD interface and reset
 * accounting, cash-book or SEPA flags on selected payment records. Most actions read rows from one
 * of three grids: gridOP for invoices, gridViewGutschriften for credit notes and gridEntwertet for
 * voided entries. Each row is a cashTermineWrapper around a tblCashTermine record in the default
 * XPO session. Before changing a record the handlers reload it from the session and copy it into
 * its wrapper; after saving they copy it again and, with replication on, log an update entry keyed
 * by the record's repGuid. The BMD handlers pass state to the next window through
 * centralTempDataStore and data.BMDCashtermineProcessList.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using MITETOR.helperForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services.Protocols;
using Datenbank;
using K3Daten.Data;
using K3Daten;
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.Metro.Navigation;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Lets the user choose which organizer the SEPA credit file is for, then hands that
        /// organizer's TNID to createSepaFileGutschriften.
        /// </summary>
        private void navBarItemSEPAGutschriftenErzeugen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Stays 0 when only one organizer address or one firm account is configured, or when
            // no listed organizer matches the chosen name; createSepaFileGutschriften then
            // receives 0.
            int veranstID = 0;

            // The organizer chooser is shown only when both multiple organizer addresses and
            // multiple firm accounts are enabled.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja
                && PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.ja)
            {
                // Deferred query over all participants flagged as organizer; it is enumerated
                // twice below, once to fill the list and once to find the match.
                IQueryable<tblTeilnehmer> firmen = from c in new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                                   where c.isVeranstalter == true
                                                   select c;

                using (DropDownDecision decisionFrm = new DropDownDecision())
                {
                    foreach (var firma in firmen)
                        decisionFrm.comboList.Add(firma.DisplayName);

                    decisionFrm.loadForm();

                    // Cancel aborts the whole action, so createSepaFileGutschriften is not called.
                    if (decisionFrm.ShowDialog(this) == DialogResult.Cancel)
                        return;

                    // Matches by display name without stopping at the first hit, so if two
                    // organizers share a name, the later one in the query's order wins.
                    foreach (var firma in firmen)
                    {
                        if (firma.DisplayName == decisionFrm.selectedValue)
                            veranstID = firma.TNID;
                    }
                }
            }

            createSepaFileGutschriften(veranstID);
        }


        /// <summary>
        /// Reloads the cash data and lets the user build a collective invoice from the still-open
        /// items in UmsatzlisteSpecial. On OK it reloads again and rebinds the grids.
        /// </summary>
        private void navBarItemSammelrechnungErstellen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            K3Daten.finanzdatenEntwertungenLaden entwLaden;

            // Translates the two stored settings from the CProperties enums into the K3Daten enums
            // that loadCashTermine expects; any year setting other than the two listed values
            // falls back to nein.
            if (classes.publicProperties.Instance().PropertiesClass.FinanzdatenEntwertungenAnzeigen == KursOrganizer.CProperties.finanzdatenEntwertungenLaden.ja)
                entwLaden = K3Daten.finanzdatenEntwertungenLaden.ja;
            else
                entwLaden = K3Daten.finanzdatenEntwertungenLaden.nein;

            K3Daten.finanzdatenLadenMitJahresverhalten jahresverhalten;

            if (classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.jaLetztesJahr)
                jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.jaLetztesJahr;
            else if (classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.jaLetzteZweiJahre)
                jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.jaLetzteZweiJahre;
            else
                jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.nein;

            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            // The answer only decides the last loadCashTermine argument: No passes false, Yes
            // passes true. The wait form is already showing while this question is asked.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Datenaktualisiereung2, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahresverhalten, entwLaden, 0, splashScreenManager1, false);
            else
                K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahresverhalten, entwLaden, 0, splashScreenManager1, true);

            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();

            // Keeps only items that are not credit notes, not voided, not yet transferred to
            // accounting, not processed and not SEPA-processed. The lazy filter is turned into a
            // list with ToList when it is handed to the form.
            IEnumerable<K3Daten.Data.cashTermineWrapper> tmpList = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => !c.IsGutschrift && !c.entwertet && !c.inBuchhaltungUebertragen && !c.isProcessedCashTermine && !c.isSEPAProcessed);

            using (MITETOR.helperForms.UmsatzlisteSpecial frm = new MITETOR.helperForms.UmsatzlisteSpecial(tmpList.ToList()))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    // After the form returns OK, the data is reloaded with the last argument false
                    // and handleDataSource rebinds the grids so the changed invoice state shows.
                    K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahresverhalten, entwLaden, 0, splashScreenManager1, false);

                    handleDataSource();

                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Stores the printer named in the print dialog's settings as the shared default, shows
        /// that name in the label and rebuilds the tray list for it.
        /// </summary>
        private void lblDefaultPrinter_Click(object sender, EventArgs e)
        {
            PrintDialog pDialog = new PrintDialog();

            pDialog.ShowDialog(this);
            var printer = pDialog.PrinterSettings.PrinterName;
            K3Daten.HelperClassStreamHelper.GetDefaultPrinter = printer;
            lblDefaultPrinter.Text = K3Daten.HelperClassStreamHelper.GetDefaultPrinter;
            setPrinterTrayItems();
        }

        /// <summary>
        /// Fills the tray combo with the paper sources that HelperClassStreamHelper reports.
        /// </summary>
        private void setPrinterTrayItems()
        {
            // DisplayMember is set before binding so that the combo shows each source's SourceName
            // once the list arrives.
            cboChooseTray.DisplayMember = "SourceName";

            try
            {
                cboChooseTray.DataSource = K3Daten.HelperClassStreamHelper.getPaperSources();
            }
            catch
            {
                // Any failure while reading the paper sources leaves the combo unbound and empty
                // instead of raising an error.
                cboChooseTray.DataSource = null;
            }
        }

        private void cboChooseTray_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direct print (K3WordEdit.printLoadedDocumentDirect) takes no paper tray, so the
            // choice has nothing to be handed to yet.
        }

        /// <summary>
        /// Reads a SEPA XML file, passes its whole text through Unidecoder and writes the result to
        /// a new file in the documents folder.
        /// </summary>
        private void navBarItemUniDcodeFile_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            string content = String.Empty;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                ofd.Filter = "SEPA (*.xml)|*.xml";

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    string fileName = Path.GetFileName(ofd.FileName);
                    StreamReader sw = new StreamReader(ofd.FileName);
                    content = sw.ReadToEnd();
                    content = MITETOR.classes.Unidecoder.Unidecode(content);

                    K3Daten.Data.TextDatei textFileInvoices = new K3Daten.Data.TextDatei();
                    
                    // Example: choosing lauf.xml writes documents\lauf_1.xml, so the chosen file
                    // is not overwritten. The output always goes to the documents folder under the
                    // assembly directory, whichever folder the input came from.
                    fileName = fileName.Replace(".xml", "");
                    textFileInvoices.WriteFile(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents\\" + fileName + "_1.xml"), content);
                }
            }
        }

        /// <summary>
        /// Opens the SEPA check-back dialog for the current filter date range.
        /// </summary>
        private void navbarItemSEPADateiCheckBack_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            using (SepaCheckBack frm = new SepaCheckBack(startDateToFilter, endDateToFilter))
            {
                frm.ShowDialog(this);

                // After the dialog closes, includedInSepaFile is cleared on every wrapper in the
                // shared cash list, so no marking made during the check stays on the loaded data.
                foreach (var cash in K3Daten.Data.CashLoaders.Instance().cashWrapperList)
                    cash.includedInSepaFile = false;
            }
        }

        private void navBarItemQuittungen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
             createReiceptDocuments();
        }

        private void navBarControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the BMD accounting interface after invoice numbers are corrected, provided the
        /// license key check and the DATEV rights check both pass.
        /// </summary>
        private void navBarItemBMDSchnittstelle_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Invoice numbers are fixed before either check, so this step runs even when the
            // license or rights check then stops the action.
            fixInvoiceNumbers();

            // The interface is blocked with a license message unless the stored BMD key equals one
            // of the two accepted strings.
            if (PropertiesClass.BMDLizenzschlüssel != "BMD-LICENSE-KEY-PLACEHOLDER"
                    && PropertiesClass.BMDLizenzschlüssel != "abcd")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Lizenzerwerben);
            }
            else if (!Login.frm_login.Instance().DatevRechte)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
            }
            else
            {

                K3Daten.tblTeilnehmer firmSelected = null;

                // Clearing the stored organizer first stops a choice from an earlier call from
                // reaching the BMD window when no chooser appears or the chooser is cancelled.
                K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = null;

                // The organizer chooser appears only when multiple organizer addresses are enabled
                // and the setting to use the organizer choice for accounting interfaces is on.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja
                    && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen)
                {
                    IQueryable<tblTeilnehmer> firmen = from c in new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                                       where c.isVeranstalter == true
                                                       select c;

                    using (DropDownDecision decisionFrm = new DropDownDecision())
                    {
                        foreach (var firma in firmen)
                            decisionFrm.comboList.Add(firma.DisplayName);

                        decisionFrm.Text = TLS_Mandantenwaehlen;
                        decisionFrm.loadForm();

                        if (decisionFrm.ShowDialog(this) == DialogResult.OK)
                        {
                            string x = decisionFrm.selectedValue;
                            // FirstOrDefault gives null when no organizer carries the chosen name,
                            // and null is then what the following window sees.
                            firmSelected = firmen.Where(c => c.DisplayName == x).FirstOrDefault();

                            K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = firmSelected;
                        }
                    }
                }

                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_BMDSchnittstellewirdgeladen);

                // The wait form stays up during navigation and is closed once GoTo returns.
                DevExpress.Metro.Navigation.Navigation.GoTo<BMDSchnittstelle.frmBMDSchnittstelle>(this);

                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Clears the transferred-to-accounting flag on the selected invoice rows so they can be
        /// exported again. It works only while the first tab is selected.
        /// </summary>
        private void buchhaltungdeaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab index 0 holds the invoice list bound to gridOP; on any other tab the action
            // stops with a message.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungsliste);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Each selected row handle is turned back into its cashTermineWrapper. Rows whose flag
            // is already false are reloaded but not saved.
            int[] selectedRows = gridOP.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(selectedRows[i]);

                    // Reload pulls the current database state and updateCashTerminToWrapper copies
                    // it into the wrapper, so the flag test below sees changes made elsewhere.
                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    if (currWrapper.Datensatz.inBuchhaltungUebertragen)
                    {
                        currWrapper.Datensatz.inBuchhaltungUebertragen = false;

                        // With replication enabled, an update entry for tblCashTermine is logged
                        // with the record's repGuid before the save.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();

                        // The wrapper is synced again after Save and the grid row refreshed, so
                        // the cleared flag shows at once.
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                        gridOP.RefreshRow(selectedRows[i]);
                    }
                }
        }

        /// <summary>
        /// Releases the selected invoice rows for SEPA again by clearing the SEPA-processed and
        /// processed flags and resetting the payment date.
        /// </summary>
        private void freigabeFürSEPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Rechnungsliste);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DatensaetzefuerSEPAfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            int[] selectedRows = gridOP.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(selectedRows[i]);

                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    // Only rows still marked as SEPA-processed are reset; for the others the
                    // reload is the only effect.
                    if (currWrapper.Datensatz.isSEPAProcessed)
                    {
                        currWrapper.Datensatz.isSEPAProcessed = false;
                        currWrapper.Datensatz.isProcessedCashTermine = false;

                        // SQL Server's datetime type cannot hold DateTime.MinValue because its
                        // lowest value is 1 January 1753, so that date serves as the empty payment
                        // date on an MSSQL connection. Other databases get DateTime.MinValue.
                        if (K3Daten.globaleWerte.Instance().dbConnect.TypeOf().ToLower().Contains("mssql"))
                            currWrapper.Datensatz.bezahltAm = DateTime.Parse("01.01.1753");
                        else
                            currWrapper.Datensatz.bezahltAm = DateTime.MinValue;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);
                    }
                }
        }

        /// <summary>
        /// Credit-note version of the accounting release: it runs only on tab 1 and reads its rows
        /// from gridViewGutschriften.
        /// </summary>
        private void freigabeBuchhaltungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            int[] selectedRows = gridViewGutschriften.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetRow(selectedRows[i]);

                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    if (currWrapper.Datensatz.inBuchhaltungUebertragen)
                    {
                        currWrapper.Datensatz.inBuchhaltungUebertragen = false;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                        gridViewGutschriften.RefreshRow(selectedRows[i]);
                    }
                }
        }

        /// <summary>
        /// Clears the cash-book transfer flag inBuchhaltungUebertragenKasse on the selected invoice
        /// rows. It requires tab 0 and reads its rows from gridOP.
        /// </summary>
        private void BuchhaltungZahlungZurücksetzen()
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            int[] selectedRows = gridOP.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(selectedRows[i]);

                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    // Only rows still marked as transferred to the cash book are changed and
                    // saved; the others are just reloaded.
                    if (currWrapper.Datensatz.inBuchhaltungUebertragenKasse)
                    {
                        currWrapper.Datensatz.inBuchhaltungUebertragenKasse = false;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                        gridOP.RefreshRow(selectedRows[i]);
                    }
                }
        }

        /// <summary>
        /// Credit-note counterpart of BuchhaltungZahlungZurücksetzen, working on tab 1 and
        /// gridViewGutschriften.
        /// </summary>
        private void BuchhaltungZahlungZurücksetzenKasseGutschriften()
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            int[] selectedRows = gridViewGutschriften.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetRow(selectedRows[i]);

                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    if (currWrapper.Datensatz.inBuchhaltungUebertragenKasse)
                    {
                        currWrapper.Datensatz.inBuchhaltungUebertragenKasse = false;
                        // For credit notes the accounting batch number is also reset to 0; the
                        // invoice version leaves BuchhaltungsstapelNummer as it is.
                        currWrapper.Datensatz.BuchhaltungsstapelNummer = 0;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                        gridViewGutschriften.RefreshRow(selectedRows[i]);
                    }
                }
        }

        /// <summary>
        /// Clears only isSEPAProcessed on the selected credit notes. Unlike the invoice version, it
        /// leaves isProcessedCashTermine and bezahltAm unchanged.
        /// </summary>
        private void freigabeSEPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DatensaetzefuerSEPAfreigeben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            int[] selectedRows = gridViewGutschriften.GetSelectedRows();

            if (selectedRows != null)
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetRow(selectedRows[i]);

                    DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                    if (currWrapper.Datensatz.isSEPAProcessed)
                    {
                        currWrapper.Datensatz.isSEPAProcessed = false;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.update, currWrapper.Datensatz.repGuid);
                        }

                        currWrapper.Datensatz.Save();
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);

                        gridViewGutschriften.RefreshRow(selectedRows[i]);
                    }
                }
        }

        /// <summary>
        /// Opens the audit trail for the record behind the focused row of the invoice grid.
        /// </summary>
        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper focusedRowHandle = (K3Daten.Data.cashTermineWrapper)gridOP.GetFocusedRow();
            K3Daten.tblCashTermine currTermin = focusedRowHandle.Datensatz;

            using (AuditTrailViewer aT = new AuditTrailViewer(currTermin))
            {
                aT.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same audit trail view, for the focused row of the credit-note grid.
        /// </summary>
        private void versionshistorieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper focusedRowHandle = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            K3Daten.tblCashTermine currTermin = focusedRowHandle.Datensatz;

            using (AuditTrailViewer aT = new AuditTrailViewer(currTermin))
            {
                aT.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same audit trail view, for the focused row of the voided-entries grid.
        /// </summary>
        private void verisonshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper focusedRowHandle = (K3Daten.Data.cashTermineWrapper)gridEntwertet.GetFocusedRow();
            K3Daten.tblCashTermine currTermin = focusedRowHandle.Datensatz;

            using (AuditTrailViewer aT = new AuditTrailViewer(currTermin))
            {
                aT.ShowDialog(this);
            }
        }

        /// <summary>
        /// Starts a trial BMD batch. After the same invoice number fix, license check and rights
        /// check as the BMD link, it passes the selected invoices that are not yet transferred to
        /// the BMD window.
        /// </summary>
        private void probestapelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fixInvoiceNumbers();

            if (PropertiesClass.BMDLizenzschlüssel != "BMD-LICENSE-KEY-PLACEHOLDER"
                && PropertiesClass.BMDLizenzschlüssel != "abcd")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Lizenzerwerben);
            }
            else if (!Login.frm_login.Instance().DatevRechte)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
            }
            else
            {
                // Example: with three rows selected, one of them already transferred, two records
                // go into currList. With no rows selected the list stays empty and the window
                // still opens.
                int[] selectedRows = gridOP.GetSelectedRows();

                List<tblCashTermine> currList = new List<tblCashTermine>();

                if (selectedRows != null)
                {
                    for (int i = 0; i < selectedRows.Length; i++)
                    {
                        K3Daten.Data.cashTermineWrapper currWrapper = (K3Daten.Data.cashTermineWrapper)gridOP.GetRow(selectedRows[i]);


                        // Each record is reloaded first, so the transferred test below uses the
                        // database state and not a stale wrapper.
                        DevExpress.Xpo.XpoDefault.Session.Reload(currWrapper.Datensatz);
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(currWrapper, currWrapper.Datensatz);


                        if (!currWrapper.Datensatz.inBuchhaltungUebertragen)
                        {
                            currList.Add(currWrapper.Datensatz);
                        }
                    }
                }

                K3Daten.tblTeilnehmer firmSelected = null;

                K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = null;

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja
                    && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen)
                {
                    IQueryable<tblTeilnehmer> firmen = from c in new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                                       where c.isVeranstalter == true
                                                       select c;

                    using (DropDownDecision decisionFrm = new DropDownDecision())
                    {
                        foreach (var firma in firmen)
                            decisionFrm.comboList.Add(firma.DisplayName);

                        decisionFrm.Text = TLS_Mandantenwaehlen;
                        decisionFrm.loadForm();

                        if (decisionFrm.ShowDialog(this) == DialogResult.OK)
                        {
                            string x = decisionFrm.selectedValue;
                            firmSelected = firmen.Where(c => c.DisplayName == x).FirstOrDefault();

                            K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = firmSelected;
                        }
                    }
                }

                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_BMDSchnittstellewirdgeladen);

                // The same records are added to the shared data.BMDCashtermineProcessList, which
                // the BMD window can read while GoTo runs.
                data.BMDCashtermineProcessList.AddRange(currList);

                // For this trial batch, the shared BMDRechnungenEntwerten flag is set to false
                // before the BMD window opens.
                K3Daten.Data.centralTempDataStore.BMDRechnungenEntwerten = false;

                DevExpress.Metro.Navigation.Navigation.GoTo<BMDSchnittstelle.frmBMDSchnittstelle>(this, currList);

                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // AddRange appends, so clearing the list after navigation keeps these records from
                // being added to the records of the next trial batch.
                data.BMDCashtermineProcessList.Clear();
            }
        }
    }
}
