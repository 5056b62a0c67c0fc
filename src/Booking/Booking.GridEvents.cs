/*
 * Event handlers of the Booking control for its course grid, its participant-registration grid and
 * related menu items. Clicking a course, or moving through the course list with navigation keys,
 * loads that course into shared selection state (globalWerte.kursGuidID, MainTimelineAuswahl,
 * xpSelectedTimeLine, xpTLDates, startDate) and rebuilds the participant list, which the date
 * tracker can then move to another start date. The participant grid gets its unbound columns
 * (invoice receiver, ZusatzID, configurable fields, contact details) row by row on request. Other
 * handlers open dialogs, or navigate to other modules after putting the current course or
 * participant into globaleWerte. A health-card reader can look up an existing participant, or
 * create one with an address and contact-detail rows, recording replication entries when
 * replication is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using K3Daten;
using DevExpress.Xpo.DB;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using MITETOR.classes;
using MITETOR.Properties;
using System.Diagnostics.Eventing.Reader;
using MITETOR.helperForms;

using KontactInterface;
using System.Linq.Expressions;
using System.Runtime.InteropServices.WindowsRuntime;
using KursOrganizer;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Xpo;
using HelloMct;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout.Utils;
using System.Data;
using MITETOR.Modules;
using Microsoft.SqlServer.Server;
using DevExpress.XtraRichEdit;


using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Blending;
using DevExpress.Metro.Navigation;

namespace MITETOR.Booking


{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivate, IUpdateStateOnActivateStammaten
    {
        
        /// <summary>
        /// Fills unbound columns of the participant grid. Each block tests the column's field name
        /// and acts only when the grid asks for a value (IsGetData), so set requests are ignored. A
        /// return inside an earlier block ends the whole handler, so later blocks are not reached
        /// on that call.
        /// </summary>
        private void gridAktuelleAnmeldungen_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "colInvoiceReceiver" && e.IsGetData)
            {
                try
                {
                    var data = (DataRepresentationParticipantslist)e.Row;
                    if (data == null) return;
                    if (data.Contract == null) return;
                    // Waiting-list or waiting rows show the participant found by Reference in the
                    // shared participant collection, not the contract's Besteller. An unknown
                    // reference gives an empty string.
                    if (data.WarteListe || data.Warten)
                    {
                        var tln = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(data.Reference);
                        if (tln != null)
                            e.Value = tln.DisplayName;
                        else
                            e.Value = "";
                    }
                    else e.Value = data.Contract.Besteller.DisplayName;
                }
                catch (Exception ex)
                {
                    // Any exception, for example from a contract without a Besteller, leaves an
                    // empty cell instead of breaking the grid's painting.
                    e.Value = "";
                }
            }
            // Same choice of person as the receiver column above, but the value is that person's
            // ZusatzID.
            if (e.Column.FieldName == "ReKdNr" && e.IsGetData)
            {
                try
                {
                    var data = (DataRepresentationParticipantslist)e.Row;
                    if (data == null) return;
                    if (data.Contract == null) return;
                    if (data.WarteListe || data.Warten)
                    {
                        var tln = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Lookup(data.Reference);
                        if (tln != null)
                            e.Value = tln.ZusatzID;
                        else
                            e.Value = "";
                    }
                    else e.Value = data.Contract.Besteller.ZusatzID;
                }
                catch (Exception ex)
                {
                    e.Value = "";
                }
            }

            // Configurable fields: the column's FieldName is matched against the fDescription of
            // the custom extensions on the row's contract.
            if (enumFieldsParticpipantsList.Contains(e.Column.FieldName) && e.IsGetData)
            {
                DataRepresentationParticipantslist rowVal = (K3Daten.DataRepresentationParticipantslist)e.Row;
                if (rowVal == null) return;
                // Unprocessed web registrations are skipped, so the cell keeps whatever default
                // the grid uses.
                if (rowVal.IsWebAnmeldungUnprocessed) return;
                K3Daten.tblTarifeTeilnehmer TarifOfTeilnehmerTeilnehmerListe = rowVal.Contract;
                if (TarifOfTeilnehmerTeilnehmerListe == null) return;
                // If the contract has no custom extensions, e.Value is not assigned at all. If it
                // has extensions but none matches, the value is set to null further down.
                if (TarifOfTeilnehmerTeilnehmerListe.getFieldExtensions(TarifOfTeilnehmerTeilnehmerListe.fieldExtensions).CustomDataExtension.Count > 0)
                {

                    var allExt = TarifOfTeilnehmerTeilnehmerListe.getFieldExtensions(TarifOfTeilnehmerTeilnehmerListe.fieldExtensions).CustomDataExtension.ToList();
                    // Only extensions placed in the general fields count. If several share a
                    // description, the first one wins.
                    CustomFieldExtensions fieldsDTF = allExt.Where(c => c.dataExtensionPosition == tblPublicEnums.formAndControlUsage.generalFields && c.fDescription == e.Column.FieldName).FirstOrDefault();
                    if (fieldsDTF != null)
                    {
                        // The stored value is passed through unchanged, whatever valueType says.
                        if (fieldsDTF.valueType == K3Daten.tblPublicEnums.datatypes.KonfigurierbaresFeldSimpleText)
                        {
                            e.Value = fieldsDTF.value;
                        }
                        else e.Value = fieldsDTF.value;
                    }
                    else e.Value = null;
                }
            }

            // Contact-detail columns are matched by the column's Name, not its FieldName, against
            // a collector's CollectionNameOfEmailIdentifier.
            if (enumFieldsParticpipantsListContactDetails.Contains(e.Column.FieldName) && e.IsGetData)
            {
                DataRepresentationParticipantslist rowVal = (K3Daten.DataRepresentationParticipantslist)e.Row;
                if (rowVal == null) return;
                if (rowVal.IsWebAnmeldungUnprocessed) return;

                K3Daten.tblTarifeTeilnehmer TarifOfTeilnehmerTeilnehmerListe = rowVal.Contract;
                K3Daten.tblTarifeTeilnehmer tln = rowVal.Contract;
                K3Daten.tblTeilnehmer tlnDetails = null;
                // Without a contract, the participant is fetched by TNID through dbLookUp.
                // Otherwise it comes from the contract's RefToTeilnehmer.
                if (tln == null)
                {
                    tlnDetails = K3Daten.dbLookUp.getTeilnehmerByID(rowVal.TNID);
                }
                else
                    tlnDetails = rowVal.Contract.RefToTeilnehmer;

                string ret = string.Empty;
                K3Daten.Data.GlobalContactDetailsCollector csy = K3Daten.Data.GlobalContactDetailsCollectorList.internalList
                    .Where(c => c.CollectionNameOfEmailIdentifier == e.Column.Name).FirstOrDefault();
                if (csy != null && tlnDetails != null)
                {
                    // mailingList is keyed by TNID. A missing collector, participant or key leaves
                    // the cell as an empty string, never null.
                    if (csy.mailingList.ContainsKey(tlnDetails.TNID)) ret = csy.mailingList[tlnDetails.TNID];
                }

                e.Value = ret;
            }
        }

        /// <summary>
        /// Opens the attendance list for the focused participant. The participant is handed over
        /// through globaleWerte.DatensatzzwischenspeicherTeilnehmer, which is set only around the
        /// GoTo call and cleared right after, so the target module must read it while navigating.
        /// </summary>
        private void showAppointmentHistorieOfSelectedParticipant()
        {
            var data = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (data == null) return;
            if (data.IsWebAnmeldungUnprocessed) return;
            var TeilID = data.TNID;

            // The participant must exist in the control's in-memory collection. If it does not, a
            // message is shown and no navigation happens.
            var r = this.data.xpTeilnehmerIntern.Lookup(TeilID);
            if (r == null)
            {
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
                return;
            }
            // The wait form is shown only when it is not already visible, so a form opened by an
            // outer call is reused.
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = r;
            DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
            globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Toggles the preview band. Band and column resizing are switched on every time, whichever
        /// way the toggle goes.
        /// </summary>
        private void vorschauSwitchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridBandVorschau.Visible == false)
                gridBandVorschau.Visible = true;
            else gridBandVorschau.Visible = false;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
        }

        /// <summary>
        /// Reads a health card through HelloMctForm. A Cancel result searches for an existing
        /// participant by insured number and selects it. Any other result creates a new participant
        /// from the card data. Any exception ends in one error message.
        /// </summary>
        private void lblHealthCardReader_Click(object sender, EventArgs e)
        {
            try
            {
                using (var ReadDevice = new HelloMctForm())
                {
                    if (ReadDevice.ShowDialog(this) == DialogResult.Cancel)
                    {
                        // Queries the default XPO session and takes the first match on
                        // Versichertennummer. No match just returns and changes nothing.
                        var er = new DevExpress.Xpo.XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                        var foundTeilnehmer = er.Where(c => c.Versichertennummer == ReadDevice.aHealthCard.InsuredNumber).FirstOrDefault();
                        if (foundTeilnehmer != null)
                        {
                            refreshGridAndSelectTeilnehmer(foundTeilnehmer);
                        }
                        return;
                    }
                    else
                    {
                        tblTeilnehmer T = new tblTeilnehmer();
                        // Only "M" gives the male salutation. Any other gender value, including
                        // empty or null, gives the female one.
                        if (ReadDevice.aHealthCard.Gender == "M")
                        {
                            T.Anrede = "Herr";
                            T.BriefAnrede = "Sehr geehrter Herr";
                            T.Gender = "männlich";
                        }
                        else
                        {
                            T.Anrede = "Frau";
                            T.BriefAnrede = "Sehr geehrte Frau";
                            T.Gender = "weiblich";
                        }
                        T.Assistent = false;
                        T.Birthday = ReadDevice.aHealthCard.Birthday;
                        T.CourseLeader = false;
                        T.createDate = DateTime.Today;
                        T.Creator = "eGK - Reader";
                        T.ErsterKontakt = DateTime.Today;
                        T.GroupIndex = 0;
                        T.imWebAktiv = false;
                        T.Interested = false;
                        T.internerMitarbeiter = false;
                        T.isKrankenkasse = false;
                        T.isVeranstalter = false;
                        T.isVisibleOnWebSelection = false;
                        T.Nachname = ReadDevice.aHealthCard.LastName;
                        T.Participant = true;
                        T.Payer = true;
                        T.Versichertennummer = ReadDevice.aHealthCard.InsuredNumber;
                        T.Vorname = ReadDevice.aHealthCard.FirstName;
                        // The participant is saved before anything else references it. With
                        // replication on, it is saved again after repGuid is set, and a "created"
                        // replication entry is recorded.
                        T.Save();

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            T.repGuid = streamHelper.getGuid();
                            T.Save();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.xpTeilnehmerIntern,
                                                                    replikationsStatus.repStatus.erstellt, T.repGuid);
                        }

                        if (PropertiesClass.SetzenDerKundennummer == CProperties.Kundennummersetzen.Ja)
                        {
                            // ZusatzID is generated from the already saved participant, using the
                            // configured scheme and text, and the participant is saved once more.
                            T.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(T, PropertiesClass.PKundennummererzeugung, PropertiesClass.TextBeiKundennummer);
                            T.Save();
                        }

                        tblAdresse A = new tblAdresse();
                        A.Adressart = "Hauptadresse";
                        A.Hausnummer = ReadDevice.aHealthCard.hausnummer;
                        // The country code is always "D", and the address type is always
                        // "Hauptadresse".
                        A.Landeskennzeichen = "D";
                        A.Ort = ReadDevice.aHealthCard.City;
                        A.PLZ = ReadDevice.aHealthCard.ZipCode;
                        A.RefToTblTeilnehmerAd = T;
                        A.Strasse = ReadDevice.aHealthCard.Street;
                        A.Save();

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            A.repGuid = streamHelper.getGuid();
                            A.Save();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.xpAdresse,
                                                                    replikationsStatus.repStatus.erstellt, A.repGuid);
                        }


                        // Adds one empty contact-detail entry per row of the legacy Kontaktart
                        // table, taking methodName from the row's first column. The participant is
                        // saved after each Add, and with replication on each entry gets its own
                        // repGuid and "created" entry.
                        foreach (DataRow s in globaleWerte.Instance().dsLegacy.Tables["Kontaktart"].Rows)
                        {
                            tblContactDetails tcd = new tblContactDetails();
                            tcd.methodName = s[0].ToString();
                            tcd.itemContent = string.Empty;
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                tcd.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.xpContactDetails,
                                                                        replikationsStatus.repStatus.erstellt, tcd.repGuid);
                            }
                            T.TeilnehmerKontaktDetails.Add(tcd);
                            T.Save();
                        }
                        // After the contact rows exist, their order is set from configuration. The
                        // participant is then added to the in-memory collection so the grid knows
                        // it, and selected.
                        K3Daten.ParticipantsExtensions.SetContactDetailsOrderFromConfig(T);
                        data.xpTeilnehmerIntern.Add(T);
                        refreshGridAndSelectTeilnehmer(T);
                    }
                }
            }
            catch (Exception ex)
            {
                // Whatever the cause (dialog, query or save), the user sees the single
                // TLS_Geraetnichtangeschlossenpruefen message.
                XtraMessageBox.Show(this, TLS_Geraetnichtangeschlossenpruefen);
            }
        }

        private void teilnehmermatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the participant matrix for the selected course. Denied Teilnehmerlisten rights
        /// stop here with a message. The NutzeExtendedAnwesenheitsMatrix setting picks
        /// centralTeilnehmerlistenMatrix or TeilnehmerlistenMatrixExtended. Both paths store the
        /// course in globaleWerte before GoTo.
        /// </summary>
        private void gotoTeilnehmerMatrix()
        {
            if (Rechte.UserPropertiesFile.Teilnehmerlisten == UserProperties.Rechte.Verweigert)
            {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
            }
            else
           if (!PropertiesClass.NutzeExtendedAnwesenheitsMatrix)
            {
                // With no course selected, the method returns without showing anything.
                var tl = getKursTimelineMainEntry();
                if (tl == null) return;

                K3Daten.globaleWerte.Instance().kursGuidID = tl.GuidKursID;
                globaleWerte.Instance().MainTimelineAuswahl = tl;

                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Teilnehmerlistenladen);

                global::DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.centralTeilnehmerlistenMatrix>(this);
                splashScreenManager1.CloseWaitForm();
                // The group caption is refreshed only after navigation returns and the wait form
                // is closed.
                setGroupCaption();
            }
            else
            {
                var tl = getKursTimelineMainEntry();
                if (tl == null) return;

                K3Daten.globaleWerte.Instance().kursGuidID = tl.GuidKursID;
                globaleWerte.Instance().MainTimelineAuswahl = tl;

                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Teilnehmerlistenladen);
                global::DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.TeilnehmerlistenMatrixExtended>(this);
                splashScreenManager1.CloseWaitForm();
                setGroupCaption();
            }
        }
        /// <summary>
        /// Shows the history of the contract behind the focused membership row, found by
        /// AutoIDNMTeilnehmerTarife. A missing row or contract does nothing.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            BookingHistory bh = (BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (bh == null) return;
            tblTarifeTeilnehmer TarifeTeilnehmer = K3Daten.dbLookUp.getTarifByID(bh.AutoIDNMTeilnehmerTarife);
            if (TarifeTeilnehmer == null) return;
            MITETOR.helperForms.ContractHistoryViewer CHV = new helperForms.ContractHistoryViewer();
            CHV.loadForm(TarifeTeilnehmer);
            CHV.ShowDialog(this);


        }

        private void advBandedGridaktuelleKurse_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Assigns a voucher from the getGutscheinCode dialog to the participant focused in
        /// gridViewTeilnehmerListe. The voucher module must be enabled first.
        /// </summary>
        private void lblGetGutscheinCode_Click(object sender, EventArgs e)
        {
            if (PropertiesClass.nutzeGutscheinModul == CProperties.boolVal.FALSCH)
            {
                XtraMessageBox.Show(this, TLS_GutscheinmodulvorNutzungkonfigurieren);
                return;
            }

            using (var f = new helperForms.getGutscheinCode())
            {
                f.textFuerBox = string.Empty;
                f.loadForm();
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The participant is read only after the dialog returns OK. If no participant
                    // is focused, the voucher is not linked or saved.
                    var teilnehmerGutScheinCode = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
                    if (teilnehmerGutScheinCode == null) return;

                    if (f.Gutschein != null)
                    {
                        // The voucher is linked to the participant from both sides and saved. The
                        // row-click handler then runs with null arguments to refresh the view.
                        f.Gutschein.RefToTeilnehmer = teilnehmerGutScheinCode;
                        teilnehmerGutScheinCode.TarifeTeilnehmer.Add(f.Gutschein);
                        f.Gutschein.Save();
                        gridViewTeilnehmer_AlleViews_RowClick(this,null);
                        teilnehmerGutScheinCode.TarifeTeilnehmer.Add(f.Gutschein);
                        // With replication on, a "changed" entry is recorded under the voucher's
                        // existing repGuid.
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.xpTarifTeilnehmer,
                                                                    replikationsStatus.repStatus.geändert, f.Gutschein.repGuid);
                        }
                    }
                }
            }
        }

        private void advBandedGridaktuelleKurse_CustomDrawCell_1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;

        }

        private void advBandedGridaktuelleKurse_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {

        }

        /// <summary>
        /// Passes participant IDs to AdressExport, ordered by the configured export sort.
        /// Unprocessed web registrations among the selected rows are left out.
        /// </summary>
        private void exportTeilnehmerlisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var IDsfertig = new List<int>();
            using (var f = new AdressExport())
            {
                var selectedRows = gridAktuelleAnmeldungen.GetSelectedRows();
                var TNAuswahl = new List<K3Daten.DataRepresentationParticipantslist>();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    var rowVal = (K3Daten.DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(selectedRows[i]);
                    if (!rowVal.IsWebAnmeldungUnprocessed)
                        TNAuswahl.Add(rowVal);
                }
                switch (MITETOR.classes.publicProperties.Instance().PropertiesClass.SortiermechanismusExportVonStammdaten)
                {
                    case CProperties.Teilnehmerlistensortierung.Nachname:
                        foreach (var t in TNAuswahl.OrderBy(x => x.Nachname))
                        {
                            IDsfertig.Add(t.TNID);
                        }
                        break;

                    case CProperties.Teilnehmerlistensortierung.ReservierungVor:
                        foreach (var t in TNAuswahl.OrderBy(x => x.SortNR))
                        {
                            IDsfertig.Add(t.TNID);
                        }
                        break;

                    case CProperties.Teilnehmerlistensortierung.ReservierungNach:
                        foreach (var t in TNAuswahl.OrderBy(x => x.Kursgruppenbildung))
                        {
                            IDsfertig.Add(t.TNID);
                        }
                        break;
                    // This case ignores the selection and takes every row of dtDistinctTeilnehmer
                    // in its current order. A sort value that matches no case passes an empty
                    // list.
                    case CProperties.Teilnehmerlistensortierung.Rechnungsempfaenger:
                        foreach (var t in dtDistinctTeilnehmer)
                        {
                            IDsfertig.Add(t.TNID);
                        }
                        break;

                }
                f.loadForm(IDsfertig);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the ticket data of the focused registration's contract as plain text lines, with
        /// one "t-Nr" line for each entry in userNos. A missing contract or missing ticket data
        /// shows nothing.
        /// </summary>
        private void ticketInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var data = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (data == null) return;
            if (data.IsWebAnmeldungUnprocessed) return;
            var TarifID = data.AutoIDNMTeilnehmerTarife;
            tblTarifeTeilnehmer TarifEinesTeilnehmers = K3Daten.dbLookUp.getTarifByID(TarifID);
            if (TarifEinesTeilnehmers == null) return;
            var ticketInfo = TarifEinesTeilnehmers.getEWVInformation;
            if (ticketInfo == null) return;
            string message = string.Empty;

            message += "Anz Tickets: " + ticketInfo.anzTickets.ToString() + Environment.NewLine;
            message += "ist Mehrfachticket: " + ticketInfo.isEinTicket.ToString() + Environment.NewLine;
            message += "SystemSign: " + ticketInfo.SystemSign + Environment.NewLine;
            message += "Unique ID: " + ticketInfo.UniqueId + Environment.NewLine;
            message += "U-Nr: " + ticketInfo.UserNo.ToString() + Environment.NewLine;
            foreach (var u in ticketInfo.userNos)
                message += "t-Nr: " + u.ToString() + Environment.NewLine;

            XtraMessageBox.Show(this, message);

        }

        /// <summary>
        /// Loads the clicked course: its dates (and the date tracker for a course already
        /// begun), its participant list and its notes marker. e may be null when called to
        /// refresh.
        /// </summary>
        private void advBandedGridaktuelleKurse_RowClick(object sender, RowClickEventArgs e)
        {
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null) return;
            try
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Kursdatenaufbereiten);

                // Calculated fields are refreshed before any of the course's fields are read for
                // display.
                main.updateCalculatedFields();
                globalWerte.kursGuidID = main.GuidKursID;
                globalWerte.MainTimelineAuswahl = main;

                txtSelectedCourse.Text = main.Kursnummer + " - " + main.DisplayedKursName;
                txtSelectedCourse.Tag = main.GuidKursID.ToString();
                txtSelectedKursMultiPersons.Text = txtSelectedCourse.Text;
                comboBoxEditCourseApprovalByAdmin.EditValue = main.ApprovalStatusByAdmin;

                xpSelectedTimeLine = main.KursTimeLine;
                // Dates are sorted by StartTime because the tracker maps step n to the n-th date.
                // setupDateTracker runs before reloadDistinctTeilnehmer, so startDate is already
                // set for this course when the list is rebuilt.
                xpTLDates = xpSelectedTimeLine.OrderBy(x => x.StartTime).ToList();
                setupDateTracker(main);

                reloadDistinctTeilnehmer();

                lblNotizenVorhandenKurs.ImageOptions.Image = kursHatNotizen(main) ? global::MITETOR.Properties.Resources.ActiveStar : global::MITETOR.Properties.Resources.InActiveStar;
            }
            catch (Exception ex)
            {
                // Errors show the message plus the exception text. The finally block still closes
                // the wait form.
                XtraMessageBox.Show(this, TLS_DatenAktualisierungProblem + ex.Message);
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// The tracker is shown for a course already begun (unless late entries get no special
        /// dates); each step is one course date. It starts at the first date still to come, or
        /// at the first date when the setting asks for all participants.
        /// </summary>
        private void setupDateTracker(K3Daten.tblKursTimelineMainEntry main)
        {
            // noTrackUpdate stops trackDates_ValueChanged from reloading the list while Maximum
            // and Value are being set here. It is cleared again at the end.
            noTrackUpdate = true;
            bool zeigen = main.Status == K3Daten.buchungsStatus.begonnen && xpTLDates.Count > 0
                && PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen != CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.ohneSpezielleTermine;

            layoutControlGroupDateTracker.Visibility = zeigen ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlTrackDates.ContentVisible = zeigen;
            if (zeigen)
            {
                trackDates.Properties.Maximum = xpTLDates.Count;
                int wert = 1;
                // Worked example: 5 dates, 2 of them before today, gives min(3, 5) = 3, so the
                // tracker starts on the third date. With all 5 in the past, min(6, 5) = 5 picks
                // the last date. Any other loading setting starts at date 1.
                if (PropertiesClass.BuchungsmaskeTeilnehmerLadeverhaltenBeiBegonnenenKursen == CProperties.teilnerhmerlistenbuchungsmaskebegonneneKurse.Anmeldestatistik)
                    wert = Math.Min(xpTLDates.Count(x => x.StartTime.Date < DateTime.Today) + 1, xpTLDates.Count);
                trackDates.Value = wert;
                startDate = xpTLDates[wert - 1].StartTime.Date;
            }
            noTrackUpdate = false;
        }

        private void trackDates_ValueChanged(object sender, EventArgs e)
        {
            if (noTrackUpdate || xpTLDates.Count == 0) return;
            // The tracker value is clamped to 1..Count and turned into a 0-based index. With 5
            // dates, a value of 0 maps to index 0 and a value of 7 maps to index 4.
            int index = Math.Max(1, Math.Min(trackDates.Value, xpTLDates.Count)) - 1;
            startDate = xpTLDates[index].StartTime.Date;
            reloadDistinctTeilnehmer();
        }

        private void trackDates_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            if (xpTLDates.Count == 0) return;
            int index = Math.Max(1, Math.Min(trackDates.Value, xpTLDates.Count)) - 1;
            // The tooltip shows the step number and that date's start time in general short
            // format, for example "3. Termin: " followed by the date and time.
            e.ShowArgs.Text = string.Format("{0}. Termin: {1:g}", index + 1, xpTLDates[index].StartTime);
        }

        /// <summary>
        /// A filter that drops the course shown from the list clears the participant list, so no
        /// action works on a course the user cannot see any more.
        /// </summary>
        private void advBandedGridaktuelleKurse_ColumnFilterChanged(object sender, EventArgs e)
        {
            // If the row still focused after filtering is the course already loaded (compared
            // through the GUID string in Tag), nothing changes. If another row is focused, it is
            // loaded. If none is, the selection and participant list are cleared.
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main != null && txtSelectedCourse.Tag != null && main.GuidKursID.ToString() == txtSelectedCourse.Tag.ToString()) return;
            if (main != null)
            {
                advBandedGridaktuelleKurse_RowClick(this, null);
                return;
            }
            txtSelectedCourse.Text = string.Empty;
            txtSelectedCourse.Tag = null;
            dtDistinctTeilnehmer = new List<DataRepresentationParticipantslist>();
            // A fresh empty list is bound rather than the old one being cleared, so
            // dtDistinctTeilnehmer and the grid source stay the same object.
            dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;
        }

        /// <summary>
        /// Moving through the course list with the keyboard loads the course like a click.
        /// </summary>
        private void advBandedGridaktuelleKurse_KeyUp(object sender, KeyEventArgs e)
        {
            if (istNavigationsTaste(e.KeyCode))
                advBandedGridaktuelleKurse_RowClick(this, null);
        }

        private static bool istNavigationsTaste(Keys taste)
        {
            // Only vertical moves and Home/End count. Left, Right and all other keys do not reload
            // the course.
            return taste == Keys.Up || taste == Keys.Down || taste == Keys.PageUp || taste == Keys.PageDown || taste == Keys.Home || taste == Keys.End;
        }

        private void toolTipControllerCourseGrid_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips appear only over data rows whose object is a course. Headers, empty space
            // and other row types get none.
            var hitInfo = advBandedGridaktuelleKurse.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRow) return;
            if (!(advBandedGridaktuelleKurse.GetRow(hitInfo.RowHandle) is K3Daten.tblKursTimelineMainEntry kurs)) return;

            DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
            args.Title.Text = kurs.Kursnummer + " - " + kurs.DisplayedKursName;
            // Content: start and end date, then the number of course dates and the maximum
            // participants, each on its own line.
            args.Contents.Text = string.Format("{0:d} - {1:d}{2}Termine: {3}{2}max. Teilnehmer: {4}", kurs.StartTimePersistent, kurs.EndTimePersistent, Environment.NewLine, kurs.KursTimeLine.Count, kurs.maxParticipantsInCourse);
            e.Info = new DevExpress.Utils.ToolTipControlInfo();
            // The Object key combines hit area and row handle, so the tooltip is rebuilt when the
            // mouse moves to another row or area.
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }
    }

}
