/*
 * Handles the open-items grid of the booking control. It can store the grid layout as a default
 * view, paint the invoice group rows and row footers, edit an entry's ESR coding, and create
 * invoices and ESR payment slips for the selected rows. Each row is a cashTermineWrapper backed by
 * a tblCashTermine record. Before work on an entry, the record is reloaded from the database and
 * its values are copied into the wrapper. Afterwards the wrapper is synced again and
 * genewr.RefreshDataSource redraws the grid. Invoice and slip creation refuse to run unless the
 * first tab is selected, and group-row painting totals each invoice group from the shared
 * CashLoaders wrapper list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.Utils.Menu;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler.Localization;

using DevExpress.XtraPrinting;

using DevExpress.Xpo;

using MITETOR;
using K3Daten;
using MITETOR.Word;
using DevExpress.Metro.Navigation;

using K3Daten.Data;
using MITETOR.helperForms;

namespace MITETOR.Modules {
    public partial class ctlOffenePostenBuchen : XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware {

        private void barButtonItemAenderungZahlart_ItemClick(object sender, ItemClickEventArgs e) {
            zahlartAendern();
        }
        private void barButtonItemStandardAnsichtDefinieren_ItemClick(object sender, ItemClickEventArgs e) {

            using (var sf = new SaveFileDialog()) {
                // The dialog starts in the "xml" folder beside the running assembly.
                sf.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                sf.Filter = globaleWerte.Instance().Produktname + " Standard OP GridTemplate (*.SOPkogtl)|*.SOPkogtl";
                if (sf.ShowDialog(this) == DialogResult.OK) {
                    // The layout is first written to the chosen file, and the file's name and
                    // extension are then used to describe the stored copy.
                    this.gridOP.SaveLayoutToXml(sf.FileName);

                    centralStorageEngine xmlDoc = new centralStorageEngine(uow);
                    FileInfo fileOfDoc = new FileInfo(sf.FileName);
                    xmlDoc.topic = fileOfDoc.Name;
                    xmlDoc.DocName = fileOfDoc.Name;
                    xmlDoc.docExt = fileOfDoc.Extension;
                    // The stored content comes from GetBuffer on the grid itself, not from the
                    // file just written.
                    xmlDoc.doc = HelperClassStreamHelper.GetBuffer(this.gridOP);
                    xmlDoc.Save();
                    uow.CommitChanges();
                    // The committed store entry is kept and the local file is removed, so the
                    // default view is kept through centralStorageEngine.
                    fileOfDoc.Delete();
                }
            }
        }

        private void gridOP_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e) {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            // Only groups on GroupForSummaryInt are painted here; other group columns return
            // without setting Handled and keep the grid's default drawing.
            if (info.Column.FieldName != "GroupForSummaryInt") return;
            // GetRow on a group row handle gives a row of that group, which stands for the whole
            // invoice group in the checks below.
            cashTermineWrapper myLine = (cashTermineWrapper)gridOP.GetRow(e.RowHandle);
            if (myLine == null) return;
            Rectangle rectangle = info.DataBounds;
            Rectangle buttonRect = info.ButtonBounds;
            Rectangle r = e.Bounds;
            // The text starts 4 pixels right of the expand button, which is drawn over buttonRect
            // further down.
            r.X = buttonRect.Right + 4;
            Brush gradientBrush = null;
            string extText = string.Empty;
            // Non-short-circuit | evaluates all three flags. Any of them set means the group has
            // been worked on; none set gives the sandy-to-orange "open" fill.
            if (myLine.processedSpecialESR | myLine.isProcessedCashTermine | myLine.isReceiptCreated) {
                if (myLine.processedSpecialESR) {
                    gradientBrush = e.Cache.GetGradientBrush(rectangle,
                        Color.LemonChiffon,
                        Color.Tan,
                        System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

                    extText = " - RE erzeugt ";
                }
                // Checked after the special-ESR case, so a paid group always shows green, even
                // when its slip was also created.
                if (myLine.isProcessedCashTermine) {
                    gradientBrush = e.Cache.GetGradientBrush(rectangle,
                        Color.GreenYellow,
                        Color.Green,
                        System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                    extText += " - bezahlt";
                }

                // A group whose only flag is isReceiptCreated gets a label but no brush here; the
                // null check below then gives it the open-group colours.
                if (myLine.isReceiptCreated)
                    extText += " - Quittung erzeugt";

            } else {
                gradientBrush = e.Cache.GetGradientBrush(rectangle,
                    Color.SandyBrown,
                    Color.OrangeRed,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            }

            if(gradientBrush == null)
                gradientBrush = e.Cache.GetGradientBrush(rectangle,
                    Color.SandyBrown,
                    Color.OrangeRed,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            {

                // Looks for a dunning entry (Mahnstufe above 0) of the same group in the shared
                // wrapper list. Only the first match decides whether dunning counts as finished.
                cashTermineWrapper mylinexyz = CashLoaders.Instance().cashWrapperList.Where((c1) => c1.GroupForSummaryInt == myLine.GroupForSummaryInt && c1.Mahnstufe > 0).FirstOrDefault();
                if (mylinexyz != null) {
                    if (mylinexyz.isProcessedCashTermine)
                        extText += " - Mahnverfahren abgeschlossen";

                    else {
                        // The label shows the highest dunning level in the group; for entries at
                        // levels 1 and 2 it reads "Stufe: 2".
                        int maxMstufe = CashLoaders.Instance().cashWrapperList.Where((c1) => c1.GroupForSummaryInt == myLine.GroupForSummaryInt && c1.Mahnstufe > 0).Max(x => x.Mahnstufe);
                        extText += " - DIESE RECHNUNG BEFINDET SICH IM MAHNVERFAHREN - Stufe: "+ maxMstufe.ToString();
                    }

                }

                // Invoice total and paid part count only entries with Mahnstufe 0, so dunning
                // entries do not inflate the invoice sum.
                decimal REsum = CashLoaders.Instance().cashWrapperList.Where((x) => x.GroupForSummaryInt == myLine.GroupForSummaryInt && x.Mahnstufe == 0).Sum(x => x.CashBetrag);
                decimal REbez = CashLoaders.Instance().cashWrapperList.Where((x) => x.GroupForSummaryInt == myLine.GroupForSummaryInt && x.Mahnstufe == 0 && x.isProcessedCashTermine).Sum(x => x.CashBetrag);
                // This is a partly paid invoice. For example, entries of 100 and 200 with only the
                // 100 paid give REsum 300 and REbez 100, and the fill turns burlywood to red. With
                // nothing paid, or everything paid, the earlier colour stays.
                if (REsum > REbez && REbez > 0) {
                    gradientBrush = e.Cache.GetGradientBrush(rectangle,
                    Color.BurlyWood,
                    Color.IndianRed,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                }

                extText += " Re-Summe: " + getCurVal(REsum) + " bezahlt: " + getCurVal(REbez);
            }

            Brush col = Brushes.Black;                                       // Text Color
            // White is the colour of the 1-pixel offset copy of the text drawn beneath the black
            // text.
            Brush stringbackgroundinverse = Brushes.White;        

            if (e.RowHandle == view.FocusedRowHandle) {
                // The focused group row overrides every status colour: dark blue fill and dark
                // blue offset text, with white text on top.
                gradientBrush = stringbackgroundinverse = Brushes.DarkBlue;
                col = Brushes.White;
            }

            e.Cache.FillRectangle(gradientBrush, rectangle);

            Size s = new Size();
            s.Height = 16; s.Width = 16;
            // The arrow image is scaled to 16x16 on each paint, pointing down for an expanded
            // group and right for a collapsed one.
            e.Cache.DrawImageUnscaled(view.GetRowExpanded(e.RowHandle) ? HelperClassStreamHelper.resizeImage(Properties.Resources.navigate_down24, s) : HelperClassStreamHelper.resizeImage(Properties.Resources.navigate_right24, s), buttonRect);
            string assignmentText = string.Empty;
            // Without an orderer name the document number is left out of the label, but the status
            // text is still appended.
            if (!string.IsNullOrEmpty(myLine.DisplayNameBesteller))
                assignmentText = "BelegNr.: " + myLine.GroupForSummaryInt.ToString() + " - " + myLine.DisplayNameBesteller + extText;
            else
                assignmentText = "keine spezielle Belegnummer" + extText;

            // Drawing the text first one pixel down and right in the inverse brush, then at r in
            // the text brush, gives it a shadow.
            e.Appearance.DrawString(e.Cache, assignmentText,
               new Rectangle(r.X + 1, r.Y + 1, r.Width, r.Height),
               stringbackgroundinverse);
            e.Appearance.DrawString(e.Cache, assignmentText, r, col);

            // Handled suppresses the grid's own group row drawing, which would otherwise paint
            // over this.
            e.Handled = true;
        }

        private void gridOP_CustomDrawRowFooter(object sender, RowObjectCustomDrawEventArgs e) {
            // An angle of 90 degrees makes the gradient run vertically across the footer bounds.
            Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds,
                Color.Gainsboro,
                Color.WhiteSmoke,
                90.0f);
            e.Cache.FillRectangle(gradientBrush, e.Bounds);
            e.Handled = true;
        }

        private void barButtonItemESRCoder_ItemClick(object sender, ItemClickEventArgs e) {
        }

        private void esrCoder() {

            // Acts on the focused row only. The record is reloaded from the session so the paid
            // check below sees the current database state, not the cached wrapper.
            cashTermineWrapper myLine = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            var myCashT = dbLookUp.getCashTerminByID(myLine.AutoIDCashTermin);
            XpoDefault.Session.Reload(myCashT);
            CashLoaders.updateCashTerminToWrapper(myLine, myCashT);
            // An entry already marked paid is not opened in the coder; a message is shown instead.
            if (myCashT.isProcessedCashTermine) {
                XtraMessageBox.Show(this, TLS_KannbereitsbezahltenBeitragnichtsplitten);
                return;
            }


            using (ESRCoder rc = new ESRCoder()) {
                // The dialog is prefilled with the entry ID as document number, the amount, the
                // customer's ZusatzID and the company account.
                rc.Belegnummer = myCashT.AutoIDCashTermin.ToString();
                rc.Betrag = myCashT.CashBetrag.ToString();
                rc.Kundennummer = myCashT.ReferenzTeilnehmerTarif.RefToTeilnehmer.ZusatzID.ToString();
                rc.Kontonummer = PropertiesClass.KontonummerDesUnternehmens.ToString();
                rc.loadForm();

                // Any result other than Cancel stores both coding lines and the amount from the
                // dialog.
                if (rc.ShowDialog(this) != DialogResult.Cancel) {
                    myCashT.ESRCodierZeileLang = rc.EsrLang;
                    myCashT.ESRCodierZeileKurz = rc.EsrKurz;
                    // The amount returned by the dialog is parsed in the culture it was written in.
                    myCashT.CashBetrag = Convert.ToDecimal(rc.Betrag);
                    myCashT.Save();
                }
            }
            // Runs whether or not the dialog was cancelled, so the wrapper always ends up matching
            // the reloaded record.
            CashLoaders.copyCashTerminToWrapper(myLine, myCashT);
            // Single requires exactly one entry in cashREList with this ID and throws otherwise.
            var cashre = cashREList.Where((c1) => c1.AutoIDCashTermin == myLine.AutoIDCashTermin).Single();
            cashre = myLine;
            genewr.RefreshDataSource();
        }
        private void barButtonItemRechnungErzeugen_ItemClick(object sender, ItemClickEventArgs e) {
            List<tblCashTermine> processList;
            // Invoices can only be created from the first tab.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0) {
                XtraMessageBox.Show(this, TLS_Rechnungsliste2);
                return;
            }
            int[] selectedrows = gridOP.GetSelectedRows();
            processList = new List<tblCashTermine>();
            // Every selected record is reloaded from the database and synced into its wrapper
            // before any invoice is created.
            for (int myin = 0; myin < selectedrows.Length; myin++) {                
                cashTermineWrapper myLine = (cashTermineWrapper)gridOP.GetRow(selectedrows[myin]);
                var myCashT = dbLookUp.getCashTerminByID(myLine.AutoIDCashTermin);
                XpoDefault.Session.Reload(myCashT);
                CashLoaders.updateCashTerminToWrapper(myLine, myCashT);
                processList.Add(myCashT);
            }
            // With two or more selected rows, each record is processed in turn behind a wait form.
            // Its wrapper is found in the shared list and updated before the grid is refreshed.
            if (processList.Count > 1) {
                if(!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                foreach (var tl in processList) {
                    splashScreenManager1.SetWaitFormDescription(String.Format(TLS_Eintragwirdverarbeitet, tl.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName));

                    createRechnungen(0, tl);
                    var cashre = CashLoaders.Instance().cashWrapperList.Where((c1) => c1.AutoIDCashTermin == tl.AutoIDCashTermin).Single();
                    CashLoaders.copyCashTerminToWrapper(cashre, tl);
                    genewr.RefreshDataSource();

                }
                splashScreenManager1.CloseWaitForm();

            } else {

                // With one or no selected rows, createRechnung(0, true) runs. The wrapper is
                // synced only when exactly one row was selected, because processList is empty
                // otherwise.
                createRechnung(0, true);
                if (processList.Count == 1) {
                    var cashre = CashLoaders.Instance().cashWrapperList.Where((c1) => c1.AutoIDCashTermin == processList.FirstOrDefault().AutoIDCashTermin).Single();
                    CashLoaders.copyCashTerminToWrapper(cashre, processList.FirstOrDefault());
                }
                genewr.RefreshDataSource();

            }
            try {
                // Ends the wait form on every path. Any exception from closing is ignored, which
                // covers the case where the multi-row branch already closed it.
                splashScreenManager1.CloseWaitForm();
            } catch {
                
            }

        }

        private string getCurVal(decimal betrag) {
            // Currency formatting is delegated to BookingMethods so that group labels use the same
            // format.
            return BookingMethods.getCurVal(betrag);
        }

        /// <summary>
        /// Creates the ESR payment slips of the selected invoice entries: the ESR form for course
        /// bookings, the tariff ESR form for bookings without a course.
        /// </summary>
        private void createESR() {
            // The form selector also writes the coding lines, so they are saved on each record
            // before its slip is filled.
            dokumenteFuerAuswahlErzeugen(c => {
                esrCodierzeilenSetzen(c);
                // A booking whose tariff has no course GUID gets the tariff slip form; all others
                // get the course ESR form.
                return c.ReferenzTeilnehmerTarif.GuidIDFromCourse == null
                    ? documentsProcessorInterchange.Rechnungsformular.TarifMitESR
                    : documentsProcessorInterchange.Rechnungsformular.ESR;
            }, true);
        }

        /// <summary>
        /// Computes and stores the slip's coding lines before it is filled, as the invoice run of
        /// the bookings does (CreateInvoicesFormBookings), with the company account.
        /// </summary>
        private void esrCodierzeilenSetzen(tblCashTermine cash) {
            tblTeilnehmer kunde = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
            // The customer number in the coding lines passes through the configured replacement
            // rule, which is given the ZusatzID and the display name.
            string kundennummer = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(kunde.ZusatzID, kunde.DisplayName);
            // The short line is built from the execution date, customer number, entry ID and
            // summary group number.
            cash.ESRCodierZeileKurz = streamHelperESR.ESRKurz(cash.Ausfuehrungstermin, kundennummer, cash.AutoIDCashTermin.ToString(), cash.GroupForSummaryInt.ToString());
            // The long line additionally encodes the amount, the billing currency and the company
            // account, so it must be rebuilt whenever CashBetrag changes.
            cash.ESRCodierZeileLang = streamHelperESR.ESRLang(cash.Ausfuehrungstermin, kundennummer, cash.AutoIDCashTermin.ToString(), cash.CashBetrag.ToString(),
                PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cash.GroupForSummaryInt.ToString());
            cash.Save();
        }

        /// <summary>
        /// Creates the documents of the entries selected on the invoice tab with the form that
        /// formularFuer picks for each entry. A single entry is made from the focused row and opens
        /// in the editor; several are created one after the other, each summary group once. With
        /// nachfragen, an entry whose document exists already is only created again after asking.
        /// </summary>
        private void dokumenteFuerAuswahlErzeugen(Func<tblCashTermine, documentsProcessorInterchange.Rechnungsformular> formularFuer, bool nachfragen) {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0) {
                XtraMessageBox.Show(this, TLS_Rechnungslisteauswaehlen);
                return;
            }
            // OfType drops selected handles whose row is not a wrapper, such as group rows, so the
            // count covers data rows only.
            List<cashTermineWrapper> auswahl = gridOP.GetSelectedRows().Select(r => gridOP.GetRow(r)).OfType<cashTermineWrapper>().ToList();
            if (auswahl.Count <= 1) {
                // With at most one data row selected, the focused row decides. It may be a
                // different row from the selected one.
                cashTermineWrapper eintrag = (cashTermineWrapper)gridOP.GetFocusedRow();
                if (eintrag == null) {
                    XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                    return;
                }
                // Reloading first makes processedSpecialESR reflect the database before the
                // "already created" question.
                procHelper.reloadCashtermin(eintrag);
                if (nachfragen && eintrag.processedSpecialESR && XtraMessageBox.Show(this, TLS_ESRScheinschonerzeugt, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                createRechnung(formularFuer(eintrag.Datensatz), true);
                return;
            }

            // Remembers the summary groups already handled so that one invoice group gets one
            // document, even when several of its rows are selected.
            List<int> erledigteGruppen = new List<int>();
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            foreach (cashTermineWrapper eintrag in auswahl) {
                // Group 0 means no summary group, so such rows are never skipped. Selected rows of
                // groups 5, 5, 0 and 0 give one document for group 5 and one for each 0 row.
                if (eintrag.GroupForSummaryInt > 0 && erledigteGruppen.Contains(eintrag.GroupForSummaryInt))
                    continue;
                // The group is recorded before the question, so declining it also skips its other
                // selected rows.
                erledigteGruppen.Add(eintrag.GroupForSummaryInt);
                procHelper.reloadCashtermin(eintrag);
                if (nachfragen && eintrag.processedSpecialESR && XtraMessageBox.Show(this, String.Format(TLS_ESRScheinzurRechnungschonerzeugt, eintrag.GroupForSummaryInt, eintrag.DislplayNameKunde), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    continue;
                splashScreenManager1.SetWaitFormDescription(String.Format(TLS_Eintragwirdverarbeitet, eintrag.DislplayNameKunde));
                createRechnungen(formularFuer(eintrag.Datensatz), eintrag.Datensatz);
                // Reloading after creation brings the flags set by the document run into the
                // wrapper before the grid refreshes.
                procHelper.reloadCashtermin(eintrag);
            }
            // Closed only if visible, because the wait form may have been shown from elsewhere.
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
            genewr.RefreshDataSource();
        }

        private void navBarItemESRErzeugen_LinkClicked(object sender, NavBarLinkEventArgs e) {
            createESR();
        }

        private void navBarItemESRScheine_LinkClicked(object sender, NavBarLinkEventArgs e) {
            // Several slips at once need several selected rows.
            if (!gridOP.OptionsSelection.MultiSelect) {
                XtraMessageBox.Show(this, TLS_Multiselektionsmoduswaehlen);
                return;
            }
            createESR();
        }

        private void navBarItemESRSonderBuchungen_LinkClicked(object sender, NavBarLinkEventArgs e) {
            // Special bookings always use the special tariff template, course or not, and still
            // ask before creating again.
            dokumenteFuerAuswahlErzeugen(c => documentsProcessorInterchange.Rechnungsformular.TarifMitESRSondervorlage, true);
        }

        private void navBarItemMultiselectionAktivieren_LinkClicked(object sender, NavBarLinkEventArgs e) {
            // Needed before several rows can be selected for the multi-row paths above.
            gridOP.OptionsSelection.MultiSelect = true;
        }

        private void navBarItemMultiselektionDeaktivieren_LinkClicked(object sender, NavBarLinkEventArgs e) {
            // Clearing first means no earlier multi-row selection remains once single selection is
            // back, so later actions go by the focused row.
            gridOP.ClearSelection();
            gridOP.OptionsSelection.MultiSelect = false;
        }
    }
}
