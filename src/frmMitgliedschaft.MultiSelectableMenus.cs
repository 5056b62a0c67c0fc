/*
 * Wires the toolbar, menu and button handlers of the frmMitgliedschaft control to modal dialogs
 * and to the rows of gridMitgliedschaften. One group rebuilds the tariff group and category combo
 * boxes after their management dialogs close with OK or after the edit language changes. Another
 * syncs four checked lists with string lists and marks label texts with "**" for non-German
 * languages. The rest edits the remark text, runs bulk VAT and term changes, picks accounts, and
 * edits additional prices on copies. The handlers share the control's fields dataStatus, mitS,
 * edi, mitglied, additionalPrices and splashScreenManager1, and several of them branch on
 * dataStatus being newMode or editMode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Datenbank.DBAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using MITETOR.helperForms;
using MITETOR.Modules;
using K3Daten;
using K3Daten.Data;
using Subsembly.Sepa;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the management dialog in Tarifgruppen mode with German as its language. Only OK
        /// reloads the combo boxes through loadCategoryItems; any other result leaves them as they
        /// are, and the using block disposes the dialog either way.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using(frmKursGruppenVerwaltung fg = new frmKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.Tarifgruppen))
            {
                fg.choosenLanguage = languageChoise.languages.deutsch;
                if (fg.ShowDialog(this) == DialogResult.OK)
                {
                    loadCategoryItems();
                }
            }
        }

        /// <summary>
        /// Works like the handler above but opens the dialog in TarifCategories mode, and also
        /// reloads both combo boxes on OK.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmKursGruppenVerwaltung fg = new frmKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.TarifCategories))
            {
                fg.choosenLanguage = languageChoise.languages.deutsch;
                if (fg.ShowDialog(this) == DialogResult.OK)
                {
                    loadCategoryItems();
                }
            }
        }

        /// <summary>
        /// Rebuilds cboTarifGruppe and cbTarifCategories from every stored tblTarifGruppen and
        /// tblTarifCategories object, then selects the first entry of each. The wait form is opened
        /// only when none is visible, but it is closed at the end in either case, so a caller that
        /// had already shown one finds it closed afterwards.
        /// </summary>
        private void loadCategoryItems()
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Gruppendatenaufbereiten);

            cboTarifGruppe.Properties.Items.Clear();
            // After Clear the count is zero, so "n.A." is always added and becomes index 0; the
            // SelectedIndex = 0 further down therefore resets each box to this placeholder on
            // every reload.
            if (cboTarifGruppe.Properties.Items.Count == 0) cboTarifGruppe.Properties.Items.Add("n.A.");

            cbTarifCategories.Properties.Items.Clear();
            if (cbTarifCategories.Properties.Items.Count == 0) cbTarifCategories.Properties.Items.Add("n.A.");

            // This runs on every reload, including each language change through
            // cboLanguage_EditValueChanged, so chkBruttoNetto is checked again each time.
            chkBruttoNetto.Checked = true;

            var dg = new DevExpress.Xpo.XPCollection<tblTarifGruppen>();
            foreach (tblTarifGruppen d in dg)
            {

                // With multi-language support on, each object is re-read from the data store
                // before its Beschreibung is taken. Objects with a null Beschreibung are skipped,
                // so item positions in the box do not match positions in the collection.
                if (languageChoise.useMultiLanguageSupport)  d.Reload();
                if (d.Beschreibung != null) cboTarifGruppe.Properties.Items.Add(d.Beschreibung);
            }
            cboTarifGruppe.SelectedIndex = 0;

            var dg2 = new DevExpress.Xpo.XPCollection<tblTarifCategories>();
            foreach (tblTarifCategories d2 in dg2)
            {
                if (languageChoise.useMultiLanguageSupport)  d2.Reload();
                if (d2.Beschreibung != null) cbTarifCategories.Properties.Items.Add(d2.Beschreibung);
            }
            cbTarifCategories.SelectedIndex = 0;

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// The K3WordEdit editor is created on first use and kept in edi for later clicks. Outside
        /// newMode, the focused grid row becomes mitS, and the method returns without opening the
        /// editor when there is no row.
        /// </summary>
        private void btnOpenTextedit_Click(object sender, EventArgs e)
        {
            if (edi == null) edi = new Word.K3WordEdit();

            if (dataStatus == DataStatus.newMode)
            {
            }
            else
            {
              
               // Any mode other than newMode replaces mitS here, so the row that is edited and
               // saved below is always the one focused at the time of the click.
               mitS = (tblMitgliedschaft)gridMitgliedschaften.GetRow(gridMitgliedschaften.FocusedRowHandle);
                if (mitS == null) return;
            }
            edi.formCaller = Word.K3WordEdit.FormCaller.forMitgliedschaft;
            edi.loadFormForPureText();
           
            // Only editMode preloads the stored remark; newMode and any other mode start the
            // editor with an empty string.
            if (dataStatus == DataStatus.editMode)
            {
                    edi.TextEditString = mitS.Bemerkung;
            }
            else edi.TextEditString = "";
                if (edi.ShowDialog(this) == DialogResult.OK)
                {
                    // In newMode the text only goes into richEditControl1 and is not written to
                    // any object here. In the other modes it is also stored on mitS and saved at
                    // once.
                    if (dataStatus == DataStatus.newMode)
                    {
                        richEditControl1.RtfText = edi.TextEditString;
                    }
                    else
                    {
                        mitS.Bemerkung = edi.TextEditString;
                        richEditControl1.RtfText = edi.TextEditString;
                    // The replication entry is written with update status and the row's repGuid
                    // before Save. This happens only when replication is switched on globally.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CMitgliedschaft, replikationsStatus.repStatus.update, mitS.repGuid, null);
                    }
                    mitS.Save();
                    }
                }
           
        }

        /// <summary>
        /// Stores the language chosen in the lookup and reloads the combo boxes. Only when noREload
        /// is true does it also refresh the grid, re-run the grid click handler with a null sender
        /// and re-mark the labels. Any exception, for example from casting a null EditValue to the
        /// enum, is swallowed, and the steps after the failing one are skipped.
        /// </summary>
        private void cboLanguage_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit cbo = (DevExpress.XtraEditors.LookUpEdit)sender;

                languageChoise.languages lang = (languageChoise.languages)cbo.EditValue;
                languageChoise.ChoosenLanguageForEditingMitgliedschaften = lang;
                loadCategoryItems();

                if (noREload)
                {
                    dGVMitgliedschaften.RefreshDataSource();
                    dGVMitgliedschaften_Click(null, EventArgs.Empty);
                    setLayoutItemsTextForMultiLingualSettings();
                }
            }
            catch { }

        }

        /// <summary>
        /// The branch depends on ChoosenLanguageForEditingKursPool. German removes every "**" from
        /// the ten layout item texts, and any other language appends "**". Appending has no guard,
        /// so two non-German calls in a row turn "Keywords" into "Keywords****". Because Replace
        /// removes all occurrences, a single German call brings it back to "Keywords".
        /// </summary>
        private void setLayoutItemsTextForMultiLingualSettings()
        {
            // **  laut DevX Doku sollen fremdsprachen Texte für Labels und CheckboxItems, einfach mit **  im ende des Namens, gekennzeichnet sein
            if (languageChoise.ChoosenLanguageForEditingKursPool == languageChoise.languages.deutsch)
            {
                layoutControlItemKeywords.Text = layoutControlItemKeywords.Text.Replace("**", "");
                layoutControlItemTarifBezeichnung.Text = layoutControlItemTarifBezeichnung.Text.Replace("**", "");
                layoutControlItemTarifCategories.Text = layoutControlItemTarifCategories.Text.Replace("**", "");
                layoutControlItemTarifgruppen.Text = layoutControlItemTarifgruppen.Text.Replace("**", "");

                layoutControlItemMetaDescription.Text = layoutControlItemMetaDescription.Text.Replace("**", "");

                layoutControlItemTextbaustein1.Text = layoutControlItemTextbaustein1.Text.Replace("**", "");
                layoutControlItemTextbaustein2.Text = layoutControlItemTextbaustein2.Text.Replace("**", "");
                layoutControlItemTextbaustein3.Text = layoutControlItemTextbaustein3.Text.Replace("**", "");
                layoutControlItemTextbaustein4.Text = layoutControlItemTextbaustein4.Text.Replace("**", "");

                layoutControlItemTextReport.Text = layoutControlItemTextReport.Text.Replace("**", "");
            }
            else
            {
                layoutControlItemKeywords.Text = layoutControlItemKeywords.Text + "**";
                layoutControlItemTarifBezeichnung.Text = layoutControlItemTarifBezeichnung.Text + "**";
                layoutControlItemTarifCategories.Text = layoutControlItemTarifCategories.Text + "**";
                layoutControlItemTarifgruppen.Text = layoutControlItemTarifgruppen.Text + "**";

                layoutControlItemMetaDescription.Text = layoutControlItemMetaDescription.Text + "**";

                layoutControlItemTextbaustein1.Text = layoutControlItemTextbaustein1.Text + "**";
                layoutControlItemTextbaustein2.Text = layoutControlItemTextbaustein2.Text + "**";
                layoutControlItemTextbaustein3.Text = layoutControlItemTextbaustein3.Text + "**";
                layoutControlItemTextbaustein4.Text = layoutControlItemTextbaustein4.Text + "**";

                layoutControlItemTextReport.Text = layoutControlItemTextReport.Text + "**";

            }
        }

        /// <summary>
        /// First unchecks every item, then checks each item whose ToString equals one of the
        /// strings in the list; the comparison is exact and case-sensitive. Each of the four switch
        /// cases and the else branch do the same comparison, so for those languages the result does
        /// not depend on the language. With multi-language support on and a language other than the
        /// four cases, every item stays unchecked. Example: items "A", "B", "C" and the list ["B",
        /// "X"] leave only "B" checked. "X" matches nothing and is ignored, and an empty list
        /// leaves all items unchecked.
        /// </summary>
        private void setMultiSelectablePrimary(List<string> _list)
        {
            // erst allen Items im Chk-Select Item die Chk im state verändern; alle muessen UNchecked werden
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count; i++)
            {
                chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Unchecked;
            }

            // Each item is compared against the whole list, so the work grows with items times
            // list entries. Duplicate strings in the list only check the same item again.
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count; i++)
            {
                foreach (string s in _list)
                {
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        switch (languageChoise.ChoosenLanguageForEditingKursPool)
                        {
                            case languageChoise.languages.deutsch:
                                if (chkMultiSelectableItemsPrimary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.english:
                                if (chkMultiSelectableItemsPrimary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.danish:
                                if (chkMultiSelectableItemsPrimary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.dutch:
                                if (chkMultiSelectableItemsPrimary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                        }
                    }
                    else
                    {
                        if (chkMultiSelectableItemsPrimary.Items[i].ToString() == s)
                        {
                            chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same uncheck-then-match rules as setMultiSelectablePrimary, applied to
        /// chkMultiSelectableItemsSecondary. It has the same four-language switch and the same
        /// exact string comparison.
        /// </summary>
        private void setMultiSelectableSecondary(List<string> _list)
        {
            // erst allen Items im Chk-Select Item die Chk im state verändern; alle muessen UNchecked werden
            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count; i++)
            {
                chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Unchecked;
            }

            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count; i++)
            {
                foreach (string s in _list)
                {
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        switch (languageChoise.ChoosenLanguageForEditingKursPool)
                        {
                            case languageChoise.languages.deutsch:
                                if (chkMultiSelectableItemsSecondary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.english:
                                if (chkMultiSelectableItemsSecondary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.danish:
                                if (chkMultiSelectableItemsSecondary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.dutch:
                                if (chkMultiSelectableItemsSecondary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                        }
                    }
                    else
                    {
                        if (chkMultiSelectableItemsSecondary.Items[i].ToString() == s)
                        {
                            chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same uncheck-then-match rules as setMultiSelectablePrimary, applied to
        /// chkMultiSelectableItemsTertiary.
        /// </summary>
        private void setMultiSelectableTertiary(List<string> _list)
        {
            // erst allen Items im Chk-Select Item die Chk im state verändern; alle muessen UNchecked werden
            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count; i++)
            {
                chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Unchecked;
            }

            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count; i++)
            {
                foreach (string s in _list)
                {
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        switch (languageChoise.ChoosenLanguageForEditingKursPool)
                        {
                            case languageChoise.languages.deutsch:
                                if (chkMultiSelectableItemsTertiary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.english:
                                if (chkMultiSelectableItemsTertiary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.danish:
                                if (chkMultiSelectableItemsTertiary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.dutch:
                                if (chkMultiSelectableItemsTertiary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                        }
                    }
                    else
                    {
                        if (chkMultiSelectableItemsTertiary.Items[i].ToString() == s)
                        {
                            chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same uncheck-then-match rules as setMultiSelectablePrimary, applied to
        /// chkMultiSelectableItemsQuaternary.
        /// </summary>
        private void setMultiSelectableQuaternary(List<string> _list)
        {
            // erst allen Items im Chk-Select Item die Chk im state verändern; alle muessen UNchecked werden
            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count; i++)
            {
                chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Unchecked;
            }

            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count; i++)
            {
                foreach (string s in _list)
                {
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        switch (languageChoise.ChoosenLanguageForEditingKursPool)
                        {
                            case languageChoise.languages.deutsch:
                                if (chkMultiSelectableItemsQuaternary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.english:
                                if (chkMultiSelectableItemsQuaternary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.danish:
                                if (chkMultiSelectableItemsQuaternary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                            case languageChoise.languages.dutch:
                                if (chkMultiSelectableItemsQuaternary.Items[i].ToString() == s)
                                {
                                    chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Checked;
                                }
                                break;
                        }
                    }
                    else
                    {
                        if (chkMultiSelectableItemsQuaternary.Items[i].ToString() == s)
                        {
                            chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses DevExpress Metro navigation from this control to move to the
        /// ProductsAndServicesDefinition view.
        /// </summary>
        private void labelControl30_Click(object sender, EventArgs e)
        {
            // Link Produktverwaltung  öffnen
            DevExpress.Metro.Navigation.Navigation.GoTo<ProductsAndServicesDefinition>(this);
        }

        /// <summary>
        /// Shows the audit trail of the focused grid row in a modal AuditTrailViewer. The row is
        /// passed as it is returned by GetFocusedRow.
        /// </summary>
        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblMitgliedschaft mg = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            using (AuditTrailViewer atv = new AuditTrailViewer(mg))
            {
                atv.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the bulk RTF editor in Mitgliedschaften mode as a modal dialog. The grid here is
        /// not refreshed when it closes.
        /// </summary>
        private void massenTextEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using(RTFTextEditorGrid textEdit = new RTFTextEditorGrid(RTFTextEditorGrid.sourceEdit.Mitgliedschaften))
            {
                textEdit.ShowDialog(this);
            }
        }

        private void BtnViewAttachedProductsToChannels_Click(object sender, EventArgs e)
        {
            using(ChannelSetViewer csv = new ChannelSetViewer())
            {
                csv.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stops with a message unless a WebConnect object exists and NutzeWebShop is set. After a
        /// Yes, the helper pushes the product list online and receives splashScreenManager1 so it
        /// can show progress.
        /// </summary>
        private void WebPublishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (globaleWerte.Instance().WebConnect == null || !globaleWerte.Instance().NutzeWebShop)
            {
                XtraMessageBox.Show(this,TLS_FunktionohneWebshopnutzen);
                return;
            }
            if(XtraMessageBox.Show(this, TLS_ProdukteimInternetaktualisieren, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) webHelpers.EintragKursListeOnlineProductsOnly(null,globaleWerte.Instance().WebConnect, splashScreenManager1, this, true, true, false);
            // Runs whether or not the user said Yes, so a wait form the web helper left open is
            // always closed here.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Clears the date by setting DateTime.MinValue rather than null.
        /// </summary>
        private void BtnClearDefienedStartDate_Click(object sender, EventArgs e)
        {
            dateEditPredefienedStartDate.DateTime = DateTime.MinValue;
        }

        /// <summary>
        /// Replaces the old VAT value with the new one on every selected tariff and saves each row
        /// on its own. An exception stops the loop and is shown to the user, so rows before the
        /// failing one stay changed.
        /// </summary>
        private void vATChangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(XtraMessageBox.Show(this,TLS_VATWerteveraendern,TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using(VatChangerUI vc = new VatChangerUI())
                {
                    if(vc.ShowDialog(this)== DialogResult.OK)
                    {
                        try
                        {
                            // GetSelectedRows returns row handles, and GetRow maps each one to its
                            // tblMitgliedschaft. With no selection the loop does nothing and
                            // nothing is saved.
                            int[] selindex = gridMitgliedschaften.GetSelectedRows();
                            for (int i = 0; i < selindex.Length; i++)
                            {
                                tblMitgliedschaft mitglied = (tblMitgliedschaft)gridMitgliedschaften.GetRow(selindex[i]);
                                // The object returned by the changer replaces the local reference,
                                // and that object is the one saved.
                                mitglied = VatChangers.changeVatInMitgliedschaft(mitglied, vc.OldValue, vc.NewVAlue);
                                mitglied.Save();
                            }
                        }
                        catch(Exception ex) { XtraMessageBox.Show(this, ex.Message); }
                    }
                }
            }
        }

        /// <summary>
        /// The focused row is read before the mode check. In newMode only a message appears,
        /// telling the user to save first. In the other modes the focused row is passed to
        /// CrossProductFilterWrapper.
        /// </summary>
        private void btnVoucherDetailConfig_Click(object sender, EventArgs e)
        {
            tblMitgliedschaft tm = (tblMitgliedschaft)gridMitgliedschaften.GetFocusedRow();
            if(dataStatus == DataStatus.newMode)
            {
                XtraMessageBox.Show(this,TLS_VOucherDefinition_AfterSave);
            }
            else
            {
                using(CrossProductFilterWrapper cpw = new CrossProductFilterWrapper(tm))
                {
                    cpw.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Works on the mitglied field, not on the focused grid row. It continues only for a tariff
        /// of type AbJahrcodeAnAbsolut without AutomaticProlongue, with PaymentForDuration set and
        /// PaymentDuration exactly 365; any other combination shows a message and returns.
        /// </summary>
        private void laufzeitAnpassungToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if(!(mitglied.tarifDefinition == tblMitgliedschaft.tarifArt.AbJahrcodeAnAbsolut && mitglied.AutomaticProlongue == false && mitglied.PaymentForDuration == true && mitglied.PaymentDuration == 365))
            {
                XtraMessageBox.Show(this,TLS_VERARBEITUNG_NICHT_MOEGLICH);
                return;
            }

            if (XtraMessageBox.Show(this, TLS_LAUFZEIT_ANPASSUNG_LAUFEN_LASSEN, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
              
                // Uses a fresh unit of work, so the changes below are written together by
                // CommitChanges. An exception before the commit leaves every row unchanged in the
                // database.
                var uow = dbconnect.GetNewUnitOfWork();
                var tarifT = new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(uow);
                // Selects all tblTarifeTeilnehmer rows of this tariff that are not expired;
                // expired rows keep their ToDate.
                var query = from c in tarifT
                            where c.RefIDToTarif.AutoIDMitgliedschaft == mitglied.AutoIDMitgliedschaft && c.Expired == false
                            select c;
                foreach (tblTarifeTeilnehmer w in query)
                {
                    DateTime newToDate;

                    // The term becomes one year minus one day. A FromDate on the 1st of a month
                    // gives the last day of the previous month one year later. A FromDate on a
                    // leap day gives the 27th, because AddYears first lands on the 28th.
                    newToDate = w.FromDate.AddYears(1).AddDays(-1);
                    w.ToDate = newToDate;

                    w.Save();

                }

                uow.CommitChanges();
            }

            
            
        }

        /// <summary>
        /// Offers the group and category management of the toolbar.
        /// </summary>
        private void lblGruppenverwaltung_Click(object sender, EventArgs e)
        {
            // PointToScreen turns the label's lower-left corner (0, Height) into screen
            // coordinates, so popupMenu1 opens directly below the label.
            popupMenu1.ShowPopup(lblGruppenverwaltung.PointToScreen(new System.Drawing.Point(0, lblGruppenverwaltung.Height)));
        }

        /// <summary>
        /// Picks the revenue account from the accounts list. An empty box opens the list without a
        /// preselected account; text that is no account number gets the numbers-only message.
        /// </summary>
        private void txtDatevErloesKonto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtDatevErloesKonto.Text = chooseAccount(AccountSelectHelper.aitemChooser.account, txtDatevErloesKonto.Text);
        }

        /// <summary>
        /// Uses the same picker as the revenue account, in cost centre mode, with the same handling
        /// of empty and non-numeric text.
        /// </summary>
        private void txtDatevKostenstelleBasisbetrag_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtDatevKostenstelleBasisbetrag.Text = chooseAccount(AccountSelectHelper.aitemChooser.costcentre, txtDatevKostenstelleBasisbetrag.Text);
        }

        /// <summary>
        /// The number chosen in the account or cost centre list, or the given text when the list is
        /// left without OK.
        /// </summary>
        private string chooseAccount(AccountSelectHelper.aitemChooser chooser, string current)
        {
            try
            {
                // Empty text becomes account 0, and a null string also converts to 0. Text such as
                // "4400" becomes 4400. Text such as "44a", or a value outside the int range,
                // throws. The catch then shows the wrong-value message, and the method returns the
                // text unchanged.
                int accountNr = Convert.ToInt32(current == string.Empty ? "0" : current);
                using (AccountSelectHelper formEditor = new AccountSelectHelper(chooser, accountNr))
                {
                    // Exceptions raised by the dialog itself also land in the catch below, show
                    // the same message and return the given text.
                    if (formEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        return formEditor.accountNumber.ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_FalscherWert);
            }
            return current;
        }

        /// <summary>
        /// Edits the further price categories of the tariff (description, net price, VAT rate and
        /// the characteristic a person needs for the price) on copies in a list; OK takes them
        /// over, and they are stored with the next save of the tariff.
        /// </summary>
        private void btnAdditionalPriceModel_Click(object sender, EventArgs e)
        {
            // A null additionalPrices stops the method with a message, before any form is built.
            if (additionalPrices == null)
            {
                XtraMessageBox.Show(this, TLS_AufnahemeinerneuenMethodestarten);
                return;
            }

            // The prices are edited on copies of their four properties. Closing the form without
            // OK therefore leaves the entries in additionalPrices.ClientConfiguration untouched.
            var preise = new System.ComponentModel.BindingList<additionalPrice>();
            foreach (additionalPrice p in additionalPrices.ClientConfiguration)
            {
                preise.Add(new additionalPrice { Description = p.Description, nettoValue = p.nettoValue, VAT = p.VAT, MappingToCharacteristikaExtension = p.MappingToCharacteristikaExtension });
            }

            using (XtraForm frm = new XtraForm())
            {
                // The grid is built in code. Each column binds by FieldName to the additionalPrice
                // member of the same name, and the embedded navigator lets the user add and delete
                // rows in the BindingList.
                DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
                GridView view = new GridView();
                grid.MainView = view;
                view.GridControl = grid;
                view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Description", Caption = "Beschreibung", Visible = true, VisibleIndex = 0 },
                    new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "nettoValue", Caption = "Netto", Visible = true, VisibleIndex = 1 },
                    new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "VAT", Caption = "UST", Visible = true, VisibleIndex = 2 },
                    new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MappingToCharacteristikaExtension", Caption = "Merkmal", Visible = true, VisibleIndex = 3 }});
                view.OptionsView.ShowGroupPanel = false;
                grid.UseEmbeddedNavigator = true;
                grid.Dock = DockStyle.Fill;
                grid.DataSource = preise;

                // Because the button's DialogResult is OK, clicking it closes the modal form with
                // OK. The grid is added before the button, so the bottom-docked button is laid out
                // first and the fill-docked grid takes the remaining space.
                SimpleButton btnOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                frm.Controls.Add(grid);
                frm.Controls.Add(btnOK);
                frm.Text = btnAdditionalPriceModel.Text;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Size = new System.Drawing.Size(700, 400);

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // These calls push a value still open in a cell editor, and the current row,
                    // into the bound copy. Without them, the last edit typed before clicking OK
                    // might not reach the list.
                    view.PostEditor();
                    view.UpdateCurrentRow();
                    // Replaces the whole list with the edited copies. Rows deleted in the grid are
                    // gone, new rows are added, and the original objects are no longer referenced
                    // from ClientConfiguration.
                    additionalPrices.ClientConfiguration.Clear();
                    foreach (additionalPrice p in preise)
                    {
                        additionalPrices.ClientConfiguration.Add(p);
                    }
                }
            }
        }
    }
}
