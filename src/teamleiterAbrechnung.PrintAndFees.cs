/*
 * Event handlers for the team-leader billing control. They print or export the monthly and
 * area-leader grids, prepare the shared finance lists for the focused area leader and navigate to
 * the open-items booking view, change the fee on a focused billing row, and reload the people
 * lookup for a new period. Most handlers start from the focused grid row, and for the fee actions
 * the row comes from whichever tab is selected. The finance jump fills the CashLoaders and
 * globaleWerte singletons before calling Navigation.GoTo, so the view it opens finds them already
 * set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using DevExpress.Metro.Navigation;
using MITETOR.helperForms;
using MITETOR.Modules;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;


namespace MITETOR {
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Prints or exports the monthly billing grid, depending on what the user picks in
        /// PrintAndExportSelection. Print opens an A4 landscape preview. PDF and Excel open a save
        /// dialog with a suggested file name built from the selected person, the month and today's
        /// date. Cancelling either dialog does nothing.
        /// </summary>
        private void lblPrintTNList_Click(object sender, EventArgs e) {
            using (PrintAndExportSelection dialog = new PrintAndExportSelection()) {
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    switch (dialog.Selection) {
                        case PrintAndExportSelection.printAuswahl.print:
                            // The link and its printing system are disposed when the preview
                            // closes, because ShowPreviewDialog blocks until then.
                            using (PrintableComponentLink prnt = new PrintableComponentLink(new PrintingSystem())) {
                                prnt.Component = gridControlMonatsAbrechnung;
                                prnt.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; ;
                                prnt.Landscape = true;
                                prnt.ShowPreviewDialog();
                            }
                            break;
                        case PrintAndExportSelection.printAuswahl.pdf:
                            using (SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()) {
                                // With a short date pattern like dd.MM.yyyy, removing the dots
                                // gives ddMMyyyy. A month text like a/b becomes a-b, since a slash
                                // inside a file name would be read as a folder separator.
                                var heute = DateTime.Today.Date.ToShortDateString();
                                var personenName = lookUpEditPersonenMonat.Text;
                                var monatName = lookUpEditSelectMonat.Text;
                                monatName = monatName.Replace("/", "-");
                                heute = heute.Replace(".", "");
                                dlg.FileName = "Abrechnungsliste " + personenName + " " + monatName + " vom " + heute + ".pdf";
                                // The dialog opens in the documents folder next to the application
                                // assembly.
                                dlg.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                                    gridControlMonatsAbrechnung.ExportToPdf(dlg.FileName);
                                }
                                dlg.Dispose();
                            }
                            break;
                        case PrintAndExportSelection.printAuswahl.Excel:
                            using (SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()) {
                                var heute = DateTime.Today.Date.ToShortDateString();
                                var personenName = lookUpEditPersonenMonat.Text;
                                var monatName = lookUpEditSelectMonat.Text;
                                monatName = monatName.Replace("/", "-");
                                heute = heute.Replace(".", "");
                                // The .xls extension matches ExportToXls, which writes the older
                                // binary Excel format.
                                dlg.FileName = "Abrechnungsliste " + personenName + " " + monatName + " vom " + heute + ".xls";
                                dlg.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                                    gridControlMonatsAbrechnung.ExportToXls(dlg.FileName);
                                }
                                dlg.Dispose();
                            }
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Collects the credit-note cash terms of the focused area leader and copies their
        /// participants and open-item IDs into the CashLoaders singleton. It then navigates to
        /// ctlOffenePostenBuchen and shows a wait form while the view loads.
        /// </summary>
        private void lblGotoFinanzenGebietsleiter_Click(object sender, EventArgs e) {
            var drFocusedGebietsleiter = (abrechnungsWrapper)gridViewGebietsleiter.GetRow(gridViewGebietsleiter.FocusedRowHandle);
            if (drFocusedGebietsleiter == null) return;

            var cashTermineQuery = new XPQuery<tblCashTermine>(XpoDefault.Session);
            // The XPQuery is deferred. It only reaches the database in the foreach below, after
            // the rights check.
            var gutschriftTermine = cashTermineQuery.Where(x => x.GroupForGutschrift == drFocusedGebietsleiter.AbrechnungsnummerGebietsleiter);

            // The non-short-circuit | evaluates both rights. If either one is Ausgeblendet, the
            // user gets a message and the method stops before the shared lists are touched.
            if (Rechte.UserPropertiesFile.BWLOffenePosten == KursOrganizer.UserProperties.Rechte.Ausgeblendet
                 | Rechte.UserPropertiesFile.BWLAllgemein == KursOrganizer.UserProperties.Rechte.Ausgeblendet) {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }

            // Both singleton lists are cleared first, so the next view sees only this area
            // leader's data and nothing left over from an earlier call.
            CashLoaders.Instance().personenDesKursesPublic.Clear();
            CashLoaders.Instance().listOffenePostenIDs.Clear();
            foreach (tblCashTermine x in gutschriftTermine) {
                var gebuchterTarif = x.ReferenzTeilnehmerTarif;
                // An already loaded collection is reloaded so it matches the database. Otherwise
                // it is loaded for the first time.
                if (gebuchterTarif.gebuchteTarifeDesTeilnehmerCashTermine.IsLoaded) gebuchterTarif.gebuchteTarifeDesTeilnehmerCashTermine.Reload();
                else gebuchterTarif.gebuchteTarifeDesTeilnehmerCashTermine.Load();
                // One TNID is added per cash term. A participant whose tariff has several matching
                // terms is therefore added once per term.
                CashLoaders.Instance().personenDesKursesPublic.Add(gebuchterTarif.RefToTeilnehmer.TNID);
                // If reading this tariff's terms throws, collection stops for this tariff only.
                // IDs already added stay, and the loop moves on to the next cash term.
                try {
                    for (int i = 0; i < gebuchterTarif.gebuchteTarifeDesTeilnehmerCashTermine.Count; i++) {
                        tblCashTermine tmpTermin = gebuchterTarif.gebuchteTarifeDesTeilnehmerCashTermine[i];
                        // The Contains check keeps listOffenePostenIDs unique when several tariffs
                        // share terms.
                        if (!CashLoaders.Instance().listOffenePostenIDs.Contains(tmpTermin.AutoIDCashTermin)) CashLoaders.Instance().listOffenePostenIDs.Add(tmpTermin.AutoIDCashTermin);
                    }
                } catch { }
            }

            try {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Finanzdatenwerdenaufbereitet);
                // The caller marker is set before GoTo, so it is already in place when
                // ctlOffenePostenBuchen is created.
                globaleWerte.Instance().CallerCashTermine = globaleWerte.cashTermineCaller.showinTeilnehmerDetail;

                DevExpress.Metro.Navigation.Navigation.GoTo<ctlOffenePostenBuchen>(this);
                splashScreenManager1.CloseWaitForm();
            } catch (Exception ex) {
                // The wait form is closed only if it is still showing, because the exception may
                // come from before or after ShowWaitForm.
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
        }

        /// <summary>
        /// Opens NachberechnungenKursleiter as a modal dialog centred on this control's form. It
        /// shows the customer-billing terms derived from the record's trainer billing terms.
        /// </summary>
        private void showTerminData(tblNMKurseTeilnehmer nmTeil) {
            var frm = new NachberechnungenKursleiter();
            frm.StartPosition = FormStartPosition.CenterParent;
            var data = nmTeil.getTermineKundenabrechnung(nmTeil.termineTrainerAbrechnung);
            frm.loadData(data);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Same flow as the monthly list print, but for the area-leader grid and its person and
        /// month lookups. Here the preview is owned by this control.
        /// </summary>
        private void lblPrintGebietsleiterList_Click(object sender, EventArgs e) {
            using (PrintAndExportSelection dialog = new PrintAndExportSelection()) {
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    switch (dialog.Selection) {
                        case PrintAndExportSelection.printAuswahl.print:
                            using (PrintableComponentLink prnt = new PrintableComponentLink(new PrintingSystem())) {
                                prnt.Component = dGVMonatGebietsleiter;
                                prnt.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; ;
                                prnt.Landscape = true;
                                prnt.ShowPreviewDialog(this);
                            }
                            break;
                        case PrintAndExportSelection.printAuswahl.pdf:
                            using (SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()) {
                                var heute = DateTime.Today.Date.ToShortDateString();
                                var personenName = lookUpEditGebietsleiter.Text;
                                var monatName = lookUpEditMonatGebietsleiter.Text;
                                monatName = monatName.Replace("/", "-");
                                heute = heute.Replace(".", "");
                                dlg.FileName = "Abrechnungsliste " + personenName + " " + monatName + " vom " + heute + ".pdf";
                                dlg.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                                    dGVMonatGebietsleiter.ExportToPdf(dlg.FileName);
                                }
                                dlg.Dispose();
                            }
                            break;
                        case PrintAndExportSelection.printAuswahl.Excel:
                            using (SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog()) {
                                var heute = DateTime.Today.Date.ToShortDateString();
                                var personenName = lookUpEditGebietsleiter.Text;
                                var monatName = lookUpEditMonatGebietsleiter.Text;
                                monatName = monatName.Replace("/", "-");
                                heute = heute.Replace(".", "");
                                dlg.FileName = "Abrechnungsliste " + personenName + " " + monatName + " vom " + heute + ".xls";
                                dlg.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                                    dGVMonatGebietsleiter.ExportToXls(dlg.FileName);
                                }
                                dlg.Dispose();
                            }
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Context menu action that always reads the focused row of the monthly grid, whichever tab
        /// is selected, and shows its term details.
        /// </summary>
        private void detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem_Click(object sender, EventArgs e) {
            var drFocusedTrainerKurs = (abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (drFocusedTrainerKurs == null) return;
            showTerminData(drFocusedTrainerKurs.Datensatz);
        }

        /// <summary>
        /// Recomputes the focused billing row through centralTempDataStore.copyAbrechnungsWrapper,
        /// passing lookup tables loaded here. Rows already entered in a billing are refused with a
        /// message. Afterwards only the focused row of the active grid is redrawn.
        /// </summary>
        private void switchBetragReduziertesHonorarToolStripMenuItem_Click(object sender, EventArgs e) {
            abrechnungsWrapper drFocusedTrainerKurs = null;
            // The row is read from the grid of the selected tab. If neither tab is selected, it
            // stays null and the method returns.
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) drFocusedTrainerKurs = (abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) drFocusedTrainerKurs = (abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();
            if (drFocusedTrainerKurs == null) return;

            if (drFocusedTrainerKurs.inAbrechnungEingetragen) {
                XtraMessageBox.Show(this, TLS_Eintragbereitsabgerechnet);
                return;
            }

            var xPoolCollection = new XPQuery<tblKursPool>(XpoDefault.Session);
            var tmpAllKursDescriptionTMP = from x in xPoolCollection select x;
            // ToDictionary throws if two course pools share an IDKursPool, so each key must be
            // unique.
            var allKursDescription = tmpAllKursDescriptionTMP.ToDictionary(x => x.IDKursPool);

            var xNMColl = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
            var allTLList = from x in xNMColl where x.Teamleiter == true | x.Assistent == true select x;

            var xDeKr = new XPQuery<tblDebitorenKreditorenManagement>(XpoDefault.Session);
            // Keyed by participant TNID, so each participant may have at most one debitor/creditor
            // record. Otherwise ToDictionary throws.
            var debitorkreditor = xDeKr.ToDictionary(x => x.RefTotblTeilnehmerDeKr.TNID);

            centralTempDataStore.Instance().copyAbrechnungsWrapper(drFocusedTrainerKurs
                                                                     , drFocusedTrainerKurs.Datensatz
                                                                     , allKursDescription
                                                                     , debitorkreditor, true, true);

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) gridViewMonatsAbrechnung.RefreshRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);
        }

        /// <summary>
        /// Lets the user type a fee for the focused row. The dialog starts with the current
        /// genutzerBetrag. On OK the new value goes into both the wrapper and the stored
        /// AbrechnungsbetragKursleiter, and is saved right away. Entries already billed are
        /// refused.
        /// </summary>
        private void eigenenBetragDefinierenToolStripMenuItem_Click(object sender, EventArgs e) {
            abrechnungsWrapper drFocusedTrainerKurs = null;
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) drFocusedTrainerKurs = (abrechnungsWrapper)gridViewMonatsAbrechnung.GetRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) drFocusedTrainerKurs = (abrechnungsWrapper)gridViewKursAbrechnung.GetFocusedRow();
            if (drFocusedTrainerKurs == null) return;

            if (drFocusedTrainerKurs.inAbrechnungEingetragen) {
                XtraMessageBox.Show(this, TLS_Eintragbereitsabgerechnet);
                return;
            }

            frmBetragseingabeDecimal frm = new frmBetragseingabeDecimal();
            frm.OriginalBetrag = drFocusedTrainerKurs.genutzerBetrag;
            frm.loadForm();
            if (frm.ShowDialog(this) == DialogResult.OK) {
                drFocusedTrainerKurs.genutzerBetrag = frm.NeuerBetrag;
                drFocusedTrainerKurs.Datensatz.AbrechnungsbetragKursleiter = frm.NeuerBetrag;
                // Save writes only this record at once, separate from any later billing run.
                drFocusedTrainerKurs.Datensatz.Save();
            }

            // The row is redrawn even on cancel. This is harmless, because nothing changed in that
            // case.
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupMonatsUebersicht) gridViewMonatsAbrechnung.RefreshRow(gridViewMonatsAbrechnung.FocusedRowHandle);
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKursbezogen) gridViewKursAbrechnung.RefreshRow(gridViewKursAbrechnung.FocusedRowHandle);
        }

        private void gridViewMonatsAbrechnung_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
        }

        /// <summary>
        /// Takes the billing period from the two date editors and reloads the people lookup for it.
        /// </summary>
        private void btnTakeDatesFromDateEdits_Click(object sender, EventArgs e) {
            Startdt = dateEditStartPeriode.DateTime;
            // Adding 23 hours and 59 minutes moves the end from midnight to 23:59 of the chosen
            // day. For example, an end date at 00:00 becomes 23:59 on that day, so entries during
            // that last day fall inside the period.
            Enddt = dateEditEndeDerPeriode.DateTime.AddHours(23).AddMinutes(59);
            getPersonenDesMonatsFuerLookupEdit();
        }

        /// <summary>
        /// Standard dispose pattern: the components container is disposed only when disposing is
        /// true and it exists, and then the base class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
