/*
 * Partial code-behind for the open-items posting control: context-menu, tile and navigation
 * handlers that act on the cash-entry wrappers shown in the open-items, reminders, credit-note and
 * voided grids. Tile handlers swap DevExpress filter criteria on those views, while the edit
 * handlers write changes to the underlying XPO record and then resync the wrapper and redraw the
 * row. deepReload and deepReloadBeforeBuchhaltung rebuild the shared CashLoaders wrapper list from
 * the stored settings and then rebind and refresh every grid. The credit-note rollback resets the
 * linked course-participant billing rows before it deletes the credit record and drops its wrapper
 * from that shared list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using KursOrganizer;
using K3Daten.Data;

using K3Daten;
using MITETOR.classes;

using MITETOR.helperForms;
using Datenbank.Login;
using Datenbank;
using DevExpress.Spreadsheet;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {

        /// <summary>
        /// Changes the execution date of the focused open item after the user picks one in a date
        /// dialog.
        /// </summary>
        private void zentralesDatumÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper ew = (K3Daten.Data.cashTermineWrapper)this.gridOP.GetFocusedRow();

            if (ew == null) return;

            // Any one of the three flags blocks the edit, because processed, SEPA-exported or
            // transferred entries are treated as fixed; the non-short-circuit | still evaluates
            // all three.
            if (ew.isProcessedCashTermine | ew.isSEPAProcessed | ew.inBuchhaltungUebertragen)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Datensatznichtueberarbeitbar);
                return;
            }

            var checkerw = new MITETOR.helperForms.frmGetDateDialog();

            // The dialog is preset with the current date, so OK without a change writes the same
            // value back.
            checkerw.date = ew.Ausfuerungstermin;
            if (checkerw.ShowDialog(this) == DialogResult.OK)
            {
                // Both the wrapper and its backing record get the new date, so the grid and the
                // database stay in step.
                ew.Ausfuerungstermin = checkerw.date;
                ew.Datensatz.Ausfuehrungstermin = checkerw.date;
                // When replication is on, the modification is logged against the record's repGuid
                // before the save.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Sonstige, 
                        replikationsStatus.repStatus.modified, ew.Datensatz.repGuid, null);
                }
                ew.Datensatz.Save();
                // After the save, the wrapper is repopulated from the record, so any values
                // derived from the date are recomputed before the row is redrawn.
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(ew, ew.Datensatz);
                this.gridOP.RefreshRow(this.gridOP.FocusedRowHandle);
            }
        }

        private void tileItemShowAllInvoices_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // An empty criteria string goes to all three views, removing whatever filter a tile
            // applied to any of them.
            var c = DevExpress.Data.Filtering.CriteriaOperator.Parse(string.Empty, new object[] { });
            this.gridOP.ActiveFilterCriteria = c;
            this.gridViewMahnungen.ActiveFilterCriteria = c;
            this.gridViewGutschriften.ActiveFilterCriteria = c;
        }

        private void tileItemOpenInvoices_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Only the open-items view is filtered here, so filters on the reminder and
            // credit-note views stay as they were.
            var c = DevExpress.Data.Filtering.CriteriaOperator.Parse("[isProcessedCashTermine] = false", new object[] { });
            this.gridOP.ActiveFilterCriteria = c;
        }

        private void tileItemInvoicesWillBePayedSoon_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // DateTime.Today fills the ? parameter and is taken when the tile is clicked, so a due
            // date of today counts as due.
            var c = DevExpress.Data.Filtering.CriteriaOperator.Parse("[calculatedPaymentIncomeDate] <= ?  AND [isProcessedCashTermine] = false", new object[] { DateTime.Today });
            this.gridOP.ActiveFilterCriteria = c;
        }

        private void tileItemPrintPraticipantReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The same criterion goes to all three views, which assumes each of their rows exposes
            // processedSpecialESR.
            var c = DevExpress.Data.Filtering.CriteriaOperator.Parse("[processedSpecialESR] = false", new object[] { });
            this.gridOP.ActiveFilterCriteria = c;
            this.gridViewMahnungen.ActiveFilterCriteria = c;
            this.gridViewGutschriften.ActiveFilterCriteria = c;
        }

        private void simpleLabelItemMenuSwitch_Click(object sender, EventArgs e)
        {
            // Toggles the side menu, and the arrow icon flips so that it shows the direction the
            // next click will move the menu.
            if (this.layoutControlItemSideMenu.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                this.layoutControlItemSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.simpleLabelItemMenuSwitch.ImageOptions.SvgImage = Properties.Resources.actions_arrow1right;
            }
            else
            {
                this.layoutControlItemSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.simpleLabelItemMenuSwitch.ImageOptions.SvgImage = Properties.Resources.actions_arrow1left;
            }
        }

        private void tileItemFaelligNichtgemahnt_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Due and unpaid items that are not yet in dunning, with today counted as due.
            var c = DevExpress.Data.Filtering.CriteriaOperator.Parse("[calculatedPaymentIncomeDate] <= ? AND [imMahnverfahren] = false  AND [isProcessedCashTermine] = false", new object[] { DateTime.Today });
            this.gridOP.ActiveFilterCriteria = c;
        }

        private void navBarItemDatevSchnittstelle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Invoice numbers are fixed before any check, so this runs even when the license or
            // rights check aborts the navigation.
            fixInvoiceNumbers();

            // Unless the stored license key equals one of the two compared strings, a message is
            // shown and nothing further runs.
            if (this.PropertiesClass.DatevLizenzschlüssel != "DATEV_LICENSE_KEY_PLACEHOLDER"
                && this.PropertiesClass.DatevLizenzschlüssel != "abcd")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Lizenzerwerben);
                return;
            }

            if(!frm_login.Instance().DatevRechte)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
                return;
            }

            tblTeilnehmer veranstalter = null;
            // The shared selection is cleared first, so an organizer chosen on an earlier visit
            // does not leak into the next screen when no choice is made now.
            K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = null;

            // The organizer is asked for only when a single organizer address is configured and
            // selection for accounting interfaces is switched on.
            if(MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ein
                && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen)
            {

                // The query is deferred and is enumerated twice, once to fill the combo and once
                // for the lookup below.
                var adressen = (from a in new DevExpress.Xpo.XPQuery<K3Daten.tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                where a.isVeranstalter == true
                                select a);


                using (DropDownDecision dlg = new DropDownDecision())
                {
                    foreach (K3Daten.tblTeilnehmer item in adressen)
                        dlg.comboList.Add(item.DisplayName);

                    dlg.Text = TLS_Mandantenwaehlen;
                    dlg.loadForm();
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        var displayname = dlg.selectedValue;
                        // Matching is by display name and takes the first hit, so organizers
                        // sharing a name resolve to the first one the query returns; cancelling
                        // leaves the shared selection null.
                        veranstalter = adressen.Where(x => x.DisplayName == displayname).FirstOrDefault();
                        K3Daten.Data.centralTempDataStore.Instance().VeranstalterAuswahlFuerNachfolgeFenster = veranstalter;
                    }
                }

            }

            // The wait form stays up during navigation and is closed only if it is still visible
            // afterwards.
            if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();

            this.splashScreenManager1.SetWaitFormDescription(TLS_DatevSchnittstellewirdgeladen);

            DevExpress.Metro.Navigation.Navigation.GoTo<DatevSchnittstelle.frmDatevSchnittstelle>(this);
            if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Rolls back an instructor settlement: this works only on the credit-note tab and only for
        /// credit notes whose tariff is marked as personnel billing.
        /// </summary>
        private void navBarItemKursleiterAbrechungRueckabwickeln_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (this.tabbedControlGroupAlleListen.SelectedTabPage == this.layoutControlGroupGutschriften)
            {
                K3Daten.Data.cashTermineWrapper ew = (K3Daten.Data.cashTermineWrapper)this.gridViewGutschriften.GetFocusedRow();

                if (ew == null) return;

                if (ew.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
                {
                    // GroupForGutschrift carries the settlement ID that was stamped on each
                    // course-participant row when it was billed.
                    int gutNr = ew.GroupForGutschrift;
                    var zuentfernen = (from a in new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                                       where a.AbrechnungsID == gutNr
                                       select a);

                    foreach (var item in zuentfernen)
                    {
                        // Every billing field goes back to its unbilled state (zero amounts, flag
                        // off, MinValue date, empty user, ID 0) so the rows can be settled again.
                        item.AbrechnungsbetragKursleiter = 0.0M;
                        item.AbrechnungsBetragKursleiterZuschlag = 0.0M;
                        item.InAbrechnungEingetragen = false;
                        item.abgerechnetAm = DateTime.MinValue;
                        item.abgerechnetDurch = string.Empty;
                        item.AbrechnungsID = 0;
                        item.billedParticipants = 0;
                        item.Save();
                    }

                    // The credit record is deleted only after all linked rows are saved, and its
                    // wrapper is also removed from the shared list so the grid stops showing it
                    // without a full reload.
                    ew.Datensatz.Delete();

                    K3Daten.Data.CashLoaders.Instance().cashWrapperList.Remove(ew);
                    handleDataSource();
                    dGVGutschriften.RefreshDataSource();
                    return;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Personalabrechnung);
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_ReiterGutschriftenwaehlen);

        }

        private void navBarItemKompletteAktualisierung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            deepReload();
        }

        /// <summary>
        /// Rebuilds the shared cash-entry list from the database; deepload true skips the question
        /// and always uses the true path of loadCashTermine.
        /// </summary>
        public void deepReload(bool deepload = false)
        {
            if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
            this.splashScreenManager1.SetWaitFormDescription(TLS_Belegdatenvorladen);
            System.Console.WriteLine(" t Cash0: " + DateTime.Now.ToString("hh:mm:ss.fff"));

            // The UseWorker flag on the shared loader is switched off before every load started
            // from here.
            K3Daten.Data.CashLoaders.Instance().UseWorker = false;
            K3Daten.finanzdatenEntwertungenLaden ladenEntwertungen = K3Daten.finanzdatenEntwertungenLaden.EntwertungenNichtLaden;

            // Voided entries are included only when the setting asks for them.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenEntwertungenAnzeigen == KursOrganizer.CProperties.finanzdatenEntwertungenLaden.Laden)
                ladenEntwertungen = K3Daten.finanzdatenEntwertungenLaden.EntwertungenLaden;

            // The year range defaults to all data; either of the two other setting values replaces
            // it, and any other value keeps the default.
            K3Daten.finanzdatenLadenMitJahresverhalten jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.AlleDatenseitherLaden;
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.NurAktuellesUndFolgejahrLaden)
                jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.NurAktuellesUndFolgejahrLaden;
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.JahrVersatzSaubermachen)
                jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.JahrVersatzSaubermachen;

            // The wait form is closed before the yes/no question so the message box is not hidden
            // behind it.
            if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();

            if (!deepload)
            {
                // No calls loadCashTermine with false, Yes calls it with true; both paths reopen
                // the wait form, which loadCashTermine receives for progress.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Datenaktualisierungdurchfuehren,
                    K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                    K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                            ladenEntwertungen,
                           0, this.splashScreenManager1, false);
                }
                else
                {
                    if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                    K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                            ladenEntwertungen,
                           0, this.splashScreenManager1, true);
                }
            }
            else
            {
                if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                        ladenEntwertungen,
                       0, this.splashScreenManager1, true);
            }
            // The data source is rebound first, and the grids are refreshed afterwards so they
            // pick up the new list.
            handleDataSource();




            // BeginUpdate/EndUpdate bracket the refreshes on genewr and dGVGutschriften so each
            // redraws once; dGVEntwertet is refreshed outside that bracket.
            this.genewr.BeginUpdate();
            this.dGVGutschriften.BeginUpdate();

            this.dGVGutschriften.RefreshDataSource();
            this.gridViewGutschriften.RefreshData();
            this.gridOP.RefreshData();

            this.dGVEntwertet.RefreshDataSource();

            this.genewr.RefreshDataSource();
            this.dGVGutschriften.RefreshDataSource();
            this.dGVEntwertet.RefreshDataSource();

            this.genewr.EndUpdate();
            this.dGVGutschriften.EndUpdate();

            if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Same reload as deepReload, except that voided entries are always loaded whatever the
        /// display setting says.
        /// </summary>
        public void deepReloadBeforeBuchhaltung(bool deepload = false)
        {
            if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
            this.splashScreenManager1.SetWaitFormDescription(TLS_Belegdatenvorladen);
            System.Console.WriteLine(" t Cash0: " + DateTime.Now.ToString("hh:mm:ss.fff"));

            K3Daten.Data.CashLoaders.Instance().UseWorker = false;
            K3Daten.finanzdatenEntwertungenLaden ladenEntwertungen = K3Daten.finanzdatenEntwertungenLaden.EntwertungenNichtLaden;

            // This overrides the default above, so the voided-data setting is never consulted
            // here.
            ladenEntwertungen = K3Daten.finanzdatenEntwertungenLaden.EntwertungenLaden;

            K3Daten.finanzdatenLadenMitJahresverhalten jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.AlleDatenseitherLaden;
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.NurAktuellesUndFolgejahrLaden)
                jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.NurAktuellesUndFolgejahrLaden;
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.FinanzdatenPerJahrAlsStandardLaden == KursOrganizer.CProperties.finanzdatenLadenMitJahresverhalten.JahrVersatzSaubermachen)
                jahreLadenVersatz = K3Daten.finanzdatenLadenMitJahresverhalten.JahrVersatzSaubermachen;

            // Closed before the question for the same reason as in deepReload.
            if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();

            if (!deepload)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Datenaktualisierungdurchfuehren,
                    K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                    K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                            ladenEntwertungen,
                           0, this.splashScreenManager1, false);
                }
                else
                {
                    if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                    K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                            ladenEntwertungen,
                           0, this.splashScreenManager1, true);
                }
            }
            else
            {
                if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahreLadenVersatz,
                        ladenEntwertungen,
                       0, this.splashScreenManager1, true);
            }
            // The rebind and refresh sequence below matches deepReload step for step.
            handleDataSource();




            this.genewr.BeginUpdate();
            this.dGVGutschriften.BeginUpdate();

            this.dGVGutschriften.RefreshDataSource();
            this.gridViewGutschriften.RefreshData();
            this.gridOP.RefreshData();

            this.dGVEntwertet.RefreshDataSource();

            this.genewr.RefreshDataSource();
            this.dGVGutschriften.RefreshDataSource();
            this.dGVEntwertet.RefreshDataSource();

            this.genewr.EndUpdate();
            this.dGVGutschriften.EndUpdate();

            if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Copies the course number of the focused open item; a null or empty number leaves the
        /// clipboard unchanged.
        /// </summary>
        private void kursnummerKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper ew = (K3Daten.Data.cashTermineWrapper)this.gridOP.GetFocusedRow();

            if (ew == null) return;

            if (!string.IsNullOrEmpty(ew.Kursnummer))
                Clipboard.SetDataObject(ew.Kursnummer);
        }

        /// <summary>
        /// Same copy for the focused row of the credit-note view.
        /// </summary>
        private void kursnummerKopierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper ew = (K3Daten.Data.cashTermineWrapper)this.gridViewGutschriften.GetFocusedRow();

            if (ew == null) return;

            if (!string.IsNullOrEmpty(ew.Kursnummer))
                Clipboard.SetDataObject(ew.Kursnummer);
        }

        /// <summary>
        /// Same copy for the focused row of the voided-entries view.
        /// </summary>
        private void kursnummerKopierenToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            K3Daten.Data.cashTermineWrapper ew = (K3Daten.Data.cashTermineWrapper)this.gridEntwertet.GetFocusedRow();

            if (ew == null) return;

            if (!string.IsNullOrEmpty(ew.Kursnummer))
                Clipboard.SetDataObject(ew.Kursnummer);
        }
    }
}
