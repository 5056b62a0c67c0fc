/*
 * Manages course pool entries in the course store form and the records that hang off them. The
 * deletion path gathers inactive pool items and walks their main timeline entries, timeline
 * entries, participant links, tariffs and cash bookings, deleting children before parents through
 * XpoDefault.Session. Other handlers apply bulk edits to the grid's selected rows, such as VAT
 * changes, participant counts and certificate text built from a text block, then save each item
 * and commit through the shared uow. Certificate editing and Excel calculations act on
 * selectedKursPoolItem, and the product handlers keep automaticProductBookingsList in step with
 * gridControl1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using MITETOR.classes;
using MITETOR.Word;

namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        #region Erweiterung des Kursmanagers

        /// <summary>Entferne inaktive Kurse</summary>
        private void DeleteAllInactiveCourses()
        {
            // Answering No ends the method before any query runs, so nothing is deleted.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_InaktiveKursartenloeschen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // ToList runs the query now, so poolItems is a fixed in-memory list; the timeline
            // query below tests membership against it.
            var poolItems = new DevExpress.Xpo.XPQuery<K3Daten.tblKursPool>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.Aktiv == false).ToList();
            // This query is deferred: it runs when enumerated, once by the foreach and again by
            // ToList at the end of the method.
            var affectedMainTimelineEntries = (new DevExpress.Xpo.XPQuery<K3Daten.tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session)).Where(c => poolItems.Contains(c.KursIDReftblKursPool));
            // Each main entry is cleared from the bottom up: participant links, then the cash
            // bookings reached through their tariffs, then the tariffs, then the timeline entries
            // themselves.
            foreach (var mt in affectedMainTimelineEntries)
            {
                handleErrorLog(mt.DisplayedKursNameLongWithStartDate);
                var DeleteSimpleTimeEntry = new List<K3Daten.tblKursTimeline>();
                // Tariffs are gathered from the participant links before those links are deleted,
                // and bookings are gathered from the tariffs before the tariffs are deleted.
                foreach (var ste in mt.KursTimeLine)
                {
                    var deleteEntryKurseTeilnehmer = new List<K3Daten.tblNMKurseTeilnehmer>();

                    var entryKurseTeilnehmerTariff = new List<K3Daten.tblTarifeTeilnehmer>();
                    foreach (var ket in ste.TeilnehmerDesKurses)
                    {
                        deleteEntryKurseTeilnehmer.Add(ket);
                        // VerrechnungsID may be null; such a participant adds no tariff, so the
                        // list passed to Delete holds no nulls.
                        if (ket.VerrechnungsID != null) entryKurseTeilnehmerTariff.Add(ket.VerrechnungsID);
                    }
                    DevExpress.Xpo.XpoDefault.Session.Delete(deleteEntryKurseTeilnehmer);

                    var deleteEntryTariffBooking = new List<K3Daten.tblCashTermine>();
                    foreach (var ktt in entryKurseTeilnehmerTariff)
                    {
                        if (ktt != null) deleteEntryTariffBooking.AddRange(ktt.gebuchteTarifeDesTeilnehmerCashTermine.ToList());
                    }
                    DevExpress.Xpo.XpoDefault.Session.Delete(deleteEntryTariffBooking);

                    DevExpress.Xpo.XpoDefault.Session.Delete(entryKurseTeilnehmerTariff);
                    // Timeline entries are only collected here and are deleted together after the
                    // inner loop, so mt.KursTimeLine is not changed while it is being enumerated.
                    DeleteSimpleTimeEntry.Add(ste);
                }
                DevExpress.Xpo.XpoDefault.Session.Delete(DeleteSimpleTimeEntry);
            }
            // Main entries go before the pool items they reference; the pool items are deleted
            // last.
            DevExpress.Xpo.XpoDefault.Session.Delete(affectedMainTimelineEntries.ToList());
            DevExpress.Xpo.XpoDefault.Session.Delete(poolItems);
        }

        private void btnDelInaktivitaeten_Click(object sender, EventArgs e)
        {
            DeleteAllInactiveCourses();
        }

        private void massenEditorBeschreibungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The editor is opened in its KursPool mode and disposed once the dialog closes.
            using (var mtbe = new helperForms.RTFTextEditorGrid(helperForms.RTFTextEditorGrid.sourceEdit.KursPool))
            {
                mtbe.ShowDialog(this);
            }
        }
        #endregion

        private void BtnCertificate_Click(object sender, EventArgs e)
        {
            // The Word editor is created on first use and kept in the field, so later clicks reuse
            // the same instance.
            if (edi == null) edi = new MITETOR.Word.K3WordEdit();

            if (dataStatus == DataStatus.newMode) { }
            else
            {
                // Outside new mode the grid's selected item becomes po; with no selection nothing
                // is opened.
                po = selectedKursPoolItem;
                if (po == null) return;
            }

            edi.formCaller = K3WordEdit.FormCaller.documentsFromKursStoreList;
            edi.loadFormForPureText();
            edi.layoutControlGroupSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Only edit mode reaches the editor. In any other mode, new mode included, a message
            // is shown and the method returns.
            if (dataStatus == DataStatus.editMode)
            {
                if (string.IsNullOrEmpty(po.BemerkungCertificate))
                {
                    // An empty certificate text can be seeded from the course description if the
                    // user agrees.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Möchten Sie den Beschreibungstext als Grundlage zur Bearbeitung nutzen?", K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) po.BemerkungCertificate = po.Bemerkung;
                }
                edi.TextEditString = po.BemerkungCertificate;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Kursgrundlagebereitsgespeichert);
                return;
            }

            // Changes are written back only when the editor closes with OK; in that case a
            // replication entry marked as new is registered first when replication is on, and then
            // the item is saved.
            if (edi.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (dataStatus == DataStatus.newMode) { }
                else
                {
                    po.BemerkungCertificate = edi.TextEditString;
                    if (_globWerte.nutzeReplikation) K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.kursPool, K3Daten.replikationsStatus.repStatus.neu, po.repGuid, null);
                    po.Save();
                }
            }
        }

        private void vATChangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_VATWerteveraendern, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                using (var helper = new MITETOR.helperForms.VatChangerUI())
                {
                    if (helper.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // GetSelectedRows gives row handles, and GetRow turns each handle into its
                        // tblKursPool.
                        var selectedRows = gridKursStore.GetSelectedRows();
                        for (var i = 0; i < selectedRows.Length; i++)
                        {
                            var poolItem = (K3Daten.tblKursPool)gridKursStore.GetRow(selectedRows[i]);
                            // The changer receives the old and new VAT values from the dialog. Its
                            // returned object replaces the local before saving.
                            poolItem = K3Daten.Data.VatChangers.changeVatInKursPool(poolItem, helper.OldValue, helper.NewVAlue);
                            poolItem.Save();
                        }
                    }
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>Aktualisiere UI Feldern auf Grundlage geladener Daten.</summary>
        private void UpdateICAS_UI_OnKursChange(K3Daten.tblKursPool poolItem)
        {
            // The combos are filled only when ICAS is used and the course has stored selection
            // details. Otherwise every field and combo is cleared, so values from the course shown
            // before do not remain.
            if (this.PropertiesClass.ICasUsage == true && !string.IsNullOrWhiteSpace(poolItem.IcasClassSchoolSelectionDetails))
            {
                // The three fields are filled by reference from the stored selection.
                KontactInterface.KontaktInterface.TryDeserializeCoursePoolSelection(poolItem, ref _schoolTypeForCurrentCourse, ref _gradeForCurrentCourse, ref _degreeDesiredForCurrentCourse);
                // The combos are set to their own list items that match by school type id,
                // relative grade or degree value, not to the deserialized objects. FirstOrDefault
                // leaves a combo empty when no item matches.
                this.comboBoxEditSchoolType.SelectedItem = _schoolTypeForCurrentCourse != null ? comboBoxEditSchoolType.Properties.Items.OfType<KontactInterface.SchoolType>().FirstOrDefault(st => st.SchooltypeId == _schoolTypeForCurrentCourse.SchooltypeId) : null;
                this.comboBoxEditClassNumber.SelectedItem = _gradeForCurrentCourse != null ? comboBoxEditClassNumber.Properties.Items.OfType<KontactInterface.SchoolGrade>().FirstOrDefault(gr => gr.RelativeGrade == _gradeForCurrentCourse.RelativeGrade) : null;
                this.comboBoxEditDesiredDegree.SelectedItem = _degreeDesiredForCurrentCourse != null ? comboBoxEditDesiredDegree.Properties.Items.OfType<KontactInterface.SchoolDegree>().FirstOrDefault(dd => dd.Value == _degreeDesiredForCurrentCourse.Value) : null;
            }
            else
            {
                _gradeForCurrentCourse = null;
                _schoolTypeForCurrentCourse = null;
                _degreeDesiredForCurrentCourse = null;
                this.comboBoxEditSchoolType.SelectedItem = null;
                this.comboBoxEditClassNumber.SelectedItem = null;
                this.comboBoxEditDesiredDegree.SelectedItem = null;
            }
        }

        private void btnPricesPerLocation_Click(object sender, EventArgs e)
        {
            // The editor starts from the current per-location prices. Only OK replaces the field
            // with the editor's list, so Cancel keeps the old prices.
            var pricesPerLocationFrm = new helperForms.PricePerLocationEditor(pricesPerLocations);
            if (pricesPerLocationFrm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                pricesPerLocations = pricesPerLocationFrm.internalList;
            }
        }

        private void txtShortURL_Validating(object sender, CancelEventArgs e)
        {
        }

        private void teilnehmerzahlÜberarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selectedRows = gridKursStore.GetSelectedRows();
            List<object> SelectedCourses = new List<object>();
            foreach (var x in selectedRows)
            {
                SelectedCourses.Add(gridKursStore.GetRow(x));
            }

            // The selected rows are gathered the same way in each of these bulk handlers.
            var items = new List<K3Daten.tblKursPool>();
            // The "as" cast gives null for rows that are not tblKursPool; those are left out.
            items.AddRange(SelectedCourses.Select(x => x as K3Daten.tblKursPool).Where(x => x != null));
            using (var helperForm = new MITETOR.helperForms.KursStoreParticipantsNumberEdit(items))
                helperForm.ShowDialog();
        }

        /// <summary>
        /// Unlike the handler above, this one also gives the helper form locationCollection.
        /// </summary>
        private void teilnehmeranzahlÜberarbeiten_2_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selectedRows = gridKursStore.GetSelectedRows();
            List<object> SelectedCourses = new List<object>();
            foreach (var x in selectedRows)
            {
                SelectedCourses.Add(gridKursStore.GetRow(x));
            }

            var items = new List<K3Daten.tblKursPool>();
            items.AddRange(SelectedCourses.Select(x => x as K3Daten.tblKursPool).Where(x => x != null));
            using (var helperForm = new helperForms.KursStoreParticipantsNumberEdit(items, locationCollection))
                helperForm.ShowDialog();
        }

        private void textbausteinZertifikatstextFürAuswahlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selectedRows = gridKursStore.GetSelectedRows();
            List<object> SelectedCourses = new List<object>();
            foreach (var x in selectedRows)
            {
                SelectedCourses.Add(gridKursStore.GetRow(x));
            }

            var items = new List<K3Daten.tblKursPool>();
            items.AddRange(SelectedCourses.Select(x => x as K3Daten.tblKursPool).Where(x => x != null));

            var shadowItems = new List<K3Daten.tblKursPool>();
            // Each selected item is queried in its own session for shadow items that name it as
            // ShadowParent and have isShadowItem set. They are appended so they get the same
            // certificate text.
            foreach (var selecteditem in items) shadowItems.AddRange((new DevExpress.Xpo.XPQuery<K3Daten.tblKursPool>(selecteditem.Session)).Where(x => x.ShadowParent == selecteditem && x.isShadowItem));
            items.AddRange(shadowItems);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Möchten Sie den Textbaustein 1 auf die Zertifikatstexte anwenden?", K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (var item in items)
                {
                    using (var server = new RichEditDocumentServer())
                    {
                        // A fresh document server per item keeps formatting from one item out of
                        // the next.
                        server.CreateNewDocument(false);
                        // The text block is read as HTML and written out below as RTF into
                        // BemerkungCertificate.
                        server.HtmlText = item.TextBaustein2;
                        // default font from global settings (FontFmaily, FontSize)
                        if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.DefaultFontFmaily))
                        {
                            var o = server.Document.BeginUpdateCharacters(server.Document.Range);
                            o.FontSize = string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.DefaultFontSize) ? 11f : float.Parse(publicProperties.Instance().PropertiesClass.DefaultFontSize, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                            o.FontName = publicProperties.Instance().PropertiesClass.DefaultFontFmaily;
                            server.Document.EndUpdateCharacters(o);
                        }
                        item.BemerkungCertificate = server.RtfText;
                        item.Save();
                        // Changes are committed after each item, so items finished before an error
                        // stay saved.
                        uow.CommitChanges();
                    }
                }
            }
        }
        private void btnCalculations_Click(object sender, EventArgs e)
        {
            if (selectedKursPoolItem == null) return;
            // A missing id, or one equal to the empty Guid's string form, counts as no linked
            // Excel document, so an empty viewer is opened to create one.
            if (selectedKursPoolItem.ExcelDocID == null || selectedKursPoolItem.ExcelDocID == Guid.Empty.ToString())
            {
                using (var excelViewer = new K3Excel.ExcelViewer(System.IO.Stream.Null, (K3Daten.centralGeneratedDocuments)null, true, true))
                {
                    excelViewer.ShowDialog(this);
                    // internalDocuments is set only if a document was produced in the viewer. Its
                    // repGuid is then stored on the course and committed.
                    if (excelViewer.internalDocuments != null)
                    {
                        selectedKursPoolItem.ExcelDocID = excelViewer.internalDocuments.repGuid;
                        selectedKursPoolItem.Save();
                        uow.CommitChanges();
                    }
                }
            }
            else
            {
                // An existing document is looked up by its replication id in the course's session.
                // If nothing is found, no viewer opens.
                var data = K3Daten.dbLookUp.getCentralGeneratedDocsByRepID(selectedKursPoolItem.ExcelDocID, selectedKursPoolItem.Session);
                if (data != null)
                {
                    using (var excelViewer = new K3Excel.ExcelViewer(K3Daten.DocumentExtensions.GetMemoryStream(data), data, false, true))
                    {
                        excelViewer.ShowDialog(this);
                    }
                }
            }
        }

        #region Liste verlinkter Products

        private void dGV_Products_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
        }

        private void dGV_Products_DoubleClick(object sender, EventArgs e)
        {
            var product = (K3Daten.tblProducts)gridProducts.GetFocusedRow();
            if (product == null) return;
            // A product is added only if no booking with the same ProductID string exists, so
            // double-clicking twice does not duplicate it.
            if (automaticProductBookingsList.Where(x => x.ProductID == product.ID.ToString()).FirstOrDefault() == null) automaticProductBookingsList.Add(new productBookings { ProductID = product.ID.ToString(), ProduktKurzel = product.InternalShortCode, ProduktName = product.ProductName });
            // Rebinding the same list between BeginUpdate and EndUpdate makes the grid show the
            // changed contents.
            gridControl1.BeginUpdate();
            gridControl1.DataSource = automaticProductBookingsList;
            gridControl1.EndUpdate();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            var product = (productBookings)gridView1.GetFocusedRow();
            if (product == null) return;
            // Removing from automaticProductBookingsList undoes an earlier add. The grid is then
            // rebound to show the shorter list.
            automaticProductBookingsList.Remove(product);
            gridControl1.BeginUpdate();
            gridControl1.DataSource = automaticProductBookingsList;
            gridControl1.EndUpdate();
        }

        private void gridViewautomaticproductsselected_DoubleClick(object sender, EventArgs e)
        {
            // This view removes from the same shared list and also rebinds gridControl1.
            var product = (productBookings)gridViewautomaticproductsselected.GetFocusedRow();
            if (product == null) return;
            automaticProductBookingsList.Remove(product);
            gridControl1.BeginUpdate();
            gridControl1.DataSource = automaticProductBookingsList;
            gridControl1.EndUpdate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the form's designer-created components; it is disposed only on an
            // explicit Dispose, before the base class releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
