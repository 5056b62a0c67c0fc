/*
 * These handlers serve the ribbon buttons, menu items and grid events of a user control that edits
 * participant and address master records. Most of them take the current selection from
 * selectedParticipant, selectedTeilnehmer() or a focused grid row, then change XPO persistent
 * objects and save them. Before a save they record a replication entry whenever
 * globWerte.nutzeReplikation is set. Afterwards they refresh the affected grid or detail view.
 * Other state they share includes dataStatus, the teilFuerUnterEintrag/untereintrag pair read by
 * newParticipant, and the globText settings the text editor reads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Metro.Navigation;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraBars;
using MITETOR.classes;
using DevExpress.XtraLayout;

using K3Daten;
using K3Daten.Data;
using LocalisationStrings = CLokalisierung.LocalisationStrings;
using System.Drawing;
using DevExpress.XtraEditors.Camera;
using System.ComponentModel;
using MITETOR.Word;

namespace MITETOR.ParticipantsExtensions {
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivateStammaten, IObserver {

        /// <summary>
        /// Deletes the stored document behind the focused row of the documents grid, then rebuilds
        /// that grid for the selected participant. If the focused row is not a
        /// customerDocumentsRepresentation, o stays null and nothing happens.
        /// </summary>
        private void löschenToolStripMenuItem3_Click(object sender, EventArgs e) {
            customerDocumentsRepresentation o = null;
            if (gridDocs.GetRow(gridDocs.FocusedRowHandle) is customerDocumentsRepresentation) {
                o = ((customerDocumentsRepresentation)gridDocs.GetRow(gridDocs.FocusedRowHandle));
            }
            if (o == null) {
                return;
            }
            else {
                // Rows that came from IMAP have no stored document here, so they are refused with
                // a message before any lookup.
                if (o.isFromIMAP) {
                    XtraMessageBox.Show(this, TLS_EmailsloeschenFehler);
                    return;
                }

                // The stored record is fetched by internID so the confirmation can show its
                // DocName. Answering No ends the handler before anything is changed.
                centralGeneratedDocuments eintrag = dbLookUp.getDocumentByID(o.internID);
                if (XtraMessageBox.Show(this, string.Format(TLS_Dokumentwirklichloeschen, eintrag.DocName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;


                // The record is first taken out of the participant's document collection and then
                // deleted through XpoDefault.Session.
                tblTeilnehmer tnr = selectedParticipant;
                tnr.TeilnehmerGeneratedDocuments.Remove(eintrag);
                XpoDefault.Session.Delete(eintrag);


                // The participant's address is gathered from every GlobalEMailCollector.
                // TryGetValue leaves tempMail null when the participant is absent, and the
                // IsNullOrEmpty check drops that case.
                List<string> allEmails = new List<string>();
                List<customerDocumentsRepresentation> representations = new List<customerDocumentsRepresentation>();

                // Updates are suspended and the data source is cleared, so the grid does not
                // redraw halfway through rebuilding its list.
                this.dGVDocs.BeginUpdate();
                dGVDocs.DataSource = null;
                List<customerDocumentsRepresentation> tempData = new List<customerDocumentsRepresentation>();
                foreach (GlobalEMailCollector glb in GlobalEMailCollectorList.allEMailsList) {
                    string tempMail = string.Empty;
                    glb.mailingList.TryGetValue(tnr, out tempMail);
                    if (!string.IsNullOrEmpty(tempMail)) allEmails.Add(tempMail);
                }
                // The list is rebuilt from data.getCustomerDocuments. The deleted record is
                // therefore gone from the new list without being removed from the old one by hand.
                tempData.AddRange(data.getCustomerDocuments(tnr, allEmails, true));
                dGVDocs.DataSource = tempData;
                dGVDocs.EndUpdate();
                dGVDocs.RefreshDataSource();

            }

        }

        /// <summary>
        /// Switches the participant list back to single-row selection.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e) {
            customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = false;
        }

        /// <summary>
        /// Reloads the participant collection from the database. The grid is refreshed afterwards
        /// so it shows the reloaded objects.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e) {

            data.xpTeilnehmerIntern.Reload();
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
        }

        /// <summary>
        /// Only acts when the setting is beimNeuanlegenAusButtonSetzen; under any other setting the
        /// button does nothing. The participant is fetched again by TNID through dbLookUp, and that
        /// fetched object is the one changed and saved.
        /// </summary>
        private void btnGenerateKundenNummer_Click(object sender, EventArgs e) {
            if (_propertiesKO.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.beimNeuanlegenAusButtonSetzen) {
                tblTeilnehmer tn = selectedParticipant;
                tblTeilnehmer tnN = dbLookUp.getTeilnehmerByID(tn.TNID);
                // The number comes from the configured scheme and text. It is shown in txtZusatzID
                // at once, before the save.
                tnN.ZusatzID = CHelperClasses.Kundennummer(tnN, _propertiesKO.PKundennummererzeugung, _propertiesKO.TextBeiKundennummer);
                txtZusatzID.Text = tnN.ZusatzID;

                // The replication entry is marked isEdited under the participant's existing
                // repGuid. It is recorded before Save, as in the other handlers of this file.
                if (globWerte.nutzeReplikation) {
                    streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Teilnehmer, K3Daten.replikationsStatus.repStatus.isEdited, tnN.repGuid);
                }

                tnN.Save();

                customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            }

        }

        /// <summary>
        /// Reuses the barButtonItem7 handler with the same arguments, passing this control as
        /// sender.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e) {
            barButtonItem7_ItemClick(this, e);
        }

        /// <summary>
        /// Writes the participant list layout to xml\adressbook.view below the assembly directory.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e) {
            customerListUserControl2.gridViewTeilnehmerListe.SaveLayoutToXml(streamHelper.AssemblyDirectory + "\\" + "xml\\adressbook.view");
        }

        /// <summary>
        /// Creates a debtor account for every selected entry that has no FiBu record yet, with the
        /// next free number of its range in the chart of accounts.
        /// </summary>
        private void DebitorenAccountHelper_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With an empty selection the user gets a message and no account is created.
            List<tblTeilnehmer> auswahl = selectedTeilnehmer();
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }
            // The chart of accounts is loaded on first use through setProps when it is still null.
            if (Kontenrahmen == null) setProps();

            // Entries that already have any DebitorenKreditoren record are skipped, and so are
            // entries flagged IsMystified. Running the button twice therefore creates no second
            // account.
            foreach (tblTeilnehmer tn in auswahl.Where(c => c.DebitorenKreditoren.Count == 0 && !c.IsMystified))
            {
                // An entry counts as a company when OrganisationName is non-empty.
                bool firma = !string.IsNullOrEmpty(tn.OrganisationName);
                int obergrenze, untergrenze;
                // The range is chosen from two flags. Internal staff with an organisation gets the
                // UnternehmensIntern bounds, and an organisation alone gets the plain Debitoren
                // bounds. Internal staff without an organisation gets PrivatIntern, and everyone
                // else gets PrivatExtern.
                if (tn.internerMitarbeiter && firma) { obergrenze = Kontenrahmen.DebitorenKontenObergrenzeUnternehmensIntern; untergrenze = Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern; }
                else if (firma) { obergrenze = Kontenrahmen.DebitorenKontenObergrenze; untergrenze = Kontenrahmen.DebitorenKontenUntergrenze; }
                else if (tn.internerMitarbeiter) { obergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatIntern; untergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern; }
                else { obergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatExtern; untergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern; }

                // The account is created in the participant's own session so its reference to tn
                // stays within one session. DebitorenNummernCheck takes the upper bound first and
                // the lower bound second, and its result is stored as text.
                tblDebitorenKreditorenManagement debitor = new tblDebitorenKreditorenManagement(tn.Session)
                {
                    Debitor = true,
                    Debitorennummer1 = K3Daten.CashHelpers.DebitorenNummernCheck(obergrenze, untergrenze).ToString(),
                    RefTotblTeilnehmerDeKr = tn,
                    repGuid = streamHelper.getGuid()
                };
                // The repGuid is assigned in the initializer, so it exists before the newEntry
                // replication record refers to it.
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblDebitorenKreditorenManagement, replikationsStatus.repStatus.newEntry, debitor.repGuid);
                // After saving, the account is also added to the participant's collection, so that
                // collection is up to date before the detail view is rebuilt.
                debitor.Save();
                tn.DebitorenKreditoren.Add(debitor);
            }
            // Rebuilds the detail view of the current participant so any new account shows up.
            if (selectedParticipant != null) setDataSources(false, selectedParticipant, false);
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        /// <summary>
        /// Settles accounts whose German IBAN disagrees with the stored sort code and account
        /// number: the IBAN wins, and a missing BIC is taken from the bank list.
        /// </summary>
        private void barButtonItemCheckIBAN_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Counts the accounts that were changed, for the closing message.
            int geaendert = 0;
            var banken = new XPQuery<tblbank>(XpoDefault.Session);
            // Loads every account with a non-empty IBAN from the default session. ToList fetches
            // all of them before any is changed.
            foreach (tblKonto konto in new XPQuery<tblKonto>(XpoDefault.Session).Where(c => c.IBANCode != null && c.IBANCode != "").ToList())
            {
                // Spaces are removed and letters upper-cased. Only German IBANs of exactly 22
                // characters go on.
                string iban = konto.IBANCode.Replace(" ", "").ToUpperInvariant();
                if (!iban.StartsWith("DE") || iban.Length != 22) continue;
                // The German layout is DE, two check digits, an 8-digit bank code and a 10-digit
                // account number. Example: "DE12 1234 5678 0000 0012 34" becomes
                // "DE12123456780000001234", giving blz "12345678" and kontonummer "1234".
                string blz = iban.Substring(4, 8);
                string kontonummer = iban.Substring(12).TrimStart('0');
                // A conflict is a differing bank code, or an account number that differs once
                // leading zeros are stripped on both sides, or a missing BIC. A null stored
                // account number is compared as empty text.
                bool konflikt = konto.Blz != blz || (konto.Konto ?? string.Empty).TrimStart('0') != kontonummer || string.IsNullOrEmpty(konto.BICCode);
                if (!konflikt) continue;

                // The values from the IBAN overwrite the stored ones. The account number is stored
                // without leading zeros.
                konto.Blz = blz;
                konto.Konto = kontonummer;
                // The BIC is filled only when empty, from the first tblbank row with the same BLZ.
                // The bank name is taken as well, but only if it is also empty. If no bank
                // matches, the BIC stays empty, yet the corrected code and number are still saved
                // and counted.
                if (string.IsNullOrEmpty(konto.BICCode))
                {
                    tblbank bank = banken.Where(b => b.BLZ == blz).FirstOrDefault();
                    if (bank != null)
                    {
                        konto.BICCode = bank.bicCode;
                        if (string.IsNullOrEmpty(konto.Bank)) konto.Bank = bank.Bank;
                    }
                }
                konto.Save();
                geaendert++;
            }
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen + ": " + geaendert);
        }

        /// <summary>
        /// Opens the import dialog in trainer mode. Whatever the dialog result, the participant
        /// collection is reloaded and the list refreshed afterwards.
        /// </summary>
        private void barButtonItemImportTrainer_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Import.frmImport fi = new Import.frmImport())
            {
                fi.nutzeTrainerEintrag = true;
                fi.ShowDialog(this);
            }
            data.xpTeilnehmerLoad();
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
        }

        /// <summary>
        /// Moves bookings, documents and course dates of the selected entry into the file of an
        /// entry the user searches for. Addresses and contact details stay for manual handling;
        /// the user decides which login data the remaining entry keeps.
        /// </summary>
        private void barButtonItemAktenzusammenfuehren_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Merging needs a selected entry in editMode; otherwise the user only gets a message.
            tblTeilnehmer quelle = selectedParticipant;
            if (quelle == null || dataStatus != DataStatus.editMode)
            {
                XtraMessageBox.Show(this, TLS_ErstEintragwaehlenMergeFunktion);
                return;
            }

            tblTeilnehmer ziel = null;
            ExtendedSearchMask suche = new ExtendedSearchMask();
            suche.loadForm();
            // Cancelling the search, or returning no selection (selectedTN of zero or less), ends
            // the merge.
            if (suche.ShowDialog(this) != DialogResult.OK || suche.selectedTN <= 0) return;
            // The target is loaded in the source's session, so every reassigned reference points
            // to an object of that same session.
            ziel = dbLookUp.getTeilnehmerByID(suche.selectedTN, quelle.Session);
            // The merge is refused if the target is missing, is the source itself, or differs from
            // the source in isFirmenEintrag.
            if (ziel == null || ziel.TNID == quelle.TNID || ziel.isFirmenEintrag != quelle.isFirmenEintrag)
            {
                XtraMessageBox.Show(this, TLS_FunktionsehtnichtzurVerfuegung);
                return;
            }
            // The confirmation shows both display names. Anything but Yes stops before any record
            // is touched.
            if (XtraMessageBox.Show(this, string.Format(TLS_Aktehinterlegen, quelle.DisplayName, ziel.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            // The wait form is opened only if it is not already showing. The finally block closes
            // it even when a save throws partway.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Mergingwirddurchgefuehrt);
            try
            {
                // ToList takes a snapshot of each collection before its items are given the new
                // reference.
                foreach (tblTarifeTeilnehmer vertrag in quelle.TarifeTeilnehmer.ToList())
                {
                    vertrag.RefToTeilnehmer = ziel;
                    vertrag.Save();
                }
                foreach (centralGeneratedDocuments dokument in quelle.TeilnehmerGeneratedDocuments.ToList())
                {
                    dokument.RefTotblTeilnehmerGD = ziel;
                    dokument.Save();
                }
                // Course dates are queried by RefIDtblTeilnehmer rather than read from a
                // collection on the participant. Each match is moved to the target.
                foreach (tblNMKurseTeilnehmer termin in new XPQuery<tblNMKurseTeilnehmer>(quelle.Session).Where(c => c.RefIDtblTeilnehmer == quelle).ToList())
                {
                    termin.RefIDtblTeilnehmer = ziel;
                    termin.Save();
                }
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }

            // The login dialog opens only when the source has a UserName. The source entry itself
            // is not deleted by this handler.
            if (!string.IsNullOrEmpty(quelle.UserName))
            {
                using (MITETOR.helperForms.UserAccountMerger logins = new MITETOR.helperForms.UserAccountMerger(ziel, quelle))
                {
                    logins.ShowDialog(this);
                }
            }
            // Refreshes the list and selects the target entry.
            refreshGridAndSelectTeilnehmer(ziel, true);
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen);
        }

        /// <summary>
        /// Exports the participant list grid as xlsx to a path the user picks, suggesting the
        /// documents folder under the assembly directory.
        /// </summary>
        private void barButtonItemExportStammdaten_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog exportDialog = new SaveFileDialog())
            {
                exportDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                exportDialog.FileName = "Stammdaten.xlsx";
                exportDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (exportDialog.ShowDialog(this) != DialogResult.OK) return;

                // The finally block closes the wait form even if the export fails.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenausgelesen);
                try
                {
                    customerListUserControl2.dGVTeilnehmerliste.ExportToXlsx(exportDialog.FileName);
                }
                finally
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Gives every entry without a customer number one from the configured number scheme.
        /// </summary>
        private void barButtonItemKundennummernEinspielen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Picks entries that are not IsMystified and whose ZusatzID is empty or "0". ToList
            // fixes that set before the first save.
            int vergeben = 0;
            foreach (tblTeilnehmer tn in data.xpTeilnehmerIntern.Where(c => !c.IsMystified && (string.IsNullOrEmpty(c.ZusatzID) || c.ZusatzID == "0")).ToList())
            {
                // Each entry gets a number from the same scheme and text as the single-entry
                // button. A replication entry is recorded before every save.
                tn.ZusatzID = CHelperClasses.Kundennummer(tn, _propertiesKO.PKundennummererzeugung, _propertiesKO.TextBeiKundennummer);
                if (globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Teilnehmer, K3Daten.replikationsStatus.repStatus.isEdited, tn.repGuid);
                tn.Save();
                vergeben++;
            }
            customerListUserControl2.dGVTeilnehmerliste.RefreshDataSource();
            // The closing message adds the number of entries that received a number.
            XtraMessageBox.Show(this, TLS_Vorgangabgeschlossen + ": " + vergeben);
        }

        /// <summary>
        /// Opens the text editor for all selected entries at once.
        /// </summary>
        private void barButtonItemMAssenTextEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Entries flagged IsMystified are dropped first. An empty result gives a message, and
            // more than 5000 entries are refused; exactly 5000 is allowed.
            List<tblTeilnehmer> auswahl = selectedTeilnehmer().Where(c => !c.IsMystified).ToList();
            if (auswahl.Count == 0) { XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen); return; }
            if (auswahl.Count > 5000) { XtraMessageBox.Show(this, TLS_Maximal5000Eintraege); return; }

            // Every field of the shared globText that an earlier editor run may have set is reset:
            // cash, tariff, timeline and course records, and the document to load. Otherwise
            // leftovers from that run would reach this one. The caller is set to eventManager.
            globText.CashRecord = null;
            globText.ladeDokumentenID = false;
            globText.CashTermineIDListe.Clear();
            globText.docIDZumLaden = 0;
            globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.eventManager;
            globText.guidKurs = Guid.Empty;
            globText.interneKommunikationAbbruch = false;
            globText.MainTimelineRecord = null;
            globText.nutzeCashRecord = false;
            globText.nutzeTarifRecord = false;
            globText.TarifRecord = null;
            globText.teilnehmerIDListe.Clear();
            // All selected IDs go into teilnehmerIDListe in selection order. The first entry
            // becomes TeilnehmerRecord.
            foreach (tblTeilnehmer tn in auswahl) globText.teilnehmerIDListe.Add(tn.TNID);
            globText.TeilnehmerRecord = auswahl[0];

            // The single editor instance is prepared for address-book use before the navigation.
            K3WordEdit.Instance().loadFormForAdressbook();
            try
            {
                // An ObjectDisposedException raised while navigating or showing the editor is
                // caught and ignored, so the handler simply ends.
                DevExpress.Metro.Navigation.Navigation.GoTo<userControls.K3WordEditorWrapper>(this);
                K3WordEdit.Instance().Show(this);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Delegates to changeBankData.
        /// </summary>
        private void barButtonItemBankChange_ItemClick(object sender, ItemClickEventArgs e) {
            changeBankData();
        }

        private void barButtonItemBankAdd_ItemClick(object sender, ItemClickEventArgs e) {
            // Tab indexes used in this file are 0 for remarks, 1 for documents, 2 for bank data, 3
            // for past bookings and 4 for FiBu. Reordering the tab pages changes what each button
            // opens.
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 2;
            layoutControlGroupTabs.Expanded = true;
            addBankData();
        }

        /// <summary>
        /// Expands the address group before adding, so the new address is visible.
        /// </summary>
        private void barButtonItemAddAdress_ItemClick(object sender, ItemClickEventArgs e) {
            layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            addAdress();
        }

        /// <summary>
        /// Expands the address group, then calls deleteAdress.
        /// </summary>
        private void barButtonItemAdressDelete_ItemClick(object sender, ItemClickEventArgs e) {
            layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            deleteAdress();
        }

        /// <summary>
        /// Expands the address group, then calls changeAdress.
        /// </summary>
        private void barButtonItemAdressChange_ItemClick(object sender, ItemClickEventArgs e) {
            layoutControlGroupAdressenUndKontaktdaten.Expanded = true;
            changeAdress();
        }

        /// <summary>
        /// The grid gets focus first, so the row added by AddNewRow is the one the user edits.
        /// </summary>
        private void barButtonItemAddKontaktDetails_ItemClick(object sender, ItemClickEventArgs e) {
            layoutControlGroupKontaktDetails.Expanded = true;
            dGVContactDetails.Focus();
            gridContactDetails.AddNewRow();
        }

        /// <summary>
        /// Delegates to showTeilnahmeHistorie.
        /// </summary>
        private void btnShowBesuchsHistorie_ItemClick(object sender, ItemClickEventArgs e) {
            showTeilnahmeHistorie();
        }

        /// <summary>
        /// Delegates to ShowZahlungshistorie.
        /// </summary>
        private void btnShowZahlungsverlauf_ItemClick(object sender, ItemClickEventArgs e) {
            ShowZahlungshistorie();
        }

        /// <summary>
        /// When a contact row is validated with replication on, a row that already has a repGuid is
        /// logged as isEdited. A row without one gets a new guid, is logged as isNew and is saved.
        /// </summary>
        private void gridContactDetails_ValidateRow(object sender, ValidateRowEventArgs e) {
            tblContactDetails tempTDetails = (tblContactDetails)gridContactDetails.GetRow(e.RowHandle);
            if (globWerte.nutzeReplikation) {
                if (!string.IsNullOrEmpty(tempTDetails.repGuid)) {
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilFirmenKontaktDetails, replikationsStatus.repStatus.isEdited, tempTDetails.repGuid);
                }
                else {
                    tempTDetails.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilFirmenKontaktDetails, replikationsStatus.repStatus.isNew, tempTDetails.repGuid);
                    tempTDetails.Save();
                }
            }

            // If the participant is in data.mailingList, its entry is overwritten with the trimmed
            // content of each contact row whose method is an e-mail method. When several rows
            // match, the last one in collection order wins.
            if (data.mailingList.ContainsKey(selectedParticipant)) {
                foreach (tblContactDetails details in selectedParticipant.TeilnehmerKontaktDetails) {
                    if (globWerte.vergleichsListeEmails.Contains(details.methodName)) {
                        if (details.itemContent != null) data.mailingList[selectedParticipant] = details.itemContent.Trim();
                    }
                }

            }
        }

        /// <summary>
        /// Shows a print preview of the participant list on A4 paper in portrait orientation.
        /// </summary>
        private void barButtonItemPrintList_ItemClick(object sender, ItemClickEventArgs e) {

            using (DevExpress.XtraPrinting.PrintableComponentLink pl = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem())) {
                pl.Component = customerListUserControl2.dGVTeilnehmerliste;
                pl.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                pl.Landscape = false;
                pl.ShowPreviewDialog();
                pl.Dispose();

            }

        }

        /// <summary>
        /// Exports the participant list as xls to a path the user picks.
        /// </summary>
        private void barButtonItemExportList_ItemClick(object sender, ItemClickEventArgs e) {
            using (SaveFileDialog exportDialog = new SaveFileDialog()) {
                // The file name carries today's short date with its dots removed, so a date
                // written with dots becomes digits only.
                string dt = DateTime.Today.Date.ToShortDateString();
                dt = dt.Replace(".", "");
                exportDialog.FileName = string.Format("Aktuelle Kundenliste{0}.xls", dt);
                exportDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (exportDialog.ShowDialog(this) == DialogResult.OK)
                    customerListUserControl2.dGVTeilnehmerliste.ExportToXls(exportDialog.FileName);
            }
        }



        /// <summary>
        /// Opens the documents tab and focuses its grid.
        /// </summary>
        private void barButtonItemShowDocuments_ItemClick(object sender, ItemClickEventArgs e) {

            tabbedControlGroupTabGroup.SelectedTabPageIndex = 1;
            layoutControlGroupTabs.Expanded = true;
            dGVDocs.Focus();
        }

        /// <summary>
        /// Opens the remarks tab.
        /// </summary>
        private void barButtonItemShowBemerkung_ItemClick(object sender, ItemClickEventArgs e) {
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 0;
            layoutControlGroupTabs.Expanded = true;
        }

        /// <summary>
        /// Opens the FiBu tab and focuses txtDebt1.
        /// </summary>
        private void barButtonItemShowFibu_ItemClick(object sender, ItemClickEventArgs e) {
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 4;
            layoutControlGroupTabs.Expanded = true;
            txtDebt1.Focus();
        }

        /// <summary>
        /// Opens the past-bookings tab and focuses its grid.
        /// </summary>
        private void barButtonItemShowBisherigeBuchungen_ItemClick(object sender, ItemClickEventArgs e) {
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 3;
            layoutControlGroupTabs.Expanded = true;
            dGVKursHistorie.Focus();
        }


        /// <summary>
        /// Takes a camera picture. If the dialog returns OK, the image is encoded as JPEG into
        /// memory and the bytes are put into picTN.EditValue.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e) {
            TakePictureDialog takePictureDialog = new TakePictureDialog();
            if (takePictureDialog.ShowDialog() == DialogResult.OK) {
                var test = takePictureDialog.Image;
                using (MemoryStream ms = new MemoryStream()) {
                    test.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    picTN.EditValue = ms.ToArray();
                }

            }
        }


        /// <summary>
        /// Opens the SMS dialog for the selected participant only. Without a selection the user
        /// gets a message instead.
        /// </summary>
        private void barButtonSMSSchreiben_ItemClick(object sender, ItemClickEventArgs e) {
            List<int> testIDs = new List<int>();

            if (selectedParticipant == null) {
                XtraMessageBox.Show(this, TLS_KeinDatensatzgewaehlt);
                return;
            }

            // The dialog expects a list, so the single TNID is wrapped in a one-element list.
            testIDs.Add(Convert.ToInt32(selectedParticipant.TNID));
            using (frmSMSSender tDialog = new frmSMSSender()) {
                tDialog.setTNIDs(testIDs);
                tDialog.ShowDialog(this);
            }


        }

        /// <summary>
        /// Runs when the contact method of the focused row is changed. Without a focused row
        /// nothing is checked.
        /// </summary>
        private void repositoryItemComboBoxKontaktMethods_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            tblContactDetails kontaktdetail = (tblContactDetails)gridContactDetails.GetRow(gridContactDetails.FocusedRowHandle);

            if (kontaktdetail == null) return;

            ComboBoxEdit edit = (ComboBoxEdit)sender;

            // A null selection shows a message but does not cancel validation.
            if (edit.SelectedItem == null) { // Zugewiesene Methode gibt null zurück
                XtraMessageBox.Show(this, TLS_ErsteinenWerteintragen);
                return;
            }
            else if (edit.SelectedItem.ToString() != kontaktdetail.methodName) {
                // Declining cancels validation and restores the old method text in the editor.
                if (XtraMessageBox.Show(this, TLS_Kontaktartaendern, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) {
                    e.Cancel = true;
                    edit.Text = kontaktdetail.methodName;
                }
                else {
                    // When confirmed, a new row gets the method, a fresh repGuid and empty
                    // content, is linked to the selected participant and is saved. For an already
                    // saved row, confirming changes nothing here.
                    if (kontaktdetail.AutoIDCD == 0) {              // Nur bei neuer Kontaktzeile !!!
                        kontaktdetail.methodName = edit.SelectedItem.ToString();
                        kontaktdetail.repGuid = streamHelper.getGuid();
                        kontaktdetail.itemContent = string.Empty;
                        kontaktdetail.RefTotblTeilnehmerCD = selectedParticipant;
                        kontaktdetail.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes bank data. The bank tab is opened first, whatever happens next.
        /// </summary>
        private void barButtonItemDeleteBankData_ItemClick(object sender, ItemClickEventArgs e) {
            tblTeilnehmer ts = selectedParticipant;
            tabbedControlGroupTabGroup.SelectedTabPageIndex = 2;
            layoutControlGroupTabs.Expanded = true;
            // Deletion is refused without a selection, and also in newMode or undisclosed.
            if (ts == null || dataStatus == DataStatus.newMode || dataStatus == DataStatus.undisclosed) {
                XtraMessageBox.Show(this, TLS_ErsteeineAuswahltreffen);
            }
            else if (ts.TeilnehmerBank.Count > 0) {
                if (XtraMessageBox.Show(this, TLS_Bankdatenloeschenbestaetigen, TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    tblKonto tBank = ts.TeilnehmerBank[0];
                    // The isToDeleted replication entry is recorded before Delete, while the
                    // object and its repGuid still exist.
                    if (globWerte.nutzeReplikation) {
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilBankDaten, replikationsStatus.repStatus.isToDeleted, tBank.repGuid);
                    }
                    tBank.Delete();
                    // Rebuilds the detail view so the deleted account disappears.
                    setDataSources(false, ts, false);
                }
            }
        }

        /// <summary>
        /// Delegates to addDoc.
        /// </summary>
        private void barButtonItemInsertPDF_ItemClick(object sender, ItemClickEventArgs e) {
            addDoc();
        }

        /// <summary>
        /// Stores a file the user picks as a document of the selected participant, then rebuilds
        /// the documents grid.
        /// </summary>
        private void addDoc() {
            using (OpenFileDialog openDialog = new OpenFileDialog()) {
                openDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (openDialog.ShowDialog(this) == DialogResult.OK) {
                    centralGeneratedDocuments doc = new centralGeneratedDocuments();
                    FileInfo fi = new FileInfo(openDialog.FileName);
                    // topic and DocName both take the file name. docExt keeps the leading dot that
                    // FileInfo.Extension includes.
                    doc.topic = fi.Name;
                    doc.DocName = fi.Name;
                    doc.docExt = fi.Extension;
                    doc.DocumentType = centralGeneratedDocuments.documentType.tblTeilnehmer;
                    // The file is read into memory and stored compressed in doc.doc.
                    using (MemoryStream ms = HelperClassStreamHelper.CreateMemoryStream(openDialog.FileName)) {
                        doc.doc = HelperClassStreamHelper.convertToCompressedByte(ms);
                        ms.Close();
                        ms.Dispose();
                    }

                    doc.RefTotblTeilnehmerGD = selectedParticipant;
                    doc.docDate = DateTime.Today;
                    // The creator is the user of the login form instance.
                    doc.Creator = Datenbank.Login.frm_login.Instance().User;
                    doc.Save();
                    // After saving, the participant's document collection is reloaded if it was
                    // already loaded, and loaded otherwise, so the new record appears in it.
                    if (selectedParticipant.TeilnehmerGeneratedDocuments.IsLoaded) selectedParticipant.TeilnehmerGeneratedDocuments.Reload();
                    else selectedParticipant.TeilnehmerGeneratedDocuments.Load();

                }
                // The grid is rebuilt even when the file dialog was cancelled. It uses the same
                // address gathering as the delete handler.
                this.dGVDocs.BeginUpdate();
                dGVDocs.DataSource = null;

                List<string> allEmails = new List<string>();
                List<customerDocumentsRepresentation> representations = new List<customerDocumentsRepresentation>();


                foreach (GlobalEMailCollector glb in GlobalEMailCollectorList.allEMailsList) {
                    string tempMail = string.Empty;
                    glb.mailingList.TryGetValue(selectedParticipant, out tempMail);
                    if (!string.IsNullOrEmpty(tempMail)) allEmails.Add(tempMail);
                }
                representations.AddRange(data.getCustomerDocuments(selectedParticipant, allEmails, true));
                dGVDocs.DataSource = representations;
                this.dGVDocs.EndUpdate();
            }
        }

        /// <summary>
        /// Gathers the TNIDs of participants as text, showing a wait cursor meanwhile.
        /// </summary>
        private void barButtonItemEMailAnAlle_ItemClick(object sender, ItemClickEventArgs e) {
            List<string> selectedTN = new List<string>();

            this.Cursor = Cursors.WaitCursor;
            BarCheckItem item = barCheckItemAuswahlMassenEmails;
            // When the check item is on, only the selected rows are taken. Otherwise every row
            // from 0 to RowCount-1 is taken, and rows that are not participants are skipped.
            if (item.Checked) {
                int[] selectedRows = customerListUserControl2.gridViewTeilnehmerListe.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++) {
                    tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(selectedRows[i]);
                    if (teilnehmer != null) {
                        selectedTN.Add(teilnehmer.TNID.ToString());
                    }
                }
            }
            else {
                for (int i = 0; i < customerListUserControl2.gridViewTeilnehmerListe.RowCount; i++) {
                    tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(i);
                    if (teilnehmer != null) selectedTN.Add(teilnehmer.TNID.ToString());
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Multi-selection in the list follows the check item. That in turn decides whether the
        /// mass e-mail handler takes the selected rows or all rows.
        /// </summary>
        private void barCheckItemAuswahlMassenEmails_CheckedChanged(object sender, ItemClickEventArgs e) {
            BarCheckItem item = (BarCheckItem)sender;
            if (item.Checked)
                customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = true;
            else
                customerListUserControl2.gridViewTeilnehmerListe.OptionsSelection.MultiSelect = false;
        }

        /// <summary>
        /// Runs the extended search. If it returns OK with a positive selectedTN, that entry is
        /// selected in the list and loaded.
        /// </summary>
        private void barButtonItemExtendedSearch_ItemClick(object sender, ItemClickEventArgs e) {
            ExtendedSearchMask searchMask = new ExtendedSearchMask();
            searchMask.loadForm();
            if (searchMask.ShowDialog(this) == DialogResult.OK) {
                if (searchMask.selectedTN > 0) {
                    tblTeilnehmer tnR = dbLookUp.getTeilnehmerByID(searchMask.selectedTN);
                    refreshGridAndSelectTeilnehmer(tnR, false);
                    loadTeilnehmer(false);
                }
            }
        }

        /// <summary>
        /// Opens the newsletter form with the legacy data set from globWerte.
        /// </summary>
        private void barButtonItemNewsletterVerwalten_ItemClick(object sender, ItemClickEventArgs e) {
            using (NewsletterVerwalten form = new NewsletterVerwalten()) {
                form.loadForm(globWerte.dsLegacy);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Reloads the participant collection, then calls checkToggleState(true).
        /// </summary>
        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            data.xpTeilnehmerIntern.Reload();
            checkToggleState(true);

        }





        /// <summary>
        /// Creates a sub-entry from the focused row. If that row is not a payer and has a non-zero
        /// Reference, the parent is the referenced entry instead. Example: Payer false and
        /// Reference 42 give entry 42 as parent.
        /// </summary>
        private void barButtonItemUnterAdressEintrag_ItemClick(object sender, ItemClickEventArgs e) {
            tblTeilnehmer teilTemp = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle);
            if (teilTemp == null) return;
            if (!teilTemp.Payer && teilTemp.Reference != 0) teilFuerUnterEintrag = dbLookUp.getTeilnehmerByID(teilTemp.Reference);
            else teilFuerUnterEintrag = teilTemp;

            // If the referenced entry cannot be found, no sub-entry is created.
            if (teilFuerUnterEintrag == null) return;

            // untereintrag is true only while newParticipant runs, and dataStatus is set to
            // newMode before it.
            untereintrag = true;
            dataStatus = DataStatus.newMode;
            newParticipant();
            untereintrag = false;
        }

        /// <summary>
        /// Edits the remark text in the editor. Any document that was due to be loaded is cleared
        /// first.
        /// </summary>
        private void btnStartRichTextEdit_Click(object sender, EventArgs e) {
            globText.ladeDokumentenID = false;
            globText.docIDZumLaden = 0;
            using (MITETOR.Word.K3WordEdit wordForm = new MITETOR.Word.K3WordEdit()) {

                // In newMode the editor opens even without a selection. In any other mode a
                // selection is required.
                if (dataStatus == DataStatus.newMode) {

                }
                else if (selectedParticipant == null) return;

                wordForm.formCaller = MITETOR.Word.K3WordEdit.FormCaller.frmParticipants;
                wordForm.loadFormForPureText();
                // In editMode the editor starts with the stored NotizSonstiges; otherwise it
                // starts empty.
                if (dataStatus == DataStatus.editMode) wordForm.TextEditString = selectedParticipant.NotizSonstiges;
                else wordForm.TextEditString = "";

                // On OK in newMode the text only goes into reBemerkung. Otherwise it is also
                // stored on the participant, logged for replication and saved.
                if (wordForm.ShowDialog(this) == DialogResult.OK)
                    if (dataStatus == DataStatus.newMode) {
                        reBemerkung.RtfText = wordForm.TextEditString;
                    }
                    else {
                        selectedParticipant.NotizSonstiges = wordForm.TextEditString;
                        reBemerkung.RtfText = wordForm.TextEditString;
                        if (globWerte.nutzeReplikation) {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.isEdited, selectedParticipant.repGuid);
                        }

                        selectedParticipant.Save();
                    }
            }

        }

        /// <summary>
        /// Resets PersonalakteLokalOderVomWeb on every visibility change, hiding included. When the
        /// control becomes visible, it then sets up the screen according to
        /// globWerte.ParticipantsCaller.
        /// </summary>
        private void Participants_VisibleChanged(object sender, EventArgs e) {
            //bei jedem Wechsel muß wieder zuerst auf die WebConnection überprüft werden

            globaleWerte.PersonalakteLokalOderVomWeb = 0;


            // The console lines log 12-hour timestamps of the loading steps.
            if (this.Visible) {
                Console.WriteLine(" t: Gesamtladen ANFANG: " + DateTime.Now.ToString("hh:mm:ss.fff"));
                string name = this.ParentForm?.Name;
                // lblProjects is disabled only when the parent form is named MainFrm.
                if (name == "MainFrm") lblProjects.Enabled = false;
                this.Parent.Text = "Stammdatenverwaltung";
                ribbonControlMainRibbon.Visible = false;


                // Clears any find filter left in the list.
                customerListUserControl2.gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);

                Console.WriteLine(" t: 1: " + DateTime.Now.ToString("hh:mm:ss.fff"));

                #region neuer Teilnehmer von Startseite oder Referentenhandbuch           
                // Coming from the start page or from new master-data entry, this either opens a
                // blank new entry or loads ParticipantsTNID. For new master-data entry it also
                // sets StandortCall and loads the Location data.
                if (globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.startseite || globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.neuanlageStammaten) {
                    if (globWerte.ParticipantsNeuerTeilnehmer) {
                        dataStatus = DataStatus.newMode;
                        newParticipant();
                        unlockControls();
                        cboAnrede.Focus();
                        if (globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.neuanlageStammaten) {
                            formCaller = FormCaller.StandortCall;
                            loadForSpecialData("Location");
                        }
                    }
                    else {

                        tblTeilnehmer tnR = dbLookUp.getTeilnehmerByID(globWerte.ParticipantsTNID);
                        refreshGridAndSelectTeilnehmer(tnR, false);
                        loadTeilnehmer(false);
                    }
                }
                #endregion
                Console.WriteLine(" t: 2: " + DateTime.Now.ToString("hh:mm:ss.fff"));

                #region neuer Teilnehmer von der Planung
                // Coming from course planning, a new entry gets the Courseleader role pre-checked
                // and PlanningCall as caller. Otherwise ParticipantsTNID is loaded from
                // XpoDefault.Session.
                if (globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.coursedetails) {
                    if (globWerte.ParticipantsNeuerTeilnehmer) {
                        dataStatus = DataStatus.newMode;
                        newParticipant();
                        unlockControls();
                        cboAnrede.Focus();
                        // Stops at the first role item whose value is Courseleader.
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cbRoles.Properties.GetItems()) {
                            if (((DevExpress.XtraEditors.Controls.ListBoxItem)item).Value.ToString() == "Courseleader") {
                                item.CheckState = CheckState.Checked;
                                break;
                            }
                        }
                        formCaller = FormCaller.PlanningCall;
                    }
                    else {
                        tblTeilnehmer tnR = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(globWerte.ParticipantsTNID);
                        refreshGridAndSelectTeilnehmer(tnR, false);
                        loadTeilnehmer(false);
                    }
                }
                #endregion
                Console.WriteLine(" t: 3: " + DateTime.Now.ToString("hh:mm:ss.fff"));

                #region TN von KO, Kursplanung
                // From the address book, the entry is only selected in the list, through
                // refreshGridAndSelectTeilnehmer(…, true), without calling loadTeilnehmer.
                if (globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.adressbuch) {
                    tblTeilnehmer tnR = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(globWerte.ParticipantsTNID);
                    refreshGridAndSelectTeilnehmer(tnR, true);
                }
                #endregion

                #region TN von der Diplotabellenauswertung
                // The diploma overview selects its entry the same way as the address book.
                if (globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.DiplomUebersicht) {
                    tblTeilnehmer tnR = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(globWerte.ParticipantsTNID);
                    refreshGridAndSelectTeilnehmer(tnR, true);
                }
                #endregion

                #region Participants Formular wird von Hauptansicht zum Felder einfügen aufgerufen und ein TNDataset existiert schon aus dem Feldereinfügen
                // From the main view's field insertion, the record already held in globText is
                // selected and loaded.
                if (globText.TeilnehmerRecord != null && globWerte.ParticipantsCaller == globaleWerte.ParticipamtsCallerEnum.hauptAnsichtFelder) {
                    refreshGridAndSelectTeilnehmer(globText.TeilnehmerRecord, false);
                    loadTeilnehmer(false);
                }
                #endregion
                Console.WriteLine(" t: 4: " + DateTime.Now.ToString("hh:mm:ss.fff"));


                // vom Locations Form aus..
                if (globWerte.DatensatzZwischenSpeicher != 0) {
                    // The buffered ID is looked up in the participant collection. This block runs
                    // after the caller blocks, so its selection is the last one made.
                    tblTeilnehmer tn1 = data.xpTeilnehmerIntern.Lookup(globWerte.DatensatzZwischenSpeicher);
                    refreshGridAndSelectTeilnehmer(tn1, false);
                    loadTeilnehmer(false);
                }
            }

        }

        /// <summary>
        /// Focuses the list row whose handle arrives in arguments, converted to int.
        /// </summary>
        private void OnLocateByValueCompleted(object arguments) {
            customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle = Convert.ToInt32(arguments);
        }

        /// <summary>
        /// Saving is refused in the undisclosed state; in any other state saveItem runs.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e) {
            if (dataStatus == DataStatus.undisclosed) { XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar); return; }
            saveItem();

        }


        /// <summary>
        /// Works like the sub-entry menu item, except that a missing focused row gives a message.
        /// The parent is taken from Reference when the row is not a payer.
        /// </summary>
        private void lblNeuerUntereintrag_Click(object sender, EventArgs e) {
            tblTeilnehmer teilnehmer = (tblTeilnehmer)customerListUserControl2.gridViewTeilnehmerListe.GetRow(customerListUserControl2.gridViewTeilnehmerListe.FocusedRowHandle);
            if (teilnehmer == null) { XtraMessageBox.Show(this, TLS_AuswahltreffenAdressbuch); return; }
            if (!teilnehmer.Payer && teilnehmer.Reference != 0) teilFuerUnterEintrag = dbLookUp.getTeilnehmerByID(teilnehmer.Reference);
            else teilFuerUnterEintrag = teilnehmer;

            if (teilFuerUnterEintrag == null) return;

            // The untereintrag flag is set around newParticipant only, so later new entries are
            // not treated as sub-entries.
            untereintrag = true;
            dataStatus = DataStatus.newMode;
            newParticipant();
            untereintrag = false;
        }
    }
}
