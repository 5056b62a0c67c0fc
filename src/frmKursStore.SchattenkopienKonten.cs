/*
 * Event handlers of the course template form that keep an original template and its shadow copies
 * consistent, fill or overwrite cost centres and revenue accounts on planned courses from their
 * templates, and edit per-room, credit-point, unit-length and recommendation lists of the selected
 * template. The handlers work on the shared selectedKursPoolItem. Changes to the family of a
 * template go through the form's unit of work uow and are committed right away. The bulk account
 * handlers instead read templates through XpoDefault.Session and change the course list loaded by
 * data.loadAllCourses. After a save, a replication entry keyed by repGuid is written whenever
 * _globWerte.nutzeReplikation is set. When the form loads an item itself, it raises
 * noListBoxReload around loadItem so that the shadow copy lookup does not load that item a second
 * time.
 */
using DevExpress.Data;
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using System;
using System.ComponentModel.DataAnnotations;
using Subsembly.Sepa;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Net.Http;
using DevExpress.XtraScheduler;
using MITETOR.helperForms;
using K3Daten;
using KontactInterface;
using Login;
using MoodleWrapper;
using System.Text.Json.Nodes;
using System.Text.Json;

namespace MITETOR
{
    public partial class frmKursStore : XtraForm
    {

        /// <summary>
        /// Copies the descriptive texts and web settings of the selected template to every other
        /// member of its family, meaning the original and all of its shadow copies. The title is
        /// copied only where the user agrees to it.
        /// </summary>
        private void lblCopyAllTextToShadowCopy_Click(object sender, EventArgs e)
        {
            var message = XtraMessageBox.Show(this, TLS_TextfelderaufSchattenkopienanwenden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (message == DialogResult.Yes)
            {
                // With LoadingEnabled off, the collection holds only the objects added below and
                // does not fetch the whole table, so the loop further down sees just the family.
                XPCollection<tblKursPool> courseCollection = new XPCollection<tblKursPool>(uow);
                courseCollection.LoadingEnabled = false;
                XPQuery<tblKursPool> entryCollection = new XPQuery<tblKursPool>(uow);

                // For a shadow copy, the family is its parent plus every copy that names the same
                // parent, and that set includes the selected copy itself.
                if (selectedKursPoolItem.isShadowItem == true)
                {
                    courseCollection.Add(selectedKursPoolItem.ShadowParent);

                    var courseItems = entryCollection.Where(c => c.ShadowParent == selectedKursPoolItem.ShadowParent);
                    foreach (var item in courseItems) courseCollection.Add(item);
                }

                // The selected item is added in both cases, and then any copies that name it as
                // their parent. For an original, that adds all of its shadow copies.
                courseCollection.Add(selectedKursPoolItem);

                var itemsInQuestion = entryCollection.Where(c => c.ShadowParent == selectedKursPoolItem);
                foreach (var item in itemsInQuestion) courseCollection.Add(item);

                foreach (var item in courseCollection)
                {
                    // Comparing keys skips the selected item however often it was added above, so
                    // the source of the values is never written to.
                    if (item.IDKursPool != selectedKursPoolItem.IDKursPool)
                    {
                        item.Bemerkung = selectedKursPoolItem.Bemerkung;
                        item.BemerkungLang = selectedKursPoolItem.BemerkungLang;
                        item.CourseCategory = selectedKursPoolItem.CourseCategory;
                        item.CourseGroupingDetail = selectedKursPoolItem.CourseGroupingDetail;
                        item.Keywords = selectedKursPoolItem.Keywords;
                        item.Kursgruppe = selectedKursPoolItem.Kursgruppe;
                        item.MetaDescription = selectedKursPoolItem.MetaDescription;
                        item.ReportTextBaustein = selectedKursPoolItem.ReportTextBaustein;
                        item.semigatorDescription = selectedKursPoolItem.semigatorDescription;
                        item.TextBaustein1 = selectedKursPoolItem.TextBaustein1;
                        item.TextBaustein2 = selectedKursPoolItem.TextBaustein2;
                        item.TextBaustein3 = selectedKursPoolItem.TextBaustein3;
                        item.TextBaustein4 = selectedKursPoolItem.TextBaustein4;
                        item.underTitel = selectedKursPoolItem.underTitel;
                        item.videoDescription = selectedKursPoolItem.videoDescription;
                        item.videoHeadline = selectedKursPoolItem.videoHeadline;
                        item.videoLink = selectedKursPoolItem.videoLink;
                        item.Zielgruppen = selectedKursPoolItem.Zielgruppen;

                        // Besides the texts, the voucher flag, the four multi-select lists, the
                        // alternative price text, the qualification text and the external booking
                        // link are carried over as well.
                        item.useEducationsHelpVoucher = selectedKursPoolItem.useEducationsHelpVoucher;
                        item.multiSelectableItemsPrimary = selectedKursPoolItem.multiSelectableItemsPrimary;
                        item.multiSelectableItemsSecondary = selectedKursPoolItem.multiSelectableItemsSecondary;
                        item.multiSelectableItemsTertiary = selectedKursPoolItem.multiSelectableItemsTertiary;
                        item.multiSelectableItemsQuaternary = selectedKursPoolItem.multiSelectableItemsQuaternary;
                        item.alternativePriceInformation = selectedKursPoolItem.alternativePriceInformation;
                        item.ParticipantQualificationOverrideText = selectedKursPoolItem.ParticipantQualificationOverrideText;
                        item.ExternalLinkForBooking = selectedKursPoolItem.ExternalLinkForBooking;
                        // The question is asked once for each member whose title differs. A family
                        // of three copies with different titles brings up three dialogs, and each
                        // can be answered differently.
                        if (item.KursBezeichung != selectedKursPoolItem.KursBezeichung)
                        {
                            var messageTitle = XtraMessageBox.Show(this, TLS_Seminartitelueberschreiben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
                            if (messageTitle == DialogResult.Yes)
                            {
                                item.KursBezeichung = selectedKursPoolItem.KursBezeichung;
                            }
                        }

                        // Each member is saved and committed on its own, so it is written to the
                        // database as soon as it has been processed.
                        item.Save();
                        uow.CommitChanges();
                    }
                }
            }

        }

        /// <summary>
        /// Creates a shadow copy only in edit mode and only with a template selected. After the
        /// copy is committed, its tariff items are set from the original and the copy is loaded
        /// into the form.
        /// </summary>
        private void lblAddShadowCopy_Click(object sender, EventArgs e)
        {
            if (this.dataStatus != DataStatus.editMode || selectedKursPoolItem == null)
                return;
            if (XtraMessageBox.Show(this, TLS_Schattenkopieanlegen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // As the question says, the entry chosen in the shadow copy lookup is copied, which
            // need not be the original; a shadow copy itself cannot be copied.
            tblKursPool original = selectedKursPoolItem;
            if (leShadowCopies.EditValue != null && leShadowCopies.Properties.GetDataSourceRowByKeyValue(leShadowCopies.EditValue) is tblKursPool gewaehlt)
                original = gewaehlt;
            if (original.isShadowItem)
            {
                XtraMessageBox.Show(this, TLS_SchattenkopieFehler);
                return;
            }

            // The copy takes every stored field of the original but its key; it gets its own
            // replication id, and no short URL, which must stay unique.
            tblKursPool kopie = new tblKursPool(uow);
            // DeclaredOnly limits the loop to properties declared on tblKursPool itself, so
            // inherited properties of base classes are not copied. Public and non-public instance
            // properties are both included.
            foreach (System.Reflection.PropertyInfo feld in typeof(tblKursPool).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
            {
                // Properties that are read-only, indexed, the key, or marked NonPersistent are
                // left alone. Reference properties are assigned the same related objects the
                // original points to.
                if (feld.CanRead && feld.CanWrite && feld.GetIndexParameters().Length == 0 && feld.Name != nameof(tblKursPool.IDKursPool) && !feld.IsDefined(typeof(NonPersistentAttribute), true))
                    feld.SetValue(kopie, feld.GetValue(original));
            }
            // These assignments must come after the loop. Otherwise the copy would keep the
            // original's isShadowItem value, its ShadowParent, its repGuid and its short URL.
            kopie.isShadowItem = true;
            kopie.ShadowParent = original;
            kopie.repGuid = streamHelper.getGuid();
            kopie.ShortURLName = string.Empty;
            // The copy is committed before the replication insert entry is written and before
            // setTarifItems receives it.
            kopie.Save();
            uow.CommitChanges();
            if (_globWerte.nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool, replikationsStatus.repStatus.insert, kopie.repGuid);
            setTarifItems(original, kopie);

            // The new copy is shown for editing, with its family in the shadow copy lookup.
            selectedKursPoolItem = kopie;
            // While the flag is raised, leShadowCopies_EditValueChanged ignores the lookup values
            // that loadItem sets, and the flag is lowered again once loadItem returns.
            noListBoxReload = true;
            loadItem(kopie, false);
            noListBoxReload = false;
        }

        private void leShadowCopies_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing another member of the template's family (original or shadow copy) loads
            // it. Values the form sets itself come while noListBoxReload is raised.
            if (noListBoxReload || leShadowCopies.EditValue == null)
                return;
            // Returns when the key has no matching row in the lookup, or when the row is already
            // the selected item, so choosing the current entry again does not reload it.
            if (!(leShadowCopies.Properties.GetDataSourceRowByKeyValue(leShadowCopies.EditValue) is tblKursPool gewaehlt) || gewaehlt == selectedKursPoolItem)
                return;
            selectedKursPoolItem = gewaehlt;
            noListBoxReload = true;
            loadItem(gewaehlt, false, false);
            noListBoxReload = false;
        }

        private void btnToDoList_Click(object sender, EventArgs e)
        {
            var frmEditCustomData = new MITETOR.helperForms.EditCustomDataExtension(ToDoListObject, selectedKursPoolItem.IDKursPool);
            if (frmEditCustomData.ShowDialog(this) == DialogResult.OK)
            {
                ToDoListObject = frmEditCustomData.internalToDoList;
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export dialog is modal and is disposed once it closes.
            using (var frmExport = new MITETOR.helperForms.CourseBasicsExport())
            {
                frmExport.ShowDialog(this);

            }
        }

        private void refreshToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reloads the template collection behind the grid, so its rows are fetched again.
            xpKursPool.Reload();
        }

        private void btnOpenAgendaEditor_Click(object sender, EventArgs e)
        {
            // Opens the agenda editor for the selected template as a modal dialog and disposes it
            // afterwards.
            using (var frm = new MITETOR.helperForms.AgendaEditor(selectedKursPoolItem))
            {
                frm.ShowDialog(this);
            }
        }

        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused grid row is cast to a template and passed to the audit trail viewer.
            // With no focused row, the viewer gets null.
            var dbrow = (tblKursPool)gridKursStore.GetFocusedRow();
            using (var frm = new AuditTrailViewer(dbrow))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Fills in missing cost centres on planned courses from the cost centre of their template.
        /// Only courses whose CostCentre is 0 are changed, and values that are not digits only are
        /// skipped without a message.
        /// </summary>
        private void kostenstellenInGeplantenKursenNachtragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_FehlendeKostenstellennachtragen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            // The query already drops templates whose cost centre contains an underscore. For
            // example, "40_1" is never read here, while "401" passes.
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.KostenstelleGrundumsatz) && !c.KostenstelleGrundumsatz.Contains("_"));

            // The courses are loaded into data.allCourses before the loop, and the entries below
            // are matched against that list by the template key.
            data.loadAllCourses(false);
            foreach (var item in items)
            {
                if (!string.IsNullOrEmpty(item.KostenstelleGrundumsatz) && item.KostenstelleGrundumsatz.IsDigitsOnly())
                {
                    var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool && c.CostCentre == 0);
                    foreach (var entry in entries)
                    {
                        // The digit string is parsed as an int, so "401" becomes 401. A digit
                        // string above 2147483647 does not fit and makes Convert.ToInt32 throw.
                        entry.CostCentre = Convert.ToInt32(item.KostenstelleGrundumsatz);
                        entry.Save();
                        // Every course changed here gets its own replication change entry.
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as the cost centre fill, applied to revenue accounts. Only courses with
        /// revenueAccount 0 receive the template's account, and values with an underscore or with
        /// non-digits are skipped without a message.
        /// </summary>
        private void erlöskontenInGeplantenKursenNachtragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_FehlendeErloeskontennachtragen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.ErloeskontoGrundumsatz) && !c.ErloeskontoGrundumsatz.Contains("_"));

            data.loadAllCourses(false);
            foreach (var item in items)
            {
                if (!string.IsNullOrEmpty(item.ErloeskontoGrundumsatz) && item.ErloeskontoGrundumsatz.IsDigitsOnly())
                {
                    var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool && c.revenueAccount == 0);
                    foreach (var entry in entries)
                    {
                        entry.revenueAccount = Convert.ToInt32(item.ErloeskontoGrundumsatz);
                        entry.Save();
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the revenue account and the cost centre of the selected template to every other
        /// member of its family, which it collects the same way as the text copy above. Each member
        /// is committed and, when replication is on, gets a change entry.
        /// </summary>
        private void lblCopyFinancialMarkersOverShadowCopies_Click(object sender, EventArgs e)
        {
            var message = XtraMessageBox.Show(this, TLS_AlleErlöskontenSchattenkopien, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (message == DialogResult.Yes)
            {

                XPCollection<tblKursPool> courseCollection = new XPCollection<tblKursPool>(uow);
                courseCollection.LoadingEnabled = false;
                XPQuery<tblKursPool> entryCollection = new XPQuery<tblKursPool>(uow);

                if (selectedKursPoolItem.isShadowItem == true)
                {
                    courseCollection.Add(selectedKursPoolItem.ShadowParent);

                    var courseItems = entryCollection.Where(c => c.ShadowParent == selectedKursPoolItem.ShadowParent);
                    foreach (var item in courseItems) courseCollection.Add(item);
                }

                courseCollection.Add(selectedKursPoolItem);

                var itemsInQuestion = entryCollection.Where(c => c.ShadowParent == selectedKursPoolItem);
                foreach (var item in itemsInQuestion) courseCollection.Add(item);

                foreach (var item in courseCollection)
                {
                    if (item.IDKursPool != selectedKursPoolItem.IDKursPool)
                    {
                        item.ErloeskontoGrundumsatz = selectedKursPoolItem.ErloeskontoGrundumsatz;
                        item.KostenstelleGrundumsatz = selectedKursPoolItem.KostenstelleGrundumsatz;
                        item.Save();
                        uow.CommitChanges();

                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAR_QUELL, replikationsStatus.repStatus.QUELL_AENDER, item.repGuid);
                    }
                }
            }

        }

        /// <summary>
        /// Fills in missing cost centres without the underscore filter. Any template whose value is
        /// not digits only is reported in a message naming its title, with one message per such
        /// template.
        /// </summary>
        private void kostenstellenInGeplantenKursenNachtragenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_FehlendeKostenstellennachtragen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.KostenstelleGrundumsatz));

            data.loadAllCourses(false);
            foreach (var item in items)
            {
                // The Where is deferred, so the matching courses are only enumerated inside the
                // branch where the cost centre is valid.
                var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool && c.CostCentre == 0);
                // The query has already excluded null and empty values, so this branch separates
                // values like "401" from values like "40_1" or "4A", which end up in the message.
                if (item.KostenstelleGrundumsatz != null && item.KostenstelleGrundumsatz.IsDigitsOnly())
                {

                    foreach (var entry in entries)
                    {
                        entry.CostCentre = Convert.ToInt32(item.KostenstelleGrundumsatz);
                        entry.Save();
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, string.Format(TLS_KOSTENSTELLE_NICHT_Valide, item.KursBezeichung));
                }
            }
        }

