/*
 * Event handlers and helpers of the verlaengerungsCheck control that walk its three contract grids
 * (gridVerlaengerung, gridViewKuendigung, gridViewBeendet) and pass rows picked by their flags to
 * renewal and final-billing routines kept elsewhere in the class. Before a batch,
 * inVerlangerungEnthalten is cleared and then checked so a contract already in it is not handed on
 * again, and checkChangedBankAccounts refills changedBankAccounts with payers whose account
 * differs from their last payment. The flags VertraegeNurEinzelnAbrechnen and
 * kursreaktivierungBeiAnzahlTarifen are set only for the length of a batch. After each batch the
 * grid's DataSource is assigned again from the matching list property. Further handlers confirm
 * contracts with a start date, change the payer, undo renewals, open the attendance list through
 * globaleWerte scratch fields, unlock columns for editing and print or export the ended list.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.classes;
using static KursOrganizer.UserProperties;

using DevExpress.Metro.Navigation;
using DevExpress.Xpo.DB;

using static K3Daten.globaleWerte;
using KursOrganizer;
using DevExpress.XtraLayout;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Final billing for the ended tab; on any other tab it only shows TLS_Reiterauswaehlen.
        /// The user first chooses between a central due date and the normal dates; with a date, the
        /// loop below visits every visible data row and settles each one that passes the flag test.
        /// </summary>
        void navBarItemEndAbrechnung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (this.tabbedControlGroup1.SelectedTabPage == this.layoutControlGroupBeendet)
            {
                // Reset on every run so that a choice from an earlier click does not carry over
                // into this one.
                nutzeAbweichendesVerlaengerungsdatum = false;
                if (XtraMessageBox.Show(this, TLS_DatumeingebenfuerzentralenFaelligkeitstermin, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    nutzeAbweichendesVerlaengerungsdatum = true;
                    using (MITETOR.helperForms.frmGetDateDialog dialog = new MITETOR.helperForms.frmGetDateDialog())
                    {
                        dialog.Text = TLS_Datumeingeben;
                        dialog.date = DateTime.Today;
                        // Cancel leaves the handler before any row is touched.
                        if (dialog.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        // DateTime.Today is midnight, so today's date itself is accepted and only
                        // earlier days are refused; a refused date also ends the handler without
                        // processing.
                        if (dialog.date < DateTime.Today)
                        {
                            XtraMessageBox.Show(this, TLS_Eintraegenichtzulaessig);
                            return;
                        }
                        else
                        {
                            // The chosen date is kept on the control rather than passed as an
                            // argument, so the routines called in the loop must read it from this
                            // field.
                            this.abweichendesZahlungsdatumVerlaengerung = dialog.date;
                        }
                    }
                }
                else
                {
                    nutzeAbweichendesVerlaengerungsdatum = false;
                }

                // Row handle 0 is the first visible row, and expanding does not change which row
                // that is. ExpandAllGroups is needed because GetNextVisibleRow only visits rows of
                // expanded groups, so rows in collapsed groups would otherwise be skipped.
                int firstRowAfterRecursion = this.gridViewBeendet.GetVisibleRowHandle(0);
                this.gridViewBeendet.ExpandAllGroups();

                // One wait form covers the whole loop; it is shown again further down in case
                // something closed it in between.
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                // Cleared so that only contracts entered during this run are skipped below, not
                // ones left over from an earlier run.
                this.inVerlangerungEnthalten.Clear(); // wichtig keksen

                // GetNextVisibleRow returns InvalidRowHandle after the last visible row, which
                // ends the walk.
                while (firstRowAfterRecursion != GridControl.InvalidRowHandle)
                {
                    // Group rows carry no contract object and are passed over.
                    if (!gridViewBeendet.IsGroupRow(firstRowAfterRecursion))
                    {
                        var listenZeile = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(firstRowAfterRecursion);
                        if (listenZeile != null)
                        {
                            tblTarifeTeilnehmer Row = listenZeile;
                            // Reload fetches the object's current values from the database, so the
                            // isFinalAccounted test below sees a mark saved earlier in this loop
                            // or by another run, not a stale value held by the grid.
                            Row.Reload();
                            if (Row != null)
                            {
                                // Only contracts with all four conditions are settled:
                                // isFinalAccounted not set, RabattkarteGet false, QuitByCustomer
                                // true and isRueckwirkendeKursAbrechnung true. Every other row is
                                // passed over.
                                if (!Row.isFinalAccounted && !Row.RefIDToTarif.RabattkarteGet && Row.QuitByCustomer && Row.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                                {
                                    if (!splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.ShowWaitForm();

                                    // The number shown is the row handle, not a running count of
                                    // processed contracts.
                                    splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Datensatzwirdverarbeitet, firstRowAfterRecursion.ToString(), Row.RefToTeilnehmer.DisplayName));

                                    // Set only around the switch and reset right after it, so it
                                    // is true exactly while one contract is being handed to the
                                    // billing code.
                                    this.VertraegeNurEinzelnAbrechnen = true;
                                    // Only the tarifPreisUndNutzung setting bills the contract;
                                    // tarifUndNutzungVonTeilnehmer only commits pending changes
                                    // and shows a message for each matching row.
                                    switch (this.PropertiesClass.VertragsVerlaengerungDatenauswahl)
                                    {
                                        case CProperties.vertragsVerlaengerungPreisNutzung.tarifPreisUndNutzung:
                                            if (Row.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                                            {
                                                // A contract whose ID is already in
                                                // inVerlangerungEnthalten during this run is not
                                                // billed again.
                                                if (!inVerlangerungEnthalten.Contains(Row.AutoIDNMTeilnehmerTarife))
                                                    EndAbrechnungVertrag(Row, true);
                                            }
                                            else
                                                verlaengernMitGrundlagenDaten(Row);
                                            break;

                                        case CProperties.vertragsVerlaengerungPreisNutzung.tarifUndNutzungVonTeilnehmer:
                                            // Writes the default session's pending changes for
                                            // this row before the message; nothing is billed.
                                            commitContractChanges();
                                            XtraMessageBox.Show(this, TLS_Funkionwirdueberarbeitet);
                                            break;

                                        case CProperties.vertragsVerlaengerungPreisNutzung.tarifUndNutzungVonVerknuepfungFinden:
                                            throw new NotImplementedException(TLS_Funktionmussnochprorammiertwerden);
                                        default:
                                            break;
                                    }
                                    this.VertraegeNurEinzelnAbrechnen = false;
                                    // The final-accounted mark is set after the switch only for
                                    // the tarifPreisUndNutzung setting, which is the one that
                                    // settles contracts.
                                    if (this.PropertiesClass.VertragsVerlaengerungDatenauswahl == CProperties.vertragsVerlaengerungPreisNutzung.tarifPreisUndNutzung)
                                    {
                                        // Saving the mark at once keeps a later run, or a later
                                        // Reload in this loop, from billing the same contract
                                        // again, because the test above excludes final-accounted
                                        // rows.
                                        Row.isFinalAccounted = true;
                                        Row.Save();
                                    }
                                }

                            }
                        }
                    }
                    // Advances through the expanded view, including rows that were not processed.
                    firstRowAfterRecursion = gridViewBeendet.GetNextVisibleRow(firstRowAfterRecursion);
                }
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // Assigning the data source again from getDataExpiredList makes the grid show the
                // state after processing.
                this.dGV_Beendet.DataSource = this.getDataExpiredList;
            }
            else
            {
                XtraMessageBox.Show(this, TLS_Reiterauswaehlen);
            }
        }

        /// <summary>
        /// Tick or untick of the confirmed-contract box in the renewal grid. On tick, when more
        /// than one contract with the same SEPAMandatsReference already has a confirmation date,
        /// the earliest of those dates is taken; otherwise the user enters the date. On untick the
        /// flag is cleared and the date is cleared too when the user agrees or when there was none.
        /// </summary>
        private void repositoryItemCheckEditVertragBestaetigt_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the in-place check editor, so Checked holds the value the user has
            // just set.
            CheckEdit ce = (CheckEdit)sender;
            tblTarifeTeilnehmer einzel = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            tblTarifeTeilnehmer Tarif = (tblTarifeTeilnehmer)this.gridVerlaengerung.GetRow(this.gridVerlaengerung.FocusedRowHandle);
            // Ends the handler when no data row is focused, for example on a group row.
            if (Tarif == null)
                return;

            if (ce.Checked)
            {
                // DateTime.MinValue serves as "no date" here, as the untick branch below sets it.
                // The query is deferred, so Count and Min each run it again; the focused contract
                // itself is counted when it already has a date.
                var schonVorhanden = from c in data.dataTarife where c.SEPAMandatsReference == einzel.SEPAMandatsReference && c.contractAndSepaConfirmedDate > DateTime.MinValue select c;
                // Example: the focused contract and one other contract with the same reference
                // both have dates, giving 2 and reusing a date; if only one other contract has a
                // date, the count is 1 and the dialog is shown.
                if (schonVorhanden.Count() > 1)
                {
                    einzel.hasConfirmedContract = true;
                    // Min picks the earliest confirmation date among the matches, and .Date drops
                    // the time part.
                    var groessteDatum = schonVorhanden.Min(x => x.contractAndSepaConfirmedDate).Date;
                    einzel.contractAndSepaConfirmedDate = groessteDatum;
                    einzel.Save();
                }
                else
                {
                    using (helperForms.frmGetDateDialog dialog = new helperForms.frmGetDateDialog())
                    {
                        dialog.date = DateTime.Today;
                        dialog.Text = "Mandatsbeginn";
                        // Cancel returns before anything is saved, so the record keeps its
                        // previous flag and date.
                        if (dialog.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        einzel.hasConfirmedContract = true;
                        einzel.contractAndSepaConfirmedDate = dialog.date;
                        einzel.Save();
                    }
                }
            }
            else
            {
                // The flag is always cleared on untick; only the date depends on the question
                // below.
                einzel.hasConfirmedContract = false;

                // With a date present, No keeps that date although the contract is no longer
                // marked as confirmed.
                if (einzel.contractAndSepaConfirmedDate > DateTime.MinValue)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SEPAMandatsreferenzliegtvor, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        einzel.contractAndSepaConfirmedDate = DateTime.MinValue;
                    }
                }
                else
                {
                    einzel.contractAndSepaConfirmedDate = DateTime.MinValue;
                }
                // Saved in both branches, so the cleared flag is stored even when the date is
                // kept.
                einzel.Save();
            }
        }

        /// <summary>
        /// Same tick and untick logic for the ended grid, with an extra null check on the focused
        /// row before the second lookup.
        /// </summary>
        private void repositoryItemCheckEditVertragLiegtVorBeendet_CheckedChanged(object sender, EventArgs e)
        {

            CheckEdit ce = (CheckEdit)sender;
            tblTarifeTeilnehmer einzel = (tblTarifeTeilnehmer)this.gridViewBeendet.GetFocusedRow();
            if (einzel == null)
                return;

            tblTarifeTeilnehmer Tarif = (tblTarifeTeilnehmer)this.gridViewBeendet.GetRow(this.gridViewBeendet.FocusedRowHandle);
            if (Tarif == null)
                return;


            if (ce.Checked)
            {
                // Same rule as above: more than one contract with this SEPAMandatsReference and a
                // date means the earliest date is reused without asking.
                var schonVorhanden = from c in data.dataTarife where c.SEPAMandatsReference == einzel.SEPAMandatsReference && c.contractAndSepaConfirmedDate > DateTime.MinValue select c;
                if (schonVorhanden.Count() > 1)
                {
                    einzel.hasConfirmedContract = true;
                    var groessteDatum = schonVorhanden.Min(x => x.contractAndSepaConfirmedDate).Date;
                    einzel.contractAndSepaConfirmedDate = groessteDatum;
                    einzel.Save();
                }
                else
                {
                    using (helperForms.frmGetDateDialog dialog = new helperForms.frmGetDateDialog())
                    {
                        dialog.date = DateTime.Today;
                        dialog.Text = "Mandatsbeginn";
                        // Cancel returns without saving, leaving the record unchanged.
                        if (dialog.ShowDialog(this) == DialogResult.Cancel)
                            return;

                        einzel.hasConfirmedContract = true;
                        einzel.contractAndSepaConfirmedDate = dialog.date;
                        einzel.Save();
                    }
                }
            }
            else
            {
                einzel.hasConfirmedContract = false;

                // With a stored date the user decides whether it is cleared; without one it is set
                // to DateTime.MinValue again.
                if (einzel.contractAndSepaConfirmedDate > DateTime.MinValue)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SEPAMandatsreferenzliegtvor, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        einzel.contractAndSepaConfirmedDate = DateTime.MinValue;
                    }
                }
                else
                {
                    einzel.contractAndSepaConfirmedDate = DateTime.MinValue;
                }
                einzel.Save();
            }

        }

        /// <summary>
        /// Changes the payer (Besteller) of the focused renewal contract. Candidates are built from
        /// the participant, the health-insurance address when that extension is on, and the current
        /// payer; the user picks a display name, and the matching TNID is loaded and stored as the
        /// new payer. If the payment method needs an account and the chosen person has no bank
        /// entry, nothing is changed.
        /// </summary>
        private void navBarItemRechnungsempfängerAnpassen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tblTarifeTeilnehmer Row = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();

            tblTarifeTeilnehmer einzelDatensatz = Row;

            if (einzelDatensatz == null)
                return;

            // Keys are display names and must be unique, because Dictionary.Add throws on a
            // repeated key; the ContainsValue checks only stop the same TNID from being added
            // twice.
            Dictionary<string, int> tnListe = new Dictionary<string, int>();
            Dictionary<string, int> tnListe_Komplett = new Dictionary<string, int>();
            paymentItem payment = MITETOR.classes.CHelperClasses.getZahlungsmethode(einzelDatensatz.paymentMethod);
            if (!tnListe.ContainsValue(einzelDatensatz.RefToTeilnehmer.TNID))
            {
                tnListe.Add(einzelDatensatz.RefToTeilnehmer.DisplayName, einzelDatensatz.RefToTeilnehmer.TNID);
                // The insurance address is offered only with
                // krankenkassenUndKrankenkassenErweiterung and only when the participant has one.
                if (PropertiesClass.NutzeKrankenkassenErweiterung == CProperties.krankenkassenErweiterung.krankenkassenUndKrankenkassenErweiterung)
                {
                    if (einzelDatensatz.RefToTeilnehmer.KrankenkassenAdresse != null)
                        if (!tnListe.ContainsValue(einzelDatensatz.RefToTeilnehmer.KrankenkassenAdresse.TNID))
                            tnListe.Add(einzelDatensatz.RefToTeilnehmer.KrankenkassenAdresse.DisplayName, einzelDatensatz.RefToTeilnehmer.KrankenkassenAdresse.TNID);
                }
            }

            // The current payer is added unless it is the same person as the participant,
            // identified by TNID.
            if (!tnListe.ContainsValue(einzelDatensatz.Besteller.TNID))
            {
                tnListe.Add(einzelDatensatz.Besteller.DisplayName, einzelDatensatz.Besteller.TNID);
            }

            using (helperForms.DropDownDecision dialog = new helperForms.DropDownDecision())
            {

                dialog.Text = TLS_Bestellerwaehlen;
                // The dropdown offers the keys of the dictionary returned here, in its enumeration
                // order.
                tnListe_Komplett = MITETOR.classes.CHelperClasses.getTNsAndReferences(tnListe);

                List<string> resultD = new List<string>();
                foreach (KeyValuePair<string, int> item in tnListe_Komplett)
                {
                    resultD.Add(item.Key);
                }
                dialog.comboList = resultD;
                dialog.loadForm(0);
                if (dialog.ShowDialog(this) == DialogResult.Cancel)
                    return;

                string result = dialog.selectedValue;


                // An empty selection changes nothing.
                if (result != string.Empty)
                {
                    // Keys are unique, so at most one entry matches the chosen name.
                    foreach (KeyValuePair<string, int> item in tnListe_Komplett)
                    {
                        if (item.Key == result)
                        {
                            // The person is loaded by TNID from the default session, not from the
                            // grid's data.
                            tblTeilnehmer einzel = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(item.Value);
                            // Without a known payment method (null) there is no account check, and
                            // any person can be set.
                            if ((payment != null) && payment.KontoRequired)
                            {
                                if (einzel.TeilnehmerBank.Count == 0)
                                {
                                    XtraMessageBox.Show(this, TLS_VorgangwirdabgebrochenZahlarthinterlegen);
                                    return;
                                }
                            }
                            // Only the focused row is refreshed after the save, not the whole
                            // grid.
                            einzelDatensatz.Besteller = einzel;

                            einzelDatensatz.Save();
                            gridVerlaengerung.RefreshRow(gridVerlaengerung.FocusedRowHandle);
                        }
                    }
                }
            }
        }

        private void navBarItemVerlängernMitKursTerminErneuerung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Only allowed when the mask function is SingleVariant; any other setting shows a
            // message and stops.
            if (globalW.VertragsMaskenFunktion != cVertragsMaskenFunktion.SingleVariant)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar2);
                return;
            }

            // Set for the whole run and reset after the grid has been bound again.
            this.kursreaktivierungBeiAnzahlTarifen = true;
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            // Fills changedBankAccounts before any renewal; the run continues whatever the user
            // answers there.
            this.checkChangedBankAccounts();
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();

            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();

            inVerlangerungEnthalten.Clear(); // wichtig keksen

            // This walks data row handles 0..DataRowCount-1, which include rows in collapsed
            // groups.
            for (int i = 0; i < gridVerlaengerung.DataRowCount; i++)
            {
                if (!gridVerlaengerung.IsGroupRow(i))
                {
                    tblTarifeTeilnehmer Row = (tblTarifeTeilnehmer)gridVerlaengerung.GetRow(i);
                    tblTarifeTeilnehmer listenZeile = Row;

                    if (listenZeile != null)
                    {
                        // Only ticked contracts are renewed, and only when RabattkarteGet and
                        // QuitByCustomer are both false.
                        if (listenZeile.Selected && !listenZeile.RefIDToTarif.RabattkarteGet && !listenZeile.QuitByCustomer)
                        {
                            splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Datensatzwirdverarbeitet, i.ToString(), listenZeile.RefToTeilnehmer.DisplayName));

                            // Days of look-ahead come from spinEditTageBisEnde; the unit threshold
                            // comes from the program settings.
                            int anzahlTage = Convert.ToInt32(this.spinEditTageBisEnde.EditValue);
                            int anzahlNutzeinheitenVonTarif = MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten;

                            bool erzwungenerTermin = false;
                            // Tariffs paid per duration are renewed by date only; for the others a
                            // low count of remaining units forces renewal. Example: threshold 2
                            // and CountDatesLeft 2 forces it, CountDatesLeft 3 does not.
                            if (!listenZeile.RefIDToTarif.PaymentForDuration)
                            {
                                if (anzahlNutzeinheitenVonTarif >= listenZeile.CountDatesLeft)
                                    erzwungenerTermin = true;
                            }

                            // Example: with 14 days, a contract ending in 10 days is renewed and
                            // one ending in 20 days is not, unless it was forced by its remaining
                            // units.
                            if ((listenZeile.ToDate <= DateTime.Today.AddDays(anzahlTage)) || erzwungenerTermin)
                            {
                                switch (this.PropertiesClass.VertragsVerlaengerungDatenauswahl)
                                {
                                    case CProperties.vertragsVerlaengerungPreisNutzung.tarifPreisUndNutzung:
                                        // Retroactively billed tariffs get the extra true argument
                                        // and are skipped when already entered during this run;
                                        // all others are renewed directly.
                                        if (listenZeile.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                                        {
                                            if (!inVerlangerungEnthalten.Contains(listenZeile.AutoIDNMTeilnehmerTarife))
                                                verlaengernMitGrundlagenDaten(listenZeile, true);
                                        }
                                        else
                                            verlaengernMitGrundlagenDaten(listenZeile);

                                        break;

                                    case CProperties.vertragsVerlaengerungPreisNutzung.tarifUndNutzungVonTeilnehmer:
                                        commitContractChanges();
                                        XtraMessageBox.Show(this, TLS_Funkionwirdueberarbeitet);
                                        break;

                                    case CProperties.vertragsVerlaengerungPreisNutzung.tarifUndNutzungVonVerknuepfungFinden:
                                        throw new NotImplementedException(TLS_Funktionmussnochprorammiertwerden);
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // The grid gets its data again from getDataList after the run, then the flag is reset
            // and the wait form closed.
            this.dGVVerlaengerung.DataSource = this.getDataList;
            this.kursreaktivierungBeiAnzahlTarifen = false;
            splashScreenManager1.CloseWaitForm();
        }

        private void navBarItemAbrechnungZurKündigungFreigegeben_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Passes true as the special argument on to the billing of cancelled contracts.
            processActualListPreCanceled(true);
        }

        /// <summary>
        /// Bills the ticked contracts of the cancellation list that are not finally accounted yet:
        /// each one's unbilled course bookings go into one new payment.
        /// </summary>
        void processActualListPreCanceled(bool special)
        {
            // Works only on the cancellation tab, because its rows and checkChangedBankAccounts
            // both depend on the selected tab.
            if (tabbedControlGroup1.SelectedTabPage != layoutControlGroupKuendigung)
            {
                XtraMessageBox.Show(this, TLS_Reiteraktivieren);
                return;
            }
            // Stops without billing when the user turns down the listed account changes.
            if (!checkChangedBankAccounts())
                return;
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            inVerlangerungEnthalten.Clear();
            List<tblTarifeTeilnehmer> freigegeben = new List<tblTarifeTeilnehmer>();
            // Collects the ticked, not yet final-accounted contracts first, then processes them in
            // a second loop.
            for (int i = 0; i < gridViewKuendigung.DataRowCount; i++)
            {
                tblTarifeTeilnehmer zeile = gridViewKuendigung.IsGroupRow(i) ? null : gridViewKuendigung.GetRow(i) as tblTarifeTeilnehmer;
                if (zeile != null && zeile.Selected && !zeile.isFinalAccounted)
                    freigegeben.Add(zeile);
            }
            foreach (tblTarifeTeilnehmer tarif in freigegeben)
            {
                // A contract already entered in inVerlangerungEnthalten during this run is
                // skipped.
                if (inVerlangerungEnthalten.Contains(tarif.AutoIDNMTeilnehmerTarife))
                    continue;
                splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Datensatzwirdverarbeitet2, tarif.RefToTeilnehmer.DisplayName));
                verlaengernMitGrundlagenDatenGeKuendigteVertraege(tarif, special);
            }
            splashScreenManager1.CloseWaitForm();
            // Assigning the data source again from getDataQuitByCustomerList shows the list after
            // billing.
            dGV_Kuendigung.DataSource = getDataQuitByCustomerList;
        }

        /// <summary>
        /// Writes the pending contract changes to the database where the default session collects
        /// them in a unit of work.
        /// </summary>
        void commitContractChanges()
        {
            // The as-cast yields null when the default session is not a UnitOfWork, and then
            // nothing is committed.
            UnitOfWork uow = XpoDefault.Session as UnitOfWork;
            if (uow != null)
                uow.CommitChanges();
        }

        /// <summary>
        /// Looks at the contracts to be processed in the list of the selected tab (ticked or
        /// selected): where the payer's account differs from the one of the contract's last
        /// payment, changedBankAccounts gets it for the new payments, and the user confirms the
        /// changes. Returns false when the user stops.
        /// </summary>
        bool checkChangedBankAccounts()
        {
            // Cleared on every call so that accounts found in an earlier run are not used again.
            changedBankAccounts.Clear();
            GridView liste = aktiveListe;
            // The rows to check are the grid-selected rows plus the rows whose Selected flag is
            // ticked, without duplicates. Example: handle 2 selected in the grid and handles 2 and
            // 5 ticked give 2 and 5.
            List<int> zeilen = liste.GetSelectedRows().ToList();
            for (int i = 0; i < liste.DataRowCount; i++)
            {
                tblTarifeTeilnehmer zeile = liste.IsGroupRow(i) ? null : liste.GetRow(i) as tblTarifeTeilnehmer;
                if (zeile != null && zeile.Selected && !zeilen.Contains(i))
                    zeilen.Add(i);
            }
            List<string> aenderungen = new List<string>();
            foreach (int i in zeilen)
            {
                tblTarifeTeilnehmer tarif = liste.GetRow(i) as tblTarifeTeilnehmer;
                if (tarif == null)
                    continue;
                // The payer is the Besteller, or the participant when no Besteller is set.
                tblTeilnehmer zahler = tarif.Besteller ?? tarif.RefToTeilnehmer;
                // Only the first bank entry of the payer is compared.
                tblKonto konto = zahler.TeilnehmerBank.FirstOrDefault();
                // Without an account the contract is skipped; a message appears only when its
                // payment method needs an account, and this does not make the method return false.
                if (konto == null)
                {
                    paymentItem zahlart = CHelperClasses.getZahlungsmethode(tarif.paymentMethod);
                    if (zahlart != null && zahlart.KontoRequired)
                        XtraMessageBox.Show(this, string.Format(TLS_Eintragueberpruefen, zahler.DisplayName, tarif.AutoIDNMTeilnehmerTarife));
                    continue;
                }
                // The last payment is the one with the highest AutoIDCashTermin; without any
                // payment there is nothing to compare, and the contract is not listed.
                tblCashTermine letzteZahlung = tarif.gebuchteTarifeDesTeilnehmerCashTermine.OrderByDescending(c => c.AutoIDCashTermin).FirstOrDefault();
                // Plain string comparison, so any difference in writing the IBAN counts as a
                // change.
                if (letzteZahlung != null && letzteZahlung.IBANKunde != konto.IBANCode)
                {
                    // Keyed by contract ID; the indexer overwrites rather than throws if the same
                    // contract comes up again.
                    changedBankAccounts[tarif.AutoIDNMTeilnehmerTarife] = konto;
                    aenderungen.Add(zahler.DisplayName + ": " + letzteZahlung.IBANKunde + " -> " + konto.IBANCode);
                }
            }
            // Without changes it returns true and asks nothing.
            if (aenderungen.Count == 0)
                return true;
            // No returns false, but the entries stay in changedBankAccounts until the next call
            // clears them.
            return XtraMessageBox.Show(this, string.Format(TLS_VeraenderungenanDatenbanken, string.Join(Environment.NewLine, aenderungen)), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Runs the cancellation (kuendigungenVerarbeiten) for every contract ticked in the
        /// cancellation list.
        /// </summary>
        void kuendigungenFuerListeneintraege()
        {
            // Collects every ticked contract of the cancellation list before any cancellation is
            // processed.
            List<tblTarifeTeilnehmer> markiert = new List<tblTarifeTeilnehmer>();
            for (int i = 0; i < gridViewKuendigung.DataRowCount; i++)
            {
                tblTarifeTeilnehmer zeile = gridViewKuendigung.IsGroupRow(i) ? null : gridViewKuendigung.GetRow(i) as tblTarifeTeilnehmer;
                if (zeile != null && zeile.Selected)
                    markiert.Add(zeile);
            }
            if (markiert.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_Kuendigungverarbeiten);
                return;
            }
            // Switches to the cancellation tab, because the processing works on the focused row of
            // gridViewKuendigung.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupKuendigung;
            foreach (tblTarifeTeilnehmer tarif in markiert)
            {
                // The list is bound anew after each cancellation, so the row is looked up again.
                for (int i = 0; i < gridViewKuendigung.DataRowCount; i++)
                {
                    // Compared by reference; a contract that is no longer in the newly bound list
                    // is not processed.
                    if (gridViewKuendigung.GetRow(i) == tarif)
                    {
                        gridViewKuendigung.FocusedRowHandle = i;
                        kuendigungenVerarbeiten();
                        break;
                    }
                }
            }
        }

        private void navBarItemKuendigungen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            kuendigungenFuerListeneintraege();
        }

        private void barButtonItemKuendigungenVerarbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            kuendigungenFuerListeneintraege();
        }

        /// <summary>
        /// Takes back the last renewal of each selected running contract: the end date returns to
        /// the one before it and its entry leaves the history. With mitRechnung the payment the
        /// renewal created is deleted too; a contract whose payment is already with accounting,
        /// paid or printed is left as it is.
        /// </summary>
        void verlaengerungRueckabwickeln(bool mitRechnung)
        {
            // Uses the rows selected in the grid, not the Selected ticks.
            int[] zeilen = gridVerlaengerung.GetSelectedRows();
            if (zeilen.Length == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineVertraegeselektiert);
                return;
            }
            foreach (int zeile in zeilen)
            {
                tblTarifeTeilnehmer tarif = gridVerlaengerung.GetRow(zeile) as tblTarifeTeilnehmer;
                if (tarif == null)
                    continue;
                ContracthistoryList historie = tarif.getContractHistory(tarif.ContractHistory);
                // Finds the last history entry that is no cancellation and has verlaengertDurch
                // set. Example: history [start, renewal A, renewal B] gives index 2, and the end
                // date is taken from index 1.
                int verlaengerung = historie.Data.FindLastIndex(h => !h.isKuendigung && !string.IsNullOrEmpty(h.verlaengertDurch));
                // The entry before the renewal holds the end date the contract had until then.
                if (verlaengerung < 1)
                    continue;
                if (mitRechnung)
                {
                    // The payment with the highest AutoIDCashTermin is the one treated as created
                    // by the renewal.
                    tblCashTermine zahlung = tarif.gebuchteTarifeDesTeilnehmerCashTermine.OrderByDescending(c => c.AutoIDCashTermin).FirstOrDefault();
                    if (zahlung != null)
                    {
                        // A payment already with accounting, processed or tied to a document
                        // blocks the whole contract: neither the payment nor the end date is
                        // changed.
                        if (zahlung.inBuchhaltungUebertragen || zahlung.isProcessedCashTermine || zahlung.docID > 0)
                        {
                            XtraMessageBox.Show(this, string.Format(TLS_Kannnichtrueckabgewickeltwerden, tarif.AutoIDNMTeilnehmerTarife));
                            continue;
                        }
                        // With replication on, a delete entry is recorded under the payment's
                        // repGuid before the object is deleted.
                        if (globaleWerte.Instance().nutzeReplikation)
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.delete, zahlung.repGuid, null);
                        zahlung.Delete();
                    }
                }
                // Writing the end date of the entry before the renewal undoes the extension.
                tarif.ToDate = historie.Data[verlaengerung - 1].vertragEnde;
                // For unit-based tariffs the units the renewal added are taken off again. Example:
                // 12 left with CountSingleEvents 10 gives 2.
                if (!tarif.RefIDToTarif.PaymentForDuration)
                    tarif.CountDatesLeft = tarif.CountDatesLeft - tarif.RefIDToTarif.CountSingleEvents;
                // The renewal entry is removed and the list is written back before the save, so
                // the history and the end date are stored together.
                historie.Data.RemoveAt(verlaengerung);
                tarif.setContractHistory(historie);
                tarif.Save();
            }
            // Shown after the loop, also when every selected contract was skipped.
            XtraMessageBox.Show(this, TLS_Vertraegewurdenrueckabgewickelt);
            dGVVerlaengerung.DataSource = getDataList;
        }

        private void navBarItemUndoVertragsVerlaengerung_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            verlaengerungRueckabwickeln(true);
        }

        private void navBarItemUndoVerlängerungWithoutInvoices_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            verlaengerungRueckabwickeln(false);
        }

        /// <summary>
        /// Opens the attendance list for the focused renewal contract. The participant, and the
        /// course GUID of the linked course contract or Guid.Empty, are placed in globaleWerte
        /// fields only around the GoTo call and reset right after it.
        /// </summary>
        private void terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer einzelDatensatz = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            if (einzelDatensatz == null) return;
            tblTeilnehmer TN = this.data.xpTeilnehmerIntern.Lookup(einzelDatensatz.RefToTeilnehmer.TNID);
            // A participant who is not found in xpTeilnehmerIntern only gets a message; there is
            // no navigation.
            if (TN == null)
            {
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
            }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = TN;
                // Without a course contract or course reference, Guid.Empty is stored instead of a
                // course ID.
                tblTarifeTeilnehmer contract = dbLookUp.getCourseContract(einzelDatensatz, XpoDefault.Session);
                if(contract != null && contract.GuidIDFromCourse != null)
                    globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = contract.GuidIDFromCourse.GuidKursID;
                else
                    globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = Guid.Empty;

                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
                globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = Guid.Empty;

                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same navigation from the cancellation grid, but only the participant is passed and no
        /// course is stored.
        /// </summary>
        private void termineDesKundenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer einzelDatensatz = (tblTarifeTeilnehmer)gridViewKuendigung.GetFocusedRow();
            if (einzelDatensatz == null) return;
            tblTeilnehmer TN = this.data.xpTeilnehmerIntern.Lookup(einzelDatensatz.RefToTeilnehmer.TNID);
            if (TN == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragauswaehlen);
            }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = TN;

                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;

                splashScreenManager1.CloseWaitForm();
            }
        }
        /// <summary>
        /// Same navigation from the ended grid, passing the participant and the course GUID when a
        /// course contract is found.
        /// </summary>
        private void terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer einzelDatensatz = (tblTarifeTeilnehmer)gridViewBeendet.GetFocusedRow();
            if (einzelDatensatz == null) return;
            tblTeilnehmer TN = this.data.xpTeilnehmerIntern.Lookup(einzelDatensatz.RefToTeilnehmer.TNID);
            if (TN == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragauswaehlen);
            }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = TN;
                tblTarifeTeilnehmer contract = dbLookUp.getCourseContract(einzelDatensatz, XpoDefault.Session);
                if (contract != null && contract.GuidIDFromCourse != null)
                    globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = contract.GuidIDFromCourse.GuidKursID;
                else
                {
                    if(einzelDatensatz.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                        globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = Guid.Empty;
                    else
                        globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = Guid.Empty;
                }

                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
                globaleWerte.Instance().DatensatzZwischenSpeicherKursDesTeilnehmers = Guid.Empty;
                

                splashScreenManager1.CloseWaitForm();
            }

        }

        /// <summary>
        /// Unlocks the final-accounted, cancellation-date and cancellation-reason columns of the
        /// ended grid, unless the user's UeberarbeitungVertragsverwaltung right is RechteInvers.no.
        /// The menu item that ends this mode becomes visible only here.
        /// </summary>
        private void überarbeitungsmodusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.UeberarbeitungVertragsverwaltung == RechteInvers.no)
            {
                XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_SiehabenKeineRechte);
                return;
            }

            überarbeitungsmodusBeendenToolStripMenuItem.Visible = true;
            colFinalAccounted.OptionsColumn.AllowEdit = true;
            colFinalAccounted.OptionsColumn.ReadOnly = false;

            colKuendigenZumDatum.OptionsColumn.AllowEdit = true;
            colKuendigenZumDatum.OptionsColumn.ReadOnly = false;

            colKuendigungsgrundBeendeteVertraege.OptionsColumn.AllowEdit = true;
            colKuendigungsgrundBeendeteVertraege.OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// Locks the same three columns again; no rights check is needed to leave the mode.
        /// </summary>
        private void überarbeitungsmodusBeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            überarbeitungsmodusBeendenToolStripMenuItem.Visible = false;
            colFinalAccounted.OptionsColumn.AllowEdit = false;
            colFinalAccounted.OptionsColumn.ReadOnly = true;

            colKuendigenZumDatum.OptionsColumn.AllowEdit = false;
            colKuendigenZumDatum.OptionsColumn.ReadOnly = true;

            colKuendigungsgrundBeendeteVertraege.OptionsColumn.AllowEdit = false;
            colKuendigungsgrundBeendeteVertraege.OptionsColumn.ReadOnly = true;

        }

        /// <summary>
        /// Unlocks the cancellation-date and contract-present columns of the cancellation grid
        /// under the same rights check.
        /// </summary>
        private void überarbeitungsmodusToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.UeberarbeitungVertragsverwaltung == RechteInvers.no)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_SiehabenKeineRechte);
                return;
            }
            colKuendigungZum.OptionsColumn.AllowEdit = true;
            colKuendigungZum.OptionsColumn.ReadOnly = false;

            gridColumnVertragLiegtVorKuendigung.OptionsColumn.AllowEdit = true;
            gridColumnVertragLiegtVorKuendigung.OptionsColumn.ReadOnly = false;

            überarbeitungsmodusBeendenToolStripMenuItem1.Visible = true;
        }

        /// <summary>
        /// Locks both columns again and hides the menu item that ends this mode.
        /// </summary>
        private void überarbeitungsmodusBeendenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            colKuendigungZum.OptionsColumn.ReadOnly = true;
            colKuendigungZum.OptionsColumn.AllowEdit = false;

            überarbeitungsmodusBeendenToolStripMenuItem1.Visible = false;

            gridColumnVertragLiegtVorKuendigung.OptionsColumn.AllowEdit = false;
            gridColumnVertragLiegtVorKuendigung.OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Prints or exports the ended list, dGV_Beendet. Print opens a landscape A4 preview; PDF
        /// and Excel suggest a file in a documents folder below the program folder, named with
        /// today's date without dots, and write only when the save dialog returns OK.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (MITETOR.helperForms.PrintAndExportSelection dialogPrintExport = new helperForms.PrintAndExportSelection())
            {
                if (dialogPrintExport.ShowDialog(this) == DialogResult.OK)
                {
                    string datelabel;
                    switch (dialogPrintExport.Selection)
                    {
                        case MITETOR.helperForms.PrintAndExportSelection.printAuswahl.print:
                            using (DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()))
                            {
                                link.Component = this.dGV_Beendet;
                                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                                link.Landscape = true;
                                link.ShowPreviewDialog(this);
                            }
                            break;
                        case MITETOR.helperForms.PrintAndExportSelection.printAuswahl.pdf:
                            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                            {
                                datelabel = DateTime.Today.Date.ToShortDateString();
                                // Only dots are removed from the short date of the current
                                // culture, so a date written as dd.MM.yyyy becomes ddMMyyyy.
                                datelabel = datelabel.Replace(".", "");
                                saveFileDialog.FileName = "Vertragsliste " + datelabel + ".pdf";
                                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                                    this.dGV_Beendet.ExportToPdf(saveFileDialog.FileName);
                                saveFileDialog.Dispose();
                            }
                            break;
                        case MITETOR.helperForms.PrintAndExportSelection.printAuswahl.Excel:
                            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                            {
                                datelabel = DateTime.Today.Date.ToShortDateString();
                                datelabel = datelabel.Replace(".", "");
                                // Unlike the PDF name there is no space before the date, and
                                // ExportToXls writes the older .xls format.
                                saveFileDialog.FileName = "Vertragsliste" + datelabel + ".xls";
                                saveFileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                                    this.dGV_Beendet.ExportToXls(saveFileDialog.FileName);
                                saveFileDialog.Dispose();
                            }
                            break;
                    }
                }
            }
        }
    }
}
