/*
 * Handles the multi-booking tab of the booking control: booking one person into several courses,
 * and several people into one course, along with a set of grid, toolbar and menu handlers. Courses
 * chosen for a multi-course booking are held in dtMultiKurs and mirrored in lstMultiKurse; people
 * for a multi-person booking are held in dtMultiTN and mirrored in lstMultiPersonList, with both
 * kept in step by every add, remove and reset. Each booking path checks capacity with
 * testForSpace, then focuses each course or person in the grids in turn and calls
 * addPersonToCourse, with skipMultiTest set to true only around that call. The paths without
 * per-booking dialogs first pick an orderer through DropDownDecision, set static BookingMethods
 * fields such as the orderer and the multi-booking counters, and finish by calling
 * configureBookingForSingleBooking. Further handlers reactivate cancelled contracts, copy
 * participants onto another course's waiting list and filter the address book.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {

        /// <summary>
        /// Books the person in txtSelectedPersonMultiKurse into every course in dtMultiKurs with
        /// shared data. The order is: confirm; check the person; refuse a person already listed in
        /// any chosen course; pick the orderer and maybe an external account; check space and
        /// tariffs per course; then book course by course.
        /// </summary>
        private void btnBookMultiKurseOhneEinzelEingabe_Click(object sender, EventArgs e)
        {

            if (XtraMessageBox.Show(this, TLS_AusgewahlteKurseBuchen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {



                List<string> termindaten = new List<string>();
                // TNIDs, as strings and without duplicates, of everyone already entered in any
                // listed course; used only for the conflict check after the loop.
                List<string> tnidListe = new List<string>();
                // Main entries of the listed courses, each added once; the space and tariff checks
                // below run over this list, not over dtMultiKurs.
                List<K3Daten.tblKursTimelineMainEntry> toInformY = new List<K3Daten.tblKursTimelineMainEntry>();


                //prüfen ob ein Kunde ausgewählt ist
                if (txtSelectedPersonMultiKurse.Text == string.Empty)
                {
                    XtraMessageBox.Show(this, TLS_Personwaehlen2);
                    return;
                }

                //prüfen auf TN-Multibuchung in Kurs
                string kursNamen = String.Empty;
                // The person actually booked is the focused row of the address book grid; the text
                // box is only tested for being empty.
                tblTeilnehmer teil_ = (tblTeilnehmer)gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle);
                if (teil_ == null)
                {
                    XtraMessageBox.Show(this, TLS_Personwaehlen2);
                    return;
                }

                foreach (DataRow dr in dtMultiKurs.Rows)
                {
                    // The GUID stored in column GuidID is parsed back into a Guid; a row with a
                    // malformed value would throw a FormatException here.
                    List<DataRepresentationParticipantslist> teilListe = procHelper.dtMapDistinctTeilnehmer(new Guid(dr["GuidID"].ToString()));

                    K3Daten.tblKursTimelineMainEntry toInform = dbLookUp.getMaintimelineByGuid(dr["GuidID"].ToString());

                    if (toInformY.Contains(toInform) == false) toInformY.Add(toInform);

                    foreach (DataRepresentationParticipantslist t in teilListe)
                    {
                        if (tnidListe.Contains(t.TNID.ToString()) == false)
                        {
                            tnidListe.Add(t.TNID.ToString());
                            // kursNamen ends up holding the display name of the last course that
                            // contributed a TNID not seen before; this is the name shown in the
                            // conflict message.
                            kursNamen = dr["DisplayKursName"].ToString();
                        }

                    }
                }

                //Abbruch wenn die gleice Person
                if (tnidListe.Contains(teil_.TNID.ToString()))
                {
                    // Any entry of the person in any listed course stops the whole run, and since
                    // nothing has been booked yet, no course is left half done.
                    XtraMessageBox.Show(this, string.Format(TLS_Konfliktmanuelloesen, kursNamen));
                    return;
                }




                //Hauptverantwortlichen abfragen
                using (helperForms.DropDownDecision frm = new MITETOR.helperForms.DropDownDecision())
                {
                    frm.Text = TLS_Bestellerauswaehlen;
                    // getTNsAndReferencesMultiKurs fills dtMultiTNMitReferenzenKurs with name and
                    // TNID rows and returns the names in the same order.
                    frm.comboList = getTNsAndReferencesMultiKurs();
                    frm.loadForm(0);
                    // With one candidate or none, the dialog is not shown, and selectedValue is
                    // whatever loadForm(0) left.
                    if (frm.comboList.Count > 1) frm.ShowDialog(this);

                    string selectedHV = frm.selectedValue;

                    // An empty selection aborts the run before any BookingMethods field is set.
                    if (selectedHV != String.Empty)
                    {
                        // The chosen name is matched back to its table row; column 0 holds the
                        // name and column 1 the TNID, as fuelleBestellerTabelle writes them.
                        foreach (DataRow dr in dtMultiTNMitReferenzenKurs.Rows)
                        {
                            if (dr[0].ToString() == selectedHV)
                            {
                                tblTeilnehmer tl = K3Daten.dbLookUp.getTeilnehmerByID(dr[1].ToString());
                                // These static fields stay set for every booking that follows,
                                // until the counters are reset and
                                // configureBookingForSingleBooking is called at the end.
                                K3Daten.BookingMethods.boolNutzeExterneBestellerID = true;
                                K3Daten.BookingMethods.BestellerID = tl;

                                // The external-account offer is made only when the orderer has at
                                // least one stored bank entry.
                                if (tl.TeilnehmerBank.Count > 0)
                                {
                                    // The payment rules are taken from the course currently
                                    // focused in the course grid (getKursTimelineMainEntry), not
                                    // from the courses in dtMultiKurs.
                                    KursOrganizer.PaymentMethodList paymentRules = getKursTimelineMainEntry(false).KursIDReftblKursPool.getPaymentMethods(getKursTimelineMainEntry(false).KursIDReftblKursPool.paymentMethods);

                                    foreach (KursOrganizer.paymentItem it in paymentRules.ClientConfiguration)
                                    {
                                        System.Console.WriteLine(it.NameDesZahlverfahrens);
                                        // The first payment method that needs an account triggers
                                        // the question. The break ends the loop whether or not the
                                        // user agrees, so the question is asked at most once.
                                        if (it.KontoRequired == true)
                                        {

                                            tblKonto konto_siehe300085 = tl.TeilnehmerBank[0];
                                            // On OK, the orderer's first bank entry becomes the
                                            // external account for all bookings in this run.
                                            if (XtraMessageBox.Show(this, string.Format(TLS_Kontozahlungmoeglich, konto_siehe300085.Konto, konto_siehe300085.Blz, konto_siehe300085.KontoInhaber), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                            {
                                                K3Daten.BookingMethods.boolNutzeExternesKonto = true;
                                                K3Daten.BookingMethods.externesKonto = konto_siehe300085;
                                            }
                                            break;
                                        }

                                    }

                                }

                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, TLS_Hauptverantwortlichenbenennen);
                        return;
                    }
                }


                #region pruefe auf Verrechnungstarife


                // One collection is reused for every course; its Criteria is replaced and Load is
                // called again on each pass.
                XPCollection<tblNMKurseTarife> xpTariff = new XPCollection<tblNMKurseTarife>();

                foreach (K3Daten.tblKursTimelineMainEntry kursToBeBooked in toInformY)
                {
                    // Capacity is checked for one extra participant per course.
                    // configureBookingForSingleBooking is called on abort because the orderer
                    // fields were already set above.
                    if (testForSpace(1, kursToBeBooked) == false)
                    {
                        XtraMessageBox.Show(this, string.Format(TLS_Buchungwirdabgbrochen, kursToBeBooked.Kursnummer, kursToBeBooked.Kursname));
                        classes.CHelperClasses.configureBookingForSingleBooking();
                        return;
                    }

                    K3Daten.tblKursPool kp = kursToBeBooked.KursIDReftblKursPool;

                    // Selects the tariff links whose fRefToKursPool equals this course's pool
                    // object.
                    DevExpress.Data.Filtering.CriteriaOperator selectCriteria = new DevExpress.Data.Filtering.BinaryOperator(new DevExpress.Data.Filtering.OperandProperty("fRefToKursPool"), new DevExpress.Data.Filtering.OperandValue(kp), DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                    xpTariff.Criteria = selectCriteria;
                    xpTariff.Load();


                    bool existVerrechnungsTarif = false;

                    // A course passes only if at least one linked tariff has AsDefinedByCourse
                    // set. A course with no linked tariffs therefore fails and aborts the whole
                    // run.
                    foreach (tblNMKurseTarife tarif in xpTariff)
                    {
                        if (tarif.RefIDToTarif.AsDefinedByCourse == true) existVerrechnungsTarif = true;
                    }

                    if (existVerrechnungsTarif == false)
                    {
                        XtraMessageBox.Show(this, string.Format(TLS_KursverfuegtnurueberVerrechnungstarife, kursToBeBooked.Kursnummer, kursToBeBooked.Kursname));
                        classes.CHelperClasses.configureBookingForSingleBooking();
                        return;
                    }
                }

                #endregion

                //Alle Kurse verarbeiten
                BookingMethods.MehrfachbuchungCashNummer = 0;
                // The counters start at 0 and the multi-booking flags are set once before the
                // first course, so every addPersonToCourse call in the loop shares them.
                BookingMethods.MehrfachBuchungLaufendeNummer = 0;
                BookingMethods.MehrfachbuchungRechungsGruppenNummer = 0;
                BookingMethods.MehrfachBuchungTeilnehmer = true;
                BookingMethods.boolZahlungsmethodeExternDefiniert = true;

                foreach (DataRow dr in dtMultiKurs.Rows)
                {

                    #region Einschränkungen der Kurssicht aufheben

                    // The filter and the find-panel text are cleared so that the course to book
                    // can be found among all rows of the grid.
                    string storeValue = advBandedGridaktuelleKurse.ActiveFilter.ToString();
                    advBandedGridaktuelleKurse.ActiveFilterString = String.Empty;
                    advBandedGridaktuelleKurse.ApplyFindFilter(string.Empty);
                    #endregion

                    string kursToBook = dr["GuidID"].ToString();


                    #region ausgewählten Kurs im Grid aktivieren

                    if (xpSelectedTimeLine == null) xpSelectedTimeLine = new XPCollection<tblKursTimeline>();
                    SortProperty sorting = new SortProperty("StartTime", DevExpress.Xpo.DB.SortingDirection.Ascending);
                    xpSelectedTimeLine.Sorting.Add(sorting);

                    // xpSelectedTimeLine is replaced by the date collection of the course being
                    // booked, looked up by its GUID in the default XPO session.
                    xpSelectedTimeLine = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<tblKursTimelineMainEntry>(new Guid(kursToBook)).KursTimeLine;

                    // Linear scan of the grid rows for the matching GUID. The empty catch skips a
                    // row that is not a main entry or is null, and the scan moves on.
                    for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++)
                    {
                        tblKursTimelineMainEntry tl = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(i);
                        try
                        {
                            if (tl.GuidKursID.ToString() == kursToBook)
                            {
                                advBandedGridaktuelleKurse.FocusedRowHandle = i;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion

                    // skipMultiTest is true only for the duration of this booking call and is
                    // reset right after it.
                    skipMultiTest = true;
                    addPersonToCourse(true);
                    skipMultiTest = false;

                }

                // The counters are zeroed again after the last course, so a later single booking
                // starts from 0.
                BookingMethods.MehrfachbuchungCashNummer = 0;
                BookingMethods.MehrfachBuchungLaufendeNummer = 0;
                BookingMethods.MehrfachbuchungRechungsGruppenNummer = 0;
                BookingMethods.MehrfachBuchungTeilnehmer = true;

                classes.CHelperClasses.configureBookingForSingleBooking();

                // Both the table and the list box are emptied, so the next multi-course booking
                // starts with no courses.
                dtMultiKurs.Rows.Clear();
                lstMultiKurse.Items.Clear();
                Cursor = Cursors.Default;
            }
        }




        /// <summary>
        /// Removes the first row whose display name equals the selected list item, then rebuilds
        /// the list box from the table so the two stay in the same order.
        /// </summary>
        private void btnRemoveKursFromMultiList_Click(object sender, EventArgs e)
        {
            if (lstMultiKurse.SelectedItem == null) return;
            string remove = lstMultiKurse.SelectedItem.ToString();
            if (remove == String.Empty) return;

            // Matching is by display text, so of two courses with the same number and name only
            // the first is removed.
            for (int i = 0; i < dtMultiKurs.Rows.Count; i++)
            {
                if (dtMultiKurs.Rows[i]["DisplayKursName"].ToString() == remove)
                {
                    // While a row still has state Added, DataRow.Delete removes it from the
                    // collection at once, so the rebuild loop below does not see it.
                    dtMultiKurs.Rows[i].Delete();
                    break;
                }
            }

            lstMultiKurse.Items.Clear();

            foreach (DataRow dr in dtMultiKurs.Rows)
            {
                lstMultiKurse.Items.Add(dr["DisplayKursName"].ToString());
            }

        }

        private void btnAddKursToMultiList_Click(object sender, EventArgs e)
        {
            // The columns are created on first use; the guard is needed because adding the same
            // column names a second time throws.
            if (dtMultiKurs.Columns.Count == 0) dtMultiKurs = createdtMultiKurs(dtMultiKurs);


            K3Daten.tblKursTimelineMainEntry mainEntryy = getKursTimelineMainEntry(false);


            if (mainEntryy == null) return;

            foreach (DataRow dr in dtMultiKurs.Rows)
            {
                // A course already in the list is ignored without any message.
                if (dr["GuidID"].ToString() == mainEntryy.GuidKursID.ToString()) return;
            }

            DataRow drMultiKurs = dtMultiKurs.NewRow();

            drMultiKurs["Kursname"] = mainEntryy.Kursname;
            drMultiKurs["Kursnummer"] = mainEntryy.Kursnummer;
            drMultiKurs["GuidID"] = mainEntryy.GuidKursID;
            // For example, course number "K12" and name "Yoga" give "K12 - Yoga"; this text is
            // what removal later matches on.
            drMultiKurs["DisplayKursName"] = mainEntryy.Kursnummer + " - " + mainEntryy.Kursname;

            dtMultiKurs.Rows.Add(drMultiKurs);

            lstMultiKurse.Items.Clear();

            foreach (DataRow dr in dtMultiKurs.Rows)
            {
                lstMultiKurse.Items.Add(dr["DisplayKursName"].ToString());
            }

        }


        /// <summary>
        /// Depending on a setting, a double click either opens the person's record or toggles the
        /// detail row of the focused person.
        /// </summary>
        private void gridViewTeilnehmerListe_DoubleClick(object sender, EventArgs e)
        {
            if (PropertiesClass.kursBuchungDoppelKlickverhaltenAdressbuch == KursOrganizer.CProperties.doppelklickverhaltenAdressbuch.direkterAufrufdesTeilnehmerdatensatzes)
            {
                showPersonDetails();
            }
            else
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = gridViewTeilnehmerListe;
                int rowhandle = view.FocusedRowHandle;
                // Flips the expanded state of the focused master row: open becomes closed and
                // closed becomes open.
                view.SetMasterRowExpanded(rowhandle, !view.GetMasterRowExpanded(rowhandle));
            }
        }




        /// <summary>
        /// Stores whether cancellations appear in the participant list, then reloads the focused
        /// course's distinct participants and rebinds the grid so the setting takes effect at once.
        /// </summary>
        private void barButtonItemMitStornosAnzeigen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem item = sender as DevExpress.XtraBars.BarButtonItem;

            if (item.Down) PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen = KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn;
            else PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen = KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.stornoNichtAnzeigen;

            dtDistinctTeilnehmer = loadDistinctTeilnehmer(getKursTimelineMainEntry(false).GuidKursID, false);

            dGVAktuelleAnmeldungen.DataSource = K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            dGVAktuelleAnmeldungen.Refresh();
        }




        /// <summary>
        /// Same steps as the button handler above, driven by a check item; Down reflects the
        /// checked state.
        /// </summary>
        private void barCheckItemStornosEinblenden_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            DevExpress.XtraBars.BarCheckItem item = sender as DevExpress.XtraBars.BarCheckItem;

            if (item.Down) PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen = KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn;
            else PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen = KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.stornoNichtAnzeigen;

            dtDistinctTeilnehmer = loadDistinctTeilnehmer(getKursTimelineMainEntry(false).GuidKursID, false);

            dGVAktuelleAnmeldungen.DataSource = K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);
            dGVAktuelleAnmeldungen.Refresh();
        }






        /// <summary>
        /// Takes the contract number from the focused booking-history row, checks that it resolves
        /// to a contract, and hands it to kursBuchungReaktivieren, which looks it up again.
        /// </summary>
        private void barButtonItemGeschloeschtenKursVertragReaktivieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            K3Daten.BookingHistory history = (K3Daten.BookingHistory)gridBookedMembership.GetRow(gridBookedMembership.FocusedRowHandle);
            if (history == null) return;
            int vertragsID = history.AutoIDNMTeilnehmerTarife;

            tblTarifeTeilnehmer tarif = dbLookUp.getTarifByID(vertragsID);
            if (tarif == null) return;

            kursBuchungReaktivieren(tarif.AutoIDNMTeilnehmerTarife);
        }




        /// <summary>
        /// Collects the distinct course GUIDs of all rows currently in the course grid, after any
        /// filter, and prints one name list with signatures covering those courses.
        /// </summary>
        private void barButtonItemNamensListenAllergefiltertenKurse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            List<Guid> verwendeteKurse = new List<Guid>();

            for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++)
            {
                tblKursTimelineMainEntry tl = (tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(i);

                if (!verwendeteKurse.Contains(tl.GuidKursID))
                {
                    verwendeteKurse.Add(tl.GuidKursID);

                }
            }

            string kunde = string.Empty;
            if (PropertiesClass.NameDesKunden != null) kunde = PropertiesClass.NameDesKunden.ToString();

            // An empty customer name also selects this report. The single | evaluates both sides,
            // which works here because kunde is never null.
            if (kunde == string.Empty | kunde.ToLower().Contains("quabetec") || kunde.ToLower().Contains("circ"))
            {
                using (KursOrganizer.TeilnehmerListeMitUnterschriftQuabetec tl = new KursOrganizer.TeilnehmerListeMitUnterschriftQuabetec())
                {
                    tl.loadForm(verwendeteKurse);
                    tl.ShowPreviewDialog();
                }
            }

            // This customer-name match only shows a not-implemented message.
            if (kunde.ToLower().Contains("solsafen"))
            {

                XtraMessageBox.Show(this, TLS_Nochnichtimplementiert);
            }
        }

        private void barButtonItemWorkspaceWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItemWorkspaceStandard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void barCheckItemJahreswechsel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }





        private void barButtonItemAlleTeilnehmerinWartelistebuchen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the selected participants of the focused course onto the waiting list of a
            // course chosen in a dialog.
            umbuchenInNAchfolgeKurs();
        }

        private void toolStripMenuItemAlleEintraegeImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            // Both address-book menu entries apply the same filter.
            alleEintraegeDesKursesFiltern();
        }

        private void toolStripMenuItemAlleImAdressbuchFiltern_Click(object sender, EventArgs e)
        {
            alleEintraegeDesKursesFiltern();
        }

        /// <summary>
        /// Filters the address book to the waiting-list person, selects that person, then searches
        /// the course grid for the row's course number and loads the first match.
        /// </summary>
        private void dGVWarteliste_DoubleClick(object sender, EventArgs e)
        {
            System.Data.DataRow dr = gridWarteliste.GetDataRow(gridWarteliste.FocusedRowHandle); if (dr == null) return;
            string gridFilter = string.Empty;

            // The TNID is parsed to int and formatted back, so the filter reads for example
            // "[TNID] = 42"; a non-numeric value throws a FormatException.
            gridFilter = gridFilter + "[TNID] = " + Convert.ToInt32(dr["TNID"].ToString()).ToString();


            gridViewTeilnehmerListe.ActiveFilterString = gridFilter;

            if (gridViewTeilnehmerListe.RowCount > 0) gridViewTeilnehmerListe.FocusedRowHandle = 0;

            gridViewTeilnehmer_AlleViews_RowClick(this, null);

            string nummer = dr["Kursnummer"].ToString();

            // A number with spaces, such as "AB 12", is split into its parts and rebuilt as " +AB
            // +12", so the find panel needs every part to match.
            if (nummer.Contains(" "))
            {
                nummer = nummer.Replace(" ", ";");
                List<string> kursNamen = new List<string>(K3Daten.HelperClassStreamHelper.convertToList(nummer));
                nummer = string.Empty;
                foreach (string str in kursNamen)
                {
                    nummer = nummer + " +" + str.ToString();
                }
            }

            advBandedGridaktuelleKurse.ApplyFindFilter(nummer);

            // When no course matches, the grid is switched to all courses and the search is
            // repeated.
            if (advBandedGridaktuelleKurse.RowCount == 0)
            {
                chkAllDistinctKurse.Checked = true;
                handleAlleKurseGrid();
                advBandedGridaktuelleKurse.ApplyFindFilter(nummer);
            }

            // The empty catch swallows the failure to focus and load when no row matches.
            try
            {
                advBandedGridaktuelleKurse.FocusedRowHandle = 0;
                advBandedGridaktuelleKurse_RowClick(this, null);
            }
            catch
            { }
        }
        /// <summary>
        /// For each TNID in TNList that is not in TNListZiel, checks existing bookings in the
        /// target course, then writes waiting-list entries (WarteListe true, Teilnehmer false) for
        /// the target's dates according to the late-entry setting.
        /// </summary>
        private void copyTeilnehmerListeZuWarteliste(Guid KursguidAlt, Guid KursGuidNeu, List<int> TNList, List<int> TNListZiel)
        {
            XPQuery<tblKursTimeline> qry = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
            // Deferred query over all dates of the target course; it is executed anew for each
            // person in the loop below.
            var qTimeline = qry.Where(timeline => timeline.GuidKursID.GuidKursID == KursGuidNeu);

            K3Daten.tblKursTimelineMainEntry mainNeuerKurs = K3Daten.dbLookUp.getMaintimelineByGuid(KursGuidNeu);

            XPQuery<tblNMKurseTeilnehmer> tlqry = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

            foreach (int nr in TNList)
            {
                if (TNListZiel.Contains(nr) == false)
                {
                    K3Daten.tblTeilnehmer teil = dbLookUp.getTeilnehmerByID(nr);

                    // For a target course that has started, only a booking on a date from today on
                    // counts as a conflict; otherwise a booking on any date counts. Either way the
                    // person gets a message and is skipped, and the others are still processed.
                    if (mainNeuerKurs.Status == buchungsStatus.eKursStarted)
                    {
                        DateTime heute = DateTime.Today.Date;

                        var kursgename = (from entry in tlqry
                                          where (entry.RefIDtblTeilnehmer == teil && entry.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs && entry.RefIDtblKursTimeline.StartTime.Date >= heute)
                                          select entry);

                        if (kursgename.Count() > 0)
                        {
                            XtraMessageBox.Show(this, string.Format(TLS_TeilnehmerinzukuenftigemKursverbucht, teil.DisplayName));
                            continue;
                        }

                    }
                    else
                    {
                        var kursgename = (from entry in tlqry
                                          where (entry.RefIDtblTeilnehmer == teil && entry.RefIDtblKursTimeline.GuidKursID == mainNeuerKurs)
                                          select entry);

                        if (kursgename.Count() > 0)
                        {
                            XtraMessageBox.Show(this, TLS_TeilnehmerschongebuchtinKurs);
                            continue;
                        }
                    }


                    // Each date gets at most one entry per person. The compatibility mode fills
                    // every date, past ones included, with the current VerrechnungsID; the other
                    // two modes fill only dates after today, with no VerrechnungsID. Example:
                    // today is the 10th and the dates are the 5th, 12th and 19th, giving 3 entries
                    // or 2. Any other setting writes none.
                    foreach (tblKursTimeline tl in qTimeline)
                    {
                        K3Daten.tblKursTimeline tline = dbLookUp.getTimelineByID(tl.AutoIDKursDates);

                        //kompatibilität - Wartelistentermine sind alle gebucht
                        if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.kompatibilitätTermineNichtBelegenAusserFolgetermine)
                        {
                            K3Daten.tblNMKurseTeilnehmer ntle1 = new tblNMKurseTeilnehmer();
                            ntle1.Anwesend = false;
                            ntle1.Assistent = false;
                            ntle1.GuidIDKurs = KursGuidNeu;
                            ntle1.RefIDtblKursTimeline = tline;
                            ntle1.VerrechnungsID = K3Daten.BookingMethods.VerrechnungsID;
                            ntle1.VerrechnungstarifTeilnahme = null;
                            ntle1.RefIDtblTeilnehmer = teil;
                            ntle1.Teamleiter = false;
                            ntle1.Teilnehmer = false;
                            ntle1.Unentschlossen = false;
                            ntle1.WarteListe = true;
                            ntle1.BookingDate = DateTime.Today;
                            ntle1.ClosedCase = false;
                            ntle1.PriceInformation = tline.PriceInformation;

                            // With replication on, each new entry gets a fresh repGuid and a
                            // replication record with status new before it is saved.
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                ntle1.repGuid = K3Daten.streamHelper.getGuid();
                                K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KursTeilnehmer, replikationsStatus.repStatus.neu, ntle1.repGuid);
                            }

                            ntle1.Save();
                        }

                        if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.TermineNachInstaiegBelegen)
                        {
                            if (tline.StartTime.Date > DateTime.Today.Date)
                            {
                                K3Daten.tblNMKurseTeilnehmer ntle1 = new tblNMKurseTeilnehmer();
                                ntle1.Anwesend = false;
                                ntle1.Assistent = false;
                                ntle1.GuidIDKurs = KursGuidNeu;
                                ntle1.RefIDtblKursTimeline = tline;
                                ntle1.VerrechnungsID = null;
                                ntle1.VerrechnungstarifTeilnahme = null;
                                ntle1.RefIDtblTeilnehmer = teil;
                                ntle1.Teamleiter = false;
                                ntle1.Teilnehmer = false;
                                ntle1.Unentschlossen = false;
                                ntle1.WarteListe = true;
                                ntle1.BookingDate = DateTime.Today;
                                ntle1.ClosedCase = false;
                                ntle1.PriceInformation = tline.PriceInformation;

                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    ntle1.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KursTeilnehmer, replikationsStatus.repStatus.neu, ntle1.repGuid);
                                }

                                ntle1.Save();
                            }
                        }


                        if (PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == KursOrganizer.CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.kompatibilitätTermineBelegenAberNichtVerrechnen)
                        {
                            if (tline.StartTime.Date > DateTime.Today.Date)
                            {
                                K3Daten.tblNMKurseTeilnehmer ntle1 = new tblNMKurseTeilnehmer();
                                ntle1.Anwesend = false;
                                ntle1.Assistent = false;
                                ntle1.GuidIDKurs = KursGuidNeu;
                                ntle1.RefIDtblKursTimeline = tline;
                                ntle1.VerrechnungsID = null;
                                ntle1.VerrechnungstarifTeilnahme = null;
                                ntle1.RefIDtblTeilnehmer = teil;
                                ntle1.Teamleiter = false;
                                ntle1.Teilnehmer = false;
                                ntle1.Unentschlossen = false;
                                ntle1.WarteListe = true;
                                ntle1.BookingDate = DateTime.Today;
                                ntle1.ClosedCase = false;
                                ntle1.PriceInformation = tline.PriceInformation;

                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    ntle1.repGuid = K3Daten.streamHelper.getGuid();
                                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.KursTeilnehmer, replikationsStatus.repStatus.neu, ntle1.repGuid);
                                }

                                ntle1.Save();
                            }

                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Builds the list of people to copy from the rows selected in the participant grid, lets
        /// the user pick a target course, collects the target's existing participants and passes
        /// both lists to copyTeilnehmerListeZuWarteliste.
        /// </summary>
        private void umbuchenInNAchfolgeKurs()
        {


            // Stops with a message when the focused course has no entries at all.
            if (dtDistinctTeilnehmer.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineEintraegeinTeilnehmerliste);
                return;
            }

            //aktuell eingeblendeten Teilnehmer zusammenstellen
            int[] rows = gridAktuelleAnmeldungen.GetSelectedRows();

            List<DataRepresentationParticipantslist> eingeblendeteTN = new List<DataRepresentationParticipantslist>();

            for (int i = 0; i < rows.Length; i++)
            {
                DataRepresentationParticipantslist dtrepres = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(rows[i]);

                // Team leaders, assistants and unprocessed web registrations are never copied,
                // even when selected.
                if (dtrepres.Teamleiter == false && dtrepres.Assistent == false && dtrepres.IsWebAnmeldungUnprocessed == false)
                {
                    eingeblendeteTN.Add(dtrepres);
                }
            }

            List<DataRepresentationParticipantslist> _dtDistinctTeilnehmer = K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer);

            List<int> TNList = new List<int>();

            foreach (DataRepresentationParticipantslist item in eingeblendeteTN)
            {
                // Of the remaining rows, only those with Teil set contribute their TNID.
                if (item.Teil == true)
                {
                    TNList.Add(item.TNID);
                }
            }



            MITETOR.helperForms.changeCourseK3HelperForms frm = new MITETOR.helperForms.changeCourseK3HelperForms();
            frm.Text = TLS_ZielkursauswaehlenfuerWartelistenbuchung;
            frm.loadForm(data.courses);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                K3Daten.tblKursTimelineMainEntry zielKurs = frm.toBook;

                if (zielKurs == null)
                {
                    XtraMessageBox.Show(this, TLS_KeineKursauswahlinUmbuchungsmaskeFehler);
                    return;
                }



                List<DataRepresentationParticipantslist> dtZielAnmeldungen = K3Daten.procHelper.dtMapDistinctTeilnehmer(zielKurs.GuidKursID);
                List<DataRepresentationParticipantslist> _dtZielAnmeldungen = K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtZielAnmeldungen);

                List<int> TNListZiel = new List<int>();

                foreach (DataRepresentationParticipantslist item in _dtZielAnmeldungen)
                {
                    // Leaders and assistants of the target do not count as already booked, so they
                    // can still receive waiting-list entries.
                    if (item.Leiter == false && item.Assi == false)
                    {
                        TNListZiel.Add(item.TNID);
                    }
                }



                if (getKursTimelineMainEntry(false).GuidKursID == zielKurs.GuidKursID)
                {
                    XtraMessageBox.Show(this, TLS_QuellundZielkursidentisch);
                }


                // The wait form stays visible while copying, including while per-person conflict
                // messages are shown, and is closed afterwards.
                if (splashScreenManager1.IsSplashFormVisible == false) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("");
                copyTeilnehmerListeZuWarteliste(getKursTimelineMainEntry(false).GuidKursID, zielKurs.GuidKursID, TNList, TNListZiel);
                splashScreenManager1.CloseWaitForm();
            }
        }


        
        private void barButtonItemSaveWorkSpace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult Result = XtraMessageBox.Show(this, TLS_WelchenWorkspacespeichern, TLS_Auswahl, MessageBoxButtons.YesNoCancel);

            switch (Result)
            {
                case DialogResult.Cancel:
                    return;
            }
        }

        /// <summary>
        /// Adds four untyped string columns to the given table and returns the same table; callers
        /// call it only when the table has no columns yet.
        /// </summary>
        private DataTable createdtMultiKurs(DataTable dt)
        {
            dt.Columns.Add("Kursname");
            dt.Columns.Add("Kursnummer");
            dt.Columns.Add("GuidID");
            dt.Columns.Add("DisplayKursName");
            return dt;
        }

        /// <summary>
        /// Focuses the course with the given Guid in the course list (clearing filter and search
        /// only when it is not shown) and loads it.
        /// </summary>
        private bool fokussiereKurs(string kursGuid)
        {
            // The visible rows are tried first; only when the course is absent are the filter and
            // find text cleared and the search repeated. It returns false when the course is not
            // in the grid even unfiltered.
            if (fokussiereSichtbarenKurs(kursGuid)) return true;
            advBandedGridaktuelleKurse.ActiveFilterString = String.Empty;
            advBandedGridaktuelleKurse.ApplyFindFilter(string.Empty);
            return fokussiereSichtbarenKurs(kursGuid);
        }

        private bool fokussiereSichtbarenKurs(string kursGuid)
        {
            for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++)
            {
                // Rows that are not main entries are skipped by the pattern match. Focusing is
                // followed by RowClick so the course's data is loaded, as a user click would.
                if (advBandedGridaktuelleKurse.GetRow(i) is tblKursTimelineMainEntry kurs && kurs.GuidKursID.ToString() == kursGuid)
                {
                    advBandedGridaktuelleKurse.FocusedRowHandle = i;
                    advBandedGridaktuelleKurse_RowClick(this, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Room for anzahl more participants in the course, by the course's limit (or its own
        /// override); a full course may only be overbooked when its pool allows it or the user
        /// has the special right.
        /// </summary>
        private bool testForSpace(int anzahl, tblKursTimelineMainEntry kurs)
        {
            // Unlimited courses count as 1000 places, and a course-level override replaces the
            // pool limit. Only rows with the Teilnehmer flag are counted. Example: limit 12 and 11
            // booked, so one more gives 12 <= 12, which is true; two more give 13, so
            // OnCourseFilled decides: 0 means the user's special right, 1 means false, and any
            // other value means true.
            int maxTeilnehmer = kurs.KursIDReftblKursPool.TeilnehmerUnlimited ? 1000 : kurs.KursIDReftblKursPool.TeilnehmerLimit;
            if (kurs.OverrideModeParticipants) maxTeilnehmer = kurs.MaxParticipantPersistent;
            int belegt = procHelper.dtMapDistinctTeilnehmer(kurs.GuidKursID).Count(x => x.Teilnehmer);
            if (belegt + anzahl <= maxTeilnehmer) return true;
            if (kurs.KursIDReftblKursPool.OnCourseFilled == 0)
                return MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen;
            return kurs.KursIDReftblKursPool.OnCourseFilled != 1;
        }

        /// <summary>
        /// The possible orderers of a multi-course booking: the person and the person it refers
        /// to. dtMultiTNMitReferenzenKurs gets one row (name, TNID) per entry.
        /// </summary>
        private List<string> getTNsAndReferencesMultiKurs()
        {
            // With no focused person, an empty candidate list comes back and the table is left
            // with no rows.
            var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            return fuelleBestellerTabelle(dtMultiTNMitReferenzenKurs, teilnehmer == null ? new List<tblTeilnehmer>() : new List<tblTeilnehmer> { teilnehmer });
        }

        private List<string> fuelleBestellerTabelle(DataTable tabelle, IEnumerable<tblTeilnehmer> personen)
        {
            // The rows are always cleared, while the columns are created only once. For each
            // person, the person and, when Reference is not 0, the referenced person are added;
            // lookups that return null are dropped.
            tabelle.Rows.Clear();
            if (tabelle.Columns.Count == 0)
            {
                tabelle.Columns.Add("Name");
                tabelle.Columns.Add("TNID");
            }
            var namen = new List<string>();
            foreach (tblTeilnehmer person in personen)
            {
                var kandidaten = new List<tblTeilnehmer> { person };
                if (person.Reference != 0) kandidaten.Add(dbLookUp.getTeilnehmerByID(person.Reference));
                foreach (tblTeilnehmer kandidat in kandidaten.Where(k => k != null))
                {
                    // Candidates are kept unique by display name, so two people referring to the
                    // same person give that person once, and a second person with an identical
                    // name is left out. The returned names match the table rows one to one, which
                    // the name lookups rely on.
                    if (namen.Contains(kandidat.DisplayName)) continue;
                    namen.Add(kandidat.DisplayName);
                    tabelle.Rows.Add(kandidat.DisplayName, kandidat.TNID.ToString());
                }
            }
            return namen;
        }

        private void btnNewKursMultiBooking_Click(object sender, EventArgs e)
        {
            // Starts a new multi-course list and takes the name of the focused address-book
            // person, or empty text when none is focused.
            if (dtMultiKurs.Columns.Count == 0) dtMultiKurs = createdtMultiKurs(dtMultiKurs);
            dtMultiKurs.Rows.Clear();
            lstMultiKurse.Items.Clear();
            var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            txtSelectedPersonMultiKurse.Text = teilnehmer == null ? string.Empty : teilnehmer.DisplayName;
        }

        /// <summary>
        /// Books the person into every listed course, one after the other with the booking
        /// dialogs, so each course gets its own data.
        /// </summary>
        private void btnBookMultiKurseMitEinzelEingabe_Click(object sender, EventArgs e)
        {
            // Every course is checked for space before any is booked, so a full course stops the
            // run with nothing booked. A GUID that does not resolve skips the check.
            if (txtSelectedPersonMultiKurse.Text == string.Empty)
            {
                XtraMessageBox.Show(this, TLS_Personwaehlen2);
                return;
            }
            foreach (DataRow dr in dtMultiKurs.Rows)
            {
                var kurs = dbLookUp.getMaintimelineByGuid(dr["GuidID"].ToString());
                if (kurs != null && !testForSpace(1, kurs))
                {
                    XtraMessageBox.Show(this, string.Format(TLS_Buchungwirdabgbrochen, kurs.Kursnummer, kurs.Kursname));
                    return;
                }
            }
            // NoDialogs is forced to false so that every booking shows its dialogs, and the
            // previous value is restored after the loop.
            bool dialoge = NoDialogs;
            NoDialogs = false;
            foreach (DataRow dr in dtMultiKurs.Rows)
            {
                // A course that cannot be found in the grid even after clearing filters is skipped
                // without a message.
                if (!fokussiereKurs(dr["GuidID"].ToString())) continue;
                skipMultiTest = true;
                addPersonToCourse();
                skipMultiTest = false;
            }
            NoDialogs = dialoge;
            dtMultiKurs.Rows.Clear();
            lstMultiKurse.Items.Clear();
        }

        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Opening the multi-course page with an empty list resets it to the focused person;
            // opening the multi-person page copies the name of the selected course.
            if (e.Page == layoutControlGroupMehrereKurse)
            {
                if (lstMultiKurse.Items.Count == 0) btnNewKursMultiBooking_Click(this, EventArgs.Empty);
            }
            else if (e.Page == layoutControlGroupMehrereTeilnehmer)
            {
                txtSelectedKursMultiPersons.Text = txtSelectedCourse.Text;
            }
        }

        #region mehrere Teilnehmer in einen Kurs

        /// <summary>
        /// Empties the person list and its table together and shows the currently selected course.
        /// </summary>
        private void btnNewMultiTN_Click(object sender, EventArgs e)
        {
            dtMultiTN.Rows.Clear();
            lstMultiPersonList.Items.Clear();
            txtSelectedKursMultiPersons.Text = txtSelectedCourse.Text;
        }

        private void btnAddPersonToList_Click(object sender, EventArgs e)
        {
            var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
            if (teilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_Personwaehlen2);
                return;
            }
            addPersonToMultiList(teilnehmer);
        }

        /// <summary>
        /// A person already in the list or already booked in the course is refused.
        /// </summary>
        private void addPersonToMultiList(tblTeilnehmer teilnehmer)
        {
            if (dtMultiTN.Columns.Count == 0)
            {
                // TNID is typed int so that the (int) casts in the duplicate check and in
                // getMultiTNPersonen succeed.
                dtMultiTN.Columns.Add("TNID", typeof(int));
                dtMultiTN.Columns.Add("Name");
            }
            bool inListe = dtMultiTN.Rows.Cast<DataRow>().Any(r => (int)r["TNID"] == teilnehmer.TNID);
            // A person already in the course counts only through entries that are not cancelled,
            // so someone with a cancelled booking can be added again.
            bool imKurs = dtDistinctTeilnehmer.Any(x => x.TNID == teilnehmer.TNID && !x.storno);
            if (inListe || imKurs)
            {
                XtraMessageBox.Show(this, string.Format(TLS_TeilnehmeristdoppeltinListeoderimKurs, teilnehmer.DisplayName));
                return;
            }
            dtMultiTN.Rows.Add(teilnehmer.TNID, teilnehmer.DisplayName);
            lstMultiPersonList.Items.Add(teilnehmer.DisplayName);
            txtSelectedKursMultiPersons.Text = txtSelectedCourse.Text;
        }

        private void btndelTNFromList_Click(object sender, EventArgs e)
        {
            // The list-box index doubles as the table row index; this holds because rows and items
            // are always added and removed together in the same order.
            int index = lstMultiPersonList.SelectedIndex;
            if (index < 0 || index >= dtMultiTN.Rows.Count) return;
            dtMultiTN.Rows.RemoveAt(index);
            lstMultiPersonList.Items.RemoveAt(index);
        }

        private List<tblTeilnehmer> getMultiTNPersonen()
        {
            // Resolves the listed TNIDs through data.xpTeilnehmerIntern in list order; IDs that do
            // not resolve are dropped, so the count can be smaller than the list.
            return dtMultiTN.Rows.Cast<DataRow>()
                .Select(r => data.xpTeilnehmerIntern.Lookup((int)r["TNID"]))
                .Where(t => t != null)
                .ToList();
        }

        /// <summary>
        /// Books every listed person into the course, each with the booking dialogs.
        /// </summary>
        private void btnBookMultiTN_Click(object sender, EventArgs e)
        {
            // The course, the person count and the space for all people at once are checked before
            // anything is booked.
            tblKursTimelineMainEntry kurs = getKursTimelineMainEntry(false);
            var personen = getMultiTNPersonen();
            if (!pruefeMultiTNBuchung(kurs, personen)) return;

            bool dialoge = NoDialogs;
            // Dialogs are forced on for every person and the previous NoDialogs value is restored
            // afterwards.
            NoDialogs = false;
            foreach (tblTeilnehmer person in personen)
            {
                refreshGridAndSelectTeilnehmer(person);
                skipMultiTest = true;
                addPersonToCourse();
                skipMultiTest = false;
            }
            NoDialogs = dialoge;
            // Clears the person list and table after booking.
            btnNewMultiTN_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Books every listed person into the course with the same data and one orderer, chosen
        /// from the listed people and the people they refer to.
        /// </summary>
        private void btnBookTNOhneEinzeldaten_Click(object sender, EventArgs e)
        {
            tblKursTimelineMainEntry kurs = getKursTimelineMainEntry(false);
            var personen = getMultiTNPersonen();
            if (!pruefeMultiTNBuchung(kurs, personen)) return;

            using (MITETOR.helperForms.DropDownDecision frm = new MITETOR.helperForms.DropDownDecision())
            {
                frm.Text = TLS_Bestellerauswaehlen;
                frm.comboList = fuelleBestellerTabelle(dtMultiTNMitReferenzen, personen);
                frm.loadForm(0);
                // With several candidates, anything other than OK stops the booking; with one
                // candidate, no dialog is shown.
                if (frm.comboList.Count > 1 && frm.ShowDialog(this) != DialogResult.OK) return;
                // The orderer is found by name, which works because fuelleBestellerTabelle keeps
                // the names unique.
                DataRow besteller = dtMultiTNMitReferenzen.Rows.Cast<DataRow>().FirstOrDefault(r => r["Name"].ToString() == frm.selectedValue);
                if (besteller == null)
                {
                    XtraMessageBox.Show(this, TLS_Hauptverantwortlichenbenennen);
                    return;
                }
                BookingMethods.boolNutzeExterneBestellerID = true;
                BookingMethods.BestellerID = dbLookUp.getTeilnehmerByID(besteller["TNID"].ToString());
            }

            // The counters are reset and the multi-booking flag is set before the first person, so
            // all bookings share them; unlike the multi-course path, no external-account question
            // is asked.
            BookingMethods.MehrfachbuchungCashNummer = 0;
            BookingMethods.MehrfachBuchungLaufendeNummer = 0;
            BookingMethods.MehrfachbuchungRechungsGruppenNummer = 0;
            BookingMethods.MehrfachBuchungTeilnehmer = true;
            foreach (tblTeilnehmer person in personen)
            {
                refreshGridAndSelectTeilnehmer(person);
                skipMultiTest = true;
                addPersonToCourse(true);
                skipMultiTest = false;
            }
            // Called after the last person, just as at the end of the multi-course path.
            classes.CHelperClasses.configureBookingForSingleBooking();
            btnNewMultiTN_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Checks in this order: a course is focused, at least one person resolved, and space for
        /// all of them together. Example: 3 people, limit 10 and 8 booked give 11 &gt; 10, so the
        /// course's overbooking rule decides.
        /// </summary>
        private bool pruefeMultiTNBuchung(tblKursTimelineMainEntry kurs, List<tblTeilnehmer> personen)
        {
            if (kurs == null)
            {
                XtraMessageBox.Show(this, TLS_ErstKurswaehlen);
                return false;
            }
            if (personen.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_Personwaehlen2);
                return false;
            }
            if (!testForSpace(personen.Count, kurs))
            {
                XtraMessageBox.Show(this, TLS_BuchungabgebrochenKonflikt);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Filters the address book to every entry of the course: participants, waiting list,
        /// interested people, course leaders and cancellations (not unprocessed web
        /// registrations).
        /// </summary>
        private void alleEintraegeDesKursesFiltern()
        {
            // Does nothing for an empty participant list; otherwise each TNID is passed once,
            // without unprocessed web registrations.
            if (dtDistinctTeilnehmer.Count == 0) return;
            filtereAdressbuch(dtDistinctTeilnehmer.Where(x => !x.IsWebAnmeldungUnprocessed).Select(x => x.TNID).Distinct());
        }

        /// <summary>
        /// Reactivates a cancelled course booking (the reactivation dialog books its course dates
        /// from today to the chosen end again).
        /// </summary>
        private void kursBuchungReaktivieren(int vertragsnummer)
        {
            tblTarifeTeilnehmer tarif = dbLookUp.getTarifByID(vertragsnummer);
            if (tarif == null) return;
            // The contract is reloaded before use, so its course reference and name reflect the
            // stored state.
            HelperClassStreamHelper.reloadTarif(tarif);
            // A contract without a course GUID is not a course booking and is refused with a
            // message.
            if (tarif.GuidIDFromCourse == null)
            {
                XtraMessageBox.Show(this, TLS_BuchungistkeineKursbuchung);
                return;
            }
            if (XtraMessageBox.Show(this, string.Format(TLS_Vertragreaktivieren, tarif.AutoIDNMTeilnehmerTarife, tarif.RefToTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            using (MITETOR.userControls.reactivateContractsWithDate frm = new MITETOR.userControls.reactivateContractsWithDate(tarif))
            {
                frm.ShowDialog(this);
            }
            // The person view and the participant list are refreshed after the dialog closes,
            // whatever the dialog did.
            gridViewTeilnehmer_AlleViews_RowClick(this, null);
            reloadDistinctTeilnehmer();
        }

        private void toolStripBuchungReaktivieren_Click(object sender, EventArgs e)
        {
            // Passes null event arguments; the target handler reads only the focused
            // booking-history row.
            barButtonItemGeschloeschtenKursVertragReaktivieren_ItemClick(sender, null);
        }
    }
}