        /// <summary>
        /// Overwrites the cost centre of every course of a template, whatever it held before. A
        /// course with 300 under a template set to "500" ends up with 500. Templates with invalid
        /// values are reported one by one.
        /// </summary>
        private void kostenstellenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_KostenstellenkonfigurationaufalleKurse, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.KostenstelleGrundumsatz));

            data.loadAllCourses(false);
            foreach (var item in items)
            {
                var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool);
                if (item.KostenstelleGrundumsatz != null && item.KostenstelleGrundumsatz.IsDigitsOnly())
                {
                    
                    foreach (var entry in entries)
                    {
                        entry.CostCentre = Convert.ToInt32(item.KostenstelleGrundumsatz);
                        entry.Save();
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, string.Format(TLS_KOSTENSTELLE_NICHT_Valide, item.KursBezeichung));
                }
            }
        }

        /// <summary>
        /// Fills in revenue accounts only where a course still has 0. Unlike the earlier fill, it
        /// reports each template whose account is not digits only instead of skipping it.
        /// </summary>
        private void erlöskontenInAllenGeplantenKursenNachtragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_FehlendeErloeskontennachtragen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.ErloeskontoGrundumsatz));

            data.loadAllCourses(false);
            foreach (var item in items)
            {
                var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool && c.revenueAccount == 0);
                if (item.ErloeskontoGrundumsatz != null && item.ErloeskontoGrundumsatz.IsDigitsOnly())
                {
                    
                    foreach (var entry in entries)
                    {
                        entry.revenueAccount = Convert.ToInt32(item.ErloeskontoGrundumsatz);
                        entry.Save();
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, string.Format(TLS_ERLOESKONTO_NICHT_Valide, item.KursBezeichung));
                }
            }
        }

        /// <summary>
        /// Overwrites the revenue account on every course of each template that has one, even where
        /// the course already has a non-zero account. Templates with invalid values are reported in
        /// a message.
        /// </summary>
        private void erlöskontenInAllenKursenAbgleichenÜberschreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var xe = XtraMessageBox.Show(this, TLS_ErloeskontenKonfiguration, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
            if (xe == DialogResult.No) return;
            var xpq = new XPQuery<tblKursPool>(XpoDefault.Session);
            var items = xpq.Where(c => !string.IsNullOrEmpty(c.ErloeskontoGrundumsatz));

            data.loadAllCourses(false);
            foreach (var item in items)
            {
                var entries = data.allCourses.Where(c => c.KursIDReftblKursPool.IDKursPool == item.IDKursPool);
                if (item.ErloeskontoGrundumsatz != null && item.ErloeskontoGrundumsatz.IsDigitsOnly())
                {
                    
                    foreach (var entry in entries)
                    {
                        entry.revenueAccount = Convert.ToInt32(item.ErloeskontoGrundumsatz);
                        entry.Save();
                        if (_globWerte.nutzeReplikation) streamHelper.setReplikationsEintraege(replikationsStatus.propClass.SEMINAF, replikationsStatus.repStatus.QUELL_AENDER, entry.repGuid);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, string.Format(TLS_ERLOESKONTO_NICHT_Valide, item.KursBezeichung));
                }
            }
        }

        /// <summary>
        /// Edits the credit points per lesson of the selected template. OK stores the edited list
        /// through the setter and as JSON, and hides the text input. No stores an empty list in
        /// both places and restores typing. Any other result changes nothing.
        /// </summary>
        private void txtDifferentCourseUnits_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The current list is read from the stored CreditPointInformationPerLesson value of
            // the template.
            CreditPointDetailsList currentCreditPoints = selectedKursPoolItem.getCreditPointInformationPerLesson(selectedKursPoolItem.CreditPointInformationPerLesson);
            MITETOR.helperForms.CreditPointEditorCoursePool editCPs = new CreditPointEditorCoursePool(currentCreditPoints, selectedKursPoolItem.AnzahlEinheiten);
            DialogResult result = editCPs.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                txtDifferentCourseUnits.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                selectedKursPoolItem.setCreditPointInformationPerLesson(editCPs.internalCreditPointList);
                selectedKursPoolItem.SetCreditPointDetailsListJson(editCPs.internalCreditPointList);
            }
            else if (result == DialogResult.No)
            {
                txtDifferentCourseUnits.Properties.TextEditStyle = TextEditStyles.Standard;
                selectedKursPoolItem.setCreditPointInformationPerLesson(new CreditPointDetailsList());
                selectedKursPoolItem.SetCreditPointDetailsListJson(new CreditPointDetailsList());
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void openUnitLengthEditor_Click(object sender, EventArgs e)
        {
            // The per-unit length editor is offered only for special one-day events with more than
            // one unit. A regular course, or an event with AnzahlEinheiten of 1, gets only the
            // message.
            if (selectedKursPoolItem.IsSpecialOneDayEvent == false || selectedKursPoolItem.AnzahlEinheiten == 1)
            {
                XtraMessageBox.Show(this, TLS_Optionnichtverfuegbar);
            }
            else
            {
                UnitLengthDetailsList currentUnitLengthDetails = selectedKursPoolItem.getUnitsLengthListPerLesson(selectedKursPoolItem.UnitLengthPerLessonField);
                MITETOR.helperForms.CreditPointEditorCoursePool editCPs = new CreditPointEditorCoursePool(currentUnitLengthDetails, selectedKursPoolItem.AnzahlEinheiten);
                DialogResult result = editCPs.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // When per-unit lengths are stored, the overall duration field is disabled.
                    // Choosing No clears the list and enables the field again.
                    txtKursDuration.Enabled = false;
                    selectedKursPoolItem.setUnitsLengthListPerLesson(editCPs.internalList);
                    selectedKursPoolItem.setUnitsLengthListPerLesson(editCPs.internalList);
                }
                else if (result == DialogResult.No)
                {
                    txtKursDuration.Enabled = true;
                    selectedKursPoolItem.setUnitsLengthListPerLesson(new UnitLengthDetailsList());
                    selectedKursPoolItem.setUnitsLengthListPerLesson(new UnitLengthDetailsList());
                }
            }
        }

        private void kopiereDatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the current participant numbers per room as the data to paste into another
            // template. The object itself is kept, not a copy of it.
            locationCollectionForCopy = locationCollection;
        }

        private void einfügenDerDatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting before anything has been copied leaves locationCollectionForCopy null, so
            // nothing is pasted.
            if (locationCollectionForCopy == null) return;
            // The grid is bound to the pasted list, and that list then becomes the current item's
            // configuration.
            this.dGVAbweichendeTNs.DataSource = locationCollectionForCopy.ClientConfiguration;
            locationCollection = locationCollectionForCopy;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Adds the chosen room to the participant numbers per room; it starts at one
            // participant at most and none at least, until it is edited in the table.
            if (leAbweichendeTNRaeume.EditValue == null)
                return;
            // The lookup's EditValue is the integer room ID. If the ID finds no room, nothing is
            // added.
            int locID = (int)leAbweichendeTNRaeume.EditValue;
            tblKursortDetails raum = dbLookUp.getKursOrtDetailsByID(locID);
            if (raum == null)
                return;
            // The first room added creates the collection and binds the grid to it. Later rooms go
            // into that same bound list.
            if (locationCollection == null)
            {
                locationCollection = new KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation();
                this.dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            }
            locationCollection.ClientConfiguration.Add(new KursOrganizer.TeilnehmerAnzahlJeLocation
            {
                anzahlTeilnehmer = 1,
                MinAnzahlTeilnehmer = 0,
                NameDerLocation = raum.DisplayName,
                locID = locID,
                Raumname = raum.Raum,
                Notiz = raum.KurzNotiz,
                locOrtID = raum.refTotblKurstandorte?.KursStandortID ?? 0
            });
            // The grid is refreshed so that the row added to its bound list is shown.
            this.dGVAbweichendeTNs.RefreshDataSource();
        }

        private void btnAddAufschlagRaum_Click(object sender, EventArgs e)
        {
            // Adds the chosen room to the fees per room, once; the fees are entered in the table.
            if (leRaumAufschlagHonorar.EditValue == null)
                return;
            int locID = (int)leRaumAufschlagHonorar.EditValue;
            if (AbrechnungsCollection == null)
            {
                AbrechnungsCollection = new KursOrganizer.abweichendeAbrechnungJeLocation();
                this.dGVAufschlaege.DataSource = AbrechnungsCollection.ClientConfiguration;
            }
            // The duplicate check uses the room ID and runs before the room is looked up, so a
            // room already in the list never reaches the database query.
            if (AbrechnungsCollection.ClientConfiguration.Any(c => c.locID == locID))
                return;
            tblKursortDetails raum = dbLookUp.getKursOrtDetailsByID(locID);
            if (raum == null)
                return;
            AbrechnungsCollection.ClientConfiguration.Add(new KursOrganizer.AbrechnungJeLocation { locID = locID, NameDerLocation = raum.DisplayName });
            this.dGVAufschlaege.RefreshDataSource();
        }

        private void btnClearMasterCourseGroup_Click(object sender, EventArgs e)
        {
            // Only the lookup value is cleared here. The master course group is removed from the
            // template only if the form later stores that lookup value.
            lookUpEditMasterCourseItem.EditValue = null;
        }

        /// <summary>
        /// Adds the template chosen in the lookup to the recommended courses, ticked. Matching uses
        /// repGuid, so a course already in the list is not added twice.
        /// </summary>
        private void btnAddKursempfehlung_Click(object sender, EventArgs e)
        {
            if (lookUpEditCourseAdvices.EditValue == null) return;
            int kursID = (int)lookUpEditCourseAdvices.EditValue;
            // The lookup only searches the loaded template collection. An ID that collection does
            // not contain returns null, and nothing is added.
            tblKursPool selKurs = xpKursPool.Lookup(kursID);
            if (selKurs == null) return;
            bool alreadyExists = false;
            for (int i = 0; i < checkedListBoxControlKurseProductAdvices.Items.Count; i++)
            {
                tblKursPool currItem = (tblKursPool) checkedListBoxControlKurseProductAdvices.GetItemValue(i);
                if (selKurs.repGuid == currItem.repGuid) alreadyExists = true;
            }

            if (!alreadyExists)
            {
                checkedListBoxControlKurseProductAdvices.Items.Add(selKurs,selKurs.KursBezeichung,CheckState.Checked,true);
            }
        }

        /// <summary>
        /// Adds the chosen product to the recommended products, ticked. The lookup key is the
        /// product's Guid, and duplicates are found by comparing product IDs.
        /// </summary>
        private void btnAddProductsTo_Click(object sender, EventArgs e)
        {
            if (lookUpEditWebResourcesAdvices.EditValue == null) return;
            Guid prodID = (Guid)lookUpEditWebResourcesAdvices.EditValue;
            tblProducts selProd = (tblProducts)xpCollectionProducts.Lookup(prodID);
            if (selProd == null) return;
            bool alreadyExists = false;
            for (int i = 0; i < checkedListBoxControlProductsAdvices.Items.Count; i++)
            {
                tblProducts currItem = (tblProducts)checkedListBoxControlProductsAdvices.GetItemValue(i);
                if (selProd.ID == currItem.ID) alreadyExists = true;
            }

            if (!alreadyExists)
            {
                checkedListBoxControlProductsAdvices.Items.Add(selProd, selProd.ProductName, CheckState.Checked, true);
            }
        }

        /// <summary>
        /// Appends the given reason as one line, ended by CR LF, to Löschprotokoll.txt on the
        /// current user's desktop. File.AppendAllText creates the file if it does not exist.
        /// </summary>
        private void handleErrorLog(string Grund)
        {
            string desktopFolderpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string filePath = $"{desktopFolderpath}\\{"Löschprotokoll.txt"}";
            File.AppendAllText(filePath, Grund + "\r\n");
        }
    }
}
