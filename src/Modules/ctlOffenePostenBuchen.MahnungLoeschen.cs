/*
 * Deletes the dunning notice in the focused row of the dunning grid after the user confirms. It
 * can also mark the record that notice was raised for as paid today. The notice must first be
 * found in the grid; then come two yes/no dialogs. A changed source record and the deleted notice
 * are each logged as replication entries when replication is on. The shared CashLoaders wrapper
 * list and the local cashMahnungen list both drop the deleted wrapper, so other views using the
 * shared list no longer see it.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Metro.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware
    {
                #region Event

                private void navBarItemDeleteMahnung_LinkClicked(object sender, NavBarLinkEventArgs e)
                {
                    // Acts only while the third tab (index 2) is selected; on any other tab the
                    // user is asked to pick a dunning notice instead.
                    if (tabbedControlGroupAlleListen.SelectedTabPageIndex == 2)
                    {
                        cashTermineWrapper c = (cashTermineWrapper )gridViewMahnungen.GetFocusedRow();
                        // A null focused row means nothing is selected, so nothing is changed.
                        if (c == null)
                        {
                            XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                        }
                        else
                        {
                            // The notice is reloaded before its number is shown and before it is
                            // deleted.
                            procHelper.reloadCashtermin(c);
                            if (XtraMessageBox.Show(this, string.Format(TLS_MahnungfuerRechnungsnummerwirklichloeschen, c.GroupForSummaryInt), TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Answering No here only skips marking the source as paid; the
                                // notice is still deleted below.
                                if (XtraMessageBox.Show(this, TLS_Rechnungalsbezahltmarkieren, TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // UrsprungsIDMahnung holds the source's AutoIDCashTermin as
                                    // text. For example, "42" matches the loaded wrapper with
                                    // AutoIDCashTermin 42. If no loaded wrapper matches, nothing
                                    // is marked paid.
                                    if (!string.IsNullOrEmpty(c.Datensatz.UrsprungsIDMahnung))
                                    {
                                        int ur = Convert.ToInt32(c.Datensatz.UrsprungsIDMahnung);
                                        cashTermineWrapper cw = CashLoaders.Instance().cashWrapperList.Where(w => w.AutoIDCashTermin == ur).FirstOrDefault();
                                        if (cw != null)
                                        {
                                            procHelper.reloadCashtermin(cw);
                                            // Both the stored record and the wrapper are set, so
                                            // the grid shows the paid state without another
                                            // reload.
                                            cw.Datensatz.isProcessedCashTermine = true;
                                            cw.Datensatz.bezahltAm = DateTime.Today;
                                            cw.isProcessedCashTermine = true;
                                            cw.bezahltAm = DateTime.Today;
                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                // The change is logged for replication before the
                                                // record is saved.
                                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine, replikationsStatus.repStatus.geaendert, cw.Datensatz.repGuid, null);
                                            }
                                            cw.Datensatz.Save();
                                            genewr.RefreshDataSource();
                                        }
                                    }
                                }
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    // The deletion is logged for replication before the record is
                                    // deleted.
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine, replikationsStatus.repStatus.geloescht, c.Datensatz.repGuid, null);
                                }
                                c.Datensatz.Delete();
                                CashLoaders.Instance().cashWrapperList.Remove(c);
                                cashMahnungen.Remove(c);
                                gridControlMahnungen.RefreshDataSource();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, TLS_Mahnungauswaehlen);
                    }
                }

                #endregion
            }
}
