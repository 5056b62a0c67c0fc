/*
 * Maintains course templates (tblKursPool) in a DevExpress form. It saves templates, loads the one
 * picked in the grid, links tariffs to them and keeps their payment plan in line with the global
 * payment methods. The handlers share dataStatus (new or edit), selectedKursPoolItem, the unit of
 * work uow and the NM collection xpNMKurseTarife. The noListBoxReload flag is raised around
 * programmatic changes of the tariff list so that lstAbrechnung_ItemCheck writes only the user's
 * own ticks. A grid click resolves the row to its best-fitting shadow copy before loadItem fills
 * the form. Tariff links are written either one tick at a time in edit mode or in bulk by
 * setTarifItems, and edits to links, remarks and lesson descriptions also record a replication
 * entry keyed by repGuid when replication is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using K3Daten;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using System.Linq;
using Windows = Microsoft.Win32;
using Microsoft.Win32;
using System.Security;
using DevExpress.Spreadsheet;
using MITETOR.Word;
using KursOrganizer;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using MITETOR.helperForms;
using MITETOR.Modules;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;

namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// newMode means the form shows a template that is not yet stored, so saving creates a new
        /// tblKursPool. editMode means it shows selectedKursPoolItem, which saving updates. The
        /// save handlers switch to editMode only after saveItem reports success.
        /// </summary>
        enum DataStatus
        {
            /// <summary>
            /// this mode is used for new items
            /// </summary>
            newMode = 0,
            /// <summary>
            /// this mode is used for edit existing items
            /// </summary>
            editMode = 1
        };
        
        /// <summary>
        /// Unchecks every target group first, so groups missing from _list end up unchecked. It
        /// then checks each item whose text equals an entry; entries with no matching item are
        /// ignored, and duplicates do no harm. Example: _list {"Kinder"} against the items "Kinder"
        /// and "Senioren" leaves only "Kinder" checked.
        /// </summary>
        void setZielgruppenValues(List<string> _list)
        {
            for (int n = 0; n < chklstZielgruppen.Items.Count; n++)
            {
                chklstZielgruppen.Items[n].CheckState = CheckState.Unchecked;
            }
            for (int i = 0; i < _list.Count; i++)
            {
                for (int n = 0; n < chklstZielgruppen.Items.Count; n++)
                {
                    if (_list[i].ToString() == chklstZielgruppen.Items[n].ToString())
                    {
                        chklstZielgruppen.Items[n].CheckState = CheckState.Checked;
                    }
                }
            }
        }
        /// <summary>
        /// Each value is first run through TranslateSingleText, and items are compared with those
        /// translations by their display text. Because &amp;&amp; binds tighter than ||, an item
        /// ends unchecked when either the whole language test holds or its text is not among the
        /// translations. The language test means evaluation is wanted, multi-language support is on
        /// and the editing language is not defined in languageChoise.languages. While that test
        /// holds, every item is unchecked whatever the values. Example: with the test false, values
        /// {"Yoga"} translating to themselves check "Yoga" and uncheck "Pilates".
        /// </summary>
        void SetMultiSelectionCheckBoxes(CheckedListBoxControl boxControl, List<string> valuesToCheck,
            Boolean evaluateMultiLanguageSupport = true)
        {
            List<string> valuesToCheckTrans = new List<string>();

            foreach (String vtc in valuesToCheck)
                valuesToCheckTrans.Add(vtc.TranslateSingleText());

            for (int n = 0; n < boxControl.Items.Count; n++)
            {
                string checkBoxValue = boxControl.Items[n].ToString();
                boxControl.Items[n].CheckState =  evaluateMultiLanguageSupport  
                    && languageChoise.useMultiLanguageSupport
                    && !Enum.IsDefined(typeof(languageChoise.languages), languageChoise.ChoosenLanguageForEditingKursPool) 
                    || !valuesToCheckTrans.Any(vtc => vtc == checkBoxValue)
                    ? CheckState.Unchecked : CheckState.Checked;


            }
        }
        /// <summary>
        /// Focuses the grid row holding exactly this object, compared by reference, and stops at
        /// the first match. If no row holds it, the focus stays where it was.
        /// </summary>
        void reloadKursPool(tblKursPool itemToBeSelected)
        {
            for (int i = 0; i < this.gridKursStore.RowCount; i++)
            {
                tblKursPool po = (tblKursPool)this.gridKursStore.GetRow(i);
                if (po == itemToBeSelected)
                {
                    this.gridKursStore.FocusedRowHandle = i;
                    break;
                }
            }
        }


        /// <summary>
        /// Convert.ToInt32 parses the text with the current culture. A format or overflow error
        /// shows the conversion message and yields 0, so a caller cannot tell a failed entry from a
        /// typed 0. Example: "12" gives 12, while "12,5" or "3000000000" give the message and 0.
        /// </summary>
        int cT(TextEdit textbox)
        {
            try
            {
                int? retVal = Convert.ToInt32(textbox.Text);
                return retVal.Value;
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_Wandlungsfehler);
                return 0;
            }
        }
        /// <summary>
        /// Same conversion for a SpinEdit, read from its displayed Text rather than its value, with
        /// the same message and 0 on failure.
        /// </summary>
        int cT(SpinEdit textbox)
        {
            try
            {
                int? retVal = Convert.ToInt32(textbox.Text);
                return retVal.Value;
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_Wandlungsfehler);
                return 0;
            }
        }
        /// <summary>
        /// Convert.ToDecimal follows the current culture, so under a German culture "12,50" gives
        /// 12.50. Text that cannot be parsed shows the conversion message and gives 0.
        /// </summary>
        decimal cD(TextEdit textbox)
        {
            try
            {
                decimal? retVal = Convert.ToDecimal(textbox.Text);
                return retVal.Value;
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_Wandlungsfehler);
                return 0;
            }
        }
        /// <summary>
        /// True for any nonzero value, negative ones included: 1 and -1 give true, and only 0 gives
        /// false.
        /// </summary>
        bool bC1(Int16 chk)
        {
            if (chk.ToString() != "0")
                return true;
            else
                return false;
        }

        bool bC(CheckEdit chk)
        {
            if (chk.Checked)
                return true;
            else
                return false;
        }
        /// <summary>
        /// In new mode a fresh tblKursPool is built without a session argument, unlike
        /// barButtonItemSave_ItemClick, which builds it in uow; otherwise the selected template is
        /// saved. The form moves to editMode only when saveItem returns true, so a failed first
        /// save leaves it in newMode and the next click again creates a new object.
        /// </summary>
        private void btnSaveKurs_Click(object sender, EventArgs e)
        {
            if (this.dataStatus == DataStatus.newMode)
            {
                tblKursPool po = new tblKursPool();
                if (saveItem(po, true))
                    this.dataStatus = DataStatus.editMode;
            }
            else
            {
                if (saveItem(this.selectedKursPoolItem, false))
                    this.dataStatus = DataStatus.editMode;
            }
        }
        /// <summary>
        /// Ignored while the form is loading. The focused template is reloaded from its own session
        /// so that stored changes show. noListBoxReload keeps lstAbrechnung_ItemCheck from writing
        /// links while loadItem sets the ticks.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (FormLoadEvent)
                return;
            

            selectedKursPoolItem = (tblKursPool)this.gridKursStore.GetRow(this.gridKursStore.FocusedRowHandle);
            if (selectedKursPoolItem == null)
                return;

            Session session = selectedKursPoolItem.Session;
            session.Reload(selectedKursPoolItem);

            noListBoxReload = true;

            // Errors in the shadow-copy lookup are swallowed, so loadItem then gets whichever
            // template was chosen up to that point.
            try
            {
                List<tblKursPool> listeGefundeneShadowCopies = new List<tblKursPool>();

                XPQuery<tblKursPool> _tblspquery = new XPQuery<tblKursPool>(uow);

                // Shadow copies are the records flagged isShadowItem whose ShadowParent is the
                // clicked template. With none found, the clicked template itself is loaded.
                List<tblKursPool> liste = _tblspquery.Where(c => c.isShadowItem && 
                    c.ShadowParent.IDKursPool == selectedKursPoolItem.IDKursPool).ToList();

                if (liste.Count > 0)
                {
                    // With one shadow copy, that copy is loaded whatever its dates. With several,
                    // the copies and the parent form the candidates. Only those still valid are
                    // kept: ending today or later, or shadow copies whose validToDate is
                    // DateTime.MinValue.
                    if (liste.Count > 1)
                    {
                        listeGefundeneShadowCopies.AddRange(liste.ToList());
                        listeGefundeneShadowCopies.Add(selectedKursPoolItem);

                        var k = listeGefundeneShadowCopies.Where(c => c.validToDate >= DateTime.Today 
                        || (c.validToDate == DateTime.MinValue && c.isShadowItem));

                        // Exactly one valid candidate is taken. Otherwise, if more than one
                        // candidate starts after today, the user chooses among all valid
                        // candidates; if fewer do, the one with the latest start wins. Example: B
                        // starting last month and C next month, both ending next year, give one
                        // future start, so MaxBy picks C. MaxBy yields null when nothing is valid,
                        // and then the clicked template is kept.
                        if (k.Count() == 1)
                            selectedKursPoolItem = k.FirstOrDefault();
                        else
                        {
                            var y = k.Where(c => c.validFromDate > DateTime.Today);

                            if (y.Count() > 1)
                            {
                                LookupEditSelector lku = new LookupEditSelector(LookupEditSelector.selection.kursPoolShadowCopies,
                                    k.ToList(), uow);
                                lku.Text = "Mehrere Schattenkopien sind valide. Welche Auswahl soll getroffen werden?";
                                lku.BringToFront();

                                // Cancelling the dialog keeps the clicked template.
                                if (lku.ShowDialog(this) == DialogResult.OK)
                                {
                                    selectedKursPoolItem = (tblKursPool)lku.leShadowCopies.Properties.GetDataSourceRowByKeyValue(lku.leShadowCopies.EditValue);
                                }
                            }
                            else
                                selectedKursPoolItem = k.MaxBy(x => x.validFromDate) ?? selectedKursPoolItem;
                        }
                    }
                    else
                        selectedKursPoolItem = liste.FirstOrDefault();
                }
            }
            catch (Exception)
            {

            }

            //load item nach bestem Abgleich
            loadItem(selectedKursPoolItem, false, true);
            // Lowered after loading so that later user ticks are written again.
            noListBoxReload = false;
        }
        /// <summary>
        /// When the user closes the form, templates with neither a name nor a short name are
        /// deleted in a new unit of work. The close is then cancelled and the form only hidden, so
        /// the same instance is shown again with its state. Other close reasons skip both steps.
        /// </summary>
        private void frmKursStore_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //ohne Benennung löschen, ansonsten werden Kurse abgespeichert...
                using (DevExpress.Xpo.UnitOfWork curUoW = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {
                    XPCollection<tblKursPool> xpCol = new XPCollection<tblKursPool>(curUoW);
                    CriteriaOperator filter = CriteriaOperator.Parse("IsNull(KursBezeichung) AND IsNull(KursShort)");
                    xpCol.Criteria = filter;
                    // The loop runs from the end and commits after each deletion. This keeps the
                    // indices still to be visited valid if deleted objects drop out of the
                    // collection.
                    for (int i = xpCol.Count; i > 0; i--)
                    {
                        tblKursPool curPool = xpCol[i - 1];
                        curPool.Delete();
                        curUoW.CommitChanges();
                    }
                }
                
                e.Cancel = true;
                Hide();
            }
        }


        private void chkTeilnehmerUnlimited_CheckedChanged(object sender, EventArgs e)
        {
            checkCheckboxes(chkTeilnehmerUnlimited.Checked);
        }
        /// <summary>
        /// The editor is created once and kept for later clicks. In edit mode the remark of the
        /// selected template is edited, and nothing happens without a selection. In new mode the
        /// editor starts empty.
        /// </summary>
        private void btnOpenTextedit_Click(object sender, EventArgs e)
        {
            if (this.edi == null)
                this.edi = new K3WordEdit();

            if (this.dataStatus == DataStatus.newMode)
            {

            }
            else
            {
                this.po = this.selectedKursPoolItem;
                if (this.po == null) return;
            }
            this.edi.formCaller = K3WordEdit.FormCaller.kursProgramm;
            
            edi.loadFormForPureText();
            edi.layoutControlGroupSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (this.dataStatus == DataStatus.editMode)
                this.edi.TextEditString = this.po.Bemerkung;
            else
                this.edi.TextEditString = "";
            
            // After OK, a new template only shows the text in richEditControl1. A stored template
            // gets it as its Bemerkung, a replication change entry and a save.
            if (this.edi.ShowDialog(this) == DialogResult.OK)
            {
                if (this.dataStatus == DataStatus.newMode)
                {
                    richEditControl1.RtfText = this.edi.TextEditString;
                }
                else
                {
                    this.po.Bemerkung = this.edi.TextEditString;
                    richEditControl1.RtfText = this.edi.TextEditString;
                    if (_globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool, 
                            replikationsStatus.repStatus.changed, po.repGuid);
                    }
                    po.Save();
                }
            }
        }

        /// <summary>
        /// Writes tariff links at once, but only in edit mode and only for ticks the user makes;
        /// while noListBoxReload is raised, the change comes from the code. In new mode the ticks
        /// stay in the list, which setTarifItems reads. The tariff is taken from SelectedItem, so
        /// the ticked item has to be the selected one.
        /// </summary>
        private void lstAbrechnung_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {

            if (noListBoxReload)
                return;

            if (this.dataStatus == DataStatus.editMode)
            {
                if (e.State == CheckState.Checked)
                {
                    try
                    {
                        // A tick creates one NM row linking the tariff to the selected template.
                        // It gets a fresh repGuid and an isNew entry when replication is on, then
                        // uow is committed. Any error is swallowed and the tick stays.
                        tblNMKurseTarife po = new tblNMKurseTarife(uow);
                        tblKursPool curKP = this.selectedKursPoolItem;
                        tblMitgliedschaft curM = (tblMitgliedschaft)lstAbrechnung.SelectedItem;
                        po.RefIDToTarif = curM;
                        po.RefToKursPool = curKP;
                        if (_globWerte.nutzeReplikation)
                        {
                            //Ensure a new guid for added NM item
                            po.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTarife,
                                replikationsStatus.repStatus.isNew, po.repGuid);
                        }

                        po.Save();
                        xpNMKurseTarife.Add(po);
                        uow.CommitChanges();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // An untick removes the first NM row for that tariff, after the user confirms.
                    for (int i = 0; i < this.xpNMKurseTarife.Count; i++)
                    {
                        tblNMKurseTarife po = this.xpNMKurseTarife[i];
                        tblMitgliedschaft curM = (tblMitgliedschaft)this.lstAbrechnung.SelectedItem;
                        if (po.RefIDToTarif.AutoIDMitgliedschaft == curM.AutoIDMitgliedschaft)
                        {
                            // On No, the tick is put back with noListBoxReload raised, so this
                            // handler returns at once for the restored state and nothing is
                            // deleted.
                            if (XtraMessageBox.Show(this, String.Format(TLS_Tarifentfernen, curM.Description), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                noListBoxReload = true;
                                this.lstAbrechnung.SetItemChecked(this.lstAbrechnung.SelectedIndex, true);
                                this.lstAbrechnung.SetItemCheckState(this.lstAbrechnung.SelectedIndex, CheckState.Checked);
                                this.lstAbrechnung.Refresh();
                                noListBoxReload = false;
                                return;
                            }
                            // Delete Collection in XpRunTime i believe, that it is saver and doesnt conflict with the database until by reloading...!
                            xpNMKurseTarife.DeleteObjectOnRemove = true;
                            if (_globWerte.nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTarife,
                                    replikationsStatus.repStatus.isDeleted, po.repGuid);
                            }
                            this.xpNMKurseTarife.Remove(po);
                            uow.CommitChanges();
                            break;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// This function saves tarif items to the selected kursPool and its NM tabvle
        /// </summary>
        /// <param name="po"></param>
        /// <param name="shadowCopy">set this file evaluate, if a shadow copy should be created</param>
        private void setTarifItems(tblKursPool po, tblKursPool shadowCopy = null)
        {
            // Loads the NM rows of po through a criteria string built from its ID; for example, ID
            // 42 gives "RefToKursPool = 42". With a shadowCopy, every existing link of po is
            // duplicated for the copy and the list ticks are ignored. Without one, each ticked
            // tariff not yet linked gets a new row, and links of unticked tariffs are left as they
            // are.
            XPCollection<tblNMKurseTarife> curTarifNM = new XPCollection<tblNMKurseTarife>(uow);
            CriteriaOperator filter = CriteriaOperator.Parse("RefToKursPool = " + Convert.ToInt32(po.IDKursPool.ToString()).ToString());
            curTarifNM.Criteria = filter;
            curTarifNM.Load();

            //check, if a shadow copy of a kursPool should me saved
            if (shadowCopy != null)
            {
                foreach (tblNMKurseTarife tblNM in curTarifNM)
                {
                    tblNMKurseTarife xpObj = new tblNMKurseTarife(uow);
                    xpObj.RefIDToTarif = tblNM.RefIDToTarif;
                    xpObj.RefToKursPool = shadowCopy;
                    xpObj.repGuid = streamHelper.getGuid();
                    // Each new row gets a repGuid even without replication and is saved and
                    // committed on its own. A failed commit is swallowed, while a failed save
                    // drops all pending changes of uow.
                    try
                    {
                        xpObj.Save();

                        try
                        {
                            uow.CommitChanges();
                        }
                        catch { }

                        xpNMKurseTarife.Add(xpObj);
                        //steocke den neuen Eintrag im RepStatus zur Übertragung...
                        if (_globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTarife,
                                replikationsStatus.repStatus.isNew, xpObj.repGuid);
                        }
                    }
                    catch
                    {
                        uow.DropChanges();
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.lstAbrechnung.ItemCount; i++)
                {
                    if (this.lstAbrechnung.GetItemChecked(i))
                    {
                        tblMitgliedschaft curM = (tblMitgliedschaft)this.lstAbrechnung.GetItem(i);
                        bool isFound = true;
                        // isFound stays true only when no stored row of po already refers to this
                        // tariff, so true means a row is still missing.
                        foreach (tblNMKurseTarife nmk in curTarifNM)
                        {
                            if (nmk.RefIDToTarif.AutoIDMitgliedschaft == curM.AutoIDMitgliedschaft)
                                isFound = false;
                        }

                        if (isFound)
                        {
                            tblNMKurseTarife xpObj = new tblNMKurseTarife(uow);
                            xpObj.RefIDToTarif = curM;
                            xpObj.RefToKursPool = po;
                            xpObj.repGuid = streamHelper.getGuid();
                            // Same save, commit and error handling as for the shadow-copy rows.
                            try
                            {
                                xpObj.Save();

                                try
                                {
                                    uow.CommitChanges();
                                }
                                catch { }

                                xpNMKurseTarife.Add(xpObj);
                                //steocke den neuen Eintrag im RepStatus zur Übertragung...
                                if (_globWerte.nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTarife,
                                        replikationsStatus.repStatus.isNew, xpObj.repGuid);
                                }
                            }
                            catch
                            {
                                uow.DropChanges();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// hole Tarifitems aus der Tabelle und nicht aus der Mitgliedtabelle
        /// </summary>
        private void getTarifItemsFromRecord(tblKursPool shadowItem = null)
        {
            // Shows the stored tariff links of the focused template, or of shadowItem when given,
            // by filtering xpNMKurseTarife on fRefToKursPool. All ticks are cleared first. Ticks
            // are then set for tariffs whose ID equals a row's idPure when both are compared as
            // text. noListBoxReload is raised throughout, so none of this writes links.
            DevExpress.Data.Filtering.BinaryOperator boFilter;

            if (shadowItem == null)
            {
                tblKursPool po = (tblKursPool)this.gridKursStore.GetRow(this.gridKursStore.FocusedRowHandle);

                boFilter = new BinaryOperator(
                        new OperandProperty("fRefToKursPool"),
                        new OperandValue(po),
                        BinaryOperatorType.Equal);
            }
            else
            {
                tblKursPool po = (tblKursPool)this.gridKursStore.GetRow(this.gridKursStore.FocusedRowHandle);

                boFilter = new BinaryOperator(
                        new OperandProperty("fRefToKursPool"),
                        new OperandValue(shadowItem),
                        BinaryOperatorType.Equal);
            }
            this.xpNMKurseTarife.Criteria = boFilter;
            this.xpNMKurseTarife.Load();
            noListBoxReload = true;
            for (int i = 0; i < this.lstAbrechnung.ItemCount; i++)
            {
                this.lstAbrechnung.SetItemChecked(i, false);
            }
            if (this.xpNMKurseTarife.Count > 0)
            {
                for (int i = 0; i < this.xpNMKurseTarife.Count; i++)
                {
                    tblNMKurseTarife tblNMKursTarif = this.xpNMKurseTarife[i];
                    for (int n = 0; n < this.lstAbrechnung.ItemCount; n++)
                    {
                        tblMitgliedschaft tblMitgliedObj = (tblMitgliedschaft)this.lstAbrechnung.GetItem(n);
                        if (tblMitgliedObj.AutoIDMitgliedschaft.ToString() == tblNMKursTarif.idPure.ToString())
                        {
                            this.lstAbrechnung.SetItemChecked(n, true);
                        }
                    }
                }
            }
            noListBoxReload = false;
        }

        /// <summary>
        /// Only shows a message; no tariff dialog opens.
        /// </summary>
        private void btnOpenTarife_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_FunktioninUeberarbeitung);
        }
        /// <summary>
        /// After the navigator's EndEdit, each payment-method row of dtZahlungsmethoden takes
        /// KontoRequired and TerminGroup from the legacy Zahlungsmethoden row whose first column
        /// equals its Zahlart. An empty second column becomes 1.
        /// </summary>
        private void controlNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            string text = e.Button.ButtonType.ToString();
            if (text.Contains("EndEdit"))
            {
                foreach (DataRow r in dtZahlungsmethoden.Rows)
                    foreach (DataRow l in _globWerte.dsLegacy.Tables["Zahlungsmethoden"].Rows)
                    {
                        if (r["Zahlart"].ToString() == l[0].ToString())
                        {
                            // A DataRow returns DBNull rather than null for an empty cell; DBNull
                            // prints as an empty string, so the text test catches it. The single |
                            // evaluates both sides.
                            if (r[1] == null | r[1].ToString() == "")
                                r[1] = 1;
                            r[2] = l["KontoRequired"];
                            r[3] = l["TerminGroup"].ToString();
                        }
                    }
            }
            int i = dtZahlungsmethoden.Rows.Count;

        }
        #region zahlungsartenCode
        /// <summary>
        /// Before saving, each plan entry takes its schedule group, account requirement, processing
        /// fee, PSP and SEPA flags and payment channel from the global method of the same name.
        /// Entries without a global match keep their values, and a count of 0 payments becomes 1.
        /// If several global methods share a name, the last one wins.
        /// </summary>
        void checkZahlungsmethodeBeforeSave()
        {
            foreach (paymentItem pI in paymentMethodDataSource.ClientConfiguration)
            {
                foreach (paymentItem pI2 in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration)
                {
                    if (pI.NameDesZahlverfahrens == pI2.NameDesZahlverfahrens)
                    {
                        if (pI.anzahlZahlungen == 0)
                            pI.anzahlZahlungen = 1;
                        pI.TerminGroup = pI2.TerminGroup;
                        pI.KontoRequired = pI2.KontoRequired;
                        pI.BearbeitungskostenZahlungsmethode = pI2.BearbeitungskostenZahlungsmethode;
                        pI.isPSPAllowed = pI2.isPSPAllowed;
                        pI.isSEPABased = pI2.isSEPABased;
                        pI.PaymentChannel = pI2.PaymentChannel;
                    }
                }
            }
            // An empty plan gets one default cash entry: one payment, no fee, no account and a
            // one-time schedule.
            if (paymentMethodDataSource.ClientConfiguration.Count == 0)
            {
                paymentItem pI = new paymentItem();
                pI.BearbeitungskostenZahlungsmethode = 0;
                pI.anzahlZahlungen = 1;
                pI.KontoRequired = false;
                pI.NameDesZahlverfahrens = "Bar";
                pI.TerminGroup = KursOrganizer.paymentItem.terminGruppierungen.Einmalig;
                paymentMethodDataSource.ClientConfiguration.Add(pI);
            }
        }

        private void repZahlMethode_EditValueChanged(object sender, EventArgs e)
        {
            // A payment method chosen in the payment plan takes its settings from the global payment
            // method of the same name straight away, as checkZahlungsmethodeBeforeSave does on saving.
            paymentItem zeile = this.gridZahlungsplan.GetFocusedRow() as paymentItem;
            string name = (sender as BaseEdit)?.EditValue as string;
            if (zeile == null || string.IsNullOrEmpty(name))
                return;
            // The first global method of that name supplies the settings; an unknown name changes
            // nothing.
            paymentItem vorgabe = globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.FirstOrDefault(c => c.NameDesZahlverfahrens == name);
            if (vorgabe == null)
                return;
            // A count of 0 payments becomes 1, as on saving.
            if (zeile.anzahlZahlungen == 0)
                zeile.anzahlZahlungen = 1;
            zeile.TerminGroup = vorgabe.TerminGroup;
            zeile.KontoRequired = vorgabe.KontoRequired;
            zeile.BearbeitungskostenZahlungsmethode = vorgabe.BearbeitungskostenZahlungsmethode;
            zeile.isPSPAllowed = vorgabe.isPSPAllowed;
            zeile.isSEPABased = vorgabe.isSEPABased;
            zeile.PaymentChannel = vorgabe.PaymentChannel;
            // RefreshData makes the grid show the copied settings in the row.
            this.gridZahlungsplan.RefreshData();
        }

        private void repZahlMethode_Validating(object sender, CancelEventArgs e)
        {
            // Only a payment method set up in the global configuration (the items of the editor) can
            // be entered; an empty cell is left to the row.
            string name = Convert.ToString((sender as BaseEdit)?.EditValue);
            if (string.IsNullOrEmpty(name))
                return;
            // Names are matched exactly against the text of the editor's items. Cancelling keeps
            // the entry open until a listed method or an empty value is entered.
            if (!this.repZahlMethode.Items.Cast<object>().Any(i => i.ToString() == name))
                e.Cancel = true;
        }
        #endregion
        /// <summary>
        /// Opens the course plan configuration modally and disposes it when closed; nothing here
        /// reads its result.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (CoursePlansConfiguration cpC = new CoursePlansConfiguration())
            {
                cpC.ShowDialog(this);
            }
        }

        private void chkBruttoNetto_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();
        }

        /// <summary>
        /// Reloads the memberships and lists only tariffs of kind normal or definierterKursausfall.
        /// In edit mode the stored links of the focused template are ticked again.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.xpMitgliedschaften.Reload();
            this.lstAbrechnung.DataSource = this.xpMitgliedschaften.Where(x => x.tarifDefinition == tblMitgliedschaft.tarifArt.normal ||
            x.tarifDefinition == tblMitgliedschaft.tarifArt.definierterKursausfall);
            this.lstAbrechnung.DisplayMember = "Description";
            this.lstAbrechnung.ValueMember = "AutoIDMitgliedschaft";
            this.lstAbrechnung.Refresh();
            if (this.dataStatus == DataStatus.editMode)
                getTarifItemsFromRecord();
        }

        /// <summary>
        /// Edits the per-lesson descriptions of the template in the focused grid row. After a
        /// shadow copy has been resolved, that row may differ from selectedKursPoolItem. The dialog
        /// gets the stored descriptions and the repetition count from txtKursWiederholung as Int16.
        /// Its table is written back and saved whatever the dialog returns, and new templates must
        /// be saved first.
        /// </summary>
        private void btnEinzelstunden_Click(object sender, EventArgs e)
        {
            using (helperForms.frmEinzelstundenbeschreibung eB = new frmEinzelstundenbeschreibung())
            {
                tblKursPool curPool = (tblKursPool)this.gridKursStore.GetRow(this.gridKursStore.FocusedRowHandle);
                if (this.dataStatus == DataStatus.newMode)
                {
                    XtraMessageBox.Show(this, TLS_Grunddatenspeichern);
                    return;
                }
                eB.loadForm(curPool.getStundenbeschreibungenFromString(), Convert.ToInt16(this.txtKursWiederholung.EditValue));
                eB.ShowDialog(this);
                curPool.StundenEinzelbeschreibungen =
                    tblKursPool.getStringFromStundenbeschreibungen(eB.dtEinzelstunden);
                if (_globWerte.nutzeReplikation) //Wenn Replikation genutzt wird, den Kurspool bei der letzten Änderung mit changed speichern
                {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool, replikationsStatus.repStatus.changed, curPool.repGuid);
                }
                curPool.Save();
            }
        }

        /// <summary>
        /// Black is refused and replaced by white. If setting white raises this event again, the
        /// check passes.
        /// </summary>
        private void colorKurs_ColorChanged(object sender, EventArgs e)
        {
            if (this.colorKurs.Color == Color.Black)
            {
                XtraMessageBox.Show(this, TLS_Schwarznichterlaubt);
                this.colorKurs.Color = Color.White;
            }
        }

        /// <summary>
        /// Same reload and filter as refreshToolStripMenuItem_Click, but the stored links are not
        /// ticked again afterwards.
        /// </summary>
        private void toolStripReloadTarife_Click(object sender, EventArgs e)
        {
            this.xpMitgliedschaften.Reload();
            this.lstAbrechnung.DataSource = this.xpMitgliedschaften.Where(x => x.tarifDefinition == tblMitgliedschaft.tarifArt.normal ||
            x.tarifDefinition == tblMitgliedschaft.tarifArt.definierterKursausfall);
            this.lstAbrechnung.DisplayMember = "Description";
            this.lstAbrechnung.ValueMember = "AutoIDMitgliedschaft";
            this.lstAbrechnung.Refresh();
        }

        /// <summary>
        /// Switches to newMode and unlocks the form before newItem runs, so the next save creates a
        /// record.
        /// </summary>
        private void barButtonItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.txtKursname.Focus();
            this.dataStatus = DataStatus.newMode;
            unlockForm();
            newItem();
        }

        /// <summary>
        /// A new template is created in uow, unlike the button handler, and the mode changes only
        /// on a successful save.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.dataStatus == DataStatus.newMode)
            {
                tblKursPool po = new tblKursPool(uow);
                if (saveItem(po, true))
                    this.dataStatus = DataStatus.editMode;
            }
            else
            {
                if (saveItem(this.selectedKursPoolItem, false))
                    this.dataStatus = DataStatus.editMode;
            }
        }

        /// <summary>
        /// Passes a null event argument, which barButtonItemNew_ItemClick does not read.
        /// </summary>
        private void lblNeuerDatensatz_Click(object sender, EventArgs e)
        {
            barButtonItemNew_ItemClick(sender, null);
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            // Saves as the save bar item does. While the form is locked (no template chosen and no
            // new one started) there is nothing to save.
            if (!this.layoutControlGroupMain.Enabled)
            {
                XtraMessageBox.Show(this, TLS_Eingabestarten);
                return;
            }
            barButtonItemSave_ItemClick(sender, null);
        }

        private void lblCopyGrundlage_Click(object sender, EventArgs e)
        {
            // Shows the chosen template as a new, unsaved one, so that saving creates a copy of it.
            // The short URL is cleared, because no two templates may share one; the shadow copies and
            // documents stay with the original.
            tblKursPool vorlage = this.selectedKursPoolItem ?? (tblKursPool)this.gridKursStore.GetRow(this.gridKursStore.FocusedRowHandle);
            if (vorlage == null)
                return;
            // loadItem fills the form from the template before the mode switches. The next save
            // therefore builds a new record from these values rather than updating the template.
            loadItem(vorlage, true);
            this.dataStatus = DataStatus.newMode;
            unlockForm();
            this.txtKursname.Enabled = true;
            noListBoxReload = true;
            this.txtShortURL.Text = string.Empty;
            noListBoxReload = false;
            // The copy has no shadow copies yet, so their list, details, add action and manager
            // are switched off.
            this.leShadowCopies.Properties.DataSource = null;
            this.layoutControlGroupShadowCopyDetails.Enabled = false;
            this.lblAddShadowCopy.Enabled = false;
            manager.Enabled = false;
            this.txtKursname.Focus();
        }

        private void lblGruppenverwaltung_Click(object sender, EventArgs e)
        {
            barSubItemEditCourseGroups_ItemClick(sender, null);
        }

        private void barSubItemEditCourseGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.Kursgruppen);
        }

        private void barSubItemCourseCategoryEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.KursCategories);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs.KursgruppenDetails);
        }

        /// <summary>
        /// Opens the administration of one of the lists a template is sorted by (groups,
        /// categories, group details); after OK the pick lists are filled again.
        /// </summary>
        private void openKursGruppenVerwaltung(frmKursGruppenVerwaltung.tarifOderKurs liste)
        {
            using (frmKursGruppenVerwaltung fg = new frmKursGruppenVerwaltung(liste))
            {
                // The administration opens with German as its editing language.
                fg.choosenLanguage = languageChoise.languages.deutsch;
                if (fg.ShowDialog(this) == DialogResult.OK)
                    loadCategoryItems();
            }
        }

        private void btnVeranstalterEintragen_Click(object sender, EventArgs e)
        {
            // The button beside the organiser lookup (captioned "LÖSCHEN") removes the organiser; the
            // template loses its link when it is saved.
            this.leVeranstalter.EditValue = null;
        }

        private void gridKursStore_KeyUp(object sender, KeyEventArgs e)
        {
            // Moving through the list with the keys loads the template as a click does.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                // The wait cursor covers the load. gridView1_Click gets this form as sender, which
                // it does not read.
                this.Cursor = Cursors.WaitCursor;
                gridView1_Click(this, EventArgs.Empty);
                this.Cursor = Cursors.Default;
            }
        }
    }
}
