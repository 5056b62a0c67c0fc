/*
 * Event handlers of the contract-renewal control act on tblTarifeTeilnehmer rows taken from one of
 * three grids: the running contracts (gridVerlaengerung), the cancellations (gridViewKuendigung)
 * and the ended contracts (gridViewBeendet), chosen by the selected page of tabbedControlGroup1.
 * Most handlers read the focused or selected rows, change the XPO objects in XpoDefault.Session
 * and save them. They then either refresh one row or rebind dGVVerlaengerung, dGV_Kuendigung and
 * dGV_Beendet to the getData… list properties, so a contract moves to the list that matches its
 * new state. The two reactivation commands loop behind splashScreenManager1's wait form and hand
 * each contract to verlaengernMitGrundlagenDaten, with kursreaktivierungBeiAnzahlTarifen set from
 * a yes/no question and reset afterwards. Some commands first check globalW.VertragsMaskenFunktion
 * and refuse to run in the new contract mask.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Datenbank;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Metro.Navigation;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Spreadsheet;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.API.Native;
using System.Linq;
using MITETOR.classes;
using K3Daten;
using MITETOR.helperForms;
using KursOrganizer;
using KursOrganizer.classes;

namespace MITETOR
{
    public partial class verlaengerungsCheck : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        /// <summary>
        /// Filters the ended list to contracts that still have open course appointments after their
        /// end and no running follow-up contract for the same course and participant. Works only on
        /// the ended tab and not in the new contract mask.
        /// </summary>
        private void navBarItemBeendeteTarifeMitRestTerminen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (globalW.VertragsMaskenFunktion == globaleWerte.vertragsMaskenDarstellung.neueMaske)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                return;
            }

            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
            {
                if (splashScreenManager1.IsSplashFormVisible == false)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                // The same query object is reused for both the billing lookup and the follow-up
                // check below. Each Where call builds a new query from it.
                XPQuery<tblTarifeTeilnehmer> query = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);

                List<int> Ergebnisse = new List<int>();
                foreach (tblTarifeTeilnehmer look in getDataExpiredList)
                {
                    // Collects the contracts whose VerrechnungsID points at the ended contract, so
                    // one ended contract can be checked against several linked course contracts.
                    var x = query.Where(template => template.VerrechnungsID == look);
                    if (x != null)
                    {
                        foreach (tblTarifeTeilnehmer tLook in x)
                        {
                            XPQuery<tblNMKurseTeilnehmer> timeLineQuery = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                            // An appointment counts only if it belongs to the same course and
                            // participant, has no invoice ID yet and starts later than one day
                            // after the ended contract's ToDate. For example, ToDate 31 March
                            // 00:00 gives a cut-off of 1 April 00:00, so an appointment on 1 April
                            // 18:00 counts and one on 31 March does not.
                            IQueryable<tblNMKurseTeilnehmer> timeLine = timeLineQuery.Where(x1 =>
                                x1.RefIDtblKursTimeline.GuidKursID == tLook.GuidIDFromCourse && x1.RefIDtblTeilnehmer.TNID == tLook.RefToTeilnehmer.TNID && string.IsNullOrEmpty(x1.AbrechnungsIDRechnung) && x1.RefIDtblKursTimeline.StartTime > look.ToDate.AddDays(1));
                            // Looks for another contract of the same participant and course that
                            // is not expired, leaving out the linked contract itself. If such a
                            // contract exists, the open appointments are taken as covered.
                            IQueryable<tblTarifeTeilnehmer> Tarife = query.Where(template => template.RefToTeilnehmer.TNID == look.RefToTeilnehmer.TNID && template.GuidIDFromCourse == tLook.GuidIDFromCourse && template.Expired == false && template.AutoIDNMTeilnehmerTarife != tLook.AutoIDNMTeilnehmerTarife);
                            if (timeLine.Count() > 0 && Tarife.Count() == 0)
                            {
                                // Several linked contracts can lead to the same ended contract, so
                                // its ID is added only once.
                                if (Ergebnisse.Contains(look.AutoIDNMTeilnehmerTarife) == false) Ergebnisse.Add(look.AutoIDNMTeilnehmerTarife);
                            }
                        }
                    }
                }
                // The grid keeps only rows whose AutoIDNMTeilnehmerTarife is in the collected
                // list. This replaces any filter that was active before.
                gridViewBeendet.ActiveFilterCriteria = new InOperator("AutoIDNMTeilnehmerTarife", Ergebnisse);
                splashScreenManager1.CloseWaitForm();
            }
            else
                XtraMessageBox.Show(this, TLS_FunktionstehtnurinaktuelleTarife);
        }

        /// <summary>
        /// Opens the appointment history of the participant of the focused ended contract.
        /// </summary>
        private void terminhistorieDesKundenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t1 = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            if (t1 == null)
                return;
            // The participant is looked up again in the internal participant collection by TNID.
            // If it is not there, the user is asked to pick an address book entry instead.
            tblTeilnehmer Teilnehmer = data.xpTeilnehmerIntern.Lookup(t1.RefToTeilnehmer.TNID);
            if (Teilnehmer == null)
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
            else
            {
                if (splashScreenManager1.IsSplashFormVisible == false)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                // die Termine vom Teilnehmer anzeigen
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = Teilnehmer;
                // The participant goes to the attendance list through the shared global slot. The
                // slot is cleared as soon as GoTo returns, so the target page must read it while
                // the navigation runs, and later navigations see null.
                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same as the history command above, but takes the focused row of the running-contracts
        /// grid instead of the ended one.
        /// </summary>
        private void terminhistorieDesKundenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t1 = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            if (t1 == null)
                return;
            tblTeilnehmer Teilnehmer = data.xpTeilnehmerIntern.Lookup(t1.RefToTeilnehmer.TNID);
            if (Teilnehmer == null)
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
            else
            {
                if (splashScreenManager1.IsSplashFormVisible == false)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                // die Termine vom Teilnehmer anzeigen
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = Teilnehmer;
                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reactivates the chosen ended contracts
        /// </summary>
        private void toolStripMenuItemVertragReaktivieren_Click(object sender, EventArgs e)
        {
            // Reactivation runs only in the old contract mask and only on the ended tab. Both
            // checks return before anything is asked or changed.
            if (globalW.VertragsMaskenFunktion != globaleWerte.vertragsMaskenDarstellung.alteMaske)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar2);
                return;
            }

            if (tabbedControlGroup1.SelectedTabPage != layoutControlGroupBeendet)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnurfuerbeendeteVertraege);
                return;
            }

            //Frage: wenn es Mitgliedschaftstarife sind soll der vertrag verlängert werden, wenn Kurstarife sind sollen alle terminzuordnungen nach Rechnungsdatum +1 Tag wiederhergestellt werden.
            if (XtraMessageBox.Show(this, TLS_Kurszuordnungenwiederherstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                kursreaktivierungBeiAnzahlTarifen = true;

            // The bank-account check runs before the rows are read and before the number of days
            // is asked.
            checkChangedBankAccounts();

            // Selected row handles are taken before the input box opens. The loop below works on
            // exactly these rows.
            int[] selectedRows = gridViewBeendet.GetSelectedRows();
            string erneutAnzahlTage = XtraInputBox.Show(this, TLS_Tage, TLS_AnzahlTageeintragen, "Default");
            // Text that is not a whole number, including the prefilled value, or a null result
            // (dialog cancelled) ends the command before the wait form opens, so nothing has
            // been changed yet.
            int anzahlTage;
            if (!int.TryParse(erneutAnzahlTage, out anzahlTage))
            {
                // The course question above may already have set the flag, so it is cleared here.
                // Otherwise a cancelled run would carry the answer into the next call.
                kursreaktivierungBeiAnzahlTarifen = false;
                return;
            }
            if (splashScreenManager1.IsSplashFormVisible == false)
                splashScreenManager1.ShowWaitForm();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                tblTarifeTeilnehmer t1 = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(selectedRows[i]);
                if (splashScreenManager1.IsSplashFormVisible == false)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Datensatzwirdverarbeitet2, t1.RefToTeilnehmer.DisplayName));

                // Threshold of remaining units from the program settings. At or below it, a tariff
                // counted by units is renewed even when its end date is still far away.
                int VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten = MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten;
                bool tarifBeachten = false;
                // Only tariffs not paid by duration look at remaining units. Example: threshold 2
                // and CountDatesLeft 1 sets tarifBeachten, while CountDatesLeft 3 does not.
                if (t1.RefIDToTarif.PaymentForDuration == false)
                {
                    if (VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten >= t1.CountDatesLeft)
                        tarifBeachten = true;
                }

                // Before the contract changes, a history entry records the current period and who
                // reactivated it when. The entry is appended to the stored history and written
                // back with setContractHistory.
                var history = t1.getContractHistory(t1.ContractHistory);

                Contracthistory NeuerEintrag = null;
                NeuerEintrag = new Contracthistory();
                NeuerEintrag.vertragStart = t1.FromDate;
                NeuerEintrag.vertragEnde = t1.ToDate;
                NeuerEintrag.isKuendigung = false;
                NeuerEintrag.letzteKuendigungDurch = string.Empty;
                NeuerEintrag.letzteWiederaufnahmeDurch = Datenbank.Login.frm_login.Instance().User + " + " + DateTime.Now.ToString();
                history.Data.Add(NeuerEintrag);
                t1.setContractHistory(history);

                // Yearly tariffs are only extended by the entered number of days and saved
                // directly. For example, ToDate 31 December plus 30 days gives 30 January. A
                // negative number passes TryParse and shortens the contract.
                if (t1.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.jahresTarif)
                {
                    t1.ToDate = t1.ToDate.AddDays(anzahlTage);
                    t1.Expired = false;
                    t1.QuitByCustomer = false;
                    t1.ContractQuitReason = string.Empty;
                    t1.ContractQuitDocumentedBy = string.Empty;
                    t1.dateQuitedOutOfConract = DateTime.MinValue;
                    t1.Save();
                }
                else if (t1.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.RatenTarif)
                {
                    XtraMessageBox.Show(this, TLS_Vertragjetztwiederaktiviert);
                    // Instalment tariffs get the last day of the current month as their end date.
                    // After the quit fields are cleared, the contract goes to
                    // verlaengernMitGrundlagenDaten with true as the second argument. This branch
                    // itself calls no Save.
                    t1.ToDate = HelperClassStreamHelper.GetTheLastDayOfMonth(DateTime.Today);
                    t1.Expired = false;
                    t1.QuitByCustomer = false;
                    t1.ContractQuitReason = string.Empty;
                    t1.ContractQuitDocumentedBy = string.Empty;
                    t1.dateQuitedOutOfConract = DateTime.MinValue;
                    verlaengernMitGrundlagenDaten(t1, true);
                }
                else
                {
                    // The wait form is closed so the question below is not hidden behind it, then
                    // shown again before the contract is processed.
                    splashScreenManager1.CloseWaitForm();
                    //Frage: wenn es Mitgliedschaftstarife sind soll der vertrag verlängert werden, wenn Kurstarife sind sollen alle terminzuordnungen nach Rechnungsdatum +1 Tag wiederhergestellt werden.
                    if (XtraMessageBox.Show(this, TLS_Kurszuordnungenwiederherstellen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        kursreaktivierungBeiAnzahlTarifen = true;
                    if (splashScreenManager1.IsSplashFormVisible == false)
                        splashScreenManager1.ShowWaitForm();

                    // Other tariffs are renewed only if they end within the entered number of days
                    // from today, or if the unit threshold applies. Example: today 10 May and 14
                    // days give 24 May, so ToDate 20 May is renewed and ToDate 1 June is skipped
                    // unless tarifBeachten is true.
                    if (t1.ToDate <= DateTime.Today.AddDays(anzahlTage) || tarifBeachten == true)
                    {
                        t1.QuitByCustomer = false;
                        t1.ContractQuitReason = string.Empty;
                        t1.ContractQuitDocumentedBy = string.Empty;
                        t1.dateQuitedOutOfConract = DateTime.MinValue;
                        verlaengernMitGrundlagenDaten(t1);
                    }
                }
                // The flag is cleared after every contract, so the answer given before the loop
                // applies only to the first contract. Contracts in the last branch are asked again
                // inside the loop.
                kursreaktivierungBeiAnzahlTarifen = false;
            }
            // Rebinding both grids to the list properties moves reactivated contracts from the
            // ended list into the running list.
            dGVVerlaengerung.DataSource = getDataList;
            dGV_Beendet.DataSource = getDataExpiredList;
            splashScreenManager1.CloseWaitForm();
        }

        private void vertragWiederaufnehmenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Another menu entry for the same reactivation command.
            toolStripMenuItemVertragReaktivieren_Click(this, EventArgs.Empty);
        }

        private void finanzenAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            finanzdatenAnzeigen();
        }
        
        /// <summary>
        /// Opens the billing history of the focused ended contract as a modal dialog, using its ID
        /// and the default session.
        /// </summary>
        private void detailsAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t1 = (tblTarifeTeilnehmer)gridViewBeendet.GetFocusedRow();
            if (t1 == null)
                return;
            
            frmVerrechnungsHistorie frm = new frmVerrechnungsHistorie();
            frm.loadForm(t1.AutoIDNMTeilnehmerTarife, XpoDefault.Session);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Removes, for the focused ended contract, the course appointments of its linked contracts
        /// that start after its ToDate and are not yet entered in billing. Nothing is confirmed
        /// with the user first.
        /// </summary>
        private void termineBereinigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer look = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            if (look == null)
                return;
            XPQuery<tblTarifeTeilnehmer> query = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            // As in the filter command, the linked contracts are the ones whose VerrechnungsID
            // points at the focused ended contract.
            var x = query.Where(template => template.VerrechnungsID == look);
            foreach (tblTarifeTeilnehmer tLook in x)
            {
                // Only course contracts have appointments, so contracts without a course GUID are
                // skipped.
                if (tLook.GuidIDFromCourse != null)
                {
                    XPQuery<tblNMKurseTeilnehmer> timeLineQuery = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                    // Unlike the filter command, this selects by InAbrechnungEingetragen and cuts
                    // off at ToDate itself, not one day later.
                    IQueryable<tblNMKurseTeilnehmer> timeLine = timeLineQuery.Where(x1 => x1.RefIDtblKursTimeline.GuidKursID == tLook.GuidIDFromCourse && x1.InAbrechnungEingetragen == false && x1.RefIDtblTeilnehmer.TNID == tLook.RefToTeilnehmer.TNID && x1.RefIDtblKursTimeline.StartTime > look.ToDate);
                    foreach (tblNMKurseTeilnehmer list in timeLine)
                    {
                        // Writes the start times of the appointments that are about to be removed
                        // to the console.
                        Console.WriteLine(list.RefIDtblKursTimeline.StartTime);
                    }
                    // With loading disabled, the collection holds only the appointments added
                    // below and does not load the whole table. Then the whole collection is passed
                    // to Session.Delete at once.
                    XPCollection<tblNMKurseTeilnehmer> toDelete = new XPCollection<tblNMKurseTeilnehmer>(XpoDefault.Session);
                    toDelete.LoadingEnabled = false;
                    toDelete.AddRange(timeLine);
                    XpoDefault.Session.Delete(toDelete);
                }
            }
        }

        private void vertragReaktivierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Another menu entry for the same reactivation command.
            toolStripMenuItemVertragReaktivieren_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same appointment-history command as the first one, also on the focused ended contract.
        /// </summary>
        private void terminhistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t1 = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            if (t1 == null)
                return;

            tblTeilnehmer Teilnehmer = data.xpTeilnehmerIntern.Lookup(t1.RefToTeilnehmer.TNID);
            if (Teilnehmer == null)
                XtraMessageBox.Show(this, TLS_EintragausAdressbuchwaehlen);
            else
            {
                if (splashScreenManager1.IsSplashFormVisible == false)
                    splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

                // die Termine vom Teilnehmer anzeigen
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = Teilnehmer;
                DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
                globaleWerte.Instance().DatensatzzwischenspeicherTeilnehmer = null;
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void lblReactivate_Click(object sender, EventArgs e)
        {
            // Clicking the label starts the same reactivation command.
            toolStripMenuItemVertragReaktivieren_Click(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// Changes the payment method of the focused contract on the selected tab and replaces the
        /// payment-method fee in the contract's extra prices.
        /// </summary>
        private void navBarItemZahlungsartAnpassen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tblTarifeTeilnehmer look = null;
            // At most one of these branches matches. On any other tab, look stays null and the
            // handler returns after the mask check.
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
            {
                look = (tblTarifeTeilnehmer)gridVerlaengerung.GetRow(gridVerlaengerung.FocusedRowHandle);
            }
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
            {
                look = (tblTarifeTeilnehmer)gridViewKuendigung.GetRow(gridViewKuendigung.FocusedRowHandle);
            }
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
            {
                look = (tblTarifeTeilnehmer)gridViewBeendet.GetRow(gridViewBeendet.FocusedRowHandle);
            }

            if (globalW.VertragsMaskenFunktion != globaleWerte.vertragsMaskenDarstellung.alteMaske)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehthiernichtzurVerfuegung);
                return;
            }
            if (look == null)
                return;

            XPQuery<tblKonto> queryKonto = new XPQuery<tblKonto>(XpoDefault.Session);
            // If the payer has an account, every payment method of the tariff is offered. Without
            // one, only methods that need no account appear in the list.
            var toBeChanged = queryKonto.FirstOrDefault(c => c.RefTotblTeilnehmerKTO == look.Besteller);
            bool bankverbindungErlaubt = false;
            if (toBeChanged != null)
                bankverbindungErlaubt = true;

            // The old method name is kept because the fee line of the old method carries that name
            // as its description and has to be removed below.
            string oldValue = look.paymentMethod;
            using (DropDownDecision frm = new DropDownDecision())
            {
                PaymentMethodList x = look.RefIDToTarif.getPaymentMethods(look.RefIDToTarif.paymentMethods);
                foreach (paymentItem i in x.ClientConfiguration)
                {
                    if (bankverbindungErlaubt == true)
                    {
                        frm.comboList.Add(i.NameDesZahlverfahrens);
                    }
                    else
                    {
                        if (i.KontoRequired == false)
                            frm.comboList.Add(i.NameDesZahlverfahrens);
                    }
                }
                // The first entry of the list is preselected.
                frm.selectedIndex = 0;
                frm.loadForm(0);
                frm.Text = "Zahlungsmethode wählen";
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;

                string auswahl = frm.selectedValue;

                AdditionalPricesPerProducts info = look.GetAdditionalPricesPerProduct();
                // Removes at most one extra price whose description equals the old payment method
                // name.
                PreisDetailsOnTarifsAndProducts PreisList = info.PricesList.Where(p => p.Description == oldValue).FirstOrDefault();
                if (PreisList != null)
                    info.PricesList.Remove(PreisList);
                var selected = x.ClientConfiguration.Where(c => c.NameDesZahlverfahrens == auswahl).FirstOrDefault();
                // Only a positive fee adds a new price line. Its net price is worked out from the
                // gross fee and its VAT rate, and its description is the method name so that the
                // next change can find and remove it.
                if (selected.BearbeitungskostenZahlungsmethode > 0)
                {
                    PreisDetailsOnTarifsAndProducts pdotpap = new PreisDetailsOnTarifsAndProducts();
                    pdotpap.VAT = selected.UmsatzsteuerBearbeitungskosten;
                    pdotpap.Selected = true;
                    pdotpap.PreisNetto = BruttoNetto.getCalculatedNettoValue(selected.BearbeitungskostenZahlungsmethode, selected.UmsatzsteuerBearbeitungskosten, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                    pdotpap.Description = selected.NameDesZahlverfahrens;
                    info.PricesList.Add(pdotpap);
                }
                // The changed price list is serialised back into the contract before the new
                // method is stored and saved. The booked extras are reloaded afterwards.
                look.SerializeAdditionalPricesPerProduct(info);
                look.paymentMethod = auswahl;
                look.Save();
                look.reloadGebuchteTarifExtras();

                // Only the focused row of the grid on the active tab is refreshed, not the whole
                // list.
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupLaufendeVertraege)
                {
                    gridVerlaengerung.RefreshRow(gridVerlaengerung.FocusedRowHandle);
                }
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupKuendigung)
                {
                    gridViewKuendigung.RefreshRow(gridViewKuendigung.FocusedRowHandle);
                }
                if (tabbedControlGroup1.SelectedTabPage == layoutControlGroupBeendet)
                {
                    gridViewBeendet.RefreshRow(gridViewBeendet.FocusedRowHandle);
                }

                // Running contracts whose invoice receiver has the same display name as this payer
                // but a different payment method are listed to the user. They are shown only and
                // not changed.
                var x1 = (from c in getDataList where c.invoiceReceiver == look.Besteller.DisplayName && c.paymentMethod != auswahl select c);
                if (x1.Count() > 0)
                {
                    string toShow = string.Empty;
                    foreach (tblTarifeTeilnehmer i in x1)
                    {
                        toShow = toShow + Environment.NewLine + "Vertrag: " + i.AutoIDNMTeilnehmerTarife + " - " + i.participantName;
                    }
                    XtraMessageBox.Show(this, "Bitte überprüfen Sie die folgenden Verträge auf Zahlungsarten:" + Environment.NewLine + toShow);
                }
            }
        }

        /// <summary>
        /// Reactivates the selected ended contracts and renews them, from a new start day where
        /// the user enters one.
        /// </summary>
        private void navBarItemRactivateKuendigungen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reactivation is refused outside the ended tab and when no rows are selected, before
            // any question is asked.
            if (tabbedControlGroup1.SelectedTabPage != layoutControlGroupBeendet)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnurfuerbeendeteVertraege);
                return;
            }
            int[] selectedRows = gridViewBeendet.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineVertraegeselektiert);
                return;
            }
            if (XtraMessageBox.Show(this, TLS_SelektiertenVertragreaktivieren, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Without a new start day, starttag stays today and neuerStarttag stays false. Both
            // are still passed to verlaengernMitGrundlagenDaten.
            bool neuerStarttag = false;
            DateTime starttag = DateTime.Today;
            if (XtraMessageBox.Show(this, TLS_NeuenStarttaganlegene, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using (frmGetDateDialog dialog = new frmGetDateDialog())
                {
                    dialog.Text = TLS_Datumeingeben;
                    dialog.date = DateTime.Today;
                    // Only Cancel ends the command. Any other result of the date dialog takes its
                    // date as the new start day.
                    if (dialog.ShowDialog(this) == DialogResult.Cancel)
                        return;
                    neuerStarttag = true;
                    starttag = dialog.date;
                }
            }
            // If the bank-account check fails, the command ends before any contract is changed.
            if (!checkChangedBankAccounts())
                return;

            if (splashScreenManager1.IsSplashFormVisible == false)
                splashScreenManager1.ShowWaitForm();
            foreach (int zeile in selectedRows)
            {
                // Rows that are not contracts are skipped.
                tblTarifeTeilnehmer t1 = gridViewBeendet.GetRow(zeile) as tblTarifeTeilnehmer;
                if (t1 == null)
                    continue;
                splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Datensatzwirdverarbeitet2, t1.RefToTeilnehmer.DisplayName));
                // The customer cancellation is cleared on every reactivated contract. FromDate
                // changes only when the user asked for a new start day.
                t1.QuitByCustomer = false;
                t1.ContractQuitReason = string.Empty;
                t1.ContractQuitDocumentedBy = string.Empty;
                t1.dateQuitedOutOfConract = DateTime.MinValue;
                if (neuerStarttag)
                    t1.FromDate = starttag;
                verlaengernMitGrundlagenDaten(t1, starttag, neuerStarttag);
            }
            // Rebinding moves the reactivated contracts out of the ended list.
            dGVVerlaengerung.DataSource = getDataList;
            dGV_Beendet.DataSource = getDataExpiredList;
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Marks the contract as cancelled by the customer (a provisional cancellation, processed
        /// later in the cancellation list). Returns false when the user keeps it unchanged.
        /// </summary>
        bool vorlaeufigKuendigen(tblTarifeTeilnehmer t)
        {
            // If a quit reason is already stored, the user must first agree to edit the contract
            // again. Saying No leaves the contract unchanged and returns false.
            if (!string.IsNullOrEmpty(t.ContractQuitReason)
                && XtraMessageBox.Show(this, TLS_Vertragnochmalbearbeiten, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            if (XtraMessageBox.Show(this, string.Format(TLS_Kuendigungfreigeben, t.AutoIDNMTeilnehmerTarife, t.RefToTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;
            // OK: with immediate effect, Cancel: at the natural end of the contract.
            if (XtraMessageBox.Show(this, TLS_WannsollKuendigunginKrafttreteten, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.OK)
                t.DateToCancelTheContract = DateTime.Today;
            else
                t.DateToCancelTheContract = t.ToDate;
            // Marks the customer cancellation with today's date and the logged-in user, then
            // saves. The quit reason is not set here.
            t.QuitByCustomer = true;
            t.dateQuitedOutOfConract = DateTime.Today;
            t.ContractQuitDocumentedBy = Datenbank.Login.frm_login.Instance().User;
            t.Save();
            return true;
        }

        /// <summary>
        /// Provisionally cancels the focused running contract and rebinds the running and
        /// cancellation lists, so the contract shows in the cancellation list.
        /// </summary>
        private void toolStripMenuItemKuendigen_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t = gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            if (t == null)
                return;
            // A contract that is already cancelled by the customer is refused with a message.
            if (t.QuitByCustomer)
            {
                XtraMessageBox.Show(this, TLS_Vertragausgelaufenodergekuendigt);
                return;
            }
            if (!vorlaeufigKuendigen(t))
                return;
            dGVVerlaengerung.DataSource = getDataList;
            dGV_Kuendigung.DataSource = getDataQuitByCustomerList;
        }

        /// <summary>
        /// Keeps the cancellation checkbox and QuitByCustomer in step for the focused running
        /// contract.
        /// </summary>
        private void repQuitContract_CheckedChanged(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t = gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            CheckEdit param = sender as CheckEdit;
            // Returns when the box already shows the stored value. This also stops the extra
            // CheckedChanged raised when the last line sets Checked.
            if (t == null || param.Checked == t.QuitByCustomer)
                return;
            // Ticking the box runs the provisional cancellation with its questions. Unticking it
            // only clears QuitByCustomer after a confirmation, and leaves the other quit fields as
            // they are.
            if (param.Checked)
                vorlaeufigKuendigen(t);
            else if (XtraMessageBox.Show(this, TLS_Kuendigungwiederzuruecknehmen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                t.QuitByCustomer = false;
                t.Save();
            }
            // The box shows what was stored, also when the user stepped back.
            param.Checked = t.QuitByCustomer;
        }

        /// <summary>
        /// Stores the checkbox state in the focused contract's Selected field and saves it at once.
        /// </summary>
        private void repProlongue_CheckedChanged(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t = gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            if (t == null)
                return;
            t.Selected = (sender as CheckEdit).Checked;
            t.Save();
        }

        private void repositoryItemCheckEditGuenstigerPreis_Click(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t = gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            CheckEdit ce = sender as CheckEdit;
            if (t == null)
                return;
            // The click has already switched the box; No switches it back.
            if (XtraMessageBox.Show(this, TLS_Verguenstigungaendern, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                // Resets the box to the stored value.
                ce.Checked = t.verguenstigterPreis;
                return;
            }
            // The new state is taken from the box and saved at once.
            t.verguenstigterPreis = ce.Checked;
            t.Save();
        }

        /// <summary>
        /// The one contract selected in the list of the selected tab, or null after telling the
        /// user that exactly one must be selected.
        /// </summary>
        tblTarifeTeilnehmer einzelnerAusgewaehlterVertrag()
        {
            // Works on the grid of the selected tab. Zero or several selected rows both give the
            // message and null.
            int[] zeilen = aktiveListe.GetSelectedRows();
            if (zeilen.Length != 1)
            {
                XtraMessageBox.Show(this, TLS_FunktionnurmitausgewaehltemDatensatz);
                return null;
            }
            // If the single selected row is not a contract, the cast yields null without a
            // message.
            return aktiveListe.GetRow(zeilen[0]) as tblTarifeTeilnehmer;
        }

        private void navBarItemChangeDateValues_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tblTarifeTeilnehmer t = einzelnerAusgewaehlterVertrag();
            if (t == null)
                return;
            using (ChangeStartAndEndDate dialog = new ChangeStartAndEndDate())
            {
                // The dialog starts with the contract's current dates, and both dates are taken
                // over only on OK.
                dialog.loadForm(t.FromDate, t.ToDate);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                t.FromDate = dialog.StartDate;
                t.ToDate = dialog.EndDate;
            }
            // With replication on, an upload entry for this contract is written before it is
            // saved.
            if (globaleWerte.Instance().nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, t.repGuid, null);
            t.Save();
            aktiveListe.RefreshData();
        }

        /// <summary>
        /// Moves the one selected contract to another tariff or membership of the same kind
        /// (discount card or not); course contracts keep their tariff.
        /// </summary>
        private void navBarItemChangeKindOfTarif_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tblTarifeTeilnehmer t = einzelnerAusgewaehlterVertrag();
            if (t == null)
                return;
            // Contracts that belong to a course are refused.
            if (t.GuidIDFromCourse != null)
            {
                XtraMessageBox.Show(this, TLS_Vertragkannnichtbearbeitetwerden);
                return;
            }
            // Offers only tariffs with the same discount-card setting that are not defined by a
            // course.
            List<tblMitgliedschaft> tarife = new XPQuery<tblMitgliedschaft>(XpoDefault.Session)
                .Where(c => c.RabattkarteGet == t.RefIDToTarif.RabattkarteGet && c.AsDefinedByCourse == false).ToList();
            using (DropDownDecision frm = new DropDownDecision())
            {
                foreach (tblMitgliedschaft tarif in tarife)
                    frm.comboList.Add(tarif.Description);
                // Preselects the current tariff. If it is not in the list, IndexOf gives -1.
                frm.loadForm(tarife.IndexOf(t.RefIDToTarif));
                frm.Text = navBarItemChangeKindOfTarif.Caption;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                // The choice is matched back by description, so with duplicate descriptions the
                // first matching tariff is used.
                tblMitgliedschaft neu = tarife.FirstOrDefault(c => c.Description == frm.selectedValue);
                // Nothing is saved when no tariff matches or the current one is chosen again.
                if (neu == null || neu == t.RefIDToTarif)
                    return;
                t.RefIDToTarif = neu;
            }
            if (globaleWerte.Instance().nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTarifeTeilnehmer, replikationsStatus.repStatus.up, t.repGuid, null);
            t.Save();
            aktiveListe.RefreshData();
        }

        /// <summary>
        /// Tops up the entries left on the focused running contract, for tariffs counted by entries
        /// when the entry control system is in use.
        /// </summary>
        private void navBarItemKarteLaden_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Works only when the entry control system is set to yes in the settings.
            if (PropertiesClass.nutzeEinlassKontrollsystem != CProperties.boolVal.ja)
            {
                XtraMessageBox.Show(this, TLS_Systemnichtkonfiguriert);
                return;
            }
            tblTarifeTeilnehmer t = gridVerlaengerung.GetFocusedRow() as tblTarifeTeilnehmer;
            if (t == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragauswaehlen);
                return;
            }
            // Expired or cancelled contracts and tariffs not counted by single entries are
            // refused, each with its own message.
            if (t.Expired || t.QuitByCustomer)
            {
                XtraMessageBox.Show(this, TLS_Vertragausgelaufenodergekuendigt);
                return;
            }
            if (!t.RefIDToTarif.PaymentForSingleEvents)
            {
                XtraMessageBox.Show(this, TLS_KannTarifnichtueberarbeiten);
                return;
            }
            using (changeZahl z = new changeZahl())
            {
                z.Text = "Wie viele Eintritte sollen aufgeladen werden?";
                // The dialog starts with the tariff's number of single entries.
                z.textFuerBox = t.RefIDToTarif.CountSingleEvents;
                z.loadForm();
                if (z.ShowDialog(this) != DialogResult.OK)
                    return;
                // The entered number is added to what is left. For example, 3 entries left plus 10
                // gives 13.
                t.CountDatesLeft = t.CountDatesLeft + z.textFuerBox;
            }
            t.Save();
            gridVerlaengerung.RefreshRow(gridVerlaengerung.FocusedRowHandle);
        }

        /// <summary>
        /// Filters the running list to the contracts whose payment method needs an account that
        /// the payer does not have.
        /// </summary>
        private void navBarItemKonstistenzKonten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Runs only on the running-contracts tab.
            if (tabbedControlGroup1.SelectedTabPage != layoutControlGroupLaufendeVertraege)
            {
                XtraMessageBox.Show(this, TLS_FunktionstehtnurinaktuelleTarife);
                return;
            }
            List<int> ohneKonto = new List<int>();
            foreach (tblTarifeTeilnehmer t in getDataList)
            {
                // A payment method name that does not resolve gives null, and such a contract is
                // not listed.
                paymentItem zahlart = CHelperClasses.getZahlungsmethode(t.paymentMethod);
                // The payer is the orderer if one is set, otherwise the participant.
                tblTeilnehmer zahler = t.Besteller ?? t.RefToTeilnehmer;
                if (zahlart != null && zahlart.KontoRequired && zahler.TeilnehmerBank.Count == 0)
                    ohneKonto.Add(t.AutoIDNMTeilnehmerTarife);
            }
            // Like the ended-list filter, this replaces the grid's active filter with the
            // collected contract IDs.
            gridVerlaengerung.ActiveFilterCriteria = new InOperator("AutoIDNMTeilnehmerTarife", ohneKonto);
        }

        private void lblNotizenVorhanden_Click(object sender, EventArgs e)
        {

        }
    }
}
