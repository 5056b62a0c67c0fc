/*
 * Handles the booking screen's address book and course list: it restores saved grid views,
 * custom-draws relationship group rows, builds TNID filter strings, prepares the shared
 * text-editor state for mails and confirmations, and runs drag-and-drop between the grids.
 * Drag-and-drop works through shared fields. A mouse-down handler stores hit info and sets
 * dropFrom to the grid that was pressed. A mouse-move handler then starts a drag that carries a
 * prefixed string ("TN:" or "KURS:"). The drop targets decode that string in
 * getGezogenenTeilnehmer or getGezogenenKurs, which also check dropFrom, and then focus the target
 * row and call the existing button handlers. Saved views are stored as byte arrays in
 * centralStorageEngine records kept in cent and centKursListe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using K3Daten;
using DevExpress.XtraEditors;
using Datenbank.DBAL;
using KursOrganizer;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.Xpo;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars;
using K3Daten.Data;
using MITETOR.helperForms;
using Word = MITETOR.Word;
using DevExpress.Metro.Navigation;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.Text.Json.Serialization;
using MITETOR.Properties;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Each record in centKursListe whose DocName contains the clicked item's Tag is restored
        /// into the course grid, so with several matches the last one wins. Matching is a substring
        /// test: a Tag of "A" also matches "AB.TLAnsichten". The option block runs after every
        /// record, whether or not it matched, so these settings override whatever a restored layout
        /// held.
        /// </summary>
        private void previewKL_ItemClick(object sender, ItemClickEventArgs e)
        {
            string name = e.Item.Tag.ToString();

            foreach (centralStorageEngine cse in centKursListe)
            {
                if (cse.DocName.Contains(name))
                {
                    using (MemoryStream memory = new MemoryStream(cse.doc))
                    {
                        advBandedGridaktuelleKurse.RestoreLayoutFromStream(memory);
                        memory.Close();
                        memory.Dispose();
                    }
                }
                this.advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
                this.advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnMoving = true;
                this.advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
                this.advBandedGridaktuelleKurse.OptionsCustomization.AllowFilter = true;
                this.advBandedGridaktuelleKurse.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
                this.advBandedGridaktuelleKurse.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
                this.advBandedGridaktuelleKurse.OptionsView.BestFitUseErrorInfo = DevExpress.Utils.DefaultBoolean.True;
                this.advBandedGridaktuelleKurse.OptionsView.ColumnAutoWidth = true;
                this.advBandedGridaktuelleKurse.OptionsView.EnableAppearanceOddRow = true;
                this.advBandedGridaktuelleKurse.OptionsView.ShowDetailButtons = false;
            }
        }
        /// <summary>
        /// Works like the course version but on the participant list, with a wait cursor around the
        /// loop. After each record the row appearance is forced to even rows only, so it always
        /// overrides the stored layout.
        /// </summary>
        private void preview_ItemClick(object sender, ItemClickEventArgs e)
        {
            string name = e.Item.Tag.ToString();
            Cursor = Cursors.WaitCursor;
            foreach (centralStorageEngine cse in cent)
            {
                if (cse.DocName.Contains(name))
                {
                    using (MemoryStream memory = new MemoryStream(cse.doc))
                    {
                        gridViewTeilnehmerListe.RestoreLayoutFromStream(memory);
                        memory.Close();
                        memory.Dispose();

                    }
                }
                gridViewTeilnehmerListe.OptionsView.EnableAppearanceEvenRow = true;
                gridViewTeilnehmerListe.OptionsView.EnableAppearanceOddRow = false;

            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Saves the current participant grid layout as a named view. Cancel returns before
        /// anything is written. The chosen file name becomes topic and DocName, and the bytes come
        /// from GetBuffer on the grid. The record is saved to the database and added to cent, and
        /// the XML file is then deleted, so only the database copy remains. refreshAnsichtenBar
        /// rebuilds the menu, and preview_ItemClick later matches the entry by DocName.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e) // eigene Ansicht hinzufügen
        {
            using (SaveFileDialog sfDialog = new SaveFileDialog())
            {
                sfDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                sfDialog.Filter = "K :3 GridTemplate (*.TLAnsichten)|*.TLAnsichten";
                if (sfDialog.ShowDialog(this) == DialogResult.Cancel) return;
                gridViewTeilnehmerListe.SaveLayoutToXml(sfDialog.FileName);
                centralStorageEngine cE = new centralStorageEngine();
                FileInfo fi = new FileInfo(sfDialog.FileName);
                cE.topic = fi.Name;
                cE.DocName = fi.Name;
                cE.docExt = fi.Extension;
                cE.doc = HelperClassStreamHelper.GetBuffer(gridViewTeilnehmerListe);
                cE.Save();
                cent.Add(cE);
                fi.Delete();
            }
            refreshAnsichtenBar();
        }
        private void gridViewTeilnehmerListe_GroupRowCollapsing(object sender, RowAllowEventArgs e)
        {
            GridView view = (GridView)sender;
            // While the column at index 10 is the outermost grouping, group rows refuse to
            // collapse. Together with EndGrouping, which expands every group, this keeps that
            // grouping fully open.
            if (view.Columns[10].GroupIndex == 0)
                e.Allow = false;
        }
        private void gridViewTeilnehmerListe_EndGrouping(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            if (view.Columns[10].GroupIndex == 0)
                (sender as GridView).ExpandAllGroups();
        }
        /// <summary>
        /// Draws only group rows for the "GroupIndex" field; all other group rows return at once
        /// and keep default drawing. It fills a tan gradient (dark blue when focused), draws a down
        /// or right arrow image over the button area, and writes the label twice: once offset by
        /// one pixel in the shadow brush, then in the text brush. e.Handled at the end suppresses
        /// the grid's own drawing.
        /// </summary>
        private void gridViewTeilnehmerListe_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo row = e.Info as GridGroupRowInfo;
            if (row.Column.FieldName != "GroupIndex") return;

            Rectangle details = row.DataBounds;//Large block of data to show
            Rectangle buttonRec = row.ButtonBounds;//the [-] or [+]
            Rectangle textBounds = e.Bounds;//Text data

            // The label starts 4 pixels to the right of the expand button, so the arrow image is
            // not overwritten.
            textBounds.X = buttonRec.Right + 4;

            Brush drawBrush = e.Cache.GetGradientBrush(details, Color.LemonChiffon, Color.Tan,

              System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            Brush txtBrush = Brushes.LemonChiffon;
            Brush txt2 = Brushes.Black;
            Brush txtShadow = Brushes.White;
            // On the focused row the background and the shadow both become dark blue, so the
            // shadow blends in and only the white text is visible.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                drawBrush = txtShadow = Brushes.DarkBlue;
                txt2 = Brushes.White;

            }
            e.Cache.FillRectangle(drawBrush, details);
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? Resources.navigate_down24 : Resources.navigate_right24, buttonRec);
            string firstGroup = string.Empty;
            try
            {
                // The group row handle is mapped to a data row handle in the group, and that row's
                // person record provides the GroupIndex and Reference used to build the label.
                tblTeilnehmer BeziehungTeilnehmer = (tblTeilnehmer)view.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                tblTeilnehmer zw = null;

                // GroupIndex 0 gives the fixed label "ohne Beziehung". A Reference of 0 means the
                // row's own DisplayName heads the group. Otherwise the head record is looked up by
                // GroupIndex.
                if (BeziehungTeilnehmer.GroupIndex == 0)
                    firstGroup = "ohne Beziehung";
                else
                {
                    if (BeziehungTeilnehmer.Reference == 0)
                    {
                        firstGroup = BeziehungTeilnehmer.DisplayName;
                        // The grouping setting chooses the suffix: the Ort of the first address
                        // (for example "Name (Ort)"), or the FirmenzusatzText. With no address,
                        // the Ort suffix is left off.
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.FirmenInGruppierung)
                        {
                            if (BeziehungTeilnehmer.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse adr = BeziehungTeilnehmer.TeilnehmerAdresse[0];
                                firstGroup += " (" + adr.Ort + ")";
                            }
                        }
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.FirmenzusatzTextInGruppierung)
                        {
                            firstGroup += " (" + BeziehungTeilnehmer.FirmenzusatzText + ")";
                        }

                    }
                    else
                    {

                        // GroupIndex is used as the key into xpTeilnehmerIntern. If the lookup
                        // returns null, reading DisplayName throws and the catch block takes over.
                        zw = centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(BeziehungTeilnehmer.GroupIndex);
                        firstGroup = zw.DisplayName;
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.FirmenInGruppierung)
                        {
                            if (zw.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse adr = zw.TeilnehmerAdresse[0];
                                firstGroup += " (" + adr.Ort + ")";
                            }
                        }
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == CProperties.gruppierungAdressbuchErweiterung.FirmenzusatzTextInGruppierung)
                        {
                            firstGroup += " (" + zw.FirmenzusatzText + ")";
                        }

                    }
                }
                e.Appearance.DrawString(e.Cache, firstGroup, new Rectangle(textBounds.X + 1,
                              textBounds.Y + 1, textBounds.Width, textBounds.Height), txtShadow);
                e.Appearance.DrawString(e.Cache, firstGroup, textBounds, txt2);
            }
            catch
            {
                // On any exception in label building, the cached person collection is reloaded and
                // the group is labelled "ohne Beziehung" with the same shadowed drawing.
                centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
                firstGroup = "ohne Beziehung";
                e.Appearance.DrawString(e.Cache, firstGroup, new Rectangle(textBounds.X + 1,
                                          textBounds.Y + 1, textBounds.Width, textBounds.Height), txtShadow);
                e.Appearance.DrawString(e.Cache, firstGroup, textBounds, txt2);
            }

            e.Handled = true;
        }
        private void dGVTeilnehmerliste_MouseDown(object sender, MouseEventArgs e)
        {
            // hitInfo is kept in a field because MouseMove uses it to decide when and what to
            // drag. Presses on a row detail area return before dropFrom is changed.
            hitInfo = gridViewTeilnehmerListe.CalcHitInfo(e.X, e.Y);
            if (hitInfo.HitTest == GridHitTest.RowDetail) return;
            // Marks the address book as the drag source. getGezogenenTeilnehmer accepts person
            // drags only while dropFrom has this value.
            dropFrom = dragNDropFrom.TNListe;


            if (e.Button == MouseButtons.Right)
            {
                // On right-click the person context menu is attached only over a row or cell;
                // elsewhere it is removed so no menu opens.
                if (hitInfo.InRow | hitInfo.InRowCell)
                {
                    dGVTeilnehmerliste.ContextMenuStrip = contextPersonenListe;
                    contextPersonenListe.Enabled = true;
                }
                else
                {
                    dGVTeilnehmerliste.ContextMenuStrip = null;
                }

            }
        }
        private void dGVTeilnehmerliste_MouseMove(object sender, MouseEventArgs e)
        {
            // Works only after a mouse-down on this grid has stored hitInfo, and only while the
            // left button is held.
            if (hitInfo == null) return;

            if (e.Button != MouseButtons.Left) return;
            // The drag starts only once the pointer leaves the system drag rectangle centred on
            // the press point. With a 4x4 DragSize and a press at (100,50), the rectangle covers x
            // 98–101 and y 48–51, so moving to (103,50) starts the drag.
            Rectangle dragRect = new Rectangle(new Point(hitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2, hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
            if (!dragRect.Contains(new Point(e.X, e.Y)))
            {
                // Dragging from a cell copies its display text. That text has no "TN:" prefix, so
                // none of this control's drop targets accept it.
                if (hitInfo.InRowCell)
                    dGVTeilnehmerliste.DoDragDrop(gridViewTeilnehmerListe.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column), DragDropEffects.Copy);

                // Dragging from the row indicator carries the DataRow string with a Move effect.
                // This is the form the course, product and multi-person targets decode.
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    string row = DataRow((tblTeilnehmer)gridViewTeilnehmerListe.GetRow(hitInfo.RowHandle));
                    dGVTeilnehmerliste.DoDragDrop(row, DragDropEffects.Move);
                }

            }
        }
        private void dGVAktuelleAnmeldungen_MouseDown(object sender, MouseEventArgs e)
        {
            // On right-click the registrations grid gets its context menu.
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hitInfo = gridViewTeilnehmerListe.CalcHitInfo(e.X, e.Y);
                if (hitInfo.InRow | hitInfo.InRowCell | hitInfo.InGroupColumn | hitInfo.InColumn)
                {
                    dGVAktuelleAnmeldungen.ContextMenuStrip = AnmeldungenKontext;
                    contextPersonenListe.Enabled = true;
                }
                else
                {
                    dGVAktuelleAnmeldungen.ContextMenuStrip = null;
                }
                dGVAktuelleAnmeldungen.ContextMenuStrip = AnmeldungenKontext;
            }
        }
        private void btnNewMember_Click(object sender, EventArgs e)
        {
            addNewTeilnehmer();
        }
        private void eMailSchreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fills the shared text-editor singleton for a mail to the focused contact and then
            // navigates to the Word editor. Fields from earlier uses (cash record, document ID,
            // date list, offer data) are reset first, and the ID list is cleared before the
            // contact's TNID is added, so it ends up holding only that TNID.
            globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
            tblTeilnehmer TeilnehmerRecord = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(this.gridViewTeilnehmerListe.FocusedRowHandle);
            if (TeilnehmerRecord == null) return;

            gwte.CashRecord = null;
            gwte.ladeDokumentenID = false;
            gwte.CashTermineIDListe.Clear();
            gwte.docIDZumLaden = 0;
            gwte.formCaller = globaleWerteTextEditor.FormCaller.MailversandVomKontakt;
            gwte.guidKurs = getKursTimelineMainEntry(false).GuidKursID;
            gwte.interneKommunikationAbbruch = false;
            gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            gwte.nutzeCashRecord = false;
            gwte.nutzeTarifRecord = true;
            // The tariff is looked up by the current course GUID and the contact's TNID, and
            // nutzeTarifRecord is set so the editor uses it.
            gwte.TarifRecord = dbLookUp.getTarifByIDAndTNID(gwte.guidKurs, TeilnehmerRecord.TNID.ToString());
            gwte.teilnehmerIDListe.Clear();
            gwte.teilnehmerIDListe.Add(TeilnehmerRecord.TNID);
            gwte.TeilnehmerRecord = TeilnehmerRecord;
            gwte.InhouseOfferData = null;

            gwte.BestellerRecordImAngebotsWesen = null;
            gwte.AnsprechpartnerRecordImAngebotswesen = null;

            DevExpress.Metro.Navigation.Navigation.GoTo<Word.K3WordEdit>(this);
        }
        private void alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the address-book filter to the current course's participants. TNList is cleared
            // first, so an empty course returns with an empty list and the filter unchanged.
            TNList.Clear();
            string oldStringF1 = gridViewTeilnehmerListe.ActiveFilterString;
            string oldStringF2 = gridAktuelleAnmeldungen.ActiveFilterString;
            if (dtDistinctTeilnehmer.Count == 0) return;

            List<DataRepresentationParticipantslist> drl = procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);

            foreach (DataRepresentationParticipantslist dr in drl)
            {
                // Keeps only entries flagged Teil that are not unprocessed web registrations.
                if (dr.Teil & !dr.IsWebAnmeldungUnprocessed) // nur normale und keine webANmeldungen, die auf bearbeitung warten
                {
                    TNList.Add(dr.TNID);
                }
            }
            string filter = string.Empty;
            foreach (int tn in TNList)
            {
                // For TNIDs 5 and 9 the loop builds "[TNID] = 5 OR [TNID] = 9 OR ". Removing the
                // last three characters gives "[TNID] = 5 OR [TNID] = 9 ". If nothing qualifies,
                // the string stays empty and the filter is cleared, so every row is shown.
                filter += "[TNID] = " + Convert.ToInt32(tn.ToString()).ToString() + " OR ";
            }
            if (filter.Length > 4) filter = filter.Remove(filter.Length - 3);
            gridViewTeilnehmerListe.ActiveFilterString = filter;

        }

        private void toolStripBestaetigung_Click(object sender, EventArgs e)
        {

        }


        private void stripPrintAnmeldung_Click(object sender, EventArgs e)
        {
            // Creates the registration confirmation for the focused registration row. It needs the
            // current course record, the registration row and the person record, and returns
            // quietly if either of the last two is missing.
            tblKursTimelineMainEntry kursRecord = getKursTimelineMainEntry(false);
            DataRepresentationParticipantslist dtrow = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(this.gridAktuelleAnmeldungen.FocusedRowHandle);
            if (dtrow == null) return;
            tblTeilnehmer TeilnehmerRecord = dbLookUp.getTeilnehmerByID(dtrow.TNID);
            if (TeilnehmerRecord == null) return;
            // The person's tariffs are filtered to those whose course GUID matches the current
            // course. The first match is stored in the tarif2 field, which the remaining steps
            // read and update.
            TeilnehmerRecord.TarifeTeilnehmer.Filter = CriteriaOperator.Parse("GuidIDFromCourse like '" + kursRecord.GuidKursID.ToString() + "'");
            if (TeilnehmerRecord.TarifeTeilnehmer.Count > 0)
            {
                tarif2 = TeilnehmerRecord.TarifeTeilnehmer[0];
            }
            else
            {
                XtraMessageBox.Show(this, TLS_KeineAnmedlunggefunden);
                return;
            }

            // If a confirmation was already generated for this tariff, the user must confirm
            // before another one is made.
            if (tarif2.anmeldungGenerated)
            {
                if (XtraMessageBox.Show(this, TLS_DokumentwurdeschonerzeugtNeuanlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            // Open forms are normalized only when no editor instance exists yet.
            if (!MITETOR.Word.K3WordEdit.InstanceCreated) this.NormalizeAllOpenForms();
            globText.isGutschrift = false;
            globText.CashRecord = null;
            globText.guidKurs = tarif2.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = false;
            globText.TarifRecord = tarif2;
            globText.MainTimelineRecord = kursRecord;

            MITETOR.Word.K3WordEdit.Instance().loadFormForAdressbook(TeilnehmerRecord, MITETOR.Word.K3WordEdit.FormCaller.anmeldeBestätigung, MITETOR.Word.K3WordEdit.FormCallerOtherForms.CallerMainapplication);
            // The editor sets interneKommunikationAbbruch when the action is cancelled. In that
            // case the tariff is not marked and nothing is saved or replicated.
            if (globText.interneKommunikationAbbruch == true) return;
            // Only after the editor loads successfully is the tariff marked as generated and
            // saved. A replication entry is recorded when replication is enabled.
            tarif2.anmeldungGenerated = true;
            tarif2.Save();
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.DocParticipantPre, replikationsStatus.repStatus.create, tarif2.repGuid, null);
            }
            MITETOR.Word.K3WordEdit.Instance().loadDocID(globText.docIDZumLaden);
            // If Show throws OutOfMemoryException, the control is created and Show is tried again.
            // The editor is brought to the front in either case.
            try
            {
                MITETOR.Word.K3WordEdit.Instance().Show();
            }
            catch (System.OutOfMemoryException)
            {
                MITETOR.Word.K3WordEdit.Instance().CreateControl();
                MITETOR.Word.K3WordEdit.Instance().Show();
            }
            finally
            {
                MITETOR.Word.K3WordEdit.Instance().BringToFront();
            }
        }

        private void toolStripMenuItemeMailSchreibenSubMenu_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        private void toolStripMenuItemeMailAnAlleSubMenu_Click(object sender, EventArgs e)
        {
            // Builds a local list of TNIDs for the recipient group picked in the dialog. Cancel
            // returns before anything is added.
            List<string> TNList = new List<string>();
            if (dtDistinctTeilnehmer.Count == 0) return;
            using (DropDownDecision ddd = new DropDownDecision())
            {
                ddd.comboList.Add(TLS_AnAlle);
                ddd.comboList.Add(TLS_AlleTeilnehmer);
                ddd.comboList.Add(TLS_Warteliste);
                ddd.comboList.Add(TLS_Interessenten);
                ddd.comboList.Add(TLS_TrainerundAssistenten);
                ddd.Text = TLS_EmailEmpfaengerauswaehlen;
                ddd.loadForm();
                ddd.selectedIndex = 0;
                if (ddd.ShowDialog(this) == DialogResult.Cancel) return;
                // "An alle" takes every distinct entry unconverted. The other choices read the
                // converted list and filter by a flag: Teil, Warten, Int, or Assi or Leiter.
                if (ddd.selectedValue == TLS_AnAlle)
                {
                    foreach (DataRepresentationParticipantslist dr in dtDistinctTeilnehmer) TNList.Add(dr.TNID.ToString());
                }

                if (ddd.selectedValue == TLS_AlleTeilnehmer)
                {
                    foreach (DataRepresentationParticipantslist dr in procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
                    {
                        if (dr.Teil) TNList.Add(dr.TNID.ToString());
                    }
                }
                if (ddd.selectedValue == TLS_Warteliste)
                {
                    foreach (DataRepresentationParticipantslist dr in procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
                    {
                        if (dr.Warten) TNList.Add(dr.TNID.ToString());
                    }
                }
                if (ddd.selectedValue == TLS_Interessenten)
                {
                    foreach (DataRepresentationParticipantslist dr in procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
                    {
                        if (dr.Int) TNList.Add(dr.TNID.ToString());
                    }
                }
                if (ddd.selectedValue == TLS_TrainerundAssistenten)
                {
                    foreach (DataRepresentationParticipantslist dr in procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
                    {
                        if (dr.Assi | dr.Leiter) TNList.Add(dr.TNID.ToString());
                    }
                }
            }
        }
        private void barButtonItemWarteListeAusUndEinblenden_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any visibility other than Always switches to Always, so the waiting-list group
            // toggles between shown and hidden.
            if (layoutControlGroupWartelisten.Visibility == LayoutVisibility.Always)
                layoutControlGroupWartelisten.Visibility = LayoutVisibility.Never;
            else
                layoutControlGroupWartelisten.Visibility = LayoutVisibility.Always;
        }
        private void dGVMitgliedschaften_Enter(object sender, EventArgs e)
        {
            // Entering the memberships grid switches the middle console to membership mode:
            // membership booking is enabled and the course controls are disabled.
            btnBookMembership.Enabled = true;
            btnBookCourse.Enabled = false;
            layoutControlGroupMittelkonsoleKurse.Enabled = false;
            layoutControlGroupMittelkonsoleMitgliedschaften.Enabled = true;
        }

        private void barButtonItemaktuelleKundenListeImAdressbuchFiltern_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Filters the address book to the current members of the focused membership, using the
            // same OR-filter building as the course participant filter. Without a focused
            // membership, a hint is shown instead.
            tblMitgliedschaft membership = (tblMitgliedschaft)gridMitgliedschaften.GetRow(gridMitgliedschaften.FocusedRowHandle);
            if (membership == null)
            {
                XtraMessageBox.Show(this, TLS_ErstAuswahltreffen);
                return;
            }
            int MitgliedschaftID = membership.AutoIDMitgliedschaft;
            using (MITETOR.Booking.aktMitgliedsliste aml = new aktMitgliedsliste())
            {
                // The member form is loaded with the membership ID and connection, and its TNListe
                // is copied before the filter is built.
                aml.loadForm(MitgliedschaftID, dbconnect);
                string filter = string.Empty;
                TNList.Clear();
                List<int> source = new List<int>(aml.TNListe);
                foreach (int TNx in source)
                {
                    filter += "[TNID] = " + Convert.ToInt32(TNx.ToString()).ToString() + " OR ";
                }
                if (filter.Length > 4) filter = filter.Remove(filter.Length - 3);
                gridViewTeilnehmerListe.ActiveFilterString = filter;
            }
        }

        /// <summary>
        /// These prefixes tell person drags from course drags. The decoders reject any string
        /// without the expected prefix.
        /// </summary>
        private const string DragPrefixTeilnehmer = "TN:";
        private const string DragPrefixKurs = "KURS:";

        /// <summary>
        /// The text a dragged address-book row carries: "TN:" + TNID + ";" + name.
        /// </summary>
        private string DataRow(tblTeilnehmer teilnehmer)
        {
            // A null person yields an empty string, which no drop target accepts because it lacks
            // the prefix. A person with TNID 42 yields "TN:42;" followed by the name.
            if (teilnehmer == null) return string.Empty;
            return DragPrefixTeilnehmer + teilnehmer.TNID + ";" + teilnehmer.DisplayName;
        }

        /// <summary>
        /// The person of a dragged address-book row, or null for any other drag.
        /// </summary>
        private tblTeilnehmer getGezogenenTeilnehmer(IDataObject daten)
        {
            if (dropFrom != dragNDropFrom.TNListe || !daten.GetDataPresent(typeof(string))) return null;
            string text = (string)daten.GetData(typeof(string));
            if (!text.StartsWith(DragPrefixTeilnehmer)) return null;
            // "TN:42;Name" becomes "42" after the prefix and the first ';' are cut off. The name
            // part is ignored, so a ';' in the name does no harm. A non-numeric ID returns null.
            string id = text.Substring(DragPrefixTeilnehmer.Length).Split(';')[0];
            return int.TryParse(id, out int tnid) ? data.xpTeilnehmerIntern.Lookup(tnid) : null;
        }

        /// <summary>
        /// Returns the course of a course-list drag, or null. The text after "KURS:" is passed as a
        /// GUID string to getMaintimelineByGuid, and this is accepted only while dropFrom marks the
        /// course list.
        /// </summary>
        private tblKursTimelineMainEntry getGezogenenKurs(IDataObject daten)
        {
            if (dropFrom != dragNDropFrom.Kursliste || !daten.GetDataPresent(typeof(string))) return null;
            string text = (string)daten.GetData(typeof(string));
            if (!text.StartsWith(DragPrefixKurs)) return null;
            return dbLookUp.getMaintimelineByGuid(text.Substring(DragPrefixKurs.Length));
        }

        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing in the course grid records the hit point for its drag and marks the course
            // list as the source. Because dropFrom is shared, the last grid pressed decides which
            // decoder accepts a drop.
            hitInfoKursliste = advBandedGridaktuelleKurse.CalcHitInfo(e.X, e.Y);
            dropFrom = dragNDropFrom.Kursliste;
        }

        /// <summary>
        /// Dragging a course row out of the list (onto the multi-course list).
        /// </summary>
        private void gridControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // A course drag starts only for a left-button press that began in a row, once the
            // pointer leaves the drag rectangle, as in the address book.
            if (hitInfoKursliste == null || e.Button != MouseButtons.Left || !hitInfoKursliste.InRow) return;
            Rectangle dragRect = new Rectangle(new Point(hitInfoKursliste.HitPoint.X - SystemInformation.DragSize.Width / 2, hitInfoKursliste.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
            if (dragRect.Contains(new Point(e.X, e.Y))) return;
            if (advBandedGridaktuelleKurse.GetRow(hitInfoKursliste.RowHandle) is tblKursTimelineMainEntry kurs)
            {
                dropFrom = dragNDropFrom.Kursliste;
                // hitInfoKursliste is cleared before DoDragDrop, so later mouse moves cannot start
                // a second drag until the next press in the grid.
                hitInfoKursliste = null;
                gridControl1.DoDragDrop(DragPrefixKurs + kurs.GuidKursID, DragDropEffects.Copy);
            }
        }

        private void gridControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only person drags from the address book show a drop effect on the course grid.
            e.Effect = getGezogenenTeilnehmer(e.Data) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// A person dropped on a course is booked into that course.
        /// </summary>
        private void gridControl1_DragDrop(object sender, DragEventArgs e)
        {
            tblTeilnehmer teilnehmer = getGezogenenTeilnehmer(e.Data);
            if (teilnehmer == null) return;
            // The drop point comes in screen coordinates and is converted to grid coordinates
            // before the hit test. Drops outside a row are ignored.
            var hit = advBandedGridaktuelleKurse.CalcHitInfo(gridControl1.PointToClient(new Point(e.X, e.Y)));
            if (!hit.InRow) return;
            // The target course is focused and the row-click handler is run so the selection
            // follows the drop. Booking then goes through btnBookCourse_Click exactly as a button
            // press would.
            advBandedGridaktuelleKurse.FocusedRowHandle = hit.RowHandle;
            advBandedGridaktuelleKurse_RowClick(this, null);
            btnBookCourse_Click(this, EventArgs.Empty);
        }

        private void dGVMitgliedschaften_DragEnter(object sender, DragEventArgs e)
        {
            // The product grid accepts only person drags from the address book.
            e.Effect = getGezogenenTeilnehmer(e.Data) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// A person dropped on a product gets that product booked.
        /// </summary>
        private void dGVMitgliedschaften_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped person is used only as a check. Booking runs through
            // btnBookMembership_Click on the product row under the drop point.
            if (getGezogenenTeilnehmer(e.Data) == null) return;
            var hit = gridMitgliedschaften.CalcHitInfo(dGVMitgliedschaften.PointToClient(new Point(e.X, e.Y)));
            if (!hit.InRow) return;
            gridMitgliedschaften.FocusedRowHandle = hit.RowHandle;
            btnBookMembership_Click(this, EventArgs.Empty);
        }

        private void lstMultiPersonList_DragOver(object sender, DragEventArgs e)
        {
            // The multi-person list shows Copy only for person drags.
            e.Effect = getGezogenenTeilnehmer(e.Data) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void lstMultiPersonList_DragDrop(object sender, DragEventArgs e)
        {
            tblTeilnehmer teilnehmer = getGezogenenTeilnehmer(e.Data);
            // A decoded person is added through addPersonToMultiList; anything else is ignored.
            if (teilnehmer != null) addPersonToMultiList(teilnehmer);
        }

        private void lstMultiKurse_DragEnter(object sender, DragEventArgs e)
        {
            // The multi-course list accepts only course drags from the course list.
            e.Effect = getGezogenenKurs(e.Data) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void lstMultiKurse_DragDrop(object sender, DragEventArgs e)
        {
            tblKursTimelineMainEntry kurs = getGezogenenKurs(e.Data);
            if (kurs == null) return;
            // The dropped course is focused by its GUID string, so the add-to-list handler picks
            // it up as the current course.
            fokussiereKurs(kurs.GuidKursID.ToString());
            btnAddKursToMultiList_Click(this, EventArgs.Empty);
        }

        private void filterAufhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears both the column filter and the find-panel text, so every address-book entry
            // shows again.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
            gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);
        }

        private void spontanNotizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblAddNotiz_Click(sender, e);
        }

        /// <summary>
        /// The attendance history of the focused address-book person.
        /// </summary>
        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
                return;
            }
            // The person is placed in the shared global slot only while GoTo runs, and the slot is
            // set back to null once GoTo returns.
            globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = teilnehmer;
            DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
            globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
        }

        private void lblAnsichtenLaden_Click(object sender, EventArgs e)
        {
            // The saved views are reloaded before the popup opens. The popup appears at the
            // label's bottom-left corner.
            refreshAnsichtenBar();
            popupMenuAnsichten.ShowPopup(lblAnsichtenLaden.PointToScreen(new Point(0, lblAnsichtenLaden.Height)));
        }

        private void lblSaveAnsicht_Click(object sender, EventArgs e)
        {
            // Reuses the save-view handler; that handler never reads its event arguments, so null
            // is passed.
            barButtonItem15_ItemClick(sender, null);
        }
    }
}
