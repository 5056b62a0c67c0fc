/*
 * Drives the contract renewal screen, which has three grid lists: running contracts
 * (gridVerlaengerung), contracts cancelled by the customer (gridViewKuendigung) and ended
 * contracts (gridViewBeendet). Its handlers filter these lists for payers with mixed payment
 * methods, renew ticked due contracts in bulk, one by one or as fresh copies, create discount-card
 * vouchers and export their codes, and store and restore list layouts in the database. The in-grid
 * editors write each change straight to the focused tblTarifeTeilnehmer and save it. The actions
 * share data.dataTarife, the inVerlangerungEnthalten ID list and the global switches
 * globalW.VertragsMaskenFunktion and vertragsMaskenLaden, which callers set before navigating
 * here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.Metro.Navigation;
using DevExpress.Data.Filtering;
using System.IO.Ports;
using KursOrganizer;
using static MITETOR.classes.publicProperties;

namespace MITETOR
{
    public partial class verlaengerungsCheck : XtraUserControl, IUpdateVertragsverwaltung
    {
        #region events

        /// <summary>
        /// Finds payers (Besteller) with more than one active contract whose contracts use
        /// different payment methods, and filters the running list to those contracts. The
        /// cancelled and ended lists get the same filter only when at least one matching contract
        /// is cancelled by the customer.
        /// </summary>
        private void navBarItemCheckZahlungsmethodenKonsistenz_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // The contract functions run only while VertragsMaskenFunktion is 0; the renewal
                // actions below use the same gate.
                if (globalW.VertragsMaskenFunktion != 0)
                {
                    XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                    return;
                }

                // XPQuery is translated by XPO into a database query, so each of the LINQ
                // expressions below runs again every time it is enumerated.
                DevExpress.Xpo.XPQuery<K3Daten.tblTarifeTeilnehmer> vStufenEditieren = new DevExpress.Xpo.XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);


                // Takes every non-expired contract and groups it by payer; the ordering does not
                // change the counts taken next.
                var groups = vStufenEditieren
                    .Where(c => c.Expired == false)
                    .OrderBy(c => c.Besteller)
                    .GroupBy(c => c.Besteller);

                // Keeps only payers with at least two active contracts. A payer with three active
                // contracts gives count 3 and stays; a payer with one drops out.
                var duplicatedBestellers = groups.Select(grp => new { besteller = grp.Key, count = grp.Count() })
                    .Where(x => x.count > 1);

                // The TNIDs are copied into a plain list so that Contains can be used in the next
                // query.
                List<int> toFilter = new List<int>();
                foreach (var d in duplicatedBestellers)
                {
                    toFilter.Add(d.besteller.TNID);
                }

                // Narrows to those payers' active contracts that are not tied to a course
                // (GuidIDFromCourse null) and whose tariff is not a discount card.
                var alleRechnungenZuPruefenEinesTeilnehmers = vStufenEditieren
                    .Where(c => toFilter.Contains(c.Besteller.TNID) && c.Expired == false && c.GuidIDFromCourse == null && c.RefIDToTarif.Rabattkarte==false);

                List<int> result = new List<int>();
                bool hasCancellations= false;
                // Each contract is compared with every other contract of the same payer. With
                // contracts A and B on one method and C on another, A and B each match C and C
                // matches both, so A, B and C all end up in the result.
                foreach (var oneRechnung in alleRechnungenZuPruefenEinesTeilnehmers)
                {
                    //finde alle Rechnungen, die unterschiedliche Zahlungsmethoden aber den gleichen Zahler haben
                    var matches = alleRechnungenZuPruefenEinesTeilnehmers.Where(c => c.paymentMethod != oneRechnung.paymentMethod && c.Besteller == oneRechnung.Besteller);
                    if (matches.Count() > 0)
                    {
                        foreach (var match in matches)
                        {
                            // One cancelled match is enough to also filter the cancelled and ended
                            // lists further down.
                            if (match.QuitByCustomer) hasCancellations = true;
                            var allTarifeOfThisPayingCustomer = alleRechnungenZuPruefenEinesTeilnehmers.Where(c => c.Besteller == match.Besteller);
                            foreach (var item in allTarifeOfThisPayingCustomer)
                            {
                                // The Contains check keeps each ID once, since the same match is
                                // reached from several contracts of one payer.
                                if (!result.Contains(match.AutoIDNMTeilnehmerTarife)) result.Add(match.AutoIDNMTeilnehmerTarife);
                            }
                        }
                    }

                }
                // The InOperator shows only the rows whose AutoIDNMTeilnehmerTarife is in the
                // result list.
                gridVerlaengerung.ActiveFilterCriteria = new InOperator("AutoIDNMTeilnehmerTarife", result);

                if (hasCancellations)
                {
                    gridViewKuendigung.ActiveFilterCriteria = new InOperator("AutoIDNMTeilnehmerTarife", result);
                    gridViewBeendet.ActiveFilterCriteria = new InOperator("AutoIDNMTeilnehmerTarife", result);
                    XtraMessageBox.Show(this, TLS_Datenabstimmten);
                }



            }
            catch { }
        }

        /// <summary>
        /// Copies the tick into Selected on the focused row of the cancelled list and saves at
        /// once. This relies on the focused row being the row whose cell is being edited.
        /// </summary>
        private void repositoryItemCheckEditSelectedZurKuendigung_CheckedChanged(object sender, EventArgs e)
        {
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridViewKuendigung.GetFocusedRow();
            if (t == null) return;
            var param = sender as CheckEdit;
            if (param.Checked)
            {
                t.Selected = true;
            }
            else
            {
                t.Selected = false;
            }
            t.Save();
        }

        /// <summary>
        /// Same pattern for isFinalAccounted on the cancelled list.
        /// </summary>
        private void repositoryItemCheckEditFinalFuerKuendigung_CheckedChanged(object sender, EventArgs e)
        {

            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridViewKuendigung.GetFocusedRow();
            if (t == null) return;
            var param = sender as CheckEdit;
            if (param.Checked)
            {
                t.isFinalAccounted = true;
            }
            else
            {
                t.isFinalAccounted = false;
            }
            t.Save();
        }

        /// <summary>
        /// Same pattern for isFinalAccounted on the ended list.
        /// </summary>
        private void repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege_CheckedChanged(object sender, EventArgs e)
        {

            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridViewBeendet.GetFocusedRow();
            if (t == null) return;
            var param = sender as CheckEdit;
            if (param.Checked)
            {
                t.isFinalAccounted = true;
            }
            else
            {
                t.isFinalAccounted = false;
            }
            t.Save();
        }


        /// <summary>
        /// Prints or exports the grid control dGVVerlaengerung, whatever tab is selected. The print
        /// preview uses landscape A4.
        /// </summary>
        private void exportDerLsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (helperForms.PrintAndExportSelection p = new helperForms.PrintAndExportSelection())
            {
                if (p.ShowDialog(this) == DialogResult.OK)
                {
                    switch (p.Selection)
                    {
                        case helperForms.PrintAndExportSelection.printAuswahl.print:

                            using (DevExpress.XtraPrinting.PrintableComponentLink link1 = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()))
                            {
                                link1.Component = dGVVerlaengerung;
                                link1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                                link1.Landscape = true;
                                link1.ShowPreviewDialog(this);
                            }
                            break;
                        case helperForms.PrintAndExportSelection.printAuswahl.pdf:
                            using (SaveFileDialog sv = new SaveFileDialog())
                            {
                                DateTime d = DateTime.Today;
                                d = d.Date;
                                string dt = d.ToShortDateString();
                                // The culture's short date has only its dots removed. A dotted
                                // day-month-year becomes digits only, and other separators stay in
                                // the name.
                                dt = dt.Replace(".", "");
                                sv.FileName = "Vertragsliste " + dt + ".pdf";
                                // Both exports start in the documents folder beside the assembly.
                                // The Excel name has no space before the date, unlike the PDF
                                // name.
                                sv.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
                                if (sv.ShowDialog(this) == DialogResult.OK) dGVVerlaengerung.ExportToPdf(sv.FileName);
                                sv.Dispose();
                            }
                            break;
                        case helperForms.PrintAndExportSelection.printAuswahl.Excel:
                            using (SaveFileDialog sv = new SaveFileDialog())
                            {
                                DateTime d = DateTime.Today;
                                d = d.Date;
                                string dt = d.ToShortDateString();
                                dt = dt.Replace(".", "");
                                sv.FileName = "Vertragsliste" + dt + ".xls";
                                sv.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "documents");
                                if (sv.ShowDialog(this) == DialogResult.OK) dGVVerlaengerung.ExportToXls(sv.FileName);
                                sv.Dispose();
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Bulk renewal. The bank-account check must pass first. The handler then gathers the
        /// ticked running contracts that are neither discount cards nor cancelled, marks all other
        /// contracts in inVerlangerungEnthalten, and renews the due ones according to
        /// VertragsVerlaengerungDatenauswahl before rebinding the grid.
        /// </summary>
        private void navBarItemVerlängernOhneErweitertenRelationsbezug_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Counts the contracts that reached the renewal switch; it is only ever incremented
            // here.
            int anzahlWirkungsträchtigerAktionen = 0;
            if (globalW.VertragsMaskenFunktion != 0)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar2);
                return;
            }
            // Reset both before and after the run, so it never stays set after this handler.
            kursreaktivierungBeiAnzahlTarifen = false;
            

            // The wait form covers the bank-account check and is closed when the check fails,
            // before the early return.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            if (!checkChangedBankAccounts())
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            // The wait form is closed and opened again before the main pass.
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            // After this loop the list holds the IDs of every contract outside the ticked set. A
            // retroactive renewal is skipped when its ID is in the list, including IDs that land
            // there during the run.
            inVerlangerungEnthalten.Clear();
            List<tblTarifeTeilnehmer> amBildschirmSichtbareTarife = new List<tblTarifeTeilnehmer>();
            // DataRowCount counts the data rows the current filter leaves visible, so hidden
            // contracts are never renewed.
            for (int saI = 0; saI < gridVerlaengerung.DataRowCount; saI++)
            {
                if (!gridVerlaengerung.IsGroupRow(saI))
                {
                    tblTarifeTeilnehmer saJ = (tblTarifeTeilnehmer)gridVerlaengerung.GetRow(saI);
                    if (saJ != null)
                    {
                        tblTarifeTeilnehmer saK = saJ;
                        if (saK.Selected && !saK.RefIDToTarif.RabattkarteGet && !saK.QuitByCustomer)
                        {
                            amBildschirmSichtbareTarife.Add(saJ);
                        }
                    }
                }
            }
            
            // List.Contains compares the contract objects themselves, so this is a linear search
            // for each contract in data.dataTarife.
            foreach (tblTarifeTeilnehmer item in data.dataTarife)
            {
                if (!amBildschirmSichtbareTarife.Contains(item)) inVerlangerungEnthalten.Add(item.AutoIDNMTeilnehmerTarife);
            }

            for (int saI = 0; saI < gridVerlaengerung.DataRowCount; saI++)
            {
                if (!gridVerlaengerung.IsGroupRow(saI))
                {
                    tblTarifeTeilnehmer saJ = (tblTarifeTeilnehmer)gridVerlaengerung.GetRow(saI);
                    tblTarifeTeilnehmer saK = null;
                    if (saJ != null)
                    {
                        saK = saJ;
                        if (saK.Selected && !saK.RefIDToTarif.RabattkarteGet && !saK.QuitByCustomer)
                        {
                            
                            splashScreenManager1.SetWaitFormDescription(String.Format(TLS_Datensatzwirdverarbeitet,saI.ToString(),saK.RefToTeilnehmer.DisplayName));
                            // The number of days ahead is read from the spin editor; contracts
                            // ending up to that many days from today are due.
                            int tageBis = Convert.ToInt32(spinEditTageBisEnde.EditValue);
                            // The threshold of remaining entries, read from the central settings.
                            int lastResteinheiten = MITETOR.classes.publicProperties.Instance().PropertiesClass.VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten;
                            bool inAllInclusive = false;
                            // Tariffs not paid by duration are also due when their remaining
                            // entries fall to the threshold. With a threshold of 2 and
                            // CountDatesLeft 2, the contract is due even if ToDate is far off.
                            if (saK.RefIDToTarif.PaymentForDuration == false)
                            {
                                if (lastResteinheiten >= saK.CountDatesLeft) inAllInclusive = true; //anzhalungstarif geht vor
                            }

                            // The single bar still evaluates both sides and gives the same truth
                            // value as ||. With tageBis 14, a ToDate up to today plus 14 days is
                            // due.
                            if (saK.ToDate <= DateTime.Today.AddDays(tageBis)|inAllInclusive)
                            {
                                anzahlWirkungsträchtigerAktionen++;
                                // Contracts are renewed through verlaengernMitGrundlagenDaten only
                                // in the alteDaten setting.
                                switch (PropertiesClass.VertragsVerlaengerungDatenauswahl)
                                {
                                    case CProperties.vertragsVerlaengerungPreisNutzung.alteDaten:

                                        // Retroactive tariffs are renewed with isRueckwirkend and
                                        // only when their ID is not in inVerlangerungEnthalten;
                                        // all other tariffs are renewed unconditionally.
                                        if (saK.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                                        {
                                            if(! inVerlangerungEnthalten.Contains(saK.AutoIDNMTeilnehmerTarife)) verlaengernMitGrundlagenDaten(saK, isRueckwirkend: true);

                                        }
                                        else verlaengernMitGrundlagenDaten(saK);
                                        
                                        break;
                                    case CProperties.vertragsVerlaengerungPreisNutzung.neueDaten:
                                        commitContractChanges();
                                        XtraMessageBox.Show(this, TLS_Funkionwirdueberarbeitet);
                                        break;
                                    case CProperties.vertragsVerlaengerungPreisNutzung.fragen:
                                        throw new NotImplementedException(TLS_Funktionmussnochprorammiertwerden);
                                    default:
                                        break;
                                }
                                
                                // Redraws the row so the renewed values appear at once.
                                gridVerlaengerung.RefreshRow(saI);

                            }
                            
                        }
                        
                    }
                }
            }
            // Rebinding to getDataList lets the grid take in the records the renewals have changed
            // or added; every non-group row is then redrawn.
            dGVVerlaengerung.DataSource = getDataList; 
            dGVVerlaengerung.RefreshDataSource();
            for (int saI = 0; saI < gridVerlaengerung.RowCount; saI++)
            {
                if (!gridVerlaengerung.IsGroupRow(saI))
                {
                    tblTarifeTeilnehmer saJ = (tblTarifeTeilnehmer)gridVerlaengerung.GetRow(saI);
                    tblTarifeTeilnehmer saK = null;
                    if (saJ != null)
                    {
                        saK = saJ;
                        gridVerlaengerung.RefreshRow(saI);

                    }
                }
            }
            // Mirrors the reset at the start of the handler.
            kursreaktivierungBeiAnzahlTarifen = false;
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// The ticked contracts of the running list that are due: ending within the chosen number
        /// of days, or with no more entries left than the renewal threshold. Discount cards and
        /// contracts cancelled by the customer are left out. Null, after telling the user, outside
        /// the tariff and membership contracts or when none is due.
        /// </summary>
        List<tblTarifeTeilnehmer> faelligeAusgewaehlteVertraege()
        {
            if (globalW.VertragsMaskenFunktion != 0)
            {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar2);
                return null;
            }
            List<tblTarifeTeilnehmer> faellig = new List<tblTarifeTeilnehmer>();
            int tageBis = Convert.ToInt32(spinEditTageBisEnde.EditValue);
            int resteinheiten = PropertiesClass.VertragsverlaengerungDurchfuehrenBeiAnzahlTarifenAbFolgenderAnzahlResteinheiten;
            // Applies the same selection as the bulk renewal loop: a data row, ticked, not a
            // discount card, not cancelled.
            for (int i = 0; i < gridVerlaengerung.DataRowCount; i++)
            {
                tblTarifeTeilnehmer t = gridVerlaengerung.IsGroupRow(i) ? null : gridVerlaengerung.GetRow(i) as tblTarifeTeilnehmer;
                if (t == null || !t.Selected || t.RefIDToTarif.RabattkarteGet || t.QuitByCustomer)
                    continue;
                // Example: with tageBis 14, a contract ending in 10 days is due. A tariff not paid
                // by duration, with 1 entry left and a threshold of 2, is due whatever its end
                // date.
                if (t.ToDate <= DateTime.Today.AddDays(tageBis) || (!t.RefIDToTarif.PaymentForDuration && resteinheiten >= t.CountDatesLeft))
                    faellig.Add(t);
            }
            if (faellig.Count > 0)
                return faellig;
            XtraMessageBox.Show(this, TLS_KeineVertraegeselektiert);
            return null;
        }

        /// <summary>
        /// Renews the due ticked contracts one at a time, asking for each whether it is to be
        /// included.
        /// </summary>
        void verlaengernMitEinzeldatenabfrage()
        {
            List<tblTarifeTeilnehmer> faellig = faelligeAusgewaehlteVertraege();
            if (faellig == null)
                return;
            // The due list is built before the bank-account check, so the gate message and the
            // empty-selection message come first.
            if (!checkChangedBankAccounts())
                return;
            // Cleared so that only IDs recorded during this run mark a contract as already
            // handled.
            inVerlangerungEnthalten.Clear();
            foreach (tblTarifeTeilnehmer t in faellig)
            {
                // Under collective billing an earlier contract of the same invoice recipient may
                // already have taken this one along.
                bool schonVerarbeitet = inVerlangerungEnthalten.Contains(t.AutoIDNMTeilnehmerTarife);
                // Yes renews the contract, No skips it, and Cancel stops the run with the
                // remaining contracts untouched.
                DialogResult antwort = XtraMessageBox.Show(this, t.RefToTeilnehmer.DisplayName + " - " + t.RefIDToTarif.Description + Environment.NewLine + (schonVerarbeitet ? TLS_Datensatznochmalsbearbeiten : TLS_Mitgliedschafteinbeziehen), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNoCancel);
                if (antwort == DialogResult.Cancel)
                    break;
                if (antwort == DialogResult.No)
                    continue;
                // The ID is taken out before renewing, so a contract the user chose to process
                // again no longer counts as handled.
                inVerlangerungEnthalten.Remove(t.AutoIDNMTeilnehmerTarife);
                if (t.RefIDToTarif.isRueckwirkendeKursAbrechnung)
                    verlaengernMitGrundlagenDaten(t, isRueckwirkend: true);
                else
                    verlaengernMitGrundlagenDaten(t);
            }
            // Rebinding shows the renewed contracts.
            dGVVerlaengerung.DataSource = getDataList;
        }

        private void navBarItemOhneEinzeldaten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navBarItemVerlängernOhneErweitertenRelationsbezug_LinkClicked(sender, e);
        }

        private void barButtonItemVerarbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bulk handler never reads its event arguments, so passing null is harmless here.
            navBarItemVerlängernOhneErweitertenRelationsbezug_LinkClicked(sender, null);
        }

        private void navBarItemMitEinzeldatenEingabe_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            verlaengernMitEinzeldatenabfrage();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            verlaengernMitEinzeldatenabfrage();
        }

        /// <summary>
        /// Renews the due ticked contracts by booking each anew: a copy that starts the day after
        /// the old end and runs for the tariff's term. The old contract runs out at its end.
        /// </summary>
        private void navBarItemVerlaengernMitNeuanlegen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // faelligeAusgewaehlteVertraege has already told the user why when it returns null.
            List<tblTarifeTeilnehmer> faellig = faelligeAusgewaehlteVertraege();
            if (faellig == null)
                return;
            foreach (tblTarifeTeilnehmer alt in faellig)
            {
                tblMitgliedschaft tarif = alt.RefIDToTarif;
                // copyTarif supplies the copy, and every field set below overrides the copied
                // value.
                tblTarifeTeilnehmer neu = MITETOR.classes.CHelperClasses.copyTarif(alt);
                // The new term starts on the day after the old end, so the two terms neither
                // overlap nor leave a gap.
                neu.FromDate = alt.ToDate.Date.AddDays(1);
                // Example for a whole-month term: 90 days starting on the 15th ends on the 14th
                // three months later. A 14-day term ends on FromDate plus 13, 14 days counted
                // inclusively.
                if (tarif.PaymentForDuration)
                {
                    // Terms of whole months (multiples of 30 days) end on the day before the same
                    // day of the month.
                    if (tarif.PaymentDuration % 30 == 0)
                        neu.ToDate = neu.FromDate.AddMonths(tarif.PaymentDuration / 30).AddDays(-1);
                    else
                        neu.ToDate = neu.FromDate.AddDays(tarif.PaymentDuration - 1);
                }
                else
                {
                    // Entry tariffs get a fresh entry count and run out daysUntilExpires days
                    // after the start, with no day taken off.
                    neu.CountDatesLeft = tarif.CountSingleEvents;
                    neu.ToDate = neu.FromDate.AddDays(tarif.daysUntilExpires);
                }
                // The new contract starts unticked, not final-accounted, with no generated
                // registration and no booking document.
                neu.Expired = false;
                neu.Selected = false;
                neu.isFinalAccounted = false;
                neu.anmeldungGenerated = false;
                neu.docIDBooking = 0;
                // The copy gets a new history holding one entry for its own term, with the creator
                // shown as the user plus a timestamp.
                ContracthistoryList historie = new ContracthistoryList();
                historie.Data.Add(new Contracthistory
                {
                    vertragStart = neu.FromDate,
                    vertragEnde = neu.ToDate,
                    angelegtDurch = Datenbank.Login.frm_login.Instance().User + " + " + DateTime.Now.ToString(),
                    TimeStamp = DateTime.Now
                });
                neu.setContractHistory(historie);
                neu.Save();
                // Adding it to data.dataTarife lets the lists show it once the grid is rebound.
                data.dataTarife.Add(neu);
                // Unticking the old contract takes it out of the due selection, so a second click
                // does not renew it again.
                alt.Selected = false;
                alt.Save();
            }
            dGVVerlaengerung.DataSource = getDataList;
        }



        private void überarbeitungsmodusToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Edit mode makes the end date, remaining entries and mandate date columns editable.
            // The menu item that ends it is visible only while edit mode is on.
            colToDate.OptionsColumn.AllowEdit = true;
            colToDate.OptionsColumn.ReadOnly = false;
            colAnzahlUebrig.OptionsColumn.ReadOnly = false;
            colAnzahlUebrig.OptionsColumn.AllowEdit = true;
            gridColumnOPMandateDate.OptionsColumn.AllowEdit = true;
            gridColumnOPMandateDate.OptionsColumn.ReadOnly = false;
            überarbeitungsmodusBeendenToolStripMenuItem2.Visible = true;
        }

        private void überarbeitungsmodusBeendenToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Returns the three columns to read-only and hides the end item again.
            colToDate.OptionsColumn.AllowEdit = false;
            colToDate.OptionsColumn.ReadOnly = true;
            colAnzahlUebrig.OptionsColumn.ReadOnly = true;
            colAnzahlUebrig.OptionsColumn.AllowEdit = false;
            gridColumnOPMandateDate.OptionsColumn.AllowEdit = false;
            gridColumnOPMandateDate.OptionsColumn.ReadOnly = true;
            überarbeitungsmodusBeendenToolStripMenuItem2.Visible = false;
        }

        /// <summary>
        /// Saves the text of the combo box as the quit reason of the focused ended contract. The
        /// record is reloaded first so the save builds on its stored state.
        /// </summary>
        private void repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege_Validating(object sender, CancelEventArgs e)
        {
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridViewBeendet.GetFocusedRow();
            if (t == null) return;
            K3Daten.HelperClassStreamHelper.reloadTarif(t);
            ComboBoxEdit e2 = (ComboBoxEdit)sender;
            t.ContractQuitReason = e2.Text;
            t.Save();
        }

        /// <summary>
        /// Writes the cancellation date from the editor to the focused running contract and saves
        /// it.
        /// </summary>
        private void repositoryItemDateEditKündigungZumBeendeteListe_Validating(object sender, CancelEventArgs e)
        {
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            if (t == null) return;
            DevExpress.XtraEditors.DateEdit e2 = (DevExpress.XtraEditors.DateEdit)sender;
            t.DateToCancelTheContract = e2.DateTime;
            t.Save();

        }

        /// <summary>
        /// Convert.ToInt32 on the spin editor's decimal rounds to the nearest whole number, with
        /// halves going to the even number.
        /// </summary>
        private void repositoryItemSpinEditAnzahlEintritt_Validating(object sender, CancelEventArgs e)
        {
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            if (t == null) return;
            var param = sender as SpinEdit;
            t.CountDatesLeft = Convert.ToInt32(param.Value);
            t.Save();

        }

        /// <summary>
        /// Only available when the web shop is in use; otherwise the user gets a message and
        /// nothing happens.
        /// </summary>
        private void navBarItemVertraegeZuruecklesen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!K3Daten.globaleWerte.Instance().NutzeWebShop)
            {
                XtraMessageBox.Show(this, TLS_FunkionkannnurmitWebshop);
                return;
            }
            DevExpress.Metro.Navigation.Navigation.GoTo<Modules.VertragsbestaetigungenEinlesen>(this);


        }

        /// <summary>
        /// Reloads from the database every contract without a confirmed contract, then rebuilds the
        /// lists with reloadData. The progress text shows the zero-based position in
        /// data.dataTarife, which counts the skipped contracts too.
        /// </summary>
        void deepLoad()
        {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            int intTotal = data.dataTarife.Count;
            int intRow = 0;
            foreach (var item in data.dataTarife)
            {
                if (!item.hasConfirmedContract)
                {
                    item.Reload();
                    splashScreenManager1.SetWaitFormDescription(String.Format(TLS_AktualisiereDatensatz, intRow.ToString(), intTotal.ToString()));

                    
                }

                intRow++;

            }


            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            reloadData();
        }

        #endregion
        #region interface stuff

        /// <summary>
        /// Outside callers refresh the screen through the interface, which reloads the contracts in
        /// full.
        /// </summary>
        public void UpdateVertragsverwaltung()
        {
            deepLoad();
        }

        /// <summary>
        /// Callers set vertragsMaskenLaden right before they navigate here; the lists then start
        /// unfiltered, or, with vertragsMaskenID (the contract of a note), show only that contract
        /// on the tab it belongs to.
        /// </summary>
        private void verlaengerungsCheck_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || !globalW.vertragsMaskenLaden)
                return;
            // Cleared at once, so later visibility changes such as tab switches keep the user's
            // filters.
            globalW.vertragsMaskenLaden = false;
            gridVerlaengerung.ActiveFilterCriteria = null;
            gridViewBeendet.ActiveFilterCriteria = null;
            gridViewKuendigung.ActiveFilterCriteria = null;
            // An ID of 0 or an unknown ID leaves all three lists unfiltered.
            tblTarifeTeilnehmer vertrag = data.dataTarife.FirstOrDefault(c => c.AutoIDNMTeilnehmerTarife == globalW.vertragsMaskenID);
            if (globalW.vertragsMaskenID == 0 || vertrag == null)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView liste = gridVerlaengerung;
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupLaufendeVertraege;
            // An expired contract goes to the ended tab even if it was also cancelled; only
            // non-expired cancelled contracts go to the cancelled tab.
            if (vertrag.Expired)
            {
                liste = gridViewBeendet;
                tabbedControlGroup1.SelectedTabPage = layoutControlGroupBeendet;
            }
            else if (vertrag.QuitByCustomer)
            {
                liste = gridViewKuendigung;
                tabbedControlGroup1.SelectedTabPage = layoutControlGroupKuendigung;
            }
            // BinaryOperator with two arguments tests for equality, so exactly the one contract
            // remains.
            liste.ActiveFilterCriteria = new BinaryOperator("AutoIDNMTeilnehmerTarife", vertrag.AutoIDNMTeilnehmerTarife);
        }
        #endregion
        #region events 2

        /// <summary>
        /// Creates vouchers. The user picks a discount-card tariff by description, a count and
        /// optionally a numeric start code. Each voucher becomes a contract of the participant
        /// found under customer number "-1" and is saved one at a time.
        /// </summary>
        private void navBarItemGutscheineErzeugen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            helperForms.DropDownDecision dropDown = new helperForms.DropDownDecision();

            // The query runs against the database for the combo list and again for the lookup
            // below.
            var rabatCards = new DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.RabattkarteGet == true);
            foreach (var rabKarte in rabatCards) dropDown.comboList.Add(rabKarte.Description);
            dropDown.loadForm();
            if (dropDown.ShowDialog(this) == DialogResult.Cancel) return;
            string varBox = dropDown.selectedValue;
            // When several cards share a description, the first one found is taken.
            tblMitgliedschaft rabKarteFinal = rabatCards.Where(c => c.Description == varBox).FirstOrDefault();
            var blnNumeric = false;
            int startZahl = 0;
            helperForms.changeZahl changeZahl = new helperForms.changeZahl();
            // The number dialog is preset to 1 for the count, then preset again for the start
            // number.
            changeZahl.textFuerBox = 1;
            changeZahl.loadForm();
            changeZahl.Text = TLS_GutscheineAnzahl;
            if (changeZahl.ShowDialog(this) == DialogResult.Cancel) return;
            int anzahl = changeZahl.textFuerBox;
            if (XtraMessageBox.Show(this, TLS_Zahlencodeerzeugen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                changeZahl.textFuerBox = 1;
                changeZahl.loadForm();
                changeZahl.Text = TLS_Startzahleingeben;
                // Unless this dialog is confirmed, the codes fall back to GUIDs.
                if (changeZahl.ShowDialog() == DialogResult.OK)
                {
                    blnNumeric = true;
                    startZahl = changeZahl.textFuerBox;
                }
            }
            // Without this participant no voucher is created; the check comes before the wait form
            // opens.
            var teilnehmerShop = K3Daten.dbLookUp.getTeilnehmerByKundenNummerForGutschein("-1", DevExpress.Xpo.XpoDefault.Session);
            if (teilnehmerShop == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragerzeugenneustarten);
                return;
            }

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

            for (int i = 0; i < anzahl; i++)
            {
                splashScreenManager1.SetWaitFormDescription(TLS_ErzeugeGutscheinnummer + i.ToString());
                tblTarifeTeilnehmer pp = new tblTarifeTeilnehmer(DevExpress.Xpo.XpoDefault.Session);

                // Only amount cards, not percentage cards, copy their currency value into
                // abweichenderRabattkartenwert.
                if (!rabKarteFinal.RabattkarteProzent) pp.abweichenderRabattkartenwert = rabKarteFinal.RabattInWaehrung;
                pp.Anmeldeart = "Gutschein Erzeugung";
                pp.anmeldungGenerated = false;
                pp.Besteller = teilnehmerShop;
                pp.Buchungsvermerk = "";
                // Entry cards start with the tariff's entry count; duration cards get a fixed 1000
                // entries.
                if (!rabKarteFinal.PaymentForDuration)
                {
                    pp.CountDatesLeft = rabKarteFinal.CountSingleEvents;
                }
                else
                {
                    pp.CountDatesLeft = 1000;
                }
                pp.Creator = "Gutscheingenerator";
                pp.dateCreate = DateTime.Today;
                pp.DurchMitgliedschaftAbgerechnet = false;
                pp.Expired = false;
                pp.FromDate = DateTime.Today;
                pp.paymentMethod = "Bar";
                pp.RabattCard = true;
                pp.RefIDToTarif = rabKarteFinal;
                pp.RefToTeilnehmer = teilnehmerShop;
                pp.repGuid = K3Daten.streamHelper.getGuid();
                // The voucher is valid from today for daysUntilExpires days of the card.
                pp.ToDate = DateTime.Today.AddDays((double)rabKarteFinal.daysUntilExpires);
                // Numeric codes count up from the start number; otherwise each voucher gets its
                // own new GUID as its code, separate from repGuid.
                pp.GutscheinCode = blnNumeric ? (startZahl + i).ToString() : K3Daten.streamHelper.getGuid();
                // Example for numeric codes: with start number 100 and a count of 3, the codes are
                // 100, 101 and 102.
                pp.Save();
                try
                {
                    data.dataTarife.Add(pp);

                }
                catch { }
            }
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            // RefreshData makes the new vouchers visible in the running list.
            gridVerlaengerung.RefreshData();
        }

        /// <summary>
        /// Writes the voucher codes of the running list to a file in the documents folder.
        /// </summary>
        private void navBarItemGutscheinCodesExportieren_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            List<string> zeilen = new List<string>();
            // Only rows the running list shows under its current filter, and only those with a
            // voucher code, are exported.
            for (int i = 0; i < gridVerlaengerung.DataRowCount; i++)
            {
                tblTarifeTeilnehmer t = gridVerlaengerung.IsGroupRow(i) ? null : gridVerlaengerung.GetRow(i) as tblTarifeTeilnehmer;
                if (t != null && !string.IsNullOrEmpty(t.GutscheinCode))
                    zeilen.Add(t.GutscheinCode + ";" + t.RefIDToTarif.Description + ";" + t.ToDate.ToShortDateString());
            }
            if (zeilen.Count == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineVertraegeselektiert);
                return;
            }
            string ordner = Path.Combine(streamHelper.AssemblyDirectory, "documents");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(ordner);
            // The timestamp down to the second keeps files from earlier exports.
            string datei = Path.Combine(ordner, "Gutscheincodes " + DateTime.Now.ToString("yyyyMMdd HHmmss") + ".csv");
            File.WriteAllLines(datei, zeilen, System.Text.Encoding.UTF8);
            XtraMessageBox.Show(this, TLS_ErgebnisseListe + Environment.NewLine + datei);
        }

        /// <summary>
        /// Exports the list on the selected tab, unlike the menu export, which always uses
        /// dGVVerlaengerung.
        /// </summary>
        private void barButtonItemPrintPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog sv = new SaveFileDialog())
            {
                sv.FileName = "Vertragsliste " + DateTime.Today.ToShortDateString().Replace(".", "") + ".pdf";
                sv.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (sv.ShowDialog(this) == DialogResult.OK)
                    aktiveListe.ExportToPdf(sv.FileName);
            }
        }

        /// <summary>
        /// The file extension of the stored layouts of the list on the selected tab.
        /// </summary>
        string ansichtEndung
        {
            get
            {
                // Each list has its own extension, so a layout is offered only for the list it was
                // saved from.
                if (aktiveListe == gridViewKuendigung)
                    return ".KUvvgtl";
                if (aktiveListe == gridViewBeendet)
                    return ".BEvvgtl";
                return ".vvgtl";
            }
        }

        /// <summary>
        /// Stores the layout of the list on the selected tab in the database under a name the user
        /// chooses.
        /// </summary>
        void ansichtSpeichern()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The dialog starts in the xml folder beside the assembly and lists only files of
                // the current list's extension.
                dialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                dialog.Filter = globaleWerte.Instance().Produktname + " GridTemplate (*" + ansichtEndung + ")|*" + ansichtEndung;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The file is only written to take its name; the layout is kept in the database.
                aktiveListe.SaveLayoutToXml(dialog.FileName);
                FileInfo datei = new FileInfo(dialog.FileName);
                centralStorageEngine ansicht = new centralStorageEngine();
                // Topic and name both hold the file name with its extension; the loader strips the
                // extension back off for the caption.
                ansicht.topic = datei.Name;
                ansicht.DocName = datei.Name;
                ansicht.docExt = datei.Extension;
                // The bytes GetBuffer takes from the selected list are what ansichtLaden_ItemClick
                // later restores from.
                ansicht.doc = HelperClassStreamHelper.GetBuffer(aktiveListe);
                ansicht.Save();
                datei.Delete();
            }
        }

        private void btnSaveAnsicht_Click(object sender, EventArgs e)
        {
            ansichtSpeichern();
        }

        private void barButtonItemSaveLAyout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ansichtSpeichern();
        }

        /// <summary>
        /// Offers the stored layouts of the list on the selected tab in a menu below the label.
        /// </summary>
        private void lblAnsichtenLaden_Click(object sender, EventArgs e)
        {
            popupMenu1.ItemLinks.Clear();
            // The collection is created on first use and reused after that; its criteria are
            // replaced on each click.
            if (cent1 == null)
                cent1 = new DevExpress.Xpo.XPCollection<centralStorageEngine>();
            // Only layouts stored with the current list's extension are loaded.
            cent1.Criteria = CriteriaOperator.Parse("docExt = ?", ansichtEndung);
            if (cent1.IsLoaded)
                cent1.Reload();
            else
                cent1.Load();
            foreach (centralStorageEngine ansicht in cent1)
            {
                // Each stored layout gets a new menu entry that keeps its record in Tag.
                DevExpress.XtraBars.BarButtonItem eintrag = new DevExpress.XtraBars.BarButtonItem();
                // Replace removes every occurrence of the extension text from the name, not only
                // the trailing one.
                eintrag.Caption = ansicht.DocName.Replace(ansicht.docExt, "");
                eintrag.Tag = ansicht;
                eintrag.ItemClick += ansichtLaden_ItemClick;
                barManager1.Items.Add(eintrag);
                popupMenu1.ItemLinks.Add(eintrag);
            }
            // The menu opens just below the label.
            popupMenu1.ShowPopup(lblAnsichtenLaden.PointToScreen(new System.Drawing.Point(0, lblAnsichtenLaden.Height)));
        }

        /// <summary>
        /// Restores the stored bytes into the list on the tab selected at click time.
        /// </summary>
        private void ansichtLaden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            centralStorageEngine ansicht = (centralStorageEngine)e.Item.Tag;
            using (MemoryStream stream = new MemoryStream(ansicht.doc))
            {
                aktiveListe.RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>
        /// Both handlers only show a message and change nothing.
        /// </summary>
        private void navBarItemFortschreibungen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funkionwirdueberarbeitet);
        }

        private void navBarItemFortschreibungenKandidaten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show(this, TLS_Funkionwirdueberarbeitet);
        }

        /// <summary>
        /// Writes the end date from the editor to the focused running contract and saves it.
        /// </summary>
        private void repositoryItemDateEditGueltigBisLaufendeVertraege_Validating(object sender, CancelEventArgs e)
        {
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridVerlaengerung.GetFocusedRow();
            if (t == null) return;
            var param = sender as DevExpress.XtraEditors.DateEdit;
            t.ToDate = param.DateTime;
            t.Save();
        }

        /// <summary>
        /// Saves hasConfirmedContract for the focused cancelled contract. deepLoad skips reloading
        /// contracts with this flag set.
        /// </summary>
        private void repositoryItemCheckEditVertragLiegtVorKuendigung_CheckedChanged(object sender, EventArgs e)
        {
            var param = sender as CheckEdit;
            tblTarifeTeilnehmer t = (tblTarifeTeilnehmer)gridViewKuendigung.GetFocusedRow();
            if (t == null) return;
            tblTarifeTeilnehmer x = (tblTarifeTeilnehmer)gridViewKuendigung.GetRow(gridViewKuendigung.FocusedRowHandle);
            if (x == null) return;
            if (param.Checked)
            {
                t.hasConfirmedContract = true;
                t.Save();
            }
            else
            {
                t.hasConfirmedContract = false;
                t.Save();
            }
        }
        #endregion

        /// <summary>
        /// Navigates to the attendance list module.
        /// </summary>
        private void navBarItemShowAllTNData_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DevExpress.Metro.Navigation.Navigation.GoTo<AnwesenheitsListe>(this);
        }
    }
}
