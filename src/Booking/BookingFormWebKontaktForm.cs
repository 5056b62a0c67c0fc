/*
 * Handles a booking request that came in through a web contact form. An address-book grid lists
 * the people from the central in-memory store, leaving out those flagged IsMystified. A
 * registration list shows the course held in the Tag of the embedded control's txtKurs box.
 * Clicking gridControl1 loads that course's dates, shows or hides a date tracker and sets its
 * position; moving the tracker sets startDate and reloads the registration list through
 * teilnehmerlisteLaden. While the tracker is being set up, bolNoEvent and noTrackUpdate make the
 * change handlers return early. Letters and e-mails fill the shared globaleWerteTextEditor
 * singleton and then navigate to K3WordEdit; saved grid layouts are kept in the database and
 * loaded into cent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using MITETOR;
using MITETOR.Booking;
using MITETOR.Modules;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;
using DevExpress.Metro.Navigation;

namespace MITETOR.Booking
{
    public partial class BookingFormWebKontaktForm : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        /// <summary>
        /// Builds the date state for the course in txtKurs.Tag and does nothing when no course is
        /// loaded. It first refreshes the course's calculated fields. It then collects the course's
        /// dates sorted by start time, shows or hides the tracker depending on the booking status,
        /// and positions the tracker when the late-entry option is active. Handlers that react to
        /// layout or tracker changes stay muted from the bolNoEvent flag near the middle until the
        /// end of the method.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            var feedback = (tblKursTimelineMainEntry)webAnmeldungBuchen1.txtKurs.Tag;
            if (feedback == null)
                return;

            feedback.updateCalculatedFields();

            var guidkursID = feedback.GuidKursID;
            xpSelectedTimeLine = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
            // With loading disabled, the XPO collection does not fetch from the database by
            // itself, so it holds only the objects added through AddRange below.
            xpSelectedTimeLine.LoadingEnabled = false;
            layoutControlItemKursliste.Text = "Aktuelle Auswahl: " + feedback.Kursnummer + " - " + feedback.DisplayedKursName;
            // Looks first at the dates already cached in the central store, filtered by the course
            // guid and ordered by start time, so the tracker positions below follow date order.
            var rx = from c in centralTempDataStore.Instance().xpKursTermineIntern
                     where c.GuidKursID.GuidKursID == guidkursID
                     orderby c.StartTime ascending
                     select c;
            // Only when the cache has no date for this course are the dates queried from the
            // default session, with the same filter and order.
            if (rx.Count() == 0)
            {
                var scrollCursorQuery = from c in new DevExpress.Xpo.XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session)
                                        where c.GuidKursID.GuidKursID == guidkursID
                                        orderby c.StartTime ascending
                                        select c;
                xpSelectedTimeLine.AddRange(scrollCursorQuery);
            }
            else
                xpSelectedTimeLine.AddRange(rx);


            // Tracker
            if (feedback.Status == buchungsStatus.begonnen)
            {
                // A started course shows the tracker group expanded. BeginUpdate/EndUpdate group
                // the visibility changes into one layout pass.
                layoutControlRootOben.BeginUpdate();
                this.layoutControlGroupDateTracker.Visibility = LayoutVisibility.Always;
                this.layoutControlTrackDates.ContentVisible = true;
                this.layoutControlGroupDateTracker.Expanded = true;
                this.layoutControlRootOben.Refresh();
                layoutControlRootOben.EndUpdate();
            }
            else
            {
                // Trackbar ausblenden
                layoutControlRootOben.BeginUpdate();
                this.layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                this.layoutControlTrackDates.ContentVisible = false;
                this.layoutControlGroupDateTracker.Expanded = false;
                this.layoutControlRootOben.Refresh();
                this.layoutControlRootOben.Update();
                layoutControlRootOben.EndUpdate();

                // The tracker group is hidden once more while the Anmeldeliste group is updated.
                this.layoutControlGroupAnmeldeliste.BeginUpdate();
                this.layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                this.layoutControlGroupAnmeldeliste.Update();
                this.layoutControlGroupAnmeldeliste.EndUpdate();
            }

            // While this flag is set, statusAendern, layoutControlRootOben_GroupExpandChanged and
            // trackDates_ValueChanged return at once. Setting Expanded and the tracker value below
            // therefore does not reload the registration list before the state is complete.
            bolNoEvent = true;
            bool newTermineAnied = false;

            // Any late-entry option other than ohneSpezielleTermine uses the date tracker.
            // Otherwise the tracker is hidden in the else branch.
            if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen != KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.ohneSpezielleTermine)
            {
                // Blocks trackDates_ValueChanged in addition to bolNoEvent while Maximum and Value
                // are set. It is cleared again before this branch ends.
                noTrackUpdate = true;

                // Clearing the field first makes the null check below build a fresh collection on
                // every click, so dates of a previously clicked course are not kept.
                xpTLDates = null;


                if (xpTLDates == null)
                {
                    xpTLDates = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
                    xpTLDates.LoadingEnabled = false;
                }
                xpTLDates.AddRange(xpSelectedTimeLine);
                // The tracker runs from 1 to the number of dates. Value n stands for the n-th
                // date, index n-1, as trackDates_ValueChanged maps it.
                trackDates.Properties.Maximum = xpTLDates.Count;

                // A deferred course starts the tracker at its first date and marks that there are
                // dates before the chosen start.
                if (feedback.Status == buchungsStatus.aufgeschoben)
                {
                    if (xpTLDates.Count > 0)
                    {
                        startDate = xpTLDates[0].StartTime;
                        newTermineAnied = true;
                    }
                }
                else
                {
                    // For other statuses, any date that ended before today sets newTermineAnied,
                    // and the start is today.
                    foreach (tblKursTimeline item in xpTLDates)
                    {
                        if (item.EndTime.Date < DateTime.Today.Date)
                        {
                            newTermineAnied = true;
                        }
                    }
                    startDate = DateTime.Today;
                }


                // dtMax starts at today and becomes the date of the latest start time that lies
                // after it.
                DateTime dtMax = DateTime.Today;
               int i = 1, trackerValue = 1;
                // Startdatum, Maximum, Trackerstartwert
                foreach (tblKursTimeline item in xpTLDates)
                {
                    if (item.StartTime < startDate)
                    {
                        trackDates.Value = trackerValue;
                        trackerValue += 1;
                    }
                    if (item.StartTime > dtMax)
                    {
                        dtMax = item.StartTime.Date;
                        i = i + 1;
                    }
                }
                // The value is set once more after the loop so the final position holds even when
                // no date lies before startDate.
                trackDates.Value = trackerValue;


                // When dates have already passed or the course is deferred, the start moves back
                // to the first date, so the list covers the whole course, and dtMax returns to
                // today.
                if (dtMax.Date < DateTime.Today.Date || newTermineAnied)
                {
                    if (xpTLDates.Count > 0)
                    {
                        var firstTimeLine = xpTLDates[0];
                        startDate = firstTimeLine.StartTime;
                    }
                    dtMax = DateTime.Today;
                }
                // A started course with dates left (trackerValue within Count) under the
                // Anmeldestatistik loading setting uses today as start. The range end becomes the
                // date of the last course date, and the earlier-dates mark is dropped.
                if (feedback.Status == buchungsStatus.begonnen && trackerValue <= xpTLDates.Count && PropertiesClass.BuchungsmaskeTeilnehmerLadeverhaltenBeiBegonnenenKursen == KursOrganizer.CProperties.teilnerhmerlistenbuchungsmaskebegonneneKurse.Anmeldestatistik)
                {
                    startDate = DateTime.Today;
                    // Takes the date part of the latest start time among the selected dates.
                    dtMax = DateTime.Parse(xpSelectedTimeLine.Max(x => x.StartTime).Date.ToString()).Date;
                    newTermineAnied = false;
                }
                else
                {
                    // A course with a single date gets a range end one day later.
                    if (xpTLDates.Count == 1)
                    {
                        dtMax = dtMax.AddDays(1);
                    }
                }

                // From here on, tracker moves by the user reload the registration list again.
                noTrackUpdate = false;
            }
            else
            {
                // Trackbar ausblenden
                layoutControlRootOben.BeginUpdate();
                this.layoutControlGroupDateTracker.Visibility = LayoutVisibility.Never;
                this.layoutControlTrackDates.ContentVisible=false;
                this.layoutControlGroupDateTracker.Expanded = false;
                this.layoutControlRootOben.Refresh();
                this.layoutControlRootOben.Update();
                layoutControlRootOben.EndUpdate();
            }

            bolNoEvent= false;
        }

        /// <summary>
        /// Recomputes the calculated fields of the globally selected course. It then has the
        /// default XPO session reload the object from the database, and returns when no course is
        /// selected.
        /// </summary>
        private void refreshKursAnsicht()
        {
            var bla = globaleWerte.Instance().MainTimelineAuswahl;
            if (bla == null)
                return;
            bla.updateCalculatedFields();

            DevExpress.Xpo.XpoDefault.Session.Reload(bla);
        }
        /// <summary>
        /// Same as the overload above, for the course found by its guid through dbLookUp.
        /// </summary>
        private void refreshKursAnsicht(string guid)
        {
            var bla = dbLookUp.getMaintimelineByGuid(guid);
            if (bla == null)
                return;
            bla.updateCalculatedFields();
           DevExpress.Xpo.XpoDefault.Session.Reload(bla);
        }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #region Eigenschaften für die Wartelistenansicht

        /// <summary>
        /// Gibt an ob die Daten von der Wartelistenansicht heruntergeladen wurden
        /// </summary>
        private bool FromWarteListe
        {
            // Backed by fFromWarteListe. It is passed to addPersonToCourse when a person is
            // booked.
            get { return fFromWarteListe; }
            set { fFromWarteListe = value; }
        }

        /// <summary>
        /// Gibt die ID des Datensatzes in der Wartelistentabelle an
        /// </summary>
        private int IDFromWarteListe
        {
            // Backed by fIDFromWarteListe, where -1 means no waiting-list record.
            // dGVTeilnehmerliste_Click resets it to -1.
            get { return fIDFromWarteListe; }
            set { fIDFromWarteListe = value; }
        }

        /// <summary>
        /// Gibt die ID des Datensatzes in der Wartelistentabelle an
        /// </summary>
        private Guid IDGuidFromWarteListe
        {
            get { return fIDGuidFromWarteListe; }
            set { fIDGuidFromWarteListe = value; }
        }


        #endregion
        #region Event Handlers

        private void gridWarteliste_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        private void spontanNotizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the note dialog for the focused participant. Nothing happens when no
            // participant row is focused.
            tblTeilnehmer feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (feedback == null)
                return;

            // The using block disposes the dialog after it closes.
            using (centralNotizenAdd _NotizenAdd = new centralNotizenAdd(tblNotizen.notizGrund.Teilnehmer, feedback.TNID))
            {
                if (_NotizenAdd.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }

        private void eMailSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        /// <summary>
        /// Opens the editor for an e-mail to the person focused in the address book. The person
        /// must be a key in the central mailingList, otherwise a message is shown and nothing else
        /// happens. Every field of the shared editor singleton is reset or set before GoTo is
        /// called, so values from an earlier letter do not carry over.
        /// </summary>
        private void eMailSchreiben()
        {
            globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
            tblTeilnehmer feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (feedback == null)
                return;

            if (!centralTempDataStore.Instance().mailingList.ContainsKey(feedback))
            {
                XtraMessageBox.Show(this, TLS_TeilnehmerhatkeineAdresse);
                return;
            }
            gwte.CashRecord = null;
            gwte.ladeDokumentenID = false;
            // The date and participant lists of the singleton are cleared because they are shared
            // between calls. Without this, IDs from an earlier call would remain.
            gwte.CashTermineIDListe.Clear();
            gwte.docIDZumLaden = 0;
            gwte.formCaller = globaleWerteTextEditor.FormCaller.CallerDummyModule;
            gwte.guidKurs = this.getMain().GuidKursID;
            gwte.interneKommunikationAbbruch = false;
            gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            gwte.nutzeCashRecord = false;
            gwte.nutzeTarifRecord = true;
            // The tariff is looked up by course guid and the person's TNID as text.
            gwte.TarifRecord = dbLookUp.getTarifByIDAndTNID(gwte.guidKurs, feedback.TNID.ToString());

            gwte.teilnehmerIDListe.Clear();
            // Exactly one recipient: the focused person.
            gwte.teilnehmerIDListe.Add(feedback.TNID);

            gwte.TeilnehmerRecord = feedback;

            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEdit>(this);
        }

        private void eMailAnAlleSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void buchungAnnulierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void imAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks up the person of the focused registration by its TNID column, then clears the
            // address-book filter and focuses that person.
            DataRow feedback = gridAktuelleAnmeldungen.GetDataRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (feedback == null)
                return;

            tblTeilnehmer teil = dbLookUp.getTeilnehmerByID(feedback["TNID"].ToString());
            refreshGridAndSelectTeilnehmer(teil);
        }

        private void filterAufhebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows all address-book entries again.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
        }

        private void teilneherImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            filterAufhebenToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        private void briefFormularNutzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brief mit den Formularfeldern schreiben
            globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
            // Same editor preparation as eMailSchreiben, but without the mailingList check, so it
            // also works for people without an e-mail address.
            tblTeilnehmer feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (feedback == null)
                return;

            gwte.CashRecord = null;
            gwte.ladeDokumentenID = false;
            gwte.CashTermineIDListe.Clear();
            gwte.docIDZumLaden = 0;
            gwte.formCaller = globaleWerteTextEditor.FormCaller.CallerDummyModule;
            gwte.guidKurs = this.getMain().GuidKursID;
            gwte.interneKommunikationAbbruch = false;
            gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            gwte.nutzeCashRecord = false;
            gwte.nutzeTarifRecord = true;
            gwte.TarifRecord = dbLookUp.getTarifByIDAndTNID(gwte.guidKurs, feedback.TNID.ToString());

            gwte.teilnehmerIDListe.Clear();
            gwte.teilnehmerIDListe.Add(feedback.TNID);

            gwte.TeilnehmerRecord = feedback;

            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEdit>(this);
        }

        private void briefFormularSchreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Brief mit den Formularfeldern schreiben
            globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
            // Identical editor preparation to briefFormularNutzenToolStripMenuItem_Click. It
            // returns when no person has focus.
            tblTeilnehmer feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (feedback == null)
                return;

            gwte.CashRecord = null;
            gwte.ladeDokumentenID = false;
            gwte.CashTermineIDListe.Clear();
            gwte.docIDZumLaden = 0;
            gwte.formCaller = globaleWerteTextEditor.FormCaller.CallerDummyModule;
            gwte.guidKurs = this.getMain().GuidKursID;
            gwte.interneKommunikationAbbruch = false;
            gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            gwte.nutzeCashRecord = false;
            gwte.nutzeTarifRecord = true;
            gwte.TarifRecord = dbLookUp.getTarifByIDAndTNID(gwte.guidKurs, feedback.TNID.ToString());

            gwte.teilnehmerIDListe.Clear();
            gwte.teilnehmerIDListe.Add(feedback.TNID);

            gwte.TeilnehmerRecord = feedback;

            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEdit>(this);
        }

        private void briefFormularErzeugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            briefFormularSchreibenToolStripMenuItem_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// When the focused person is not the one taken over from the waiting list, the
        /// waiting-list marks are cleared. A later booking through personInKursBuchen then does not
        /// pass that person as coming from the waiting list. The caption of the parent shows the
        /// course and person.
        /// </summary>
        private void dGVTeilnehmerliste_Click(object sender, EventArgs e)
        {
            try
            {
                var feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
                if (feedback == null)
                    return;


                var teilnehmerID = feedback.TNID;

                // IDFromWarteListe is -1 when no waiting-list record is set, which no TNID here is
                // expected to equal.
                if (feedback.TNID != IDFromWarteListe)
                {
                    FromWarteListe = false;
                    IDFromWarteListe = -1;
                }
                Parent.Text = "Buchung für: " + getMain().DisplayedKursName + " - Auswahl: " + feedback.DisplayName;
            }
            catch
            {
                // On any error a message is shown and the participant collection of the central
                // store is reloaded.
                XtraMessageBox.Show(this, TLS_ProblembeiDatenaktualisierung);
                centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
                return;
            }
        }

        /// <summary>
        /// Clears the address-book filter, then walks the row handles from 0 and focuses the first
        /// row whose TNID equals the given person's. It stops at that row. Rows that cannot be read
        /// as tblTeilnehmer are skipped by the empty catch. If no row matches, the filter stays
        /// cleared and the focus is unchanged.
        /// </summary>
        public void refreshGridAndSelectTeilnehmer(tblTeilnehmer teil)
        {
            // Filter merken / aufheben
            string aktuellerFilter = gridViewTeilnehmerListe.ActiveFilter.ToString();
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;

            for (int i = 0; i < gridViewTeilnehmerListe.RowCount; i++)
            {
                var ltCol = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(i);
                try
                {
                    if (ltCol.TNID == teil.TNID)
                    {
                        gridViewTeilnehmerListe.FocusedRowHandle = i;
                        return;
                    }
                }
                catch
                { }
            }
        }


        private void refreshAnsichtenBar()
        {
        }

        private void preview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked item's Tag holds the layout name. Every stored layout whose DocName
            // contains it is applied in turn, so the last match wins. Example: Tag "Liste" matches
            // both "Liste.TLAnsichten" and "Liste2.TLAnsichten".
            var scrname = e.Item.Tag.ToString();
            this.Cursor = Cursors.WaitCursor;
            foreach (var item in cent)
            {
                if (item.DocName.Contains(scrname))
                {
                    // The stored bytes are restored as the grid layout through a memory stream.
                    using (MemoryStream xmlStream = new MemoryStream(item.doc))
                    {
                        gridViewTeilnehmerListe.RestoreLayoutFromStream(xmlStream);
                        xmlStream.Close();
                        xmlStream.Dispose();
                    }

                }


            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Saves the current address-book layout as a stored view. The layout is first written to
        /// the chosen file only to obtain its name and extension. The record takes the layout bytes
        /// from the grid, is saved, and is added to cent so preview_ItemClick finds it at once. The
        /// file itself is deleted, so the layout exists only in the database.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml");
                sfd.Filter = globaleWerte.Instance().Produktname + " GridTemplate (*.TLAnsichten)|*.TLAnsichten";
                if (sfd.ShowDialog(this) == DialogResult.Cancel)
                    return;
                gridViewTeilnehmerListe.SaveLayoutToXml(sfd.FileName);
                centralStorageEngine newItem = new centralStorageEngine();

                FileInfo finfo = new FileInfo(sfd.FileName);


                newItem.topic = finfo.Name;
                newItem.DocName = finfo.Name;
                // FileInfo.Extension includes the dot, here ".TLAnsichten", which is the value the
                // Load handler filters cent by.
                newItem.docExt = finfo.Extension;
                newItem.doc = HelperClassStreamHelper.GetBuffer(gridViewTeilnehmerListe);
                (newItem).Save();

                cent.Add(newItem);

                finfo.Delete();
            }

            refreshAnsichtenBar();
        }

        #region Gruppierungen

        private void gridViewTeilnehmerListe_GroupRowCollapsing(object sender, RowAllowEventArgs e)
        {
            // Group rows cannot be collapsed. Together with EndGrouping, all groups stay open.
            e.Allow = false;
        }
        private void gridViewTeilnehmerListe_EndGrouping(object sender, EventArgs e)
        {
            (sender as GridView).ExpandAllGroups();
        }
        /// <summary>
        /// Draws the group rows of the GroupIndex grouping itself; other groupings keep the default
        /// drawing. The caption comes from the group's first data row. GroupIndex 0 gives "ohne
        /// Beziehung". Reference 0 makes the person itself the head of the group. Otherwise the
        /// head is the person whose key equals GroupIndex in the central participant collection.
        /// Depending on the setting, the head's name gets the town of the first address or the
        /// company suffix appended.
        /// </summary>
        private void gridViewTeilnehmerListe_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info.Column.FieldName != "GroupIndex") return;
            Rectangle groupRowRect = info.DataBounds;
            Rectangle buttonRect = info.ButtonBounds;
            Rectangle textRect = e.Bounds;

            textRect.X = buttonRect.Right + 4;
            // A horizontal gradient fills the group row, while the focused group row is drawn dark
            // blue with white text.
            Brush groupRowBrush = e.Cache.GetGradientBrush(groupRowRect, Color.LemonChiffon, Color.Tan, LinearGradientMode.Horizontal);
            Brush ColorLineBottom = Brushes.LemonChiffon;
            Brush textBrush = Brushes.Black;
            Brush backColorText = Brushes.White;
            if (e.RowHandle == view.FocusedRowHandle)
            {
                // The shadow colour becomes dark blue as well, so on the focused row the shadow
                // merges with the background.
                groupRowBrush = backColorText = Brushes.DarkBlue;
                textBrush = Brushes.White;
            }

            e.Cache.FillRectangle(groupRowBrush, groupRowRect);
            // Draws the down arrow for expanded groups and the right arrow for collapsed ones in
            // place of the expand button.
            e.Cache.DrawImage(view.GetRowExpanded(e.RowHandle) ? MITETOR.Properties.Resources.navigate_down24 : MITETOR.Properties.Resources.navigate_right24, buttonRect);

            string captionText = string.Empty;

            try
            {
                tblTeilnehmer teil = (tblTeilnehmer)view.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                tblTeilnehmer refTN = null;

                if (teil.GroupIndex == 0)
                    captionText = "ohne Beziehung";
                else
                {
                    if (teil.Reference == 0)
                    {
                        captionText = teil.DisplayName;

                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.ort)
                        {
                            if (teil.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse toAdd = teil.TeilnehmerAdresse[0];
                                captionText += " (" + toAdd.Ort + ")";
                            }
                        }
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.firmenkuerzel)
                        {
                            captionText += " (" + teil.FirmenzusatzText + ")";
                        }
                    }
                    else
                    {
                        refTN = centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(teil.GroupIndex);
                        captionText = refTN.DisplayName;

                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.ort)
                        {
                            if (refTN.TeilnehmerAdresse.Count > 0)
                            {
                                tblAdresse toAdd = refTN.TeilnehmerAdresse[0];
                                captionText += " (" + toAdd.Ort + ")";
                            }
                        }
                        if (PropertiesClass.AdressbuchBeziehungsgruppierungsfunktion == KursOrganizer.CProperties.gruppierungAdressbuchErweiterung.firmenkuerzel)
                        {
                            captionText += " (" + refTN.FirmenzusatzText + ")";
                        }
                    }
                }

                // The caption is drawn twice: first one pixel lower and to the right in the shadow
                // colour, then in place in the text colour.
                e.Appearance.DrawString(e.Cache, captionText, new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), backColorText);
                e.Appearance.DrawString(e.Cache, captionText, textRect, textBrush);
            }
            catch
            {
                // Any failure while building the caption reloads the central participant
                // collection and draws "ohne Beziehung" instead.
                centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();

                captionText = "ohne Beziehung";

                e.Appearance.DrawString(e.Cache, captionText, new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), backColorText);
                e.Appearance.DrawString(e.Cache, captionText, textRect, textBrush);
            }

            // Marks the row as drawn so the grid skips its own drawing.
            e.Handled = true;
        }

        #endregion

        void dGVTeilnehmerliste_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit info is kept for dGVAktuelleAnmeldungen_DragDrop, which books the row under
            // the mouse-down point. dropFrom marks the address book as the drag source that
            // DragEnter accepts.
            hitInfo = gridViewTeilnehmerListe.CalcHitInfo(e.X, e.Y);

            dropFrom = dragNDropFrom.TNListe;
            if (e.Button == MouseButtons.Right)
            {
                // The person menu is attached only on a right click over a row; anywhere else the
                // grid gets no menu.
                if (hitInfo.InRow || hitInfo.InRowCell)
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

        private void dGVAktuelleAnmeldungen_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitinfo = gridViewTeilnehmerListe.CalcHitInfo(e.X, e.Y);
                if (hitinfo.InRow || hitinfo.InRowCell || hitinfo.InGroupColumn || hitinfo.InColumn)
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
            // Opens the address book for a new entry with a wait form shown.
            addNewTeilnehmer();
        }
        private void eMailSchreibenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
            // Same editor preparation as eMailSchreiben, without the mailingList check.
            tblTeilnehmer feedback = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
            if (feedback == null)
                return;
            gwte.CashRecord = null;
            gwte.ladeDokumentenID = false;
            gwte.CashTermineIDListe.Clear();
            gwte.docIDZumLaden = 0;
            gwte.formCaller = globaleWerteTextEditor.FormCaller.CallerDummyModule;
            gwte.guidKurs = this.getMain().GuidKursID;
            gwte.interneKommunikationAbbruch = false;
            gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
            gwte.nutzeCashRecord = false;
            gwte.nutzeTarifRecord = true;
            gwte.TarifRecord = dbLookUp.getTarifByIDAndTNID(gwte.guidKurs, feedback.TNID.ToString());

            gwte.teilnehmerIDListe.Clear();
            gwte.teilnehmerIDListe.Add(feedback.TNID);
            gwte.TeilnehmerRecord = feedback;
            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEdit>(this);
        }

        private void alleEinträgeImAdressbuchFilternToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripRechnungMitgliedschaft_Click(object sender, EventArgs e)
        {
        }

        private void toolStripBestaetigung_Click(object sender, EventArgs e)
        {
        }

        #region Laden und Zustand

        /// <summary>
        /// Read once when the control is created. Every option check in this control goes through
        /// it.
        /// </summary>
        private readonly KursOrganizer.CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        /// <summary>
        /// The dates of the course last clicked, in start order. Rebuilt on each
        /// gridControl1_Click.
        /// </summary>
        private DevExpress.Xpo.XPCollection<tblKursTimeline> xpSelectedTimeLine;

        /// <summary>
        /// The course dates the date tracker steps through; startDate is the date chosen with it.
        /// </summary>
        private DevExpress.Xpo.XPCollection<tblKursTimeline> xpTLDates;
        /// <summary>
        /// Changed by gridControl1_Click and the tracker. teilnehmerlisteLaden uses it only while
        /// the tracker group is visible and expanded.
        /// </summary>
        private DateTime startDate = DateTime.Today;
        /// <summary>
        /// Set while gridControl1_Click positions the tracker, so value changes made in code are
        /// ignored.
        /// </summary>
        private bool noTrackUpdate;
        /// <summary>
        /// Set while gridControl1_Click rebuilds the tracker state. statusAendern, the group-expand
        /// handler and the tracker handler return while it is true.
        /// </summary>
        private bool bolNoEvent;

        /// <summary>
        /// Stored layouts of the address book ('.TLAnsichten').
        /// </summary>
        private DevExpress.Xpo.XPCollection<centralStorageEngine> cent;
        /// <summary>
        /// Position of the last mouse-down in the address book; the drop handler books the row
        /// found there.
        /// </summary>
        private GridHitInfo hitInfo;
        private dragNDropFrom dropFrom;
        private bool fFromWarteListe;
        /// <summary>
        /// -1 stands for no waiting-list record.
        /// </summary>
        private int fIDFromWarteListe = -1;
        private Guid fIDGuidFromWarteListe = Guid.Empty;

        public BookingFormWebKontaktForm()
        {
            InitializeComponent();
            // Localization runs after InitializeComponent so the controls to be translated exist.
            LocalizeExtension.LocalizeNow(this);
        }

        private void BookingFormWebKontaktForm_Load(object sender, EventArgs e)
        {
            // Binds the address book to the central participant collection without the entries
            // flagged IsMystified.
            dGVTeilnehmerliste.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => !x.IsMystified);
            // Only stored records with the extension .TLAnsichten are loaded as address-book
            // layouts.
            cent = new DevExpress.Xpo.XPCollection<centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("docExt like '.TLAnsichten'"));
            // The first layout flagged as start view, if any, is applied on load.
            centralStorageEngine startAnsicht = cent.FirstOrDefault(c => c.isStartAnsicht);
            if (startAnsicht != null)
            {
                using (MemoryStream ms = new MemoryStream(startAnsicht.doc))
                {
                    gridViewTeilnehmerListe.RestoreLayoutFromStream(ms);
                }
            }
        }

        private void Booking_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes each time the control becomes visible. The DataSource check skips the call
            // before Load has bound the grid.
            if (Visible && dGVTeilnehmerliste.DataSource != null)
                UpdateStateOnActivateStammdaten();
        }

        /// <summary>
        /// Reloads the address book after master data changed elsewhere and focuses the person
        /// selected before.
        /// </summary>
        public void UpdateStateOnActivateStammdaten()
        {
            // The focused person is taken before the reload. After rebinding, the same person is
            // focused again by TNID.
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
            dGVTeilnehmerliste.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => !x.IsMystified);
            if (teilnehmer != null) refreshGridAndSelectTeilnehmer(teilnehmer);
        }

        /// <summary>
        /// The course of the contact-form request loaded in the embedded control.
        /// </summary>
        private tblKursTimelineMainEntry getMain()
        {
            // The as-cast yields null when no course is loaded. Every caller checks for that.
            return webAnmeldungBuchen1.txtKurs.Tag as tblKursTimelineMainEntry;
        }

        /// <summary>
        /// The registrations of the course, from the date chosen with the date tracker on while
        /// the tracker is shown.
        /// </summary>
        private void teilnehmerlisteLaden()
        {
            tblKursTimelineMainEntry main = getMain();
            if (main == null) return;
            // With the tracker group shown and expanded, the list starts at the chosen date;
            // otherwise DateTime.MinValue includes all dates. Example: tracker on a date of the
            // 17th gives registrations from the 17th on.
            DateTime ab = layoutControlGroupDateTracker.Visibility == LayoutVisibility.Always && layoutControlGroupDateTracker.Expanded ? startDate.Date : DateTime.MinValue;
            dGVAktuelleAnmeldungen.DataSource = procHelper.dtMapDistinctTeilnehmerDatumBookingMaske(main.GuidKursID, ab, DateTime.MaxValue);
            dGVAktuelleAnmeldungen.RefreshDataSource();
        }

        private void addNewTeilnehmer()
        {
            // The wait form is shown only if not already open, and closed again only if still
            // visible.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
            BookingFormWebAnmeldungen.adressbuchOeffnen(0, true);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        #endregion

        #region Adressbuch und Anmeldeliste

        /// <summary>
        /// Entries of the address-book menu that have no click handler of their own.
        /// </summary>
        private void contextPersonenListe_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first, then the action is chosen by the clicked item. Details
            // open only when a person has focus.
            contextPersonenListe.Close();
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            if (e.ClickedItem == inDenKursBuchenToolStripMenuItem)
                personInKursBuchen(teilnehmer);
            else if (e.ClickedItem == detailsAnseheToolStripMenuItem && teilnehmer != null)
                BookingFormWebAnmeldungen.adressbuchOeffnen(teilnehmer.TNID, false);
            else if (e.ClickedItem == personHinzufügenToolStripMenuItem)
                addNewTeilnehmer();
        }

        /// <summary>
        /// Books a person into the course of the loaded request.
        /// </summary>
        private void personInKursBuchen(tblTeilnehmer teilnehmer)
        {
            // Needs both the loaded course and a person, otherwise a message is shown. The current
            // participant list and the waiting-list marks are passed to addPersonToCourse. The
            // course status is then recomputed over a copy of its dates. The wait form, if still
            // open, is closed, and the registration list is reloaded.
            tblKursTimelineMainEntry main = getMain();
            if (main == null || teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_KeineDatengefunden);
                return;
            }
            List<DataRepresentationParticipantslist> liste = procHelper.dtMapDistinctTeilnehmer(main.GuidKursID);
            MITETOR.classes.CHelperClasses.addPersonToCourse(main.KursTimeLine, teilnehmer, main, PropertiesClass, false, FromWarteListe, IDFromWarteListe, IDGuidFromWarteListe, liste, splashScreenManager1, this);
            MITETOR.classes.CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            teilnehmerlisteLaden();
        }

        private void dGVAktuelleAnmeldungen_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that started in the address book are accepted, as a copy.
            e.Effect = dropFrom == dragNDropFrom.TNListe ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A person dragged from the address book onto the registration list is booked into the
        /// course.
        /// </summary>
        private void dGVAktuelleAnmeldungen_DragDrop(object sender, DragEventArgs e)
        {
            // Books only when the drag started on a row of the address book; anything else is
            // ignored.
            if (dropFrom != dragNDropFrom.TNListe || hitInfo == null || !hitInfo.InRow) return;
            personInKursBuchen(gridViewTeilnehmerListe.GetRow(hitInfo.RowHandle) as tblTeilnehmer);
        }

        private void gridAktuelleAnmeldungen_Click(object sender, EventArgs e)
        {
            // Selecting a registration focuses the same person in the address book, if the person
            // is found by TNID.
            DataRepresentationParticipantslist zeile = gridAktuelleAnmeldungen.GetFocusedRow() as DataRepresentationParticipantslist;
            tblTeilnehmer teilnehmer = zeile == null ? null : dbLookUp.getTeilnehmerByID(zeile.TNID);
            if (teilnehmer != null) refreshGridAndSelectTeilnehmer(teilnehmer);
        }

        /// <summary>
        /// The role boxes of the list apply at once.
        /// </summary>
        private void gridAktuelleAnmeldungen_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Writes the editor value into the row while it is changing, so a ticked box counts at
            // once instead of when the editor closes.
            gridAktuelleAnmeldungen.SetRowCellValue(e.RowHandle, e.Column, e.Value);
        }

        private void repTeilnehmer_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the box acts; clearing it changes nothing.
            if (((CheckEdit)sender).Checked) statusAendern(true);
        }

        private void repUnentschlossen_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckEdit)sender).Checked) statusAendern(false);
        }

        private void alsTeilnehmerBuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusAendern(true);
        }

        /// <summary>
        /// Makes the focused person participant (only while the course has room) or interested
        /// on all dates of the course.
        /// </summary>
        private void statusAendern(bool alsTeilnehmer)
        {
            // Returns while bolNoEvent is set, without a focused row or loaded course, and for
            // leaders or assistants. When the person would become a new participant in a course
            // without unlimited places, non-cancelled participants are counted against the pool
            // limit. Example: limit 12 with 12 active participants refuses a new one, while a row
            // that already is a participant passes.
            DataRepresentationParticipantslist zeile = gridAktuelleAnmeldungen.GetFocusedRow() as DataRepresentationParticipantslist;
            tblKursTimelineMainEntry main = getMain();
            if (bolNoEvent || zeile == null || main == null || zeile.Leiter || zeile.Assi) return;
            if (dbLookUp.getTeilnehmerByID(zeile.TNID) == null)
            {
                XtraMessageBox.Show(this, TLS_Personnichtaufzufinden);
                return;
            }
            tblKursPool pool = main.KursIDReftblKursPool;
            List<DataRepresentationParticipantslist> liste = procHelper.dtMapDistinctTeilnehmer(main.GuidKursID);
            if (alsTeilnehmer && !zeile.Teilnehmer && !pool.TeilnehmerUnlimited && liste.Count(x => x.Teilnehmer && !x.storno) >= pool.TeilnehmerLimit)
            {
                // OnCourseFilled 1 gives the message for a course set to split, any other value
                // the course-full message. Reloading the list resets the box the user ticked.
                XtraMessageBox.Show(this, pool.OnCourseFilled == 1 ? TLS_Kurszumsplittenhinterlegt : TLS_Kursistvoll);
                teilnehmerlisteLaden();
                return;
            }
            Guid kurs = main.GuidKursID;
            int tnid = zeile.TNID;
            // Every date row of this person in this course is switched. Participant and undecided
            // are set opposite to each other, and the waiting-list mark is removed. ToList runs
            // the query once before the rows are changed and saved.
            foreach (tblNMKurseTeilnehmer termin in new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.GuidIDKurs == kurs && c.RefIDtblTeilnehmer.TNID == tnid).ToList())
            {
                termin.Teilnehmer = alsTeilnehmer;
                termin.Unentschlossen = !alsTeilnehmer;
                termin.WarteListe = false;
                termin.Save();
                // With replication in use, each saved row also gets a change entry keyed by its
                // repGuid.
                if (globaleWerte.Instance().nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Aendern, termin.repGuid, null);
            }
            // After the rows change, the course status is recomputed and the list reloaded so it
            // shows the new roles.
            MITETOR.classes.CHelperClasses.changeKursStatus(main, new List<tblKursTimeline>(main.KursTimeLine));
            teilnehmerlisteLaden();
        }

        private void toolStripMenuItemHistorie_Click(object sender, EventArgs e)
        {
            tblTeilnehmer teilnehmer = gridViewTeilnehmerListe.GetFocusedRow() as tblTeilnehmer;
            if (teilnehmer == null) return;
            using (MITETOR.helperForms.HistoryViewer historie = new MITETOR.helperForms.HistoryViewer(teilnehmer.TNID))
            {
                historie.ShowDialog(this);
            }
        }

        private void toolStripMenuItemAlleEintraegeImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            // Restricts the address book to the people of the selected registrations.
            BookingFormWebAnmeldungen.adressbuchFiltern(gridViewTeilnehmerListe, BookingFormWebAnmeldungen.ausgewaehlteZeilen(gridAktuelleAnmeldungen));
        }

        private void toolStripMenuItemAlleImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            // Restricts the address book to all listed registrations except leaders and
            // assistants. Nothing happens when the list's data source is not such a sequence.
            if (dGVAktuelleAnmeldungen.DataSource is IEnumerable<DataRepresentationParticipantslist> zeilen)
                BookingFormWebAnmeldungen.adressbuchFiltern(gridViewTeilnehmerListe, zeilen.Where(x => !x.Leiter && !x.Assi));
        }

        private void toolStripMenuItemListeneditor_Click(object sender, EventArgs e)
        {
            gridAktuelleAnmeldungen.ShowCustomization();
        }

        private void teilnehmerlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BookingFormWebAnmeldungen.listeDrucken(dGVAktuelleAnmeldungen);
        }

        /// <summary>
        /// Entries of the registration-list menu that have no click handler of their own.
        /// </summary>
        private void AnmeldungenKontext_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closes the menu; the entries act through their own handlers.
            AnmeldungenKontext.Close();
        }

        private void contextKursDetails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tblKursTimelineMainEntry main = getMain();
            // Acts only on the course-details entry with a loaded course. The dialog gets the
            // course's leaders, its maximum participant count and the pool maximum.
            if (e.ClickedItem != stripKursDetailsPopup || main == null) return;
            contextKursDetails.Close();
            using (frmCourseLookup f = new frmCourseLookup())
            {
                f.loadForm(main.GuidKursID, procHelper.dtMapDistinctTeilnehmer(main.GuidKursID).Where(x => x.Leiter).ToList(), main.maxParticipantsInCourse, main.KursIDReftblKursPool.getMaxTeilnehmer);
                f.ShowDialog(this);
            }
        }

        private void layoutControlGroupAnmeldeliste_DoubleClick(object sender, EventArgs e)
        {
            // Rebuilds the date tracker as a click on gridControl1 would, then loads the
            // registration list.
            gridControl1_Click(sender, e);
            teilnehmerlisteLaden();
        }

        private void layoutControlRootOben_GroupExpandChanged(object sender, DevExpress.XtraLayout.Utils.LayoutGroupEventArgs e)
        {
            // Expanding or collapsing the tracker group changes the date limit in
            // teilnehmerlisteLaden, so the list is reloaded, except while gridControl1_Click is
            // setting the group.
            if (!bolNoEvent && e.Group == layoutControlGroupDateTracker)
                teilnehmerlisteLaden();
        }

        private void trackDates_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while the tracker is set up in code or when there are no dates.
            if (bolNoEvent || noTrackUpdate || xpTLDates == null || xpTLDates.Count == 0) return;
            // Clamps the value into 1..Count and takes the date at value minus one. Example: with
            // 4 dates, value 0 gives index 0, value 6 gives index 3, and value 2 gives index 1.
            startDate = xpTLDates[Math.Max(1, Math.Min(trackDates.Value, xpTLDates.Count)) - 1].StartTime;
            teilnehmerlisteLaden();
        }

        private void trackDates_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            BookingFormWebAnmeldungen.terminTooltip(e, trackDates.Value, xpTLDates);
        }

        private void toolStripMenuItemBemerkung_Click(object sender, EventArgs e)
        {
            lblBemerkungTeilnehmer_Click(sender, e);
        }

        private void lblBemerkungTeilnehmer_Click(object sender, EventArgs e)
        {
            // The shared helper reports whether a registration was found; if none, a message is
            // shown.
            if (!BookingFormWebAnmeldungen.bemerkungAendern(this, gridAktuelleAnmeldungen))
                XtraMessageBox.Show(this, TLS_KeineAnmeldunggefunden);
        }

        private void lblKommunikation_Click(object sender, EventArgs e)
        {
            eMailSchreiben();
        }

        private void lblPrintEWVTickets_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry main = getMain();
            // Tickets need a loaded course and the EWV interface switched on in the options.
            if (main == null || PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.nein)
            {
                XtraMessageBox.Show(this, TLS_Wirdnichtunterstuezt);
                return;
            }
            BookingFormWebAnmeldungen.ticketsErzeugen(this, gridAktuelleAnmeldungen, main.GuidKursID, splashScreenManager1, TLS_Ticketserzeugen, TLS_Ticketserzeugenfuer);
        }

        private void lblKursFinanzen_Click(object sender, EventArgs e)
        {
            // Users without the right to open items see a message, and no finances are shown.
            if (MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.BWLOffenePosten == KursOrganizer.UserProperties.Rechte.verboten)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }
            // A false result from the helper means no registration was selected, and a message is
            // shown.
            if (!BookingFormWebAnmeldungen.finanzenAnzeigen(this, gridAktuelleAnmeldungen, splashScreenManager1, TLS_Datenaufbereitung))
                XtraMessageBox.Show(this, TLS_KeineAnmeldunggefunden);
        }

        /// <summary>
        /// Rebooking, cancelling and successor courses are done in the booking screen; this screen
        /// no longer offers them.
        /// </summary>
        private void lblUmbuchen_MouseClick(object sender, MouseEventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        private void lblUmbuchenSpezial_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        private void lblAuswahlStornieren_MouseClick(object sender, MouseEventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        private void lblNachfolgekurs_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
        }

        /// <summary>
        /// Contact-form requests need no approval of a superior.
        /// </summary>
        private void eintragSofortFreigebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Wirdnichtunterstuezt);
        }

        private void dockPanel1_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
