/*
 * Handles four grids on the open-items control: open items, credit notes, dunning notices and
 * voided entries. RestoreStandardLayout loads each grid's stored standard layout, and
 * navBarItemStandardAnsichtSpeichern_LinkClicked saves the active tab's grid under the same file
 * extensions. setNewCashTermin books a partial payment by copying a cash appointment with a new
 * amount and saving it. It then rebuilds the ESR code lines on the source record, registers the
 * copy for replication and adds it to the shared CashLoaders wrapper list. setRights sets the
 * visibility of the ESR and DTA groups and, when organiser accounts are enabled, has
 * handleVeranstalter fill the organiser choices.
 */
using System;
using System.Linq;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen: DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Looks up a standard layout for each of the four grids by file extension and restores
        /// each one that exists. After each restore it sets the same fixed list of view options
        /// again, so a stored layout cannot turn off grouping, clipboard copy, the filter row, the
        /// footer or cell multi-select.
        /// </summary>
        private void RestoreStandardLayout()
        {
            // These four extensions must match the ones the save handler writes, or a saved
            // standard would never be found here.
            var opGridLayout = K3Daten.dbLookUp.getcentralStorageItemBydocExtAndStandard(".kogtl");
            var gridLayoutGutschriften = K3Daten.dbLookUp.getcentralStorageItemBydocExtAndStandard(".GUkogtl");
            var gridLayoutMahnungen = K3Daten.dbLookUp.getcentralStorageItemBydocExtAndStandard(".MAkogtl");
            var gridLayoutEntwertet = K3Daten.dbLookUp.getcentralStorageItemBydocExtAndStandard(".ENkogtl");
            #region Gridlayout fuer Entwertungen
            // A null result means no standard is stored for voided entries, so the grid keeps its
            // designer layout and none of the options below are applied to it.
            if (gridLayoutEntwertet != null)
            {
                // The doc bytes are what HelperClassStreamHelper.GetBuffer produced when the
                // layout was saved.
                using (System.IO.MemoryStream MS = new System.IO.MemoryStream(gridLayoutEntwertet.doc))
                {

                    gridEntwertet.RestoreLayoutFromStream(MS);
                    // The stream is not needed once the layout has been read, because the settings
                    // below act on the view only. The using block's later dispose of an already
                    // disposed MemoryStream does nothing.
                    MS.Close();
                    MS.Dispose();
                    // These options are set after the restore because restoring replaces view
                    // options held in the stored layout.
                    this.gridEntwertet.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsClipboard.AllowExcelFormat =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsClipboard.ClipboardMode =
                        DevExpress.Export.ClipboardMode.PlainText;
                    this.gridEntwertet.OptionsClipboard.CopyCollapsedData =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsClipboard.CopyColumnHeaders =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    this.gridEntwertet.OptionsMenu.ShowConditionalFormattingItem = true;
                    this.gridEntwertet.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    this.gridEntwertet.OptionsPrint.PrintPreview = true;
                    this.gridEntwertet.OptionsSelection.MultiSelect = true;
                    // MultiSelect together with CellSelect lets users mark a block of cells, which
                    // the clipboard settings above then copy as plain text with column headers.
                    this.gridEntwertet.OptionsSelection.MultiSelectMode =
                        DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                    this.gridEntwertet.OptionsView.EnableAppearanceEvenRow = true;
                    this.gridEntwertet.OptionsView.RowAutoHeight = true;
                    this.gridEntwertet.OptionsView.ShowAutoFilterRow = true;
                    // Turning off detail buttons hides the master-detail expand buttons on every
                    // row.
                    this.gridEntwertet.OptionsView.ShowDetailButtons = false;
                    this.gridEntwertet.OptionsView.ShowFooter = true;

                    
                }
            }
            #endregion
            #region Gridlayout fuer Mahnungen
            // Same steps as for voided entries, but for the dunning grid and the .MAkogtl layout.
            if (gridLayoutMahnungen != null)
            {
                using (System.IO.MemoryStream MS = new System.IO.MemoryStream(gridLayoutMahnungen.doc))
                {

                    gridViewMahnungen.RestoreLayoutFromStream(MS);
                    MS.Close();
                    MS.Dispose();
                    this.gridViewMahnungen.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsClipboard.AllowExcelFormat =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsClipboard.ClipboardMode =
                        DevExpress.Export.ClipboardMode.PlainText;
                    this.gridViewMahnungen.OptionsClipboard.CopyCollapsedData =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsClipboard.CopyColumnHeaders =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewMahnungen.OptionsMenu.ShowConditionalFormattingItem = true;
                    this.gridViewMahnungen.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    this.gridViewMahnungen.OptionsPrint.PrintPreview = true;
                    this.gridViewMahnungen.OptionsSelection.MultiSelect = true;
                    this.gridViewMahnungen.OptionsSelection.MultiSelectMode =
                        DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                    this.gridViewMahnungen.OptionsView.EnableAppearanceEvenRow = true;
                    this.gridViewMahnungen.OptionsView.RowAutoHeight = true;
                    this.gridViewMahnungen.OptionsView.ShowAutoFilterRow = true;
                    this.gridViewMahnungen.OptionsView.ShowDetailButtons = false;
                    this.gridViewMahnungen.OptionsView.ShowFooter = true;
                }
            }
#endregion
            #region Gridlayout fuer GUtschriften
            // Same steps again for the credit-note grid and the .GUkogtl layout.
            if (gridLayoutGutschriften != null)
            {
                using (System.IO.MemoryStream MS = new System.IO.MemoryStream(gridLayoutGutschriften.doc))
                {
                    gridViewGutschriften.RestoreLayoutFromStream(MS);
                    MS.Close();
                    MS.Dispose();
                    this.gridViewGutschriften.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsClipboard.AllowExcelFormat =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsClipboard.ClipboardMode =
                        DevExpress.Export.ClipboardMode.PlainText;
                    this.gridViewGutschriften.OptionsClipboard.CopyCollapsedData =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsClipboard.CopyColumnHeaders =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    this.gridViewGutschriften.OptionsMenu.ShowConditionalFormattingItem = true;
                    this.gridViewGutschriften.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    this.gridViewGutschriften.OptionsPrint.PrintPreview = true;
                    this.gridViewGutschriften.OptionsSelection.MultiSelect = true;
                    this.gridViewGutschriften.OptionsSelection.MultiSelectMode =
                        DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                    this.gridViewGutschriften.OptionsView.EnableAppearanceEvenRow = true;
                    this.gridViewGutschriften.OptionsView.RowAutoHeight = true;
                    this.gridViewGutschriften.OptionsView.ShowAutoFilterRow = true;
                    this.gridViewGutschriften.OptionsView.ShowDetailButtons = false;
                    this.gridViewGutschriften.OptionsView.ShowFooter = true;
                }
            }
            #endregion
            #region Gridlayout fuer OP's
            // The open-items grid is handled last, with the .kogtl layout, which is also the save
            // handler's default extension.
            if (opGridLayout != null)
            {
                using (System.IO.MemoryStream MS = new System.IO.MemoryStream(opGridLayout.doc))
                {

                    gridOP.RestoreLayoutFromStream(MS);
                    MS.Close();
                    MS.Dispose();
                    this.gridOP.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsClipboard.AllowExcelFormat =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsClipboard.ClipboardMode =
                        DevExpress.Export.ClipboardMode.PlainText;
                    this.gridOP.OptionsClipboard.CopyCollapsedData =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsClipboard.CopyColumnHeaders =
                        DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
                    this.gridOP.OptionsMenu.ShowConditionalFormattingItem = true;
                    this.gridOP.OptionsMenu.ShowGroupSummaryEditorItem = true;
                    this.gridOP.OptionsPrint.PrintPreview = true;
                    this.gridOP.OptionsSelection.MultiSelect = true;
                    this.gridOP.OptionsSelection.MultiSelectMode =
                        DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                    this.gridOP.OptionsView.EnableAppearanceEvenRow = true;
                    this.gridOP.OptionsView.RowAutoHeight = true;
                    this.gridOP.OptionsView.ShowAutoFilterRow = true;
                    this.gridOP.OptionsView.ShowDetailButtons = false;
                    this.gridOP.OptionsView.ShowFooter = true;
                    
                }
            }
            #endregion
        }

        /// <summary>
        /// Stores the layout of the active tab's grid as its standard layout: flagged
        /// isStartAnsicht under the tab's extension, the newest of which RestoreStandardLayout
        /// loads.
        /// </summary>
        private void navBarItemStandardAnsichtSpeichern_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Falls back to the open-items grid and .kogtl when the selected tab is none of the
            // three tabs checked below.
            DevExpress.XtraGrid.Views.Grid.GridView ansicht = gridOP;
            string endung = ".kogtl";
            // The three checks are independent ifs, but SelectedTabPage holds a single page, so at
            // most one of them matches.
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
            {
                ansicht = gridViewGutschriften;
                endung = ".GUkogtl";
            }
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupMahnungen)
            {
                ansicht = gridViewMahnungen;
                endung = ".MAkogtl";
            }
            if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupEntwertet)
            {
                ansicht = gridEntwertet;
                endung = ".ENkogtl";
            }

            // The unit of work is created only when the field is still null, and it is kept in the
            // field for later calls.
            if (uow == null) uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            K3Daten.centralStorageEngine standard = new K3Daten.centralStorageEngine(uow);
            // For the dunning tab the topic and document name both become "Standard.MAkogtl".
            standard.topic = "Standard" + endung;
            standard.DocName = standard.topic;
            standard.docExt = endung;
            // Each click constructs a new storage record instead of updating an existing one, so
            // repeated saves add more records flagged as start view.
            standard.isStartAnsicht = true;
            standard.doc = K3Daten.HelperClassStreamHelper.GetBuffer(ansicht);
            // Save only queues the object in the unit of work, and CommitChanges writes it to the
            // database.
            standard.Save();
            uow.CommitChanges();
            // Reloads the list view so the new storage entry shows up.
            refreshListView();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates a new cash appointment for a partial payment of betrag, copying most fields from
        /// cashToCopy. The copy's VAT fields are set to zero, and its processed and payout flags
        /// are cleared. This method never changes cashToCopy's amount; on that record it only
        /// rewrites the ESR lines, currency and ESR flag when ESR is in use.
        /// </summary>
        private void setNewCashTermin(K3Daten.tblCashTermine cashToCopy, decimal betrag)
        {
            // The new record is created in the source record's session, so both objects are saved
            // through the same session.
            var copiedCashTermin = K3Daten.dbMaps.tblCashTermineWriteNew(cashToCopy,
                        cashToCopy.Session, cashToCopy.Session, true);
            copiedCashTermin.AnzahlZahlungen = cashToCopy.AnzahlZahlungen;
            // The participant is reached through the tariff reference and is used later for the
            // ESR customer number. A null reference here would throw before anything is saved.
            var tn = cashToCopy.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // The part-payment number goes up by one. A source with number 2 gives a copy numbered
            // 3, while the execution date stays the same.
            copiedCashTermin.zahlungsNummerTeilzahlung = cashToCopy.zahlungsNummerTeilzahlung + 1; copiedCashTermin.Ausfuehrungstermin = cashToCopy.Ausfuehrungstermin;
            copiedCashTermin.Auszahlung = false;
            copiedCashTermin.Bank = cashToCopy.Bank;
            copiedCashTermin.Barzahlung = cashToCopy.Barzahlung;
            copiedCashTermin.Blz = cashToCopy.Blz;
            copiedCashTermin.Buchungsvermerk1 = cashToCopy.Buchungsvermerk1;
            copiedCashTermin.Buchungsvermerk2 = cashToCopy.Buchungsvermerk2;
            copiedCashTermin.Buchungsvermerk3 = cashToCopy.Buchungsvermerk3;
            // The suffix is added to whatever text the source has, so copying a copy gives "
            // Teilzahlung Teilzahlung".
            copiedCashTermin.BuchungsvermerkLong = cashToCopy.BuchungsvermerkLong + " Teilzahlung";
            // The copy carries the partial amount passed in, not the source's CashBetrag.
            copiedCashTermin.CashBetrag = betrag;
            copiedCashTermin.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
            copiedCashTermin.dateCreateCashTermine = DateTime.Now;
            copiedCashTermin.ExtraKostenTabelle = cashToCopy.ExtraKostenTabelle;
            copiedCashTermin.isProcessedCashTermine= false;
            copiedCashTermin.Konto = cashToCopy.Konto;
            copiedCashTermin.KontoInhaber = cashToCopy.KontoInhaber;
            copiedCashTermin.Mahnstufe = cashToCopy.Mahnstufe;
            copiedCashTermin.IBANKunde = cashToCopy.IBANKunde;
            copiedCashTermin.BICKunde = cashToCopy.BICKunde;
            copiedCashTermin.SEPAUsedEndToEndReference= cashToCopy.SEPAUsedEndToEndReference;
            copiedCashTermin.MahngebuerGesamt = cashToCopy.MahngebuerGesamt;
            var origNetto = decimal.Zero;
            // If the first read throws, the catch reads the property once more. A second exception
            // leaves the method before anything is saved.
            try
            {
                origNetto = cashToCopy.OriginalNetto;
            }
            catch
            {
                origNetto = cashToCopy.OriginalNetto;
            }
            copiedCashTermin.OriginalNetto = origNetto;
            copiedCashTermin.Ort = cashToCopy.Ort;
            copiedCashTermin.processedSpecialESR = false;
            copiedCashTermin.Rabatt = cashToCopy.Rabatt;
            copiedCashTermin.RabattkartenSpeicher = cashToCopy.RabattkartenSpeicher;
            copiedCashTermin.RabattText = cashToCopy.RabattText;
            copiedCashTermin.ReferenzTeilnehmerTarif = cashToCopy.ReferenzTeilnehmerTarif;
            copiedCashTermin.SockelBetragNetto = cashToCopy.SockelBetragNetto;
            copiedCashTermin.SockelBetragText = cashToCopy.SockelBetragText;
            // Both VAT amounts are set to zero instead of being copied, unlike the other amount
            // fields.
            copiedCashTermin.UmsatzSteuerHauptbetrag = decimal.Zero;
            copiedCashTermin.UmsatzSteuerSockelBetrag = decimal.Zero;
            copiedCashTermin.UrsprungsIDMahnung = cashToCopy.UrsprungsIDMahnung;
            copiedCashTermin.Waehrung = cashToCopy.Waehrung;
            copiedCashTermin.UmsatzsteuerWertWaehrung = decimal.Zero;
            copiedCashTermin.AnzeigeString = cashToCopy.AnzeigeString;
            copiedCashTermin.VeranstalterAdresse = cashToCopy.VeranstalterAdresse;
            // For cash payments the copy's reconciliation account is set only when company account
            // numbers are configured for the open-items list.
            if (cashToCopy.Barzahlung)
            {
                var konten = K3Daten.HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
                if (konten.Count > 0)
                {
                    // With no reconciliation account on the source, the user picks one. With an
                    // account on the source, the copy gets the company account rather than the
                    // source's own one.
                    if (string.IsNullOrEmpty(cashToCopy.KontonummerBankabgleich))
                    {
                        string selectedVal = string.Empty;
                        using (var frm = new K3Daten.helperForms.DropDownDecision())
                        {
                            frm.comboList.AddRange(konten);
                            // A cash entry is added after the configured accounts, and choosing it
                            // stores an empty account number.
                            frm.comboList.Add(TLS_Bargeld);
                            frm.loadForm(); //holt das entstehende Drpodowm
                            frm.Text = TLS_Kontoauswaehlen;
                            // If the dialog is cancelled, a message is shown and the account stays
                            // unset. The copy is still saved further down.
                            if (frm.ShowDialog(this ) == System.Windows.Forms.DialogResult.OK)
                            {
                                selectedVal = frm.selectedValue;
                                if (selectedVal == TLS_Bargeld)
                                {
                                    copiedCashTermin.KontonummerBankabgleich = "";
                                }
                                else
                                {
                                    copiedCashTermin.KontonummerBankabgleich = selectedVal;
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Teilzahlungwurdeverbucht);
                            }
                        }
                    }
                    else
                    {
                        copiedCashTermin.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                    }
                }
                // The process ID marks the copy as a manual partial payment, by till here or by
                // bank statement in the other branch.
                copiedCashTermin.ProcessIDCashTermine = "manuell - Teilzahlung Kasse";
            }
            else
            {
                copiedCashTermin.ProcessIDCashTermine = "manuell - Teilzahlung Kontoauszug";
                copiedCashTermin.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
            }
            // The copy is saved before the ESR and replication steps, so it exists even if those
            // steps fail.
            copiedCashTermin.Save();
            // With ESR enabled, the participant first gets a customer number if it has none. The
            // ESR code lines are then rebuilt on the source record, using its AutoID, CashBetrag
            // and group number.
            if (PropertiesClass.nutzeESR)
            {
                if (string.IsNullOrEmpty(tn.ZusatzID))
                {
                    tn.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(tn, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                    tn.Save();
                }
                try
                {
                    // All three settings must be set to ja before the organiser's own bank account
                    // is used.
                    bool hatVeranstalterKonto = PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.ja && PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja && PropertiesClass.BWLNutzeVeranstalterKontoAusAdressbuch == KursOrganizer.CProperties.nutzeVeranstalterKonto.ja;
                    if (hatVeranstalterKonto)
                    {
                        var tninf = K3Daten.dbLookUp.getTeilnehmerByID(cashToCopy.VeranstalterAdresseID);
                        // An organiser with at least one bank entry supplies the account from its
                        // first entry. Otherwise, and in the normal case, the company account is
                        // used.
                        if (tninf != null && tninf.TeilnehmerBank.Count > 0)
                        {
                            {

                                cashToCopy.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                                cashToCopy.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, tninf.TeilnehmerBank[0].Konto.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                                cashToCopy.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(tninf.TeilnehmerBank[0].Konto.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                cashToCopy.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashToCopy.processedSpecialESR = false;
                                cashToCopy.Save();
                            }
                        }
                        else  //wenn der geforderte Veranstalter nicht von der Liste genommen werden kann
                        {
                            {

                                cashToCopy.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                                cashToCopy.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                                cashToCopy.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                cashToCopy.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                cashToCopy.processedSpecialESR = false;
                                cashToCopy.Save();
                            }
                        }
                    }
                    else  //der Normalfall
                    {
                        {

                            cashToCopy.ESRCodierZeileKurz = K3Daten.streamHelperESR.ESRKurz(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                            cashToCopy.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(copiedCashTermin.Ausfuehrungstermin, MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(tn.ZusatzID, tn.DisplayName), cashToCopy.AutoIDCashTermin.ToString(), cashToCopy.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cashToCopy.GroupForSummaryInt.ToString());
                            cashToCopy.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                            cashToCopy.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                            cashToCopy.processedSpecialESR = false;
                            cashToCopy.Save();
                        }
                    }
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_SpeichernESRCodesFehler);
                }
            }
            // With replication on, the copy gets a new GUID, a change entry is logged for it, and
            // it is saved again to store the GUID.
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                {
                    copiedCashTermin.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.änderung, copiedCashTermin.repGuid, null);
                    copiedCashTermin.Save();
                }
            }
            // The copy is also wrapped and added to the shared CashLoaders list, so the in-memory
            // list includes it without reloading.
            var wrapper = new K3Daten.Data.cashTermineWrapper();
            K3Daten.Data.CashLoaders.copyCashTerminToWrapper(wrapper, copiedCashTermin);
            K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(wrapper);
        }

        /// <summary>
        /// Fills the organiser choices only when both organiser addresses and multiple company
        /// accounts are enabled. The ESR and DTA groups are shown or hidden to match their
        /// settings.
        /// </summary>
        void setRights()
        {
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.ja && PropertiesClass.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.ja)
            {
                handleVeranstalter();
            }

            if (PropertiesClass.nutzeESR)
            {
                navBarGroupESR.Visible = true;
            }
            else
            {
                navBarGroupESR.Visible = false;
            }

            if (PropertiesClass.nutzeDTA)
            {
                navBarGroupDTA.Visible = true;
            }
            else
            {
                navBarGroupDTA.Visible = false;
            }

        }

        /// <summary>
        /// Fills the organiser choices of the grids (repVeranstalter, repComboVeranstalter) with
        /// the addresses marked as organiser.
        /// </summary>
        private void handleVeranstalter()
        {
            // The table is replaced and the combo is cleared on each call, so calling this again
            // does not add duplicate entries.
            dtVeranstalter = new System.Data.DataTable("Veranstalter");
            dtVeranstalter.Columns.Add("TNID", typeof(int));
            dtVeranstalter.Columns.Add("DisplayName", typeof(string));
            repComboVeranstalter.Items.Clear();
            // The query runs on XpoDefault.Session rather than on this control's unit of work.
            var veranstalterAdressen = new DevExpress.Xpo.XPQuery<K3Daten.tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session).Where(t => t.isVeranstalter == true);
            foreach (K3Daten.tblTeilnehmer veranstalter in veranstalterAdressen)
            {
                dtVeranstalter.Rows.Add(veranstalter.TNID, veranstalter.DisplayName);
                // The combo holds only display names, so two organisers with the same name show up
                // as identical entries.
                repComboVeranstalter.Items.Add(veranstalter.DisplayName);
            }
            // The lookup stores TNID as its value and takes its rows from the table filled above.
            repVeranstalter.DataSource = dtVeranstalter;
            repVeranstalter.ValueMember = "TNID";
        }


    }
}
