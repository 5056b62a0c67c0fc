/*
 * Event handlers of the open-items control: they assign a reconciliation account number to
 * selected rows, reload payment terms for the checked years, open a customer balance dialog from
 * four grids, and build SEPA files. createSepaFile walks every visible row of gridOP and pulls in
 * each row's whole summary group from the shared CashLoaders wrapper list. It aborts when any
 * group member lacks a SEPA-based payment method or the state check fails. Otherwise it writes one
 * file, or one file per combination of payment day, SEPA core and sequence state. Afterwards it
 * reloads the touched records from the XPO session and copies them back into their wrappers so the
 * grids show stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten.helperForms;
using System.Threading;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using KursOrganizer;
using K3Daten;
using K3Daten.Data;
using Subsembly.Sepa;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        #region events

        /// <summary>
        /// Writes one account number into KontonummerBankabgleich of each selected row that is not
        /// yet in accounting. If the configured account list is empty, no dialog appears and an
        /// empty number is written.
        /// </summary>
        private void eigeneKontonummerAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] selRows = gridOP.GetSelectedRows();
            if (selRows.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NOTHING_SELECTED);
                return;
            }

            // The configured accounts come from PropertiesClass.KontoNummernFuerOposListe and are
            // offered in the dialog in that order.
            List<string> kontolist = K3Daten.HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
            string KontoNummerToAdd = string.Empty;
            if (kontolist.Count > 0)
            {
                string StringKonto = string.Empty;
                using (K3Daten.helperForms.DropDownDecision Instance = new K3Daten.helperForms.DropDownDecision())
                {
                    Instance.comboList.AddRange(kontolist);
                    // TLS_Bargeld is added after the configured accounts. Picking it leaves
                    // KontoNummerToAdd empty, so the saved account number is cleared. Cancelling
                    // the dialog returns before any row is touched.
                    Instance.comboList.Add(TLS_Bargeld);
                    Instance.loadForm();
                    Instance.Text = TLS_Kontoauswaehlen;
                    if (Instance.ShowDialog(this) == DialogResult.OK)
                    {
                        StringKonto = Instance.selectedValue;
                        if (StringKonto == TLS_Bargeld)
                        {
                        }
                        else
                        {
                            KontoNummerToAdd = StringKonto;
                        }
                    }
                    else
                        return;
                }
            }

            try
            {
                gridOP.OptionsPrint.PrintSelectedRowsOnly = true;
                for (int i = 0; i < selRows.Length; i++)
                {
                    var selectedRowWrapper = gridOP.GetRow(selRows[i]) as K3Daten.Data.cashTermineWrapper;
                    if (selectedRowWrapper == null)
                        continue;
                    // The record is reloaded before the check so the transfer flags come from
                    // storage, not from the cached wrapper.
                    DevExpress.Xpo.XpoDefault.Session.Reload(selectedRowWrapper.Datensatz);
                    // A row is skipped and unselected only when both conditions hold. For example,
                    // batch 12 with the transferred flag set is skipped, while batch 0 is updated
                    // even if the flag is set.
                    if (selectedRowWrapper.BuchhaltungsstapelNummer > 0 && selectedRowWrapper.inBuchhaltungUebertragen)
                    {
                        gridOP.UnselectRow(selRows[i]);
                        continue;
                    }
                    if (selectedRowWrapper != null)
                    {
                        var context = selectedRowWrapper.Datensatz;
                        context.KontonummerBankabgleich = KontoNummerToAdd;
                        // Save, reload and copy back into the wrapper, then refresh the row, so
                        // the grid displays the persisted value.
                        context.Save();
                        DevExpress.Xpo.XpoDefault.Session.Reload(context);
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(selectedRowWrapper, context);
                        gridOP.RefreshRow(selRows[i]);
                    }
                }
            }
            catch
            {
            }
        }

        private void navBarItemDeepReload_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tiefesAktualisieren();
        }

        /// <summary>
        /// Delegates to deepReload(false), the same call the SEPA navigation handler makes before a
        /// file is built.
        /// </summary>
        private void tiefesAktualisieren()
        {
            deepReload(false);
        }

        /// <summary>
        /// Loads cash terms with no date range, then rebinds the grids through handleDataSource.
        /// </summary>
        private void btnEntwertungenNachladen_Click(object sender, EventArgs e)
        {
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            K3Daten.Data.CashLoaders.Instance().loadCashTermine();
            handleDataSource();
            
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
        }

        private void lstJahreszahlen_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // While itemCheck is false the handler returns at once, so checking items does not
            // reload anything.
            if (!itemCheck)
                return;
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

            List<int> SelectedItems = new List<int>();

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lstJahreszahlen.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    // Each checked item's text is read as a year, so Convert.ToInt32 throws on
                    // text that is not numeric.
                    SelectedItems.Add(Convert.ToInt32(item.ToString()));
                }
            }

            // With no year checked, the wait form is closed and the data already loaded stays as
            // it is.
            if (SelectedItems.Count == 0)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                return;
            }

            int max = SelectedItems.Max();
            int min = SelectedItems.Min();

            // The range runs from the first day of the earliest checked year to the last day of
            // the latest one, so unchecked years lying between two checked ones are loaded too.
            // The strings are day.month.year and are parsed with the current culture.
            startDateToFilter = System.DateTime.Parse("01.01." + min.ToString());
            endDateToFilter = System.DateTime.Parse("31.12." + max.ToString());

            // The last argument is true only when FinanzdatenEntwertungenAnzeigen is set to
            // laden_NachRechnungsJahr.
            K3Daten.Data.CashLoaders.Instance().loadCashTermine(startDateToFilter, endDateToFilter, MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenEntwertungenAnzeigen == KursOrganizer.CProperties.finanzdatenEntwertungenLaden.laden_NachRechnungsJahr);

            handleDataSource();

            // BeginUpdate/EndUpdate bracket the refreshes so the two grid controls repaint once at
            // the end rather than after each refresh.
            genewr.BeginUpdate();
            dGVGutschriften.BeginUpdate();

            dGVGutschriften.RefreshDataSource();
            gridViewGutschriften.RefreshData();

            gridOP.RefreshData();
            dGVEntwertet.RefreshDataSource();

            genewr.RefreshDataSource();
            
            dGVGutschriften.RefreshDataSource();
            dGVEntwertet.RefreshDataSource();

            genewr.EndUpdate();
            dGVGutschriften.EndUpdate();



            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();

        }



        /// <summary>
        /// The four customer-account handlers differ only in the view they read. They take its
        /// focused row as a wrapper and open CustomerBalances modally, and do nothing when no
        /// wrapper is focused.
        /// </summary>
        private void kundenkontoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var w = gridOP.GetFocusedRow() as K3Daten.Data.cashTermineWrapper;
            if (w == null)
                return;
            var x = new MITETOR.helperForms.CustomerBalances(w);
            x.ShowDialog(this);
        }

        private void kundenkontoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var w = gridViewGutschriften.GetFocusedRow() as K3Daten.Data.cashTermineWrapper;
            if (w == null)
                return;
            var x = new MITETOR.helperForms.CustomerBalances(w);
            x.ShowDialog(this);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            var w = gridViewMahnungen.GetFocusedRow() as K3Daten.Data.cashTermineWrapper;
            if (w == null)
                return;
            var x = new MITETOR.helperForms.CustomerBalances(w);
            x.ShowDialog(this);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var w = gridEntwertet.GetFocusedRow() as K3Daten.Data.cashTermineWrapper;
            if (w == null)
                return;
            var x = new MITETOR.helperForms.CustomerBalances(w);
            x.ShowDialog(this);
        }

        private void navBarItemSEPAErstellen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            int selectedVeranstalterId = 0;
            deepReload(false);
            // A choice of organizer is asked for only when both multiple organizer addresses and
            // multiple company accounts are enabled. Otherwise 0 is passed on as VeranstalterId.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.mehrere_VeranstalterAktiv
                && PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.multi)
            {
                var tns = new DevExpress.Xpo.XPQuery<K3Daten.tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                // The query is run once to fill the dialog and again to match the choice. Matching
                // is by DisplayName, so if names repeat, the last matching TNID is kept.
                var q = tns.Where(c => c.isVeranstalter == true);
                using (MITETOR.helperForms.DropDownDecision Instance = new MITETOR.helperForms.DropDownDecision())
                {
                    foreach (var item in q)
                        Instance.comboList.Add(item.DisplayName);

                    Instance.loadForm();
                    // Cancelling the dialog ends the handler without creating a file.
                    if (Instance.ShowDialog(this) == DialogResult.Cancel)
                        return;

                    foreach (var item in q)
                    {
                        if (item.DisplayName == Instance.selectedValue)
                            selectedVeranstalterId = item.TNID;                         
                    }

                }


            }
            
            createSepaFile(selectedVeranstalterId);
        }
        #endregion

        #region helperfunktionen
        /// <summary>
        /// Collects unprocessed visible rows with their groups, validates them, writes the SEPA
        /// file or files through SEPAPayment.createSEPAFile, then refreshes wrappers and grid rows.
        /// </summary>
        public void createSepaFile(int VeranstalterId)
        {
            // When testSepa fails, it returns before any wait form is shown.
            if (!testSepa())
                return;

            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenverarbeitet);


            List<K3Daten.tblCashTermine> SortedTermsList = new List<K3Daten.tblCashTermine>();

            // All groups are expanded so GetNextVisibleRow reaches every data row. The walk ends
            // when the grid returns int.MinValue, its invalid row handle.
            gridOP.ExpandAllGroups();
            var min = gridOP.GetVisibleRowHandle(0);


            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            List<K3Daten.Data.cashTermineWrapper> lookedup = new List<K3Daten.Data.cashTermineWrapper>();


            while (min != int.MinValue)
            {
                if (gridOP.IsGroupRow(min) == false)
                {
                    var wrapper = gridOP.GetRow(min) as K3Daten.Data.cashTermineWrapper;

                    // Rows already marked isSEPAProcessed are left out entirely, including from
                    // the later refresh list.
                    if (wrapper != null && wrapper.isSEPAProcessed == false)
                    {
                        // Once a group's records have been added, another visible row of the same
                        // group is not processed a second time.
                        if (!SortedTermsList.Contains(wrapper.Datensatz))
                        {
                            lookedup.Add(wrapper);
                            var s = wrapper.Datensatz;
                            s.Reload();
                            K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrapper, s);

                            KursOrganizer.paymentItem zahlart = MITETOR.classes.CHelperClasses.getZahlungsmethode(s.ReferenzTeilnehmerTarif.paymentMethod);


                            // Group members come from the global wrapper list and may include rows
                            // hidden by the grid filter. Members with Mahnstufe 0 that are not
                            // entwertet are taken.
                            var GroupSubTerms = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == wrapper.GroupForSummaryInt && c.Mahnstufe == 0 && !c.entwertet);
                            foreach (var GroupSnd in GroupSubTerms)
                            {
                                lookedup.Add(GroupSnd);
                                KursOrganizer.paymentItem zahlart2 = MITETOR.classes.CHelperClasses.getZahlungsmethode(GroupSnd.Datensatz.Zahlart);
                                // A single group member without a SEPA-based payment method stops
                                // the whole run before any file is written, and the message shows
                                // that member's group number.
                                if (zahlart2 != null && zahlart2.isSEPABased)
                                {
                                    SortedTermsList.Add(GroupSnd.Datensatz);
                                }
                                else
                                {
                                    //we cannot pay it into sepa invoice as long payment method is not sepa based...Grundvoraussetzung Zahlart...
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_PrecheckbasiertnichtaufSEPA + GroupSnd.GroupForSummaryInt.ToString() + TLS_SEPAErweiterung);
                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    return;
                                }
                            }

                            

                        }
                    }
                }
                min = gridOP.GetNextVisibleRow(min);
            }

            // DoSepaStateCheck sees every collected wrapper. If it fails, nothing is written.
            if (!DoSepaStateCheck(lookedup))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_SEPAStateIntegrity));
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                return;
            }
            // With the alleTermineEinerDatei setting, all collected terms go into one file without
            // being split.
            if (PropertiesClass.SEPADateiRegelErstellung == KursOrganizer.CProperties.sepaDateiErzeugungsMethode.alleTermineEinerDatei)
            {
                K3Daten.Data.SEPAPayment.createSEPAFile(SortedTermsList, PropertiesClass, VeranstalterId, this);
            }
            else
            {
                // Otherwise the distinct payment days, SEPA cores and sequence states are
                // gathered, and each combination gets its own file. For example, two days, one
                // core and two states make four combinations, and those with no matching terms are
                // skipped.
                List<DateTime> TerminResults = new List<DateTime>();
                List<K3Daten.tblCashTermine.sepaCore> sepacoreamount = new List<K3Daten.tblCashTermine.sepaCore>();
                List<K3Daten.tblCashTermine.sepaStateAbbuchung> sepastatecount = new List<K3Daten.tblCashTermine.sepaStateAbbuchung>();

                foreach (var r in SortedTermsList)
                {
                    if (!sepacoreamount.Contains(r.usedSEPACore))
                        sepacoreamount.Add(r.usedSEPACore);
                    if (!sepastatecount.Contains(r.SEPAStateAbbuchungAbfolge))
                        sepastatecount.Add(r.SEPAStateAbbuchungAbfolge);
                    if (!TerminResults.Contains(r.calculatedPaymentDay))
                        TerminResults.Add(r.calculatedPaymentDay);
                }

                List<int> alreadyProcessedSepa = new List<int>();
                List<int> anz2 = new List<int>();

                foreach (var time in TerminResults)
                {
                    foreach (var core in sepacoreamount)
                    {
                        foreach (var sepaState in sepastatecount)
                        {
                            System.Threading.Thread.Sleep(1000);
                            var FilteredByBoth = SortedTermsList.Where(c => c.calculatedPaymentDay == time && c.usedSEPACore == core && c.SEPAStateAbbuchungAbfolge == sepaState).ToList();
                            if (FilteredByBoth.Count > 0)
                            {
                                List<K3Daten.tblCashTermine> noProblem = new List<K3Daten.tblCashTermine>();

                                // Terms already written in an earlier combination are excluded by
                                // AutoIDCashTermin, so no term is written twice.
                                var t = FilteredByBoth.Where(j => !alreadyProcessedSepa.Contains(j.AutoIDCashTermin));
                                noProblem.AddRange(t.ToList());

                                // anz2 carries the group numbers of all files written so far into
                                // each later call.
                                K3Daten.Data.SEPAPayment.createSEPAFile(noProblem.ToList(), PropertiesClass, VeranstalterId, true, core, sepaState, time, this, anz2);

                                // After each file, the IDs and group numbers of the combination
                                // are recorded for the checks in the following iterations.
                                alreadyProcessedSepa.AddRange(FilteredByBoth.Select(x1 => x1.AutoIDCashTermin));
                                anz2.AddRange(FilteredByBoth.Select(x => x.GroupForSummaryInt));

                                // Each written term is reloaded and copied into its matching
                                // wrapper from the global list so the wrapper reflects its new
                                // stored state.
                                foreach (var cashh in noProblem)
                                {
                                    var wrapper = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == cashh.AutoIDCashTermin).FirstOrDefault();
                                    if (wrapper != null)
                                    {
                                        cashh.Reload();
                                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(wrapper, cashh);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            
            // Every collected wrapper, including group members outside the grid, is reloaded. Its
            // row is refreshed only if LocateByValue finds it in gridOP.
            foreach (var r in lookedup)
            {
                DevExpress.Xpo.XpoDefault.Session.Reload(r.Datensatz);
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(r, r.Datensatz);
                int s = gridOP.LocateByValue("AutoIDCashTermin", r.AutoIDCashTermin);
                if (s != int.MinValue)
                    gridOP.RefreshRow(s);
            }

            // After rebinding, a second pass over the visible rows reloads each record again so
            // rows the rebind produced also show stored values.
            handleDataSource();

            gridOP.RefreshData();
            min = gridOP.GetVisibleRowHandle(0);
            while (min != int.MinValue)
            {
                if (gridOP.IsGroupRow(min) == false)
                {


                    var r = gridOP.GetRow(min)as K3Daten.Data.cashTermineWrapper;
                    if (r != null)
                    {
                        DevExpress.Xpo.XpoDefault.Session.Reload(r.Datensatz);
                        K3Daten.Data.CashLoaders.updateCashTerminToWrapper(r, r.Datensatz);
                        gridOP.RefreshRow(min);
                    }
                    
                }
                min = gridOP.GetNextVisibleRow(min);
            }


            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();

            //Hinweis zum Dateipfad...und anderen SEPA Anzeigen...
            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DateienimOrdner);

        }
        #endregion

    }
}
