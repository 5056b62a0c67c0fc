/*
 * Builds SEPA credit-transfer files for the credit entries in the credits grid, and also handles
 * some toolbar actions and saved grid layouts of the open-items control.
 * createSepaFileGutschriften walks the credits grid and collects every non-reminder entry that
 * shares a credit group, taken from the shared CashLoaders wrapper cache. It checks each
 * unprocessed entry's bank details, mandate date and execution date, then passes the entries that
 * pass to SEPAPayment.createSEPAFileGutschriften, either as one batch or split into groups. The
 * template handlers store grid layouts as centralStorageEngine records, with a file extension for
 * each grid, list them in a popup menu and restore the chosen one. Other handlers edit partial
 * payments and control access to an accounting-interface view.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Subsembly.Sepa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BO = K3Daten.Data;
using Data = K3Daten.Data;

namespace MITETOR.Modules
    {
        public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
        {
            /// <summary>
            /// Generates credit-transfer files for the credit groups reachable from the credits
            /// grid. Every validation failure shows a message, closes the wait form and returns
            /// before any file is generated, so one bad entry stops the whole run. Only entries
            /// that pass every check reach the file generator. Afterwards, the records are reloaded
            /// and every visible grid row is refreshed, so the grid shows the processed state.
            /// </summary>
            public void createSepaFileGutschriften(int VeranstalterId)
            {
                bool showPreview = false;
                if (PropertiesClass.kursBuchungMehrfachBuchungsOptionen != KursOrganizer.CProperties.kursbuchungsOptionen.keine)
                {
                    showPreview = true;
                }

                List<int> previewIDList = new List<int>();


                bool generateNewDocumentSet = false;
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenverarbeitet); //'Daten werden verarbeitet

                IEnumerable<K3Daten.tblCashTermine> cashGroupSummaries = null;
                List<K3Daten.tblCashTermine> invoiceNos = new List<K3Daten.tblCashTermine>();
                List<K3Daten.tblCashTermine> invoiceNos2 = new List<K3Daten.tblCashTermine>();

                // Groups are expanded first because GetNextVisibleRow only visits rows that are
                // visible, and data rows inside collapsed groups would otherwise be skipped by the
                // walk below.
                gridViewGutschriften.ExpandAllGroups();
                int rowHandle = gridViewGutschriften.GetVisibleRowHandle(0);
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();
                List<String> fileNameList = new List<string>();                

                while (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    // Group rows carry no cashTermineWrapper, so only data rows are used to find
                    // credit groups.
                    if (!gridViewGutschriften.IsGroupRow(rowHandle))
                    {
                        BO.cashTermineWrapper wrapper = (BO.cashTermineWrapper)gridViewGutschriften.GetRow(rowHandle);
                        if (wrapper != null)
                        {
                            K3Daten.tblCashTermine cash = wrapper.Datensatz;

                            KursOrganizer.paymentItem paym = MITETOR.classes.CHelperClasses.getZahlungsmethode(cash.Zahlart);

                            // The group is taken from the global wrapper cache, not from the grid,
                            // so entries of the same credit group that the current grid filter
                            // hides are still included. Mahnstufe 0 keeps reminder entries out.
                            IEnumerable<BO.cashTermineWrapper> cashInvoices = BO.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForGutschrift == wrapper.GroupForGutschrift && c.Mahnstufe == 0);

                            foreach (BO.cashTermineWrapper ca in cashInvoices)
                            {
                                KursOrganizer.paymentItem paymCA = MITETOR.classes.CHelperClasses.getZahlungsmethode(ca.Datensatz.Zahlart);

                                // A null payment method counts as not SEPA based, so an entry with
                                // an unknown Zahlart also aborts the run.
                                if (paymCA != null && paymCA.isSEPABased)
                                {
                                    // Every data row of the same credit group produces the same
                                    // set of entries, so this check keeps each record once in the
                                    // collected list.
                                    if (!invoiceNos2.Contains(ca.Datensatz))
                                        invoiceNos2.Add(ca.Datensatz);
                                }
                                else
                                {
                                    // The message names the credit group. Aborting here means
                                    // nothing is generated for any group, not just the failing
                                    // one.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_PrecheckbasiertnichtaufSEPA + ca.GroupForGutschrift.ToString() + TLS_SEPAErweiterung);
                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    return;
                                }
                            }                            
                        }
                    }

                    rowHandle = gridViewGutschriften.GetNextVisibleRow(rowHandle);
                }


                foreach (K3Daten.tblCashTermine cash in invoiceNos2)
                {
                    // Voided entries, entries marked for deletion and entries without a credit
                    // group (0 or negative) are skipped silently and are not reported.
                    if (!cash.entwertet && !cash.forDeletion && cash.GroupForGutschrift > 0)
                    {
                        // Entries already marked as SEPA processed or as processed are also
                        // skipped silently, so running the method again does not include them a
                        // second time.
                        if (!cash.isSEPAProcessed)
                        {
                            if (!cash.isProcessedCashTermine)
                            {
                                // Reloads the record from the session, so the checks below see the
                                // stored values and not possibly outdated cached ones.
                                DevExpress.Xpo.XpoDefault.Session.Reload(cash);

                                string BIC = string.Empty;
                                string IBAN = string.Empty;
                                // The format checks run only when both IBAN and BIC are present.
                                // When the BIC is empty and the setting allows creating files
                                // without a customer BIC, the IBAN is only checked for being
                                // non-empty further down.
                                if (!string.IsNullOrEmpty(cash.IBANKunde) && !string.IsNullOrEmpty(cash.BICKunde))
                                {
                                    IBAN = cash.IBANKunde;
                                    BIC = cash.BICKunde;

                                    if (!Subsembly.Sepa.SepaIBAN.IsValid(IBAN))
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_GutschriftsnummerIBANTauglichkeit, cash.GroupForGutschrift.ToString()));
                                        if (splashScreenManager1.IsSplashFormVisible)
                                            splashScreenManager1.CloseWaitForm();
                                        return;
                                    }
                                    // An invalid BIC is accepted when the
                                    // NutzeSepaErstellungOhneKundenBIC setting is on; otherwise
                                    // the run aborts with the credit group number.
                                    if (!Subsembly.Sepa.SepaBIC.IsValid(BIC) && !MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeSepaErstellungOhneKundenBIC)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_GutschritsnummerBICTauglichkeit, cash.GroupForGutschrift.ToString()));
                                        if (splashScreenManager1.IsSplashFormVisible)
                                            splashScreenManager1.CloseWaitForm();
                                        return;
                                    }
                                }
                                // A missing IBAN always aborts, whatever the BIC setting is.
                                if (string.IsNullOrEmpty(cash.IBANKunde))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_GutschriftsnummerKeinevalideIBAN, cash.GroupForGutschrift.ToString()));
                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    return;
                                }
                                if (string.IsNullOrEmpty(cash.BICKunde) && !MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeSepaErstellungOhneKundenBIC)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_GutschriftsnummerKeinevalideBIC, cash.GroupForGutschrift.ToString()));
                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    return;
                                }

                                // DateTime.MinValue means the contract and mandate confirmation
                                // date was never set. The tariff record is reloaded once in case a
                                // newer stored value exists, and the run only aborts if the date
                                // is still unset after the reload.
                                if (cash.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate == DateTime.MinValue)
                                {
                                    DevExpress.Xpo.XpoDefault.Session.Reload(cash.ReferenzTeilnehmerTarif);
                                    if (cash.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate == DateTime.MinValue)
                                    {
                                        // The message includes both the credit group and the
                                        // tariff ID, so the user can find the record that lacks
                                        // the date.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_RechnungsnummerpruefenMandatsdatumfehlt, cash.GroupForGutschrift.ToString(), cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife.ToString()));

                                        if (splashScreenManager1.IsSplashFormVisible)
                                            splashScreenManager1.CloseWaitForm();
                                        return;
                                    }
                                }

                                // Execution dates more than 40 days ahead are rejected. With today
                                // as day 0, an Ausfuehrungstermin on day 40 passes the check,
                                // while one on day 41 aborts.
                                if (cash.Ausfuehrungstermin > System.DateTime.Today.AddDays(40))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_RechnungsnummerpruefenAbbuchungsterminweitinZukunft, cash.GroupForGutschrift.ToString()));

                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    return;
                                }

                                // At this point the entry has passed all checks and will be handed
                                // to the file generator.
                                invoiceNos.Add(cash);
                            }
                        }
                    }
                }

                DateTime currDat = PropertiesClass.SEPADatumUmstellung;
                DateTime heute = DateTime.Today;
                // In the Einzeln mode all collected entries go to the generator in a single call.
                // The other mode splits them into batches that each share one payment day, SEPA
                // core and sequence state.
                if (PropertiesClass.SEPADateiRegelErstellung == KursOrganizer.CProperties.sepaDateiErzeugungsMethode.Einzeln)
                {
                    K3Daten.Data.SEPAPayment.createSEPAFileGutschriften(invoiceNos, PropertiesClass,VeranstalterId, this);
                }
                else
                {   
                    List<DateTime> dates = new List<DateTime>();
                    List<K3Daten.tblCashTermine.sepaCore> cores = new List<K3Daten.tblCashTermine.sepaCore>();
                    List<K3Daten.tblCashTermine.sepaStateAbbuchung> states = new List<K3Daten.tblCashTermine.sepaStateAbbuchung>();

                    // Collects the distinct payment days, SEPA cores and sequence states that
                    // occur, so the nested loops below can go through every combination.
                    foreach (K3Daten.tblCashTermine cash in invoiceNos)
                    {
                        if (!cores.Contains(cash.usedSEPACore))
                            cores.Add(cash.usedSEPACore);
                        if (!states.Contains(cash.SEPAStateAbbuchungAbfolge))
                            states.Add(cash.SEPAStateAbbuchungAbfolge);

                        if (!dates.Contains(cash.calculatedPaymentDay))
                            dates.Add(cash.calculatedPaymentDay);
                    }

                    // Every combination of the collected values is visited. For example, 2 days ×
                    // 2 cores × 1 state gives 4 combinations, and the generator is only called for
                    // those that match at least one entry.
                    foreach (DateTime d in dates)
                    {
                        foreach (K3Daten.tblCashTermine.sepaCore co in cores)
                        {
                            foreach (K3Daten.tblCashTermine.sepaStateAbbuchung ab in states)
                            {
                                // Waits one second before each combination, including combinations
                                // that match no entry. With the 4 combinations of the example
                                // above, this adds 4 seconds.
                                System.Threading.Thread.Sleep(1000);
                                // The query is lazy: Count and each ToList run it again against
                                // invoiceNos. orglist stores the matches before the generator
                                // call, and the refresh loop uses that stored list instead of
                                // running the query again.
                                var dummyVar = invoiceNos.Where(c => c.calculatedPaymentDay == d && c.usedSEPACore == co && c.SEPAStateAbbuchungAbfolge == ab);
                                if (dummyVar.Count() > 0)
                                {
                                    List<K3Daten.tblCashTermine> orglist = new List<K3Daten.tblCashTermine>();
                                    orglist.AddRange(dummyVar.ToList());
                                    K3Daten.Data.SEPAPayment.createSEPAFileGutschriften(dummyVar.ToList(), PropertiesClass, VeranstalterId, this);
                                    foreach (K3Daten.tblCashTermine cashh in orglist)
                                    {
                                        // Finds the cached wrapper of each generated record by
                                        // AutoIDCashTermin. The record is reloaded and its values
                                        // are copied into the wrapper, so the cache reflects what
                                        // the generator stored.
                                        BO.cashTermineWrapper wrapper = BO.CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == cashh.AutoIDCashTermin).FirstOrDefault();
                                        if (wrapper != null)
                                        {
                                            cashh.Reload();
                                            BO.CashLoaders.updateCashTerminToWrapper(wrapper, cashh);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
               
                // Rebuilds the grid source and expands all groups again, so that the refresh walk
                // below reaches every data row.
                handleDataSource();
                gridViewGutschriften.RefreshData();
                gridViewGutschriften.ExpandAllGroups();
                
                


                rowHandle = gridViewGutschriften.GetVisibleRowHandle(0);
                while (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    if (!gridViewGutschriften.IsGroupRow(rowHandle))
                    {
                        // Every visible data row is reloaded from the session and copied into its
                        // wrapper. This also covers the Einzeln mode, which has no per-record
                        // refresh of its own.
                        BO.cashTermineWrapper cashInvoiceNo = (BO.cashTermineWrapper)gridViewGutschriften.GetRow(rowHandle);

                        DevExpress.Xpo.XpoDefault.Session.Reload(cashInvoiceNo.Datensatz);
                        BO.CashLoaders.updateCashTerminToWrapper(cashInvoiceNo, cashInvoiceNo.Datensatz);

                        gridViewGutschriften.RefreshRow(rowHandle);
                    }
                    rowHandle = gridViewGutschriften.GetNextVisibleRow(rowHandle);
                }

                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                // This completion message appears whenever validation did not abort, even when no
                // entry passed the filters and no file was written.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DateienimOrdner);
            }

            private void navBarItemAddReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
            {

            }

            private void navBarItemSepaKontrolle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
            {
            }

            private void navBarItemLexwareErstellen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
            {
                // This action only shows a message and does nothing else.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Schnittstellewirdnichtmehrunterstuetzt);
            }

            /// <summary>
            /// Interface member, implemented by running the control's deep refresh
            /// tiefesAktualisieren.
            /// </summary>
            public void UpdateLexwareschnittstelle()
            {
                tiefesAktualisieren();
            }

            private void navBarItemWindataSchnittstelle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
            {
                // fixInvoiceNumbers runs first, whether or not the license and rights checks below
                // let navigation go ahead.
                fixInvoiceNumbers();
                // Navigation needs the AbacusSchnittstelle property to match one of the two values
                // compared here. Any other value shows the licensing message instead.
                if (PropertiesClass.AbacusSchnittstelle != "<ABACUS_LICENSE_KEY>" && PropertiesClass.AbacusSchnittstelle != "abcd")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Lizenzerwerben);
                }
                else if (!Datenbank.Login.frm_login.Instance().LexwareRechte)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
                }
                else
                {
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();
                    // The wait form stays visible while the navigation runs and is closed once
                    // GoTo returns.
                    DevExpress.Metro.Navigation.Navigation.GoTo<AbacusSchnittstelle.AbacusSchnittstelle>(this);
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                }
            }

            private void navBarItemTeilbetragsBearbeitung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
            {
                BO.cashTermineWrapper wrapper = null;

                // Takes the focused row from the grid of the selected tab. Only tab indexes 0, 2
                // and 3 are handled; any other index leaves wrapper null and the method returns
                // without doing anything.
                if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 0)
                    wrapper = (BO.cashTermineWrapper)gridOP.GetFocusedRow();
                if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 2)
                    wrapper = (BO.cashTermineWrapper)gridViewMahnungen.GetFocusedRow();
                if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 3)
                    wrapper = (BO.cashTermineWrapper)gridEntwertet.GetFocusedRow();

                if (wrapper == null)
                    return;

                // The list is built from the record's paymentAmountStatus value. If it has no
                // entries, the dialog is not opened and a message is shown instead.
                K3Daten.CPaymentAmountStatusList paymentAmountList = wrapper.Datensatz.getPaymentAmountStatusList(wrapper.Datensatz.paymentAmountStatus);

                if (paymentAmountList.Data.Count > 0)
                {
                    MITETOR.helperForms.frmTeilzahlungsBearbeitung frmTeilzahlungsBearbeitung = new MITETOR.helperForms.frmTeilzahlungsBearbeitung();
                    frmTeilzahlungsBearbeitung.loadForm(wrapper.Datensatz);
                    // Changes are only written back if the dialog ends with OK. Cancelling leaves
                    // the record untouched.
                    if (frmTeilzahlungsBearbeitung.ShowDialog(this) == DialogResult.OK)
                    {
                        wrapper.Datensatz.setPaymentAmountStatusList(frmTeilzahlungsBearbeitung.paymentAmountList);
                        // When replication is on, an update entry is recorded under the record's
                        // repGuid before it is saved.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.RG, K3Daten.replikationsStatus.repStatus.update, wrapper.Datensatz.repGuid, null);
                        }

                        wrapper.Datensatz.Save();
                        // Copies the saved values into the cached wrapper, so the grids show the
                        // new partial-payment state.
                        BO.CashLoaders.updateCashTerminToWrapper(wrapper, wrapper.Datensatz);


                        // Looks in the wrapper cache for reminder entries created from this
                        // record, matched through UrsprungsIDMahnung.
                        IEnumerable<K3Daten.Data.cashTermineWrapper> mahnungList = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(cMahnung => cMahnung.UrsprungsIDMahnung == wrapper.AutoIDCashTermin);

                        if (mahnungList.Count() > 0)
                        {
                            // Only the first matching reminder gets the copied
                            // paymentAmountStatus, and it is saved and replicated the same way as
                            // the source record.
                            K3Daten.Data.cashTermineWrapper mahnungWrapper = mahnungList.FirstOrDefault();
                            mahnungWrapper.Datensatz.paymentAmountStatus = wrapper.Datensatz.paymentAmountStatus;

                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.RG, K3Daten.replikationsStatus.repStatus.update, mahnungWrapper.Datensatz.repGuid, null);
                            }


                            mahnungWrapper.Datensatz.Save();
                            BO.CashLoaders.updateCashTerminToWrapper(mahnungWrapper, mahnungWrapper.Datensatz);

                        }
                    }

                   
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeineTeilzahlungenvorliegend);
                }
            }

            private void lblSaveTemplate_Click(object sender, EventArgs e)
            {
                // Each tab's grid is saved under its own extension (.kogtl, .GUkogtl, .MAkogtl,
                // .ENkogtl). InitializePopupMenu uses that extension to list only the templates
                // that belong to the selected tab.
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
                {
                    using (System.Windows.Forms.SaveFileDialog c = new System.Windows.Forms.SaveFileDialog())
                    {
                        c.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");
                        c.Filter = K3Daten.globaleWerte.Instance().Produktname + " GridTemplate (*.kogtl)|*.kogtl";
                        if (c.ShowDialog(this) == DialogResult.OK)
                        {
                            // The layout is written to the chosen file only to get a FileInfo for
                            // its name and extension. The stored bytes come from GetBuffer, and
                            // the local file is deleted once the storage record is saved.
                            gridOP.SaveLayoutToXml(c.FileName);

                            K3Daten.centralStorageEngine cent = new K3Daten.centralStorageEngine();
                            FileInfo fi = new FileInfo(c.FileName);
                            // topic and DocName both get the full file name including its
                            // extension. The popup menu later removes the extension again to build
                            // its caption.
                            cent.topic = fi.Name;
                            cent.DocName = fi.Name;
                            cent.docExt = fi.Extension;
                            cent.doc = K3Daten.HelperClassStreamHelper.GetBuffer(gridOP);
                            cent.Save();
                            fi.Delete();
                        }
                        c.Dispose();
                    }
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
                {
                    using (System.Windows.Forms.SaveFileDialog c = new System.Windows.Forms.SaveFileDialog())
                    {
                        c.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");
                        c.Filter = K3Daten.globaleWerte.Instance().Produktname + " GridTemplate (*.GUkogtl)|*.GUkogtl";
                        if (c.ShowDialog(this) == DialogResult.OK)
                        {
                            gridViewGutschriften.SaveLayoutToXml(c.FileName);

                            K3Daten.centralStorageEngine cent = new K3Daten.centralStorageEngine();
                            FileInfo fi = new FileInfo(c.FileName);
                            cent.topic = fi.Name;
                            cent.DocName = fi.Name;
                            cent.docExt = fi.Extension;
                            cent.doc = K3Daten.HelperClassStreamHelper.GetBuffer(gridViewGutschriften);
                            cent.Save();
                            fi.Delete();
                        }
                        c.Dispose();
                    }
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
                {
                    using (System.Windows.Forms.SaveFileDialog c = new System.Windows.Forms.SaveFileDialog())
                    {
                        c.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");
                        c.Filter = K3Daten.globaleWerte.Instance().Produktname + " GridTemplate (*.MAkogtl)|*.MAkogtl";
                        if (c.ShowDialog(this) == DialogResult.OK)
                        {
                            gridViewMahnungen.SaveLayoutToXml(c.FileName);

                            K3Daten.centralStorageEngine cent = new K3Daten.centralStorageEngine();
                            FileInfo fi = new FileInfo(c.FileName);
                            cent.topic = fi.Name;
                            cent.DocName = fi.Name;
                            cent.docExt = fi.Extension;
                            cent.doc = K3Daten.HelperClassStreamHelper.GetBuffer(gridViewMahnungen);
                            cent.Save();
                            fi.Delete();
                        }
                        c.Dispose();
                    }
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet)
                {
                    using (System.Windows.Forms.SaveFileDialog c = new System.Windows.Forms.SaveFileDialog())
                    {
                        c.InitialDirectory = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml");
                        c.Filter = K3Daten.globaleWerte.Instance().Produktname + " GridTemplate (*.ENkogtl)|*.ENkogtl";
                        if (c.ShowDialog(this) == DialogResult.OK)
                        {
                            gridEntwertet.SaveLayoutToXml(c.FileName);

                            K3Daten.centralStorageEngine cent = new K3Daten.centralStorageEngine();
                            FileInfo fi = new FileInfo(c.FileName);
                            cent.topic = fi.Name;
                            cent.DocName = fi.Name;
                            cent.docExt = fi.Extension;
                            cent.doc = K3Daten.HelperClassStreamHelper.GetBuffer(gridEntwertet);
                            cent.Save();
                            fi.Delete();
                        }
                        c.Dispose();
                    }
                }
                // Runs after any of the tab branches, also when the dialog was cancelled or no
                // branch matched.
                refreshListView();
            }

            private void lblLoadTemplate_Click(object sender, EventArgs e)
            {
                InitializePopupMenu();
                // The menu is rebuilt on every click, so it lists the templates stored for the tab
                // selected at that moment, placed just below the label.
                popupMenu1.ShowPopup(lblLoadTemplate.PointToScreen(new Point(0, lblLoadTemplate.Height)));
            }
            private void InitializePopupMenu()
            {
                popupMenu1.ItemLinks.Clear();
                // The collection is created once and reused. Its criteria is replaced for each
                // tab, and it is reloaded from storage on each call.
                if (cent1 == null)
                    cent1 = new DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine>();

                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
                {
                    // LIKE without wildcards matches the extension text as a whole, so only
                    // records whose docExt equals the tab's extension are loaded. When no tab
                    // branch matches, the previous criteria stays in place.
                    cent1.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.kogtl'");
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
                {
                    cent1.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.GUkogtl'");
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
                {
                    cent1.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.MAkogtl'");
                }
                if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet)
                {
                    cent1.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.ENkogtl'");
                }

                if (cent1.IsLoaded)
                    cent1.Reload();
                else
                    cent1.Load();

                // barDictTL tracks the captions already added during this build, so it is cleared
                // before the loop.
                barDictTL.Clear();

                foreach (K3Daten.centralStorageEngine cStor in cent1)
                {
                    string dxp = string.Empty;
                    // The caption is DocName with every occurrence of the extension text removed.
                    // For example, "Standard.GUkogtl" becomes "Standard", and this caption also
                    // becomes the Tag that preview_ItemClick1 searches for.
                    dxp = cStor.DocName.Replace(cStor.docExt, "");
                    BarButtonItem barItem3 = new BarButtonItem();
                    barItem3.Name = dxp;
                    barItem3.Tag = dxp;
                    barItem3.Caption = dxp;
                    barItem3.ItemClick += new ItemClickEventHandler(preview_ItemClick1);

                    // When several stored records share a caption, only the first one gets a menu
                    // entry. The button object is still created for the later ones but is never
                    // added.
                    if (!barDictTL.ContainsKey(dxp))
                    {
                        barDictTL.Add(dxp, dxp);
                        barManager1.Items.Add(barItem3);
                        popupMenu1.ItemLinks.Add(barItem3);
                    }
                }
            }


            /// <summary>
            /// Restores a stored layout into the grid of the selected tab, using the records that
            /// cent1 loaded when the menu was last built.
            /// </summary>
            private void preview_ItemClick1(object sender, ItemClickEventArgs e)
            {
                string layoutName = e.Item.Tag.ToString();
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                foreach (K3Daten.centralStorageEngine cStor in cent1)
                {
                    // Matches on a substring of DocName. A caption "Std" therefore also matches
                    // "Std2.GUkogtl". Every match is restored in turn, so the last matching record
                    // decides the final layout.
                    if (cStor.DocName.Contains(layoutName))
                    {
                        using (MemoryStream dxp = new MemoryStream(cStor.doc))
                        {
                            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
                            {
                                gridOP.RestoreLayoutFromStream(dxp);
                                #region customRestore



                                // After restoring the invoice grid, these view options are set
                                // again, so a stored layout cannot switch off copying, multi-cell
                                // selection, the filter row or the footer for that grid. The other
                                // grids keep whatever the layout contains.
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

                                #endregion
                            }

                            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
                            {
                                gridViewGutschriften.RestoreLayoutFromStream(dxp);
                            }

                            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
                            {
                                gridViewMahnungen.RestoreLayoutFromStream(dxp);
                            }

                            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet)
                            {
                                gridEntwertet.RestoreLayoutFromStream(dxp);
                            }

                            dxp.Close();
                            dxp.Dispose();
                        }
                    }
                }
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
