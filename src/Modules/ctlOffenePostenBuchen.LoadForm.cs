/*
 * Shows open invoice items and credit notes in grids and books payments, cancellations and credit
 * tariffs against them. The control is normally used through Instance(). The parameterless
 * loadForm prepares the unit of work, the grid options, the year pre-filter and the credit-tariff
 * context menu. The handlers change the tblCashTermine records behind the rows, add a replication
 * entry when replication is on, copy the new state into the wrappers of the CashLoaders list and
 * refresh the grids. Other handlers export the grid, store grid layouts as byte arrays in
 * centralStorageEngine records, mark entries paid from an ESR file, and write DTAUS debit and
 * credit files.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using MITETOR.classes;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Field initialisers fetch the shared settings objects once, when the control is
        /// constructed, before the constructor body runs.
        /// </summary>
        globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();

        public ctlOffenePostenBuchen()
        {
            InitializeComponent();
            // Localisation runs after InitializeComponent, because the controls it updates must
            // already exist.
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Returns one shared control, creating it on the first call. Later calls return the same
        /// object, so its lists, flags and filter dates keep their state between uses of the
        /// module.
        /// </summary>
        public static ctlOffenePostenBuchen Instance()
        {
            if (_instance == null)
            {
                _instance = new ctlOffenePostenBuchen();
            }
            return _instance;
        }

        /// <summary>
        /// Settings object read when the control is constructed; the DTA code and the year
        /// pre-filter take their options from it.
        /// </summary>
        CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;

        /// <summary>
        /// Gives every amount and VAT editor of the open-item, credit (GU) and cancelled (Ent)
        /// grids the same edit mask. Plain editors take the string as EditMask, and text editors
        /// take it through Mask.EditMask. Columns not listed here keep their own mask.
        /// </summary>
        public void changeCurrencyLength(string lengthString)
        {
            repositoryItemCalcEditNetto19OP.EditMask = lengthString;
            repositoryItemCalcEditNetto7OP.EditMask = lengthString;
            repositoryItemCalcEditUST19OP.EditMask = lengthString;
            repositoryItemTextEditCashBetragOP.Mask.EditMask = lengthString;
            repositoryItemTextEditUstOP.Mask.EditMask = lengthString;
            repositoryItemCalcEditNetto0Ent.EditMask = lengthString;
            repositoryItemCalcEditNetto0GU.EditMask = lengthString;
            repositoryItemCalcEditNetto0OP.EditMask = lengthString;
            repositoryItemCalcEditNetto19GU.EditMask = lengthString;
            repositoryItemCalcEditNetto19OP.EditMask = lengthString;
            repositoryItemCalcEditNetto7GU.EditMask = lengthString;
            repositoryItemCalcEditNetto7OP.EditMask = lengthString;
            repositoryItemCalcEditUst19Ent.EditMask = lengthString;
            repositoryItemCalcEditUST19GU.EditMask = lengthString;
            repositoryItemCalcEditUST19OP.EditMask = lengthString;
            repositoryItemCalcEditust7ENt.EditMask = lengthString;
            repositoryItemCalcEditUST7Gu.EditMask = lengthString;
            repositoryItemCalcEditUst7OP.EditMask = lengthString;
            repositoryItemCalcEditUST8GU.EditMask = lengthString;
            repositoryItemTextEditBetragENT.Mask.EditMask = lengthString;
            repositoryItemTextEditBetragGU.Mask.EditMask = lengthString;
            repositoryItemTextEditCashBetragOP.Mask.EditMask = lengthString;
            repositoryItemTextEditCashUSTGU.Mask.EditMask = lengthString;
            repositoryItemTextEditUSTEnt.Mask.EditMask = lengthString;
            repositoryItemTextEditUSTEntwertet.Mask.EditMask = lengthString;
            repositoryItemTextEditUSTGU.Mask.EditMask = lengthString;
            repositoryItemTextEditUstOP.Mask.EditMask = lengthString;
            repositoryItemTextEditUSTOpGesamt.Mask.EditMask = lengthString;
        }

        centralTempDataStore data = centralTempDataStore.Instance();
        /// <summary>
        /// Flags and lists below keep their values across calls, because the control is shared
        /// through Instance().
        /// </summary>
        bool allreadyLoaded = false;

        /// <summary>
        /// Open invoice entries; dtaErstellen takes its direct debits from this list, and the ESR
        /// handler looks entries up in it.
        /// </summary>
        public List<cashTermineWrapper> cashREList = new List<cashTermineWrapper>();
        /// <summary>
        /// Credit note entries; dtaErstellen takes its credit transfers from this list.
        /// </summary>
        public List<cashTermineWrapper> cashGutList = new List<cashTermineWrapper>();
        public List<cashTermineWrapper> cashMahnungen = new List<cashTermineWrapper>();
        public List<cashTermineWrapper> cashEntwertet = new List<cashTermineWrapper>();
        List<cashTermineWrapper> alreadyProcessedMahnungen = new List<cashTermineWrapper>();
        globaleWerte globalWerte = globaleWerte.Instance();
        BindingList<massenVersandDatensaetze> MassenVersandList = new BindingList<massenVersandDatensaetze>();
        Dictionary<int, string> dictPdfDocs = new Dictionary<int, string>();
        Dictionary<string, string> barDict = new Dictionary<string, string>();
        Dictionary<string, string> barDict1 = new Dictionary<string, string>();
        Dictionary<string, string> barDictTL = new Dictionary<string, string>();
        Dictionary<string, string> barKurslisteDict = new Dictionary<string, string>();
        Dictionary<int, string> dictAttachmentsFromCourseBasics = new Dictionary<int, string>();
        /// <summary>
        /// The special accounting right is read once, when the control is constructed; changing the
        /// user's rights later does not update this value.
        /// </summary>
        bool valDecryptRechte = classes.Benutzerrechte.Instance().UserPropertiesFile.SonderrechtBuchhaltungMitUeberschriebDesRechtAufVergessens;
        DataTable dtVeranstalter = new DataTable();
        /// <summary>
        /// Participant IDs (TNID) that hold a current special discount card; the parameterless
        /// loadForm fills it.
        /// </summary>
        List<int> RabattkartenInUse = new List<int>();
        /// <summary>
        /// Ensures that the credit-tariff menu items are added to the context menu only once,
        /// however often loadForm runs.
        /// </summary>
        bool gutschriftstarifeAlreadyAdded = false;
        /// <summary>
        /// Reminder level of the entry last handled by the delete handler; 0 means it is not a
        /// reminder.
        /// </summary>
        int MahnStufe = 0;
        string VAName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Restores the first stored layout whose DocName contains the link's Tag text. If no
        /// stored layout matches, the grid layout is left as it is.
        /// </summary>
        void b_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            string g = e.Link.Item.Tag.ToString();
            foreach (centralStorageEngine cc in cent)
            {
                if (cc.DocName.Contains(g))
                {
                    using (MemoryStream ms = new MemoryStream(cc.doc))
                    {
                        this.gridOP.RestoreLayoutFromStream(ms);
                        ms.Close();
                        ms.Dispose();
                    }
                    break;
                }
            }
            // The reminder level column is hidden after the restore, whether or not a layout
            // matched, so a stored layout cannot show it again.
            colMahnstufe.Visible = false;
        }

        void b1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The link's Tag holds an organiser ID as text; Convert.ToInt32 throws if it is not
            // numeric.
            string fi = e.Link.Item.Tag.ToString();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            dtaErstellen(Convert.ToInt32(fi));
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Until loadForm narrows them, the filter dates cover the whole DateTime range.
        /// </summary>
        DateTime startDateToFilter = DateTime.MinValue;
        DateTime endDateToFilter = DateTime.MaxValue;
        bool itemCheck = true;

        /// <summary>
        /// Prepares the control before it is shown: rights, grid options, discount cards, the year
        /// pre-filter and the credit-tariff menu. It runs again each time the module is opened, so
        /// each step is written to be repeatable or guarded.
        /// </summary>
        public void loadForm()
        {
            // The unit of work is created only on the first call and is then reused; the layout
            // save handler also commits through it.
            if (uow == null) uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            setRights();
            gridOP.OptionsView.AllowCellMerge = false;
            gridOP.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            gridOP.OptionsSelection.MultiSelect = true;

            string workingdir = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");

            // Query over the participants' tariffs; it is used only when a discount card is
            // configured.
            XPQuery<tblTarifeTeilnehmer> db = new XPQuery<tblTarifeTeilnehmer>(uow);

            if (!string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.SpecialDiscountCardInFinancialData))
            {
                // Collects the participants whose tariff matches the configured discount-card
                // repGuid and has not expired. The results are added to RabattkartenInUse, which
                // is not cleared first.
                var selResult = (from c in db
                                 where c.RefIDToTarif.repGuid == MITETOR.classes.publicProperties.Instance().PropertiesClass.SpecialDiscountCardInFinancialData && c.Expired == false
                                 select c.RefToTeilnehmer.TNID).ToList();
                RabattkartenInUse.AddRange(selResult);
            }

            // The documents folder under the program directory is the default folder of the
            // dialogs and the target of the DTAUS files, so it is created here if it is missing.
            if (!System.IO.Directory.Exists(workingdir))
            {
                System.IO.Directory.CreateDirectory(workingdir);
            }

            dbconnect = globaleWerte.Instance().dbConnect;
            gridOP.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            gridViewGutschriften.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;

            // The layout list is refreshed before the navigation groups below are shown or hidden.
            refreshListView();

            if (PropertiesClass.nutzeESR)
            {
                navBarGroupESR.Visible = true;
            }
            else
            {
                navBarGroupESR.Visible = false;
            }

            // The override item is enabled only when the user property holds Not_allowed; any
            // other value disables it.
            if (classes.Benutzerrechte.Instance().UserPropertiesFile.KassenBankAbgleichUeberschreiben == UserProperties.RechteInvers.Not_allowed) navBarItemKassenBankagbleichUeberschreiben.Enabled = true; else navBarItemKassenBankagbleichUeberschreiben.Enabled = false;

            // itemCheck stays false while the year list is rebuilt and checked in code below, and
            // it is set back to true afterwards.
            itemCheck = false;
            // If there are no cash entries, Min and Max throw. The empty catch then keeps both
            // values at today, so the year list holds only the current year.
            DateTime start = DateTime.Today;

            DateTime ende = DateTime.Today;

            try
            {
                // Only execution dates after the 1753 cut-off count when the earliest and latest
                // year are found.
                start = CashLoaders.Instance()._xpCashTermine.Where(c => c.Ausfuehrungstermin > DateTime.Parse("01.01.1753")).Min(x => x.Ausfuehrungstermin);
                ende = CashLoaders.Instance()._xpCashTermine.Where(c => c.Ausfuehrungstermin > DateTime.Parse("01.01.1753")).Max(x => x.Ausfuehrungstermin);
            }
            catch { }

            int startJahr = start.Year;
            int endeJahr = ende.Year;
            int aktuellesJahr = DateTime.Today.Year;

            lstJahreszahlen.Items.Clear();
            // One list entry for each year from the earliest to the latest execution year. For
            // example, data from Y-3 to Y+1 gives five entries.
            for (int i = startJahr; i <= endeJahr; i++) lstJahreszahlen.Items.Add(i.ToString());
            if (PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == CProperties.finanzdatenLadenMitJahresverhalten.nurAktuellesJahr)
            {
                navBarGroupFinanzdatenPreFilter.Visible = true;
                foreach (CheckedListBoxItem item in lstJahreszahlen.Items)
                {
                    // Checks every year from the earlier to the later of the last year that has
                    // data and the current year, and the filter range spans the same years.
                    // Example: current year Y with data up to Y+2 checks Y, Y+1 and Y+2 and
                    // filters from 01.01.Y to 31.12.(Y+2) 23:00.
                    int jahr;
                    if (int.TryParse(item.ToString(), out jahr) && jahr >= Math.Min(endeJahr, aktuellesJahr) && jahr <= Math.Max(endeJahr, aktuellesJahr))
                    {
                        item.CheckState = CheckState.Checked;
                        startDateToFilter = DateTime.Parse("01.01." + Math.Min(endeJahr, aktuellesJahr).ToString());
                        DateTime da1 = DateTime.Parse("31.12." + Math.Max(endeJahr, aktuellesJahr).ToString());
                        endDateToFilter = da1.AddHours(23);
                    }
                    else
                        item.CheckState = CheckState.Unchecked;
                }
            }
            else if (PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == CProperties.finanzdatenLadenMitJahresverhalten.plusminus2Jahre)
            {
                // For the plus-minus mode, the years are taken from today's date and not from the
                // data. The filter runs from 01.01.(Y-2) to 31.12.(Y+1) 23:00.
                startJahr = DateTime.Parse("01.01." + DateTime.Today.AddYears(-2).Year.ToString()).Year;
                endeJahr = DateTime.Parse("31.12." + DateTime.Today.AddYears(1).Year.ToString()).Year;
                int jahrMinus1 = DateTime.Parse("31.12." + DateTime.Today.AddYears(-1).Year.ToString()).Year;
                // AddYears(0) is the current year, so the checks below mark Y-2, Y-1 and Y. Years
                // missing from the data-based list have no item to check.
                int jahrPlus1 = DateTime.Parse("31.12." + DateTime.Today.AddYears(0).Year.ToString()).Year;
                startDateToFilter = DateTime.Parse("01.01." + startJahr.ToString());
                DateTime da1 = DateTime.Parse("31.12." + endeJahr.ToString());
                endDateToFilter = da1.AddHours(23);


                navBarGroupFinanzdatenPreFilter.Visible = true;
                foreach (CheckedListBoxItem item in lstJahreszahlen.Items)
                {
                    // Items are compared as text with the computed years; every other item is
                    // unchecked.
                    if (item.ToString() == startJahr.ToString() || aktuellesJahr.ToString() == item.ToString() || item.ToString() == jahrMinus1.ToString() || item.ToString() == jahrPlus1.ToString())
                    {
                        item.CheckState = CheckState.Checked;
                    }
                    else
                        item.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                // In any other mode the pre-filter group is hidden, and the filter dates keep
                // their earlier values.
                navBarGroupFinanzdatenPreFilter.Visible = false;
            }

            itemCheck = true;

            #region Gutschriftstarife inkludieren
            // Adds a context menu item for each configured payout tariff, but only on the first
            // call, through gutschriftstarifeAlreadyAdded.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus && !gutschriftstarifeAlreadyAdded)
            {
                // The setting holds tariff IDs. Each entry must be numeric, because
                // Convert.ToInt32 throws otherwise; IDs without a matching tariff are skipped.
                List<string> TarifIDAuszahlungslisten = HelperClassStreamHelper.convertToList(MITETOR.classes.publicProperties.Instance().PropertiesClass.TarifIDsAuszahlungsmechanismus);

                List<tblMitgliedschaft> loopListTarif = new List<tblMitgliedschaft>();
                foreach (string loopstr in TarifIDAuszahlungslisten)
                {
                    int tarifID = Convert.ToInt32(loopstr);
                    tblMitgliedschaft LoopTarif = dbLookUp.getMitgliedschaftByID(tarifID);
                    if (LoopTarif != null) loopListTarif.Add(LoopTarif);
                }

                foreach (tblMitgliedschaft tarif in loopListTarif)
                {
                    // Each menu item carries its tariff in Tag; Item_Click1 reads it back from
                    // there.
                    ToolStripMenuItem menuitem1 = new ToolStripMenuItem();
                    menuitem1.Name = "Gutschriftstarif: " + tarif.Description;
                    menuitem1.Size = new System.Drawing.Size(280, 22);
                    menuitem1.Text = "Gutschriftstarif: " + tarif.Description;
                    menuitem1.Click += new EventHandler(Item_Click1);
                    menuitem1.Tag = tarif;
                    this.contextMenuStripRechnungen.Items.Add(menuitem1);
                }
                gutschriftstarifeAlreadyAdded = true;
            }
            #endregion
        }

        private bool boolnoReload = false;

        /// <summary>
        /// Second entry point: it takes the connection from the caller, applies the standard
        /// layout, and then applies a stored start view if one exists.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect, tblTeilnehmer teil)
        {
            string workingdir = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");

            if (!System.IO.Directory.Exists(workingdir))
            {
                System.IO.Directory.CreateDirectory(workingdir);
            }

            // The data source is set before the layouts are restored, so the layouts apply to
            // bound columns.
            handleDataSource();
            dbconnect = _dbconnect;
            RestoreStandardLayout();

            refreshListView();

            // Only the first stored layout marked as start view is used.
            centralStorageEngine cen = cent.Where(c => c.isStartAnsicht == true).FirstOrDefault();
            if (cen != null)
            {
                using (MemoryStream ms = new MemoryStream(cen.doc))
                {
                    this.gridOP.RestoreLayoutFromStream(ms);
                    ms.Close();
                    ms.Dispose();
                    // The options are set after the restore, so they hold whatever the stored
                    // layout contains. Unlike the other loadForm, this one selects cells, not
                    // rows.
                    gridOP.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
                    gridOP.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    gridOP.OptionsMenu.ShowConditionalFormattingItem = true;
                    gridOP.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    gridOP.OptionsPrint.PrintPreview = true;
                    gridOP.OptionsSelection.MultiSelect = true;
                    gridOP.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                    gridOP.OptionsView.EnableAppearanceEvenRow = true;
                    gridOP.OptionsView.RowAutoHeight = true;
                    gridOP.OptionsView.ShowAutoFilterRow = true;
                    gridOP.OptionsView.ShowDetailButtons = false;
                    gridOP.OptionsView.ShowFooter = true;
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dtaErstellen(0);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The short date of today without its dots goes into the file name; a date shown
                // as dd.MM.yyyy becomes ddMMyyyy.
                string heute = DateTime.Today.Date.ToShortDateString();
                heute = heute.Replace(".", "");
                sfd.FileName = "AktuelleOPAnsicht" + heute + ".pdf";
                sfd.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
                // Exports the grid's current view, with its filter and grouping, to the chosen
                // file only when the user confirms the dialog.
                if (sfd.ShowDialog(this) == DialogResult.OK) genewr.ExportToPdf(sfd.FileName);
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                string heute = DateTime.Today.Date.ToShortDateString();
                heute = heute.Replace(".", "");
                sfd.FileName = "AktuelleOPAnsicht" + heute + ".xls";
                sfd.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (sfd.ShowDialog(this) == DialogResult.OK) genewr.ExportToXls(sfd.FileName);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            genewr.ShowPrintPreview();
        }

        /// <summary>
        /// Stores the current grid layout as a template record named after the chosen file.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml");
                sfd.Filter = globaleWerte.Instance().Produktname + " GridTemplate (*.kogtl)|*.kogtl";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // The layout is first written to the chosen file. The file is deleted after
                    // the record is saved, so the template exists only in the database.
                    this.gridOP.SaveLayoutToXml(sfd.FileName);
                    centralStorageEngine ce = new centralStorageEngine(uow);
                    System.IO.FileInfo fi = new System.IO.FileInfo(sfd.FileName);
                    ce.topic = fi.Name;
                    ce.DocName = fi.Name;
                    ce.docExt = fi.Extension;
                    // The record's doc bytes come from the grid; b_LinkClicked and the start-view
                    // restore read them back with RestoreLayoutFromStream.
                    ce.doc = HelperClassStreamHelper.GetBuffer(gridOP);
                    ce.Save();
                    fi.Delete();
                    // Commits through the shared unit of work, which must already exist from
                    // loadForm.
                    uow.CommitChanges();
                }
                sfd.Dispose();
            }
            // The list is refreshed even when the dialog was cancelled.
            refreshListView();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Handles the delete command for the focused entry. Reminders are refused, and only
        /// entries already marked forDeletion can go.
        /// </summary>
        private void barButtonItemEintragLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cashTermineWrapper ctw = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            // The record is fetched again by ID, so the checks below use stored data and not a
            // possibly stale wrapper.
            tblCashTermine ti = ctw == null ? null : dbLookUp.getCashTerminByID(ctw.AutoIDCashTermin);

            if (ti == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
            }
            else
            {
                // The reload and wrapper update ensure that the grid row matches the database
                // before the user decides.
                XpoDefault.Session.Reload(ti);
                CashLoaders.updateCashTerminToWrapper(ctw, ti);

                try
                {
                    // A failure while reading the level counts as level 0, that is, not a
                    // reminder.
                    MahnStufe = ti.Mahnstufe;
                }
                catch { MahnStufe = 0; }

                // Reminder entries have their own delete command, so only level 0 can go on.
                if (MahnStufe != 0)
                {
                    XtraMessageBox.Show(this, TLS_MahnungenloeschenmitBefehl);
                }
                else if (ti.forDeletion)
                {
                    // On confirmation the record is flagged entwertet and saved rather than
                    // removed from the database. The replication entry is set before the save.
                    if (DialogResult.Yes == XtraMessageBox.Show(this, TLS_Eintragwirklichunwiederbringlichloeschen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo))
                    {
                        if (globaleWerte.Instance().nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, ti.repGuid, null);
                        ti.entwertet = true;
                        ti.Save();
                        // Removing the wrapper from the shared list takes the row out of the
                        // open-item views without a full reload.
                        CashLoaders.Instance().cashWrapperList.Remove(ctw);
                    }
                    else XtraMessageBox.Show(this, TLS_AuswahlnochmalueberpruefenFehler);
                    // The refresh runs whether or not the user confirmed; the wrapper is removed
                    // from the shared list only after confirmation.
                    refreshGridData();
                }
                else
                {
                    // Entries that are neither reminders nor marked forDeletion are not changed.
                    XtraMessageBox.Show(this, TLS_EsliegtkeineStornierungvor);

                }
            }
        }

        /// <summary>
        /// Reads an ESR file and marks as paid today every unprocessed entry whose short coding
        /// line, without spaces, appears in any line of the file.
        /// </summary>
        private void barButtonItemESRDateiVerarbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> dateiInhalt = new List<string>();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The wait form is opened only if it is not already showing.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_ESRDateneinlesen);

            string zeile;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
                ofd.Filter = "ESR (*.V11)|*.V11";
                // If the dialog is cancelled, dateiInhalt stays empty; the loop below still runs
                // but matches nothing.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    string textCurrenttextstring = System.IO.Path.GetFileName(ofd.FileName);
                    System.IO.StreamReader esrReader = new System.IO.StreamReader(ofd.FileName);
                    while ((zeile = esrReader.ReadLine()) != null)
                    {
                        dateiInhalt.Add(zeile);
                    }
                }

                // A separate unit of work for the ESR matching; all changes are committed together
                // after the loop.
                using (UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {
                    XPQuery<tblCashTermine> tt = new XPQuery<tblCashTermine>(uow);
                    // Only entries not yet processed are compared, so an entry that was already
                    // paid is not booked a second time.
                    IQueryable<tblCashTermine> queryTest = from c in tt where c.isProcessedCashTermine == false select c;
                    foreach (tblCashTermine testCash in queryTest)
                    {
                        // Each entry is reloaded before its coding line is compared.
                        procHelper.reloadCashtermin(testCash);
                        string Empfangsschein = testCash.ESRCodierZeileKurz != null ? testCash.ESRCodierZeileKurz : string.Empty;
                        Empfangsschein = Empfangsschein.Replace(" ", "");
                        // Entries without a coding line are skipped, because an empty string is
                        // contained in every line and would match any file.
                        if (string.IsNullOrEmpty(Empfangsschein)) continue;
                        foreach (string loopString in dateiInhalt)
                        {
                            // Plain substring test: the coding line may sit anywhere in a file
                            // line, and the first matching line wins.
                            if (loopString.Contains(Empfangsschein))
                            {
                                testCash.processedSpecialESR = true;
                                testCash.isProcessedCashTermine = true;
                                testCash.bezahltAm = System.DateTime.Today;
                                // The process text and paymentManuallyDocumented = false set the
                                // booking apart from manual payments.
                                testCash.ProcessIDCashTermine = "ESR Datei eingelesen";
                                testCash.paymentManuallyDocumented = false;
                                if (globaleWerte.Instance().nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, testCash.repGuid, null);
                                testCash.Save();

                                // The shared wrapper list holds the entry only when its year
                                // is loaded; then its row shows the payment at once.
                                cashTermineWrapper cw = CashLoaders.Instance().cashWrapperList.Where(c1 => c1.AutoIDCashTermin == testCash.AutoIDCashTermin).SingleOrDefault();
                                if (cw != null) CashLoaders.copyCashTerminToWrapper(cw, testCash);

                                // cashREList holds invoices only, so a reminder paid through
                                // its slip has no entry there.
                                cashTermineWrapper wp = cashREList.Where(c11 => c11.AutoIDCashTermin == testCash.AutoIDCashTermin).SingleOrDefault();
                                wp = cw;

                                // Once an entry is matched, no further lines are checked for it.
                                break;
                            }
                        }
                    }
                    uow.CommitChanges();
                }
            }
            // The grid is refreshed after the commit, whether or not a file was read.
            refreshGridData();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Books the credit tariff of the clicked menu item (its Tag) for the customer of the
        /// focused invoice: the tariff form opens with only this tariff offered, and the entries
        /// it writes are added to the lists.
        /// </summary>
        void Item_Click1(object sender, EventArgs e)
        {
            tblMitgliedschaft gutschriftsTarif = (tblMitgliedschaft)((ToolStripMenuItem)sender).Tag;
            // The focused invoice row gives the customer; without a focused row the handler stops.
            cashTermineWrapper rechnung = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (rechnung == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                return;
            }
            // Reloads the invoice entry, so the customer and orderer below come from current data.
            procHelper.reloadCashtermin(rechnung);
            tblTeilnehmer kunde = rechnung.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // Checks whether the customer already holds this tariff; if so, the booking goes on
            // only when the user answers Yes.
            bool schonGebucht = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Any(t => t.RefToTeilnehmer == kunde && t.RefIDToTarif == gutschriftsTarif);
            if (schonGebucht && XtraMessageBox.Show(this, TLS_Gutschriftstarifbereitsangelegt, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            MITETOR.Booking.frmBookingTarifSpecs tarifForm = MITETOR.Booking.frmBookingTarifSpecs.Instance();
            tarifForm.mehrfachBuchung = false;
            // An external orderer is used when the invoice's participant and orderer differ.
            tarifForm.boolNutzeExterneBestellerID = rechnung.TNID != rechnung.BestellerTNID;
            tarifForm.BestellerID = rechnung.Datensatz.Besteller;
            tarifForm.specificProductList.Add(gutschriftsTarif.AutoIDMitgliedschaft);
            // The tariff form offers only the IDs in specificProductList, which here holds just
            // this tariff.
            tarifForm.TariflistenFilter = MITETOR.Booking.frmBookingTarifSpecs.FilterTarifListe.SpecificIDFilter;
            tarifForm.loadForm(kunde);
            if (tarifForm.ShowDialog(this) == DialogResult.OK)
            {
                // After a confirmed booking, the entries that the form wrote are loaded into the
                // shared list before the grid refreshes.
                CashLoaders.Instance().loadAdditionalCashTermine();
                refreshGridData();
            }
        }

        /// <summary>
        /// The navigation links reuse the toolbar handlers; those handlers do not read their event
        /// arguments, so null is passed.
        /// </summary>
        private void navBarItemExportPDF_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            barButtonItem2_ItemClick(sender, null);
        }

        private void navBarItemExportXLS_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            barButtonItem3_ItemClick(sender, null);
        }

        private void navBarItemPrint_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            barButtonItem4_ItemClick(sender, null);
        }

        private void navBarItemAnsichtSpeichern_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            lblSaveTemplate_Click(sender, e);
        }

        private void navBarItemESREinlesen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            barButtonItemESRDateiVerarbeiten_ItemClick(sender, null);
        }

        #region DTA

        /// <summary>
        /// The DTAUS files written last (debits, credit transfers); "DTA Kontrolle" shows their
        /// control sums.
        /// </summary>
        List<MITETOR.DTAUS.DatensatzA> letzteDTADateien = new List<MITETOR.DTAUS.DatensatzA>();

        private void navBarItemDTAErstellen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // 0 means no organiser filter, and the company account from the settings is used.
            int veranstalterID = 0;
            // With several organisers, each with its own account, the file is written for one of
            // them.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.mehrere_VeranstalterAktiv
                && PropertiesClass.BWLErlaubeMehrereFirmenKonten == CProperties.mehrereKonten.multi)
            {
                using (MITETOR.helperForms.DropDownDecision auswahl = new MITETOR.helperForms.DropDownDecision())
                {
                    // The organisers' display names fill the choice list; the chosen name is
                    // looked up again in the same table.
                    foreach (DataRow veranstalter in dtVeranstalter.Rows)
                        auswahl.comboList.Add(veranstalter["DisplayName"].ToString());
                    auswahl.Text = TLS_Mandantenwaehlen;
                    auswahl.loadForm();
                    if (auswahl.ShowDialog(this) == DialogResult.Cancel)
                        return;
                    // If two organisers share a display name, the first row wins. If no row
                    // matches, veranstalterID stays 0 and the company account is used.
                    DataRow gewaehlt = dtVeranstalter.Rows.Cast<DataRow>().FirstOrDefault(r => r["DisplayName"].ToString() == auswahl.selectedValue);
                    if (gewaehlt != null)
                        veranstalterID = Convert.ToInt32(gewaehlt["TNID"]);
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            dtaErstellen(veranstalterID);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void navBarItemDTAKontrolle_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The list holds the files of the last DTA run only; before any run, or after a run
            // that wrote nothing, it is empty.
            if (letzteDTADateien.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeinDatensatzgefunden);
                return;
            }
            string kontrolle = string.Empty;
            foreach (MITETOR.DTAUS.DatensatzA datei in letzteDTADateien)
            {
                MITETOR.DTAUS.DatensatzASumInfo summen = datei.GetSumInfo();
                // The sums are kept in cents, so a total of 12345 is shown as 123.45; the account
                // and bank code sums are check totals.
                kontrolle += string.Format(TLS_DTAKontrollsummen, MITETOR.DTAUS.Helper.TransactionTypeToString(datei.TransactionType), summen.CountC, summen.SummeEuro / 100M, summen.SummeKontoNr, summen.SummeBLZ) + Environment.NewLine;
            }
            XtraMessageBox.Show(this, kontrolle);
        }

        /// <summary>
        /// Writes the DTAUS files into the documents folder: a debit file (LK) for the open
        /// invoice entries paid by direct debit and a credit transfer file (GK) for the open
        /// credit notes, each entry with the customer's account number and bank code. The ordering
        /// account is the organiser's first bank account (VeranstalterID above 0) or the company
        /// account of the settings. Entries written are marked as transferred (isSEPAProcessed), so
        /// a later run does not write them again; entries without usable account data are left
        /// out.
        /// </summary>
        private void dtaErstellen(int VeranstalterID)
        {
            string auftraggeber;
            uint blzAuftraggeber;
            ulong ktoAuftraggeber;
            // With an organiser, its first stored bank account is the ordering account. A
            // non-numeric bank code or account number stops the run with a message.
            if (VeranstalterID > 0)
            {
                tblTeilnehmer veranstalter = dbLookUp.getTeilnehmerByID(VeranstalterID);
                tblKonto bank = veranstalter == null ? null : veranstalter.TeilnehmerBank.FirstOrDefault();
                if (bank == null || !uint.TryParse(bank.Blz, out blzAuftraggeber) || !ulong.TryParse(bank.Konto, out ktoAuftraggeber))
                {
                    XtraMessageBox.Show(this, TLS_KontodatenhinterlegenbeiVeranstalter);
                    return;
                }
                // The account holder is used as the ordering name, or the organiser's display name
                // if the holder is empty.
                auftraggeber = string.IsNullOrEmpty(bank.KontoInhaber) ? veranstalter.DisplayName : bank.KontoInhaber;
            }
            else
            {
                // A German IBAN holds the bank code and the account number: DEpp BBBBBBBB KKKKKKKKKK.
                string iban = (PropertiesClass.SEPAIbanFirmenkonto ?? string.Empty).Replace(" ", "").ToUpper();
                // Only a German IBAN of exactly 22 characters is accepted. For example, DE00 1234
                // 5678 0123 4567 89 gives the bank code 12345678 and the account number 123456789.
                if (iban.Length != 22 || !iban.StartsWith("DE") || !uint.TryParse(iban.Substring(4, 8), out blzAuftraggeber) || !ulong.TryParse(iban.Substring(12, 10), out ktoAuftraggeber))
                {
                    XtraMessageBox.Show(this, TLS_KontoinformationenUnternehmenfehlen);
                    return;
                }
                auftraggeber = PropertiesClass.NameDesKunden;
            }

            // Entries that are processed, already written to a DTA file, or paid in cash are not
            // open. With an organiser ID, only that organiser's entries count.
            Func<cashTermineWrapper, bool> offen = c => !c.isProcessedCashTermine && !c.isSEPAProcessed && !c.Barzahlung
                && (VeranstalterID == 0 || c.VeranstalterAdresseTNID == VeranstalterID);
            // Debits also need a payment method marked SEPA-based; an entry without a known method
            // gives null and is excluded.
            List<cashTermineWrapper> lastschriften = cashREList.Where(offen).Where(c => MITETOR.classes.CHelperClasses.getZahlungsmethode(c.Datensatz.Zahlart)?.isSEPABased == true).ToList();
            List<cashTermineWrapper> gutschriften = cashGutList.Where(offen).ToList();

            // The control list is cleared first, so it holds only the files of this run.
            letzteDTADateien.Clear();
            List<cashTermineWrapper> geschrieben = new List<cashTermineWrapper>();
            // Both files are written before any entry is marked, and both fill the same list of
            // written entries.
            int anzahlLastschriften = dtaDateiSchreiben(MITETOR.DTAUS.TransactionType.LastschriftKundenseitig, MITETOR.DTAUS.TransactionMode.LastschriftEinzugsermaechtigungsverfahren, lastschriften, auftraggeber, blzAuftraggeber, ktoAuftraggeber, geschrieben);
            int anzahlGutschriften = dtaDateiSchreiben(MITETOR.DTAUS.TransactionType.GutschriftKundenseitig, MITETOR.DTAUS.TransactionMode.UeberweisungsGutschrift, gutschriften, auftraggeber, blzAuftraggeber, ktoAuftraggeber, geschrieben);
            // If no entry had usable account data, no file was written and nothing is marked.
            if (geschrieben.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeinDatensatzgefunden);
                return;
            }

            foreach (cashTermineWrapper eintrag in geschrieben)
            {
                // Marking isSEPAProcessed keeps the filter above from picking these entries up
                // again in a later run.
                eintrag.Datensatz.isSEPAProcessed = true;
                if (globaleWerte.Instance().nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, eintrag.Datensatz.repGuid, null);
                eintrag.Datensatz.Save();
                // The wrapper takes over the saved state, so refreshing both grids shows the new
                // status.
                CashLoaders.updateCashTerminToWrapper(eintrag, eintrag.Datensatz);
            }
            genewr.RefreshDataSource();
            dGVGutschriften.RefreshDataSource();
            XtraMessageBox.Show(this, string.Format(TLS_Exporterfolgreich, anzahlLastschriften, anzahlGutschriften) + Environment.NewLine + TLS_ErgebnisseinOrdnergespeichert);
        }

        /// <summary>
        /// Writes one DTAUS file of the given type for the entries that carry a numeric account
        /// number and bank code; returns the number of entries written and adds them to
        /// geschrieben.
        /// </summary>
        private int dtaDateiSchreiben(MITETOR.DTAUS.TransactionType art, MITETOR.DTAUS.TransactionMode modus, List<cashTermineWrapper> eintraege, string auftraggeber, uint blzAuftraggeber, ulong ktoAuftraggeber, List<cashTermineWrapper> geschrieben)
        {
            // The A record carries the ordering account; each C record added below repeats it
            // beside the customer's data.
            MITETOR.DTAUS.DatensatzA datei = new MITETOR.DTAUS.DatensatzA();
            datei.TransactionType = art;
            datei.BLZAuftraggeber = blzAuftraggeber;
            datei.KtoAuftraggeber = ktoAuftraggeber;
            datei.Auftraggeber = auftraggeber;
            datei.Datum = DateTime.Today;
            int anzahl = 0;
            foreach (cashTermineWrapper eintrag in eintraege)
            {
                uint blzKunde;
                ulong ktoKunde;
                // Entries whose stored bank code or account number is not numeric are skipped
                // without a message.
                if (!uint.TryParse(eintrag.Datensatz.Blz, out blzKunde) || !ulong.TryParse(eintrag.Datensatz.Konto, out ktoKunde))
                    continue;
                MITETOR.DTAUS.DatensatzC satz = new MITETOR.DTAUS.DatensatzC();
                satz.BLZKunde = blzKunde;
                satz.KtoKunde = ktoKunde;
                satz.BLZAuftraggeber = blzAuftraggeber;
                satz.KtoAuftraggeber = ktoAuftraggeber;
                satz.Mode = modus;
                // DTAUS amounts are whole cents.
                satz.Betrag = (ulong)Math.Round(eintrag.CashBetrag * 100M, MidpointRounding.AwayFromZero);
                // The account holder is the recipient name, or the customer's display name if the
                // holder is empty.
                satz.Kundenname = string.IsNullOrEmpty(eintrag.Datensatz.KontoInhaber) ? eintrag.DislplayNameKunde ?? string.Empty : eintrag.Datensatz.KontoInhaber;
                satz.Auftraggeber = auftraggeber;
                // The reference text is "Beleg" followed by the entry's summary group number; the
                // second reference line holds the course name.
                satz.Verwendungszweck = "Beleg " + eintrag.GroupForSummaryInt.ToString();
                satz.VerwendungszweckAuftraggeber = eintrag.KursBezeichung ?? string.Empty;
                datei.AddDatensatzC(satz);
                geschrieben.Add(eintrag);
                anzahl++;
            }
            // With no usable entry, no file is created and the list of written files is not
            // changed.
            if (anzahl == 0)
                return 0;

            // The file name holds the transaction type and a time stamp to the second, so a debit
            // file and a credit file from the same run have different names.
            string dateiName = "DTAUS_" + MITETOR.DTAUS.Helper.TransactionTypeToString(art) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
            // The file is written as ASCII, so characters outside ASCII, such as umlauts, come out
            // as question marks.
            File.WriteAllText(Path.Combine(streamHelper.AssemblyDirectory, "documents", dateiName), datei.ToString(), System.Text.Encoding.ASCII);
            letzteDTADateien.Add(datei);
            return anzahl;
        }

        #endregion
    }
}
