/*
 * Marks cash entries of the open-items screen paid or unpaid, splits and renumbers invoices, and
 * runs a few data checks and editors that the navigation items start. Most handlers work the same
 * way. They take the focused cashTermineWrapper from a grid and reload its tblCashTermine record
 * (Datensatz) so that values saved by other sessions are seen. They refuse when the stored state
 * forbids the change, and otherwise write the record, add a replication entry when replication is
 * switched on, call Save and copy the record back into the wrapper before redrawing rows. The
 * boolnoReload field is state shared by the check-box handlers: it is set while code changes a box
 * itself, so the CheckedChanged event raised by that change returns at once.
 */
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Data;
using Datenbank.DBAL;
using Datenbank.MySQL;
using DevExpress.Metro.Navigation;
using KursOrganizer;
using System.Security.Cryptography;
using static K3Daten.streamHelper;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Runs on each row click. It refreshes the focused wrapper from the database and lets the
        /// paid-date column be edited only when the entry is already marked paid.
        /// </summary>
        private void gridOP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            cashTermineWrapper loadedCashtermin = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (loadedCashtermin == null) return;

            // Reload pulls current database values into the record, and updateCashTerminToWrapper
            // then copies them into the wrapper the grid shows; without both steps the row would
            // keep stale values.
            XpoDefault.Session.Reload(loadedCashtermin.Datensatz);
            K3Daten.Data.CashLoaders.updateCashTerminToWrapper(loadedCashtermin, loadedCashtermin.Datensatz);

            if (loadedCashtermin.isProcessedCashTermine)
                colBezahltAm.OptionsColumn.AllowEdit = true;
            else
                colBezahltAm.OptionsColumn.AllowEdit = false;

            // Only the clicked row is redrawn, which is enough to show the reloaded values and the
            // changed edit flag.
            this.gridOP.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// Walks every loaded cash entry and every row of the VAT detail table read from it,
        /// collecting one line per suspicious row with the entry's group number and participant
        /// name; all lines are shown in one message box, which is empty when nothing was found.
        /// </summary>
        private void navBarItemKonsistenzcheck_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string resultsInformation = string.Empty;
            foreach (var cashTermin in K3Daten.Data.CashLoaders.Instance().xpCashTermine)
            {
                var details = cashTermin.getUmsatzsteuerDetailBetraegeFromString();
                foreach (DataRow row in details.Rows)
                {
                    try
                    {
                        // Example: a row with NettoBetrag 250 on an entry that is not voided adds
                        // a line, while 150 adds nothing; an entry with two such rows gets two
                        // lines.
                        var betrag = Convert.ToDecimal(row["NettoBetrag"].ToString());
                        if (betrag > 200 && !cashTermin.entwertet)
                            resultsInformation +=
                                string.Format(TLS_FehlerhafteUnsatzsteuerdaten,
                                cashTermin.GroupForSummaryInt.ToString(),
                                cashTermin.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName)
                                + Environment.NewLine;
                    }
                    catch
                    {
                        // A row whose amount cannot be converted is reported here whatever the
                        // entry's voided state.
                        resultsInformation +=
                                string.Format(TLS_FehlerhafteUnsatzsteuerdaten,
                                cashTermin.GroupForSummaryInt.ToString(),
                                cashTermin.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName)
                                + Environment.NewLine;
                    }
                }
            }

            XtraMessageBox.Show(this, resultsInformation);
        }

        /// <summary>
        /// Takes the focused entry out of its collective invoice (all entries sharing its
        /// GroupForSummaryInt) by giving it a new invoice number, then moves that participant's
        /// course bookings from the old number to the new one.
        /// </summary>
        private void navBarItemSammelrechungssplit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Tab 0 is the invoice list, the only one these entries come from.
            if (this.tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_FunktionnurfuerRechnungenzurVerfuegung);
                return;
            }

            cashTermineWrapper ds = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (ds == null) return;
            // Reloading first makes the accounting check below use the stored state rather than
            // what the grid loaded earlier.
            procHelper.reloadCashtermin(ds);

            if (ds.inBuchhaltungUebertragen)
            {
                XtraMessageBox.Show(this, TLS_Bearbeitungnichtmoeglich);
                return;
            }

            // The query is deferred; the list built next keeps the group members as they were
            // before renumbering, so the reload loop at the end still finds the entry that leaves
            // the group.
            var items = from c in K3Daten.Data.CashLoaders.Instance().cashWrapperList
                        where c.GroupForSummaryInt == ds.GroupForSummaryInt
                        select c;

            List<cashTermineWrapper> itemsForReloading = new List<cashTermineWrapper>();
            itemsForReloading.AddRange(items.ToList());

            // A group with one member is not a collective invoice. Example: group 4711 holding
            // entries A and B gives a count of 2 and goes on, while A alone is refused.
            if (items.Count() == 1)
            {
                XtraMessageBox.Show(this, TLS_AuswahlentsprichtkeinerSammelrechnung);

                return;
            }


            // The old number is kept because the course bookings still reference it after the
            // entry gets its new number.
            int alteNr = ds.GroupForSummaryInt;
            if (XtraMessageBox.Show(this,
                string.Format(TLS_Eintragwirklichextrahieren, ds.DislplayNameKunde, ds.GroupForSummaryInt),
                TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int newNumber = K3Daten.HelperClassStreamHelper.CashNummernCheck(0, 0, null);
                // With extended number generation the call receives the two-digit year of the
                // tariff's start date as an int (for example "07" becomes 7) and the client
                // address ID; otherwise it receives zeros.
                if (!publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung)
                    newNumber = K3Daten.HelperClassStreamHelper.CashNummernCheck(0, 0, null);
                else
                {
                    int auftraggeberTNID = ds.VeranstalterAdresseTNID;
                    newNumber = K3Daten.HelperClassStreamHelper.CashNummernCheck(Convert.ToInt32(ds.Datensatz.ReferenzTeilnehmerTarif.FromDate.ToString("yy")), auftraggeberTNID, null);
                }

                // Both the wrapper and the record take the new number, so the grid shows it even
                // before the reload at the end.
                ds.GroupForSummaryInt = newNumber;
                ds.Datensatz.GroupForSummaryInt = newNumber;
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, ds.Datensatz.repGuid);
                }
                ds.Datensatz.Save();

                XtraMessageBox.Show(this, TLS_NeueRechnungsnummer + newNumber.ToString());

                // Bookings are matched by the old number as a string and by the participant's
                // TNID, so other participants of the old collective invoice keep their number.
                var query = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                var records = from c in query
                              where c.AbrechnungsIDRechnung == alteNr.ToString()
                              && c.RefIDtblTeilnehmer.TNID == ds.TNID
                              select c;

                foreach (var item in records)
                {
                    item.AbrechnungsIDRechnung = newNumber.ToString();
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.geaendert, item.repGuid);
                    }
                    item.Save();
                }

                // Every former group member is reloaded and its row redrawn; LocateByValue returns
                // int.MinValue when the entry is not in the current view, and then no row is
                // refreshed.
                foreach (var item in itemsForReloading)
                {
                    XpoDefault.Session.Reload(item.Datensatz);
                    K3Daten.Data.CashLoaders.updateCashTerminToWrapper(item, item.Datensatz);
                    int position = this.gridOP.LocateByValue("AutoIDCashTermin", item.AutoIDCashTermin);
                    if (position != int.MinValue)
                        this.gridOP.RefreshRow(position);
                }
            }
        }

        /// <summary>
        /// Plain split, in which the split-off part becomes a new invoice.
        /// </summary>
        private void navBarItemRESplit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            rechnungTeilen(false);
        }

        private void navBarItemTeilGutschrift_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            rechnungTeilen(true);
        }

        /// <summary>
        /// Splits the focused invoice entry in the split dialog: part of its amount goes to a new
        /// entry, an invoice or, with gutschriftsModus, a credit note. Paid, SEPA-transferred and
        /// accounted entries cannot be split.
        /// </summary>
        private void rechnungTeilen(bool gutschriftsModus)
        {
            // Tab 0 holds the invoices; on any other tab only a message is shown.
            if (this.tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_FunktionnurfuerRechnungenzurVerfuegung);
                return;
            }
            cashTermineWrapper eintrag = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (eintrag == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                return;
            }
            // Reloading before the checks means paid, SEPA and accounting flags set by other users
            // since the grid loaded also block the split.
            procHelper.reloadCashtermin(eintrag);
            if (eintrag.isProcessedCashTermine || eintrag.isSEPAProcessed)
            {
                XtraMessageBox.Show(this, TLS_Zahlungenkoennennichtveraendertwerden);
                return;
            }
            if (eintrag.inBuchhaltungUebertragen)
            {
                XtraMessageBox.Show(this, TLS_RechnungbereitsandieBuchhaltunguebergeben);
                return;
            }

            using (Rechungssplitt split = new Rechungssplitt())
            {
                split.loadForm(eintrag, gutschriftsModus, this);
                split.ShowDialog(this);
                // Reloads after the dialog closes so the wrapper shows whatever was saved while
                // the dialog was open.
                procHelper.reloadCashtermin(eintrag);
                // The dialog writes the split-off part as a new entry, which joins the lists.
                tblCashTermine neuerEintrag = split.neuerDSID > 0 ? dbLookUp.getCashTerminByID(split.neuerDSID) : null;
                // A neuerDSID of zero or less means no new entry was saved; the Any check keeps a
                // wrapper from being added twice when the entry is already in the shared list.
                if (neuerEintrag != null && !K3Daten.Data.CashLoaders.Instance().cashWrapperList.Any(c => c.AutoIDCashTermin == neuerEintrag.AutoIDCashTermin))
                    K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(K3Daten.Data.CashLoaders.copyCashTerminToWrapper(new cashTermineWrapper(), neuerEintrag));
            }
            // Runs after every dialog, whether or not it created an entry.
            refreshGridData();
        }

        /// <summary>
        /// The paid box of the invoice grid. Ticking marks the focused entry paid today, by cash or
        /// by bank statement, offers the same for the other open entries of its invoice and offers
        /// to delete its open reminders. Unticking sets it back to unpaid after asking. Entries
        /// transferred to accounting, SEPA debits still waiting for their file and entries with
        /// booked partial payments are refused.
        /// </summary>
        private void repBezahlt_CheckedChanged(object sender, EventArgs e)
        {
            // Set while this handler resets the box itself.
            if (boolnoReload) return;

            // The sender is the in-place check editor, so edit.Checked is the value the user just
            // chose, while cash holds the stored state after the reload.
            CheckEdit edit = (CheckEdit)sender;
            cashTermineWrapper eintrag = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (eintrag == null) return;
            procHelper.reloadCashtermin(eintrag);
            tblCashTermine cash = eintrag.Datensatz;
            if (cash == null) return;

            // Null means go ahead, an empty string means reset the box without a message, and any
            // other text is shown as the reason for refusing; the first matching condition below
            // wins.
            string ablehnung = null;
            if (cash.inBuchhaltungUebertragen || cash.inBuchhaltungUebertragenKasse)
                ablehnung = TLS_EintragwurdebereitsindieBuchhaltunguebertragen;
            else if (edit.Checked && cash.isProcessedCashTermine)
                ablehnung = TLS_AndererNutzerhatDatensatzmarkiert;
            else if (!edit.Checked && !cash.isProcessedCashTermine)
                ablehnung = TLS_AndererNutzerhatDatensatzalsnichtbezahltmarkiert;
            else if (edit.Checked && !cash.isSEPAProcessed && CHelperClasses.getZahlungsmethode(cash.Zahlart)?.isSEPABased == true)
                ablehnung = TLS_EintragalsSEPAZahlungmarkiert;
            else if (!edit.Checked && cash.getPaymentAmountStatusList(cash.paymentAmountStatus).Data.Count > 0)
                ablehnung = TLS_Teilzahlungenverbucht;
            // The confirmation is asked only when unticking and no refusal applies; answering No
            // sets the empty refusal so the box silently goes back to ticked.
            if (ablehnung == null && !edit.Checked && XtraMessageBox.Show(this, TLS_Datensatzalsnichtbezahltmarkieren, TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.No)
                ablehnung = string.Empty;
            if (ablehnung != null)
            {
                if (ablehnung.Length > 0) XtraMessageBox.Show(this, ablehnung);
                // Changing the box fires this handler again; the flag makes that call return
                // before it reads anything. The box takes the stored paid state, so the grid
                // matches the database again.
                boolnoReload = true;
                edit.Checked = cash.isProcessedCashTermine;
                boolnoReload = false;
                gridOP.RefreshRow(gridOP.FocusedRowHandle);
                return;
            }

            // The focused entry is always written; when ticking, the other open entries of its
            // invoice may join it.
            List<cashTermineWrapper> eintraege = new List<cashTermineWrapper> { eintrag };
            string vorgang = string.Empty;
            // When unticking, the process ID stays empty and the focused entry's own account is
            // written back unchanged.
            string konto = cash.KontonummerBankabgleich;
            if (edit.Checked)
            {
                // Only other unpaid entries of the same group count, and group 0 is excluded so
                // entries outside a collective invoice are never pulled in. Example: an entry in
                // group 12 with two unpaid siblings leads, after Yes, to all three being marked
                // paid.
                List<cashTermineWrapper> weitere = cashREList.Where(c => c != eintrag && c.GroupForSummaryInt > 0 && c.GroupForSummaryInt == eintrag.GroupForSummaryInt && !c.isProcessedCashTermine).ToList();
                if (weitere.Count > 0 && XtraMessageBox.Show(this, TLS_WeitereEinraegeliegenvor, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    eintraege.AddRange(weitere);

                // A cash payment may name the account that took the money; every other payment is
                // matched against the company account.
                vorgang = "manuell - Abgleich Kontoauszug";
                konto = PropertiesClass.KontonummerDesUnternehmens;
                if (cash.Barzahlung)
                {
                    vorgang = "manuell - Kasse";
                    konto = cash.KontonummerBankabgleich;
                    List<string> konten = HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
                    // The account question appears only when the settings list holds accounts.
                    // Choosing the cash item stores an empty account, and cancelling keeps the
                    // entry's current account.
                    if (konten.Count > 0)
                    {
                        using (DropDownDecision kontoAuswahl = new DropDownDecision())
                        {
                            kontoAuswahl.comboList.AddRange(konten);
                            kontoAuswahl.comboList.Add(TLS_Bargeld);
                            kontoAuswahl.loadForm();
                            kontoAuswahl.Text = TLS_Kontoauswaehlen;
                            if (kontoAuswahl.ShowDialog(this) == DialogResult.OK)
                                konto = kontoAuswahl.selectedValue == TLS_Bargeld ? string.Empty : kontoAuswahl.selectedValue;
                        }
                    }
                }
            }

            foreach (cashTermineWrapper zeile in eintraege)
            {
                // Each entry is reloaded right before it is written, just as the focused one was
                // before the checks.
                procHelper.reloadCashtermin(zeile);
                zeile.Datensatz.isProcessedCashTermine = edit.Checked;
                // DateTime.MinValue stands for no paid date when unticking; the manual flag
                // follows the box as well.
                zeile.Datensatz.bezahltAm = edit.Checked ? DateTime.Today : DateTime.MinValue;
                zeile.Datensatz.paymentManuallyDocumented = edit.Checked;
                zeile.Datensatz.ProcessIDCashTermine = vorgang;
                zeile.Datensatz.KontonummerBankabgleich = konto;
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, zeile.Datensatz.repGuid);
                }
                zeile.Datensatz.Save();
                K3Daten.Data.CashLoaders.updateCashTerminToWrapper(zeile, zeile.Datensatz);
            }

            // Open reminders of a paid invoice can go; the user keeps them to book collected fees.
            List<cashTermineWrapper> mahnungen = cashMahnungen.Where(c => edit.Checked && !c.isProcessedCashTermine && eintraege.Any(r => r.AutoIDCashTermin == c.UrsprungsIDMahnung)).ToList();
            if (mahnungen.Count > 0 && XtraMessageBox.Show(this, TLS_Mahnungenloeschen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (cashTermineWrapper mahnung in mahnungen)
                {
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geloescht, mahnung.Datensatz.repGuid);
                    }
                    // Each reminder leaves both the shared list and the reminder list before all
                    // their records are deleted in one Delete call, and the reminder grid is then
                    // redrawn.
                    K3Daten.Data.CashLoaders.Instance().cashWrapperList.Remove(mahnung);
                    cashMahnungen.Remove(mahnung);
                }
                XpoDefault.Session.Delete(mahnungen.Select(m => m.Datensatz).ToList());
                gridControlMahnungen.RefreshDataSource();
            }

            // The paid-date column stays editable only while the focused entry is paid.
            colBezahltAm.OptionsColumn.AllowEdit = eintrag.isProcessedCashTermine;
            gridOP.RefreshData();
        }

        /// <summary>
        /// Opens its own session on a separate MySQL database and compares its cash entries with
        /// the entries of the default session, matched by repGuid. When the discounts differ and
        /// the incoming entry has discount text, the discount is copied into the default-session
        /// record and counted; the count is shown afterwards.
        /// </summary>
        private void navBarItemKonsistenzRechnungen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CMySQL mysqlDatenbank = new CMySQL("127.0.0.1", "knvorust", "root", "<password>", string.Empty, "3306");
            string myConnectionString = MySqlConnectionProvider.GetConnectionString("127.0.0.1", "root", "<password>", "knvorust");
            Session session = new Session(mysqlDatenbank.dbSessionDL());

            var cashQuery = new XPCollection<tblCashTermine>(session);  
            // Without a session argument this XPCollection uses the default session, so it holds
            // the cash entries of the main database.
            var cashProcessed = new XPCollection<tblCashTermine>();

            int iCount = 0;

            foreach (tblCashTermine item in cashQuery)
            {
                // Each incoming entry is searched for by repGuid; when no entry matches, nothing
                // happens. Example: incoming Rabatt 10 with text against a stored Rabatt 0 copies
                // 10 and raises the count to 1.
                var exists = (from c in cashProcessed where c.repGuid == item.repGuid select c).FirstOrDefault();
                if (exists != null) 
                {
                    if (exists.Rabatt != item.Rabatt && !(string.IsNullOrEmpty(item.RabattText)))
                    {
                        iCount++;
                        exists.Rabatt = item.Rabatt;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, exists.repGuid);
                        }
                        exists.Save();
                    }
                }

            }
            XtraMessageBox.Show(iCount.ToString());

            var query = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            DateTime dt = DateTime.Parse("01.10.2012").Date;
            // Lists tariff bookings created after a fixed cutoff whose tariff is not a discount
            // card.
            var records = from c in query
                          where c.dateCreate > dt
                          && c.RefIDToTarif.RabattkarteGet == false
                          select c;
            string sListe = string.Empty;
            foreach (var teilnehmer in records)
            {
                // A booking is listed only when it has no cash entries, its tariff is not defined
                // by a course and it carries no course GUID; each line holds the booking ID,
                // participant name and tariff description separated by tabs.
                if (teilnehmer.gebuchteTarifeDesTeilnehmerCashTermine.Count == 0)
                {
                    if (!teilnehmer.RefIDToTarif.AsDefinedByCourse && teilnehmer.GuidIDFromCourse == null)
                        sListe += "Buchungsvertrag: + " + teilnehmer.AutoIDNMTeilnehmerTarife.ToString() + "\t - " + teilnehmer.RefToTeilnehmer.DisplayName + "\t - " + teilnehmer.RefIDToTarif.Description + Environment.NewLine;

                }
            }

            // WriteAllText replaces the file's content on each run.
            System.IO.File.WriteAllText(@"C:\WriteText.txt", sListe);
                     

            collectFamilienrabatte();
        }

        private void navBarItemShowExtraForm_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the consistency check form modally, with this control as owner.
            frmKonsistenzCheck kc = new frmKonsistenzCheck();

            kc.ShowDialog(this);

        }

        /// <summary>
        /// Reworks the focused credit note; it works only on tab 1, the credit list.
        /// </summary>
        private void navBarItemGutschriftUeberarbeiten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (this.tabbedControlGroupAlleListen.SelectedTabPageIndex != 1)
            {
                XtraMessageBox.Show(this, TLS_FunktionnurfuerGutschriftenzurVerfuegung);
                return;
            }

            cashTermineWrapper gutschrift = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            if (gutschrift == null)
                return;

            // Credits of personnel-billing tariffs open the personnel billing check in revision
            // mode for the credit group. The client's TNID is passed only when
            // RestTermineKundenabrechnung is null.
            if (gutschrift.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isPersonalabrechnung)
            {
                if (gutschrift.Datensatz.RestTermineKundenabrechnung != null)
                {
                    using (PruefungPersonalAbrechnung ppa = new PruefungPersonalAbrechnung(gutschrift.GroupForGutschrift))
                    {
                        ppa.setUeberarbeitungsmodus();
                        ppa.ShowDialog(this);
                    }
                }
                else
                {
                    using (PruefungPersonalAbrechnung ppa = new PruefungPersonalAbrechnung(gutschrift.GroupForGutschrift, gutschrift.BestellerTNID))
                    {
                        ppa.setUeberarbeitungsmodus();
                        ppa.ShowDialog(this);
                    }
                }

            }


            else
            {
                // Every other credit goes to the general editor for payment records, typed as a
                // credit note.
                ctlOffenePostenBuchen.belegart belegart = ctlOffenePostenBuchen.belegart.Gutschrift;
                changeZahlungsdatensatz(belegart);
            }
        }

        private void repositoryItemImageComboBoxShowHintNotiz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts only to the column whose field name equals TLS_MessageBoxTitleH, and only for
        /// entries whose Hinweis is above zero. The notes dialog opens for that entry, and on OK
        /// the grid focuses the entry whose ID the dialog returns.
        /// </summary>
        private void gridOP_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == TranslationStrings.TLS_MessageBoxTitleH)
            {
                cashTermineWrapper termin = (cashTermineWrapper)this.gridOP.GetRow(this.gridOP.FocusedRowHandle);
                if (termin == null) return;
                if (termin.Hinweis > 0)
                {
                    List<int> DatensaetzListe = new List<int>();
                    DatensaetzListe.Add(termin.AutoIDCashTermin);
                    using (centralNotizen cn = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, true, termin.AutoIDCashTermin, true))
                    {
                        if (cn.ShowDialog(this) == DialogResult.OK)
                        {
                            // Row handles 0 to RowCount - 1 are scanned and the first match is
                            // focused; without a match the focus stays where it was.
                            for (int i = 0; i < this.gridOP.RowCount; i++)
                            {
                                cashTermineWrapper useableTermin = (cashTermineWrapper)this.gridOP.GetRow(i);
                                if (useableTermin.AutoIDCashTermin == cn.DatensatzRueckgabe)
                                {
                                    this.gridOP.FocusedRowHandle = i;
                                    break;
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The paid box of the reminder grid. Ticking marks the reminder paid and, when it stems
        /// from an invoice, marks that invoice paid too and closes its partial payments with a
        /// remainder; unticking sets both back to unpaid after asking.
        /// </summary>
        private void repositoryItemCheckEditMahnungBezahlt_CheckedChanged(object sender, EventArgs e)
        {
            if (boolnoReload) return;

            // As in the invoice grid, the sender's Checked is the new value and cash holds the
            // reloaded stored state.
            CheckEdit edit = (CheckEdit)sender;

            cashTermineWrapper dataRow = (cashTermineWrapper)gridViewMahnungen.GetFocusedRow();
            if (dataRow == null) return;
            procHelper.reloadCashtermin(dataRow);

            tblCashTermine cash = dataRow.Datensatz;
            if (cash == null) return;

            if (edit.Checked && cash.isProcessedCashTermine)
            {
                XtraMessageBox.Show(this, TLS_AndererNutzerhatDatensatzalsbezahltmarkiert);
                return;
            }

            if (!edit.Checked && !cash.isProcessedCashTermine)
            {
                XtraMessageBox.Show(this, TLS_Nichtbezahltmarkiert);
                return;
            }

            if (edit.Checked)
            {
                // The group size is counted over the whole shared list, so it includes the invoice
                // the reminder belongs to.
                var items = from c in K3Daten.Data.CashLoaders.Instance().cashWrapperList
                            where c.GroupForSummaryInt == cash.GroupForSummaryInt
                            select c;
                
                // Example: a reminder in group 31 whose invoice is also in group 31 gives a count
                // of 2 and opens the payment receipt dialog. After OK, the data source and both
                // grids are refreshed and the rest of this handler is skipped.
                if (items.Count() > 1)
                {
                    //Hier den Zahleingang extra buchen lassen
                    using (MITETOR.helperForms.frmReceiptOfPayment rop = new helperForms.frmReceiptOfPayment(cash.GroupForSummaryInt))
                    {
                        if (rop.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                        {
                            edit.Checked = false;
                            return;
                        }
                        handleDataSource();
                        genewr.RefreshDataSource();
                        gridControlMahnungen.RefreshDataSource();
                        return;

                    }
                }

                // Answering No resets the box to unticked under the flag.
                if (XtraMessageBox.Show(this, TLS_Rechnungseintragalsbezahltmarkieren, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!String.IsNullOrEmpty(cash.UrsprungsIDMahnung)) //Dann wird Konto von der Mahnung ins Ursprungskonto zurückgebucht..
                    {
                        string useAccoutNumber = string.Empty;
                        // An account is asked for only when the settings list holds accounts and
                        // the wrapper has none. Choosing cash leaves the account empty, and
                        // cancelling unticks the box and stops. When the wrapper already has an
                        // account, the company account is used; when the list is empty, the
                        // account stays empty.
                        List<string> listkontonummern = K3Daten.HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);

                        if (listkontonummern.Count > 0)
                        {
                            if (String.IsNullOrEmpty(dataRow.KontonummerKontoabgleich))
                            {
                                string selectedKonto = string.Empty;
                                using (DropDownDecision dd = new DropDownDecision())
                                {
                                    dd.comboList.AddRange(listkontonummern);
                                    dd.comboList.Add(TLS_Bargeld);
                                    dd.loadForm();
                                    dd.Text = TLS_UrsprungsrechnungKonto;
                                    if (dd.ShowDialog(this) == DialogResult.OK)
                                    {
                                        selectedKonto = dd.selectedValue;
                                        if (selectedKonto == TLS_Bargeld)
                                        {
                                            //nichts zu tun
                                        }
                                        else
                                        {
                                            useAccoutNumber = selectedKonto;
                                        }

                                    }
                                    else
                                    {
                                        boolnoReload = true;
                                        edit.Checked = false; //an der auswahl wurde nicht gefüllt
                                        boolnoReload = false;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                useAccoutNumber = PropertiesClass.KontonummerDesUnternehmens;
                            }
                        }
                        cash.ProcessIDCashTermine = "manuell - durch Zahlungseingang";
                        // UrsprungsIDMahnung must hold an integer ID here, since Convert.ToInt32
                        // throws on other text; an ID not found in the shared list skips the
                        // invoice update.
                        int ursprungsAutoID = Convert.ToInt32(cash.UrsprungsIDMahnung);
                        var row = (from c in
                                       K3Daten.Data.CashLoaders.Instance().cashWrapperList
                                   where c.AutoIDCashTermin == ursprungsAutoID
                                   select c).FirstOrDefault();
                        if (row != null)
                        {
                            procHelper.reloadCashtermin(row);
                            row.Datensatz.isProcessedCashTermine = true;
                            row.Datensatz.bezahltAm = DateTime.Today;
                            row.isProcessedCashTermine = true;
                            row.bezahltAm = DateTime.Today;

                            //es wird überprüft, ob die Zahlung schon stückchenweise gebucht wurde. Falls noch ein Rest vorhanden ist, so wird dieser aufgelöst und abgebucht
                            //In der Stufe der Bearbeitung wird das alles auf Stufe des Datensatzes selber durgeführt 

                            CPaymentAmountStatusList PAsList = row.Datensatz.getPaymentAmountStatusList(row.Datensatz.paymentAmountStatus);
                            if (PAsList.Data.Count > 0)
                            {
                                // Example: CashBetrag 120 with partial payments totalling 80 adds
                                // a "Restzahlung" entry of 40. Its account is the invoice's
                                // account before the next step replaces it.
                                decimal restBetrag = row.Datensatz.CashBetrag - PAsList.totalPayedAmount;
                                paymentAmountStatus pa = new paymentAmountStatus()
                                {
                                    additionalDescription = "Restzahlung",
                                    dateOfPayment = DateTime.Now,
                                    documentationByUser = Datenbank.Login.frm_login.Instance().User,
                                    isTransferedToAccounting = false,
                                    payedAmount = restBetrag,
                                    usedAccount =  row.Datensatz.KontonummerBankabgleich,

                                };
                                PAsList.Data.Add(pa);
                                row.Datensatz.setPaymentAmountStatusList(PAsList);

                            }

                            // The invoice's account is set after the remainder is recorded, so the
                            // remainder keeps the old account.
                            row.Datensatz.KontonummerBankabgleich = useAccoutNumber;
                            row.KontonummerKontoabgleich = useAccoutNumber;
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, row.Datensatz.repGuid);
                            }
                            row.Datensatz.Save();
                            genewr.RefreshDataSource();
                        }

                    }
                    // This first save makes the reminder paid in the database; the account and
                    // process fields set below are stored by the second Save at the end.
                    dataRow.Datensatz.isProcessedCashTermine = true;
                    dataRow.Datensatz.bezahltAm = DateTime.Today;
                    dataRow.isProcessedCashTermine = true;
                    dataRow.bezahltAm = DateTime.Today;
                    dataRow.Datensatz.Save();
                }
                else
                {
                    boolnoReload = true;
                    edit.Checked = false;
                    boolnoReload = false;
                    return;
                }

                // For cash payments the choice adds the company account and the cash item to the
                // settings list. Choosing cash keeps the current account, and cancelling keeps it
                // as well. When the wrapper already has an account, the company account is written
                // instead.
                if (cash.Barzahlung)
                {
                    List<string> listkBar = K3Daten.HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);

                    if (listkBar.Count > 0)
                    {
                        if (String.IsNullOrEmpty(dataRow.KontonummerKontoabgleich))
                        {
                            string selectedKontoBar = string.Empty;
                            using (DropDownDecision dd = new DropDownDecision())
                            {
                                dd.comboList.AddRange(listkBar);
                                dd.comboList.Add(PropertiesClass.KontonummerDesUnternehmens);
                                dd.comboList.Add(TLS_Bargeld);
                                dd.loadForm();
                                dd.Text = TLS_KontoMahnung;
                                if (dd.ShowDialog(this) == DialogResult.OK)
                                {
                                    selectedKontoBar = dd.selectedValue;
                                    if (selectedKontoBar == TLS_Bargeld)
                                    {
                                        //nichts zu tun
                                    }
                                    else
                                    {
                                        dataRow.Datensatz.KontonummerBankabgleich = selectedKontoBar;
                                        dataRow.KontonummerKontoabgleich = selectedKontoBar;
                                        cash.KontonummerBankabgleich = selectedKontoBar;
                                        dataRow.KontonummerKontoabgleich = selectedKontoBar;
                                    }

                                }
                            }
                        }
                        else
                        {
                            dataRow.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                            dataRow.Datensatz.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                            dataRow.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                        }
                    }
                    dataRow.Datensatz.ProcessIDCashTermine = "manuell - Kasse";
                    dataRow.ProcessIDCashTermine = "manuell - Kasse";

                }
                else
                {
                    // Payments that are not cash are always booked as bank statement matches
                    // against the company account.
                    dataRow.Datensatz.ProcessIDCashTermine = "manuell - Abgleich Kontoauszug";
                    dataRow.ProcessIDCashTermine = "manuell - Abgleich Kontoauszug";
                    dataRow.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                    dataRow.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                    dataRow.Datensatz.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;

                }

                // The reminder's own remainder is worked out after its account is set, so the
                // entry records the chosen account. The same example of 120 less 80 gives 40.
                CPaymentAmountStatusList PAsListMahnung = dataRow.Datensatz.getPaymentAmountStatusList(dataRow.Datensatz.paymentAmountStatus);
                if (PAsListMahnung.Data.Count > 0)
                {
                    decimal restBetrag = dataRow.Datensatz.CashBetrag - PAsListMahnung.totalPayedAmount;
                    paymentAmountStatus pa = new paymentAmountStatus();
                    pa.additionalDescription = "Restzahlung";
                    pa.dateOfPayment = DateTime.Now;
                    pa.documentationByUser = Datenbank.Login.frm_login.Instance().User;
                    pa.isTransferedToAccounting = false;
                    pa.payedAmount = restBetrag;
                    pa.usedAccount = dataRow.Datensatz.KontonummerBankabgleich;
                    PAsListMahnung.Data.Add(pa);
                    dataRow.Datensatz.setPaymentAmountStatusList(PAsListMahnung);
                }

                dataRow.Datensatz.isProcessedCashTermine = true;
                dataRow.Datensatz.bezahltAm = DateTime.Today;
                dataRow.isProcessedCashTermine = true;
                dataRow.bezahltAm = DateTime.Today;
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, dataRow.Datensatz.repGuid);
                }
                dataRow.Datensatz.Save();
            }
            else
            {
                // Unticking asks first; answering No ticks the box again under the flag.
                if (XtraMessageBox.Show(this, TLS_Rechnungalsnichtbezahltmarkieren, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //eine Abbuchung bei der Mahnung kann nur erfolgen, wenn jede Ursprüngsrechnung entfernt wird!!
                    if (!String.IsNullOrEmpty(cash.UrsprungsIDMahnung))
                    {
                        // As when ticking, the origin ID must be an integer; the invoice is reset
                        // only when it is found in the shared list.
                        int ursprungsAutoID = Convert.ToInt32(cash.UrsprungsIDMahnung);
                        var row = (from c in
                                       K3Daten.Data.CashLoaders.Instance().cashWrapperList
                                   where c.AutoIDCashTermin == ursprungsAutoID
                                   select c).FirstOrDefault();
                        if (row != null)
                        {
                            procHelper.reloadCashtermin(row);
                            row.Datensatz.isProcessedCashTermine = false;
                            row.Datensatz.bezahltAm = DateTime.MinValue;
                            row.isProcessedCashTermine = false;
                            row.bezahltAm = DateTime.MinValue;
                            // On this branch only the invoice's manual flag is set; the reminder's
                            // own flag is left as it is.
                            row.Datensatz.paymentManuallyDocumented = true; //Wird gebraucht, wenn anschließend "Abgleich Kontoauszug" gemacht wird - sonst würde die in der peerEventTableModified Funktion wieder als bezahlt gesetzt werden ..
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, row.Datensatz.repGuid);
                            }
                            row.Datensatz.Save();
                            genewr.RefreshDataSource();
                        }

                        dataRow.Datensatz.isProcessedCashTermine = false;
                        dataRow.Datensatz.bezahltAm = DateTime.MinValue;
                        dataRow.isProcessedCashTermine = false;
                        dataRow.bezahltAm = DateTime.MinValue;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, dataRow.Datensatz.repGuid);
                        }
                        dataRow.Datensatz.Save();
                    }
                    else
                    {
                        dataRow.Datensatz.isProcessedCashTermine = false;
                        dataRow.Datensatz.bezahltAm = DateTime.MinValue;
                        dataRow.isProcessedCashTermine = false;
                        dataRow.bezahltAm = DateTime.MinValue;
                        dataRow.Datensatz.paymentManuallyDocumented = false; //dieser Wert muss auf jeden Fall zurückgesetzt werden, sonst wird Abgleich Kontoauszug nicht funktionieren
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, dataRow.Datensatz.repGuid);
                        }
                        dataRow.Datensatz.Save();
                    }
                }
                else
                {
                    boolnoReload = true;
                    edit.Checked = true;
                    boolnoReload = false;
                }
            }



        }

        /// <summary>
        /// Builds the documents and e-mails for whichever of the invoice or credit tabs is
        /// selected; on any other tab nothing happens.
        /// </summary>
        private void navBarItemREHauptformularPerEmail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (this.tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
                createInvoiceDocumentsAndEMail();

            if (this.tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
                createGutschriftenDocumentsAndEMail();

         }
    }
}
