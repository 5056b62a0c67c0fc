/*
 * Creates reminder entries from open invoice entries and handles the other sidebar actions of the
 * open-items control: notes, payment editing, part payments and invoice documents. A reminder is a
 * new payment entry copied from its invoice, with its dunning level set, its state reset to open
 * and undocumented, and the reminder fee added to the amount, the extra cost table, the VAT
 * breakdown and the display text. Each new entry is saved first, then gets its ESR coding lines
 * and a replication record if those are enabled. It is then wrapped and added to both the shared
 * wrapper list and the reminders list, so the reminders grid shows it without reloading. Each
 * reminder handler reloads the focused entry from the database before its checks, so refusals rest
 * on the stored state rather than on the grid's copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using KursOrganizer.classes;

#pragma warning disable 168

namespace MITETOR.Modules
{
    
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        #region Navigationen

        #region Mahnung für das gewählte Element erstellen
        /// <summary>
        /// Creates second-stage reminders from a focused first-stage reminder. Only the first
        /// created entry gets the stage-2 fee and copied amounts. Any further entries only get
        /// their level and state flags reset.
        /// </summary>
        private void navBarItemMahnung2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
            // Index 2 is the reminders tab, whose grid is gridViewMahnungen; this handler works
            // only from there.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 2)
            {
                XtraMessageBox.Show(this, TLS_ListemitMahnungenauswaehlen);
            }
            else
            {
                // GetRow returns null when no row is focused. cash then stays null and the outer
                // else branch runs, which does nothing.
                cashTermineWrapper ctSelected = (cashTermineWrapper)gridViewMahnungen.GetRow(gridViewMahnungen.FocusedRowHandle);
                // The entry is read again by its id, so later checks and copies use the database
                // record, not the wrapper's cached fields.
                tblCashTermine cash = ctSelected == null ? null : dbLookUp.getCashTerminByID(ctSelected.AutoIDCashTermin);
                if (cash != null)
                {
                    procHelper.reloadCashtermin(cash);
                    try
                    {
                        // A level that cannot be converted falls back to 0, which the level check
                        // further down answers with the "first reminder first" message.
                        MahnStufe = Convert.ToInt32(cash.Mahnstufe);
                    }
                    catch
                    {
                        MahnStufe = 0;
                    }
                    // This query is deferred. It is evaluated by Count() and again when copied
                    // into selectedCashIDs, both before the loop below adds new wrappers to the
                    // same shared list.
                    var cashesToBeProcessed = from it in CashLoaders.Instance().cashWrapperList
                                              where it.AutoIDCashTermin == cash.AutoIDCashTermin
                                              select it;
                    // The checks run in a fixed order and the first that matches decides the
                    // message: already level 2, already paid, credit note, and finally any level
                    // other than 1.
                    if (MahnStufe == 2)
                    {
                        XtraMessageBox.Show(this, TLS_DiesistzweiteMahnung);
                    }
                    else
                    {
                        if (cash.isProcessedCashTermine == true)
                        {
                            XtraMessageBox.Show(this, TLS_KannkeineMahnungerzeugen);
                        }
                        else
                        {
                            if (cash.IsGutschrift == true)
                            {
                                XtraMessageBox.Show(this, TLS_KeineMahnungfuerGutschriftenerzeugen);
                            }
                            else
                            {
                                if (MahnStufe != 1)
                                {
                                    XtraMessageBox.Show(this, TLS_ErsteMahnungvorzweitererzeugen);
                                }
                                else
                                {
                                    tblTeilnehmer oldTeilnehmer = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                                    DialogResult drResult = new DialogResult();
                                    List<cashTermineWrapper> selectedCashIDs = new List<cashTermineWrapper>();
                                    // The question appears only when the shared list holds more
                                    // than one wrapper with this id. No keeps just the focused
                                    // reminder, Yes takes all of them.
                                    if (cashesToBeProcessed.Count() > 1)
                                    {
                                        drResult = XtraMessageBox.Show(this, TLS_MahnunginMahnstufeerhoehen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo);
                                        if (drResult == DialogResult.No)
                                        {
                                            selectedCashIDs.Add(ctSelected);
                                        }
                                        else
                                        {
                                            foreach (var ct in cashesToBeProcessed)
                                            {
                                                selectedCashIDs.Add(ct);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        selectedCashIDs.Add(ctSelected);
                                    }
                                    // nCount separates the first processed entry, which gets the
                                    // fee and the full copy, from later ones; only whether it is
                                    // above zero is tested.
                                    int nCount = 0;
                                    cashTermineWrapper ctNeu = null;
                                    foreach (cashTermineWrapper ct in selectedCashIDs)
                                    {
                                        // Each wrapper is reloaded before its record is copied, so
                                        // the new entry starts from the stored values.
                                        procHelper.reloadCashtermin(ct);
                                        cash = ct.Datensatz;
                                        tblTeilnehmer oldTn = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                                        // Creates the new reminder entry from the original in the
                                        // original's own session, so both belong to the same unit
                                        // of work.
                                        tblCashTermine ctNew = dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session, true);
                                        tblCashTermine ctn = ctNew;
                                        ctn = ctNew;
                                        // Later entries get no stage-2 fee; only level, state, due
                                        // date and SEPA reference are set before saving.
                                        if (nCount > 0)
                                        {
                                            ctn.isProcessedCashTermine = false;
                                            ctn.Mahnstufe = 2;
                                            ctn.dokErstelltAm = DateTime.MinValue;
                                            ctn.docID = 0;
                                            ctn.inBuchhaltungUebertragen = false;
                                            ctn.inBuchhaltungUebertragenKasse = false;
                                            ctn.Ausfuehrungstermin = DateTime.Today;
                                            // The suffix keeps the reminder's end-to-end reference
                                            // distinct from its source: a source reference "R100"
                                            // becomes "R100M2".
                                            ctn.SEPAUsedEndToEndReference = cash.SEPAUsedEndToEndReference + "M2";
                                            ctn.Save();
                                            nCount++;
                                        }
                                        else
                                        {
                                            ctn.AnzahlZahlungen = cash.AnzahlZahlungen;
                                            ctn.zahlungsNummerTeilzahlung = cash.zahlungsNummerTeilzahlung;
                                            
                                            ctn.Ausfuehrungstermin = DateTime.Today;
                                            ctn.Auszahlung = false;
                                            ctn.Bank = cash.Bank;
                                            ctn.Barzahlung = cash.Barzahlung;
                                            ctn.Blz = cash.Blz;
                                            ctn.Buchungsvermerk1 = cash.Buchungsvermerk1;
                                            ctn.Buchungsvermerk2 = cash.Buchungsvermerk2;
                                            ctn.Buchungsvermerk3 = cash.Buchungsvermerk3;
                                            // The stage-2 fee is added as a gross amount: an entry
                                            // of 119.00 with a fee of 11.90 becomes 130.90.
                                            ctn.CashBetrag = cash.CashBetrag + PropertiesClass.MahngebührStufe2;
                                            ctn.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                                            ctn.dateCreateCashTermine = DateTime.Now;

                                            // The VAT breakdown of the source is parsed once. The
                                            // fee helpers below add the fee's net amount to it,
                                            // and the extended table is stored on the new entry
                                            // further down.
                                            DataTable dtUST = cash.getUmsatzsteuerDetailBetraegeFromString();

                                            // With existing extra cost rows, the fee is appended
                                            // as another row. The zero-row case with a positive
                                            // fee is handled by the later branch, so at most one
                                            // of the two runs.
                                            if (HelperClassStreamHelper.getExtraKostenTabelleFromString(cash.ExtraKostenTabelle).Rows.Count > 0)
                                            {
                                                ctn.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extendExtrakosten(HelperClassStreamHelper.getExtraKostenTabelleFromString(cash.ExtraKostenTabelle),
                                                                                                                                        PropertiesClass.MahngebührStufe2,
                                                                                                                                        2,
                                                                                                                                        PropertiesClass.MahngebuehrUST,
                                                                                                                                        dtUST));
                                            }
                                            // Per-product additional prices get the fee through
                                            // their own helper, which is also given the same VAT
                                            // breakdown.
                                            if (cash.GetAdditionalPricesPerProduct().PricesList.Count > 0)
                                            {
                                                ctn.SerializeAdditionalPricesPerProduct(HelperClassStreamHelper.extendExtrakostenTarife(cash.GetAdditionalPricesPerProduct(),
                                                                                                                                          PropertiesClass.MahngebührStufe2,
                                                                                                                                          2,
                                                                                                                                          PropertiesClass.MahngebuehrUST,
                                                                                                                                          dtUST));
                                            }
                                            // Without extra cost rows, a fee row is still written
                                            // when the stage-2 fee is positive. A zero fee leaves
                                            // the table as it is.
                                            if (HelperClassStreamHelper.getExtraKostenTabelleFromString(cash.ExtraKostenTabelle).Rows.Count == 0 && PropertiesClass.MahngebührStufe2 > 0M)
                                            {
                                                ctn.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromExtraKostenTabelle(ctn.getExtraKostenTabelleFromString());
                                                // This replaces the value set on the previous line
                                                // with the source table extended by the fee row.
                                                ctn.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extendExtrakosten(HelperClassStreamHelper.getExtraKostenTabelleFromString(cash.ExtraKostenTabelle),
                                                                                                                                        PropertiesClass.MahngebührStufe2,
                                                                                                                                        2,
                                                                                                                                        PropertiesClass.MahngebuehrUST,
                                                                                                                                        dtUST));
                                            }
                                            ctn.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUST);
                                            ctn.isProcessedCashTermine = false;
                                            ctn.Konto = cash.Konto;
                                            ctn.KontoInhaber = cash.KontoInhaber;
                                            ctn.IBANKunde = cash.IBANKunde;
                                            ctn.BICKunde = cash.BICKunde;
                                            ctn.SEPAUsedEndToEndReference = cash.SEPAUsedEndToEndReference + "M2";
                                            ctn.Mahnstufe = 2;
                                            // dMahnungGesamt is the fee's net amount plus whatever
                                            // fee total the new entry already holds.
                                            // dOriginalNetto is the source's net plus the fee's
                                            // net.
                                            decimal dOriginalNetto = 0M;
                                            decimal dMahnungGesamt = 0M;
                                            try
                                            {
                                                dMahnungGesamt = BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe2,
                                                                                                                PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass) + ctn.MahngebuerGesamt;
                                                dOriginalNetto = cash.OriginalNetto + BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe2,
                                                                                                                PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass);
                                            }
                                            catch
                                            {
                                                dOriginalNetto = cash.OriginalNetto;
                                            }
                                            ctn.OriginalNetto = dOriginalNetto;

                                            ctn.MahngebuerGesamt = dMahnungGesamt;

                                            ctn.Ort = cash.Ort;
                                            ctn.processedSpecialESR = false;
                                            ctn.Rabatt = cash.Rabatt;
                                            ctn.RabattkartenSpeicher = cash.RabattkartenSpeicher;
                                            ctn.RabattText = cash.RabattText;
                                            ctn.ReferenzTeilnehmerTarif = cash.ReferenzTeilnehmerTarif;

                                            ctn.SockelBetragNetto = cash.SockelBetragNetto;
                                            ctn.SockelBetragText = cash.SockelBetragText;
                                            ctn.UmsatzSteuerHauptbetrag = cash.UmsatzSteuerHauptbetrag;
                                            ctn.UmsatzSteuerSockelBetrag = cash.UmsatzSteuerSockelBetrag;
                                            ctn.UrsprungsIDMahnung = cash.UrsprungsIDMahnung;
                                            ctn.Waehrung = cash.Waehrung;

                                            // The VAT in currency grows by the tax share of the
                                            // gross fee: a fee of 11.90 at 19 % has a net of
                                            // 10.00, so 1.90 is added.
                                            ctn.UmsatzsteuerWertWaehrung = cash.UmsatzsteuerWertWaehrung +
                                                    (PropertiesClass.MahngebührStufe2 - BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe2, PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass));
                                            // The display text gets a fee line placed before its
                                            // total line, and the total is replaced by the new
                                            // CashBetrag.
                                            ctn.AnzeigeString = neuerAnzeigeString(cash.AnzeigeString, PropertiesClass.MahngebührStufe2, PropertiesClass.MahngebuehrUST,
                                                                                   ctn.CashBetrag);
                                            ctn.VeranstalterAdresse = cash.VeranstalterAdresse;
                                            ctn.GroupForSummaryInt = cash.GroupForSummaryInt;
                                            ctn.Besteller = cash.Besteller;
                                            ctn.IsGutschrift = false;
                                            ctn.GroupForGutschrift = -1;
                                            ctn.isProcessedCashTermine = false;
                                            ctn.Mahnstufe = 2;
                                            ctn.UrsprungsIDMahnung = cash.UrsprungsIDMahnung;
                                            ctn.dokErstelltAm = DateTime.MinValue;
                                            ctn.docID = 0;
                                            ctn.inBuchhaltungUebertragen = false;
                                            ctn.inBuchhaltungUebertragenKasse = false;
                                            ctn.Ausfuehrungstermin = DateTime.Today;
                                            nCount++;
                                        }
                                        // Saved before the ESR step, because the coding lines are
                                        // built from the stored amount and due date and the entry
                                        // is saved again there.
                                        ctn.Save();

                                        // A participant without an additional id gets one
                                        // generated and saved first, since that id feeds the
                                        // customer number inside both coding lines.
                                        if (PropertiesClass.nutzeESR)
                                        {
                                            if (string.IsNullOrEmpty(oldTn.ZusatzID))
                                            {
                                                oldTn.ZusatzID = CHelperClasses.Kundennummer(oldTn, publicProperties.Instance().PropertiesClass.PKundennummererzeugung, publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                                oldTn.Save();
                                            }
                                            // The coding lines carry the source entry's id and the
                                            // new amount. If building them fails, a message is
                                            // shown and the saved reminder stays without ESR data.
                                            try
                                            {
                                                ctn.ESRCodierZeileKurz = streamHelperESR.ESRKurz(ctn.Ausfuehrungstermin,
                                                                                                 BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(oldTn.ZusatzID, oldTn.DisplayName),
                                                                                                 cash.AutoIDCashTermin.ToString(),
                                                                                                 ctn.GroupForSummaryInt.ToString());
                                                ctn.ESRCodierZeileLang = streamHelperESR.ESRLang(ctn.Ausfuehrungstermin,
                                                                                                 BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(oldTn.ZusatzID, oldTn.DisplayName),
                                                                                                 cash.AutoIDCashTermin.ToString(),
                                                                                                 ctn.CashBetrag.ToString(),
                                                                                                 PropertiesClass.AbrechnungInWaehrung,
                                                                                                 PropertiesClass.KontonummerDesUnternehmens.ToString(),
                                                                                                 ctn.GroupForSummaryInt.ToString());
                                                ctn.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                                ctn.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                                ctn.processedSpecialESR = false;
                                                ctn.Save();
                                            }
                                            catch
                                            {
                                                XtraMessageBox.Show(this, TLS_SpeichernESRhatnichtgeklappt);
                                            }
                                        }

                                        // With replication on, the entry gets a new GUID and is
                                        // registered as a new cash entry, then saved once more so
                                        // the GUID is stored.
                                        if (globaleWerte.Instance().nutzeReplikation)
                                        {
                                            ctn.repGuid = streamHelper.getGuid();
                                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.cashTermine, replikationsStatus.repStatus.neu, ctn.repGuid, null);
                                            ctn.Save();
                                        }

                                        // Adding the wrapper to both lists lets the reminders grid
                                        // show it at once. After the loop ctNeu holds the last
                                        // entry created.
                                        ctNeu = new cashTermineWrapper();
                                        CashLoaders.copyCashTerminToWrapper(ctNeu, ctn);
                                        CashLoaders.Instance().cashWrapperList.Add(ctNeu);
                                        cashMahnungen.Add(ctNeu);
                                    }
                                    gridControlMahnungen.RefreshDataSource();
                                    try
                                    {
                                        // Switches to the reminders tab and focuses the last new
                                        // reminder, found by reference in the grid rows. Errors
                                        // while doing so are ignored.
                                        tabbedControlGroupAlleListen.SelectedTabPageIndex = 2;
                                        for (int i = 0; i < gridViewMahnungen.RowCount; i++)
                                        {
                                            cashTermineWrapper ct = (cashTermineWrapper)gridViewMahnungen.GetRow(i);
                                            if (ct == ctNeu)
                                            {
                                                gridViewMahnungen.SelectRow(i);
                                                gridViewMahnungen.FocusedRowHandle = i;
                                                break;
                                            }
                                        }
                                    }
                                    catch { }

                                }
                            } 
                        }
                    }
                }
                else
                {
                    //bei cash ist cashTermin weg
                }

            }



        }
        #endregion


        #region Erste Mahnung erstellen
        /// <summary>
        /// Creates the first reminder for the focused invoice entry: a new entry at dunning level 1
        /// that points to the invoice (UrsprungsIDMahnung), due today, with the stage-1 fee and, on
        /// request, the return debit fee. For a collective invoice the user decides whether all
        /// its open entries get a reminder; only the first reminder carries the fees.
        /// </summary>
        private void navBarItemMahnungEins_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // First reminders are made only from the invoice tab (index 0).
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_Rechnungslisteauswaehlen);
                return;
            }
            cashTermineWrapper ctSelected = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (ctSelected == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                return;
            }
            // Reloading first makes the refusal checks below use the stored level and state.
            procHelper.reloadCashtermin(ctSelected);
            tblCashTermine cash = ctSelected.Datensatz;
            MahnStufe = cash.Mahnstufe;

            string ablehnung = null;
            // The first matching reason wins: a reminder in the list already points to this
            // invoice, the level is not 0, the invoice is paid, or it is a credit note.
            if (cashMahnungen.Any(c => c.UrsprungsIDMahnung == cash.AutoIDCashTermin))
                ablehnung = TLS_Mahnungbereitserzeugt;
            else if (MahnStufe != 0)
                ablehnung = TLS_ErsteMahnungexistiertbereits;
            else if (cash.isProcessedCashTermine)
                ablehnung = TLS_KannkeineMahnungenfuerbezahlteRechnungenerzeugen;
            else if (cash.IsGutschrift)
                ablehnung = TLS_KannkeineMahnungnfuerGutschriftenerzeugen;
            if (ablehnung != null)
            {
                XtraMessageBox.Show(this, ablehnung);
                return;
            }

            List<cashTermineWrapper> selectedCashIDs = new List<cashTermineWrapper> { ctSelected };
            // Other open entries of the same collective invoice: a group number above 0 shared
            // with the selection, not paid and without a reminder yet. With group 0 the list stays
            // empty.
            List<cashTermineWrapper> weitere = cashREList.Where(c => c != ctSelected && cash.GroupForSummaryInt > 0 && c.GroupForSummaryInt == cash.GroupForSummaryInt
                && !c.isProcessedCashTermine && !cashMahnungen.Any(m => m.UrsprungsIDMahnung == c.AutoIDCashTermin)).ToList();
            // With grouped entries, No still creates a reminder for the selected one only. Without
            // them, No to the confirmation aborts before anything is written.
            if (weitere.Count > 0)
            {
                if (XtraMessageBox.Show(this, string.Format(TLS_AlleEintraegeinMahnstufeerhoehen, cash.GroupForSummaryInt), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    selectedCashIDs.AddRange(weitere);
            }
            else if (XtraMessageBox.Show(this, TLS_DatensatzinMahnstufeerhoehen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // The return debit fee is offered only for non-cash payments with a positive
            // configured fee; otherwise no question is shown.
            bool mitRuecklastschrift = !cash.Barzahlung && PropertiesClass.RueckLastschriftgebuehr > 0M
                && XtraMessageBox.Show(this, TLS_Ruecklastschriftgebuehrhinzufuegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes;

            cashTermineWrapper ctNeu = null;
            // ctNeu is null only in the first pass, so exactly the first selected invoice carries
            // the fees and the rest become fee-free level-1 copies.
            foreach (cashTermineWrapper rechnung in selectedCashIDs)
            {
                tblCashTermine ursprung = rechnung.Datensatz;
                tblTeilnehmer kunde = ursprung.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                // The wait form is opened once and its text updated per customer; it is closed
                // after the loop.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Mahnungwirderstellt, kunde.DisplayName));

                // The copy is reset so the reminder counts as open, unpaid, without document or
                // receipt, not yet in accounting and due today.
                tblCashTermine ctn = dbMaps.tblCashTermineWriteNew(ursprung, ursprung.Session, ursprung.Session, true);
                ctn.Mahnstufe = 1;
                // The link to the invoice is stored as the invoice id in text form; the duplicate
                // check above compares against it.
                ctn.UrsprungsIDMahnung = ursprung.AutoIDCashTermin.ToString();
                ctn.Ausfuehrungstermin = DateTime.Today;
                ctn.isProcessedCashTermine = false;
                ctn.paymentManuallyDocumented = false;
                ctn.bezahltAm = DateTime.MinValue;
                ctn.processedSpecialESR = false;
                ctn.dokErstelltAm = DateTime.MinValue;
                ctn.docID = 0;
                ctn.receiptDocID = 0;
                ctn.inBuchhaltungUebertragen = false;
                ctn.inBuchhaltungUebertragenKasse = false;
                ctn.IsGutschrift = false;
                ctn.GroupForGutschrift = -1;
                // As with stage 2, a suffix keeps the SEPA reference unique: "R100" becomes
                // "R100M1".
                ctn.SEPAUsedEndToEndReference = ursprung.SEPAUsedEndToEndReference + "M1";
                ctn.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                ctn.dateCreateCashTermine = DateTime.Now;

                if (ctNeu == null)
                {
                    // The stage-1 fee is a gross amount; its net value and tax share are booked.
                    decimal gebuehrNetto = BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, PropertiesClass);
                    DataTable dtUST = ursprung.getUmsatzsteuerDetailBetraegeFromString();
                    // Besides returning the table with the fee row, this adds the fee's net amount
                    // to dtUST.
                    DataTable extraKosten = extendExtrakosten(HelperClassStreamHelper.getExtraKostenTabelleFromString(ursprung.ExtraKostenTabelle), PropertiesClass.MahngebührStufe1, 1, PropertiesClass.MahngebuehrUST, dtUST);
                    // Example: invoice 119.00 with a fee of 11.90 at 19 %: amount 130.90, fee
                    // total 10.00, net increased by 10.00, VAT increased by 1.90.
                    ctn.CashBetrag = ursprung.CashBetrag + PropertiesClass.MahngebührStufe1;
                    ctn.MahngebuerGesamt = gebuehrNetto;
                    ctn.OriginalNetto = ursprung.OriginalNetto + gebuehrNetto;
                    ctn.UmsatzsteuerWertWaehrung = ursprung.UmsatzsteuerWertWaehrung + (PropertiesClass.MahngebührStufe1 - gebuehrNetto);
                    ctn.AnzeigeString = neuerAnzeigeString(ursprung.AnzeigeString, PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, ctn.CashBetrag);
                    // The return debit fee is a net amount.
                    if (mitRuecklastschrift)
                    {
                        // Here the configured amount is net, so its gross is computed: 5.00 net at
                        // 19 % gives 5.95. The amount rises by 5.95, the VAT by 0.95, and the row
                        // is stored with 5.00.
                        decimal ruecklastschriftBrutto = BruttoNetto.getCalculatedBruttoValue(PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, PropertiesClass);
                        extraKostenZeileAnfuegen(extraKosten, TLS_RuecklastschriftgebuehrBezeichnung, PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, dtUST);
                        ctn.CashBetrag += ruecklastschriftBrutto;
                        ctn.UmsatzsteuerWertWaehrung += ruecklastschriftBrutto - PropertiesClass.RueckLastschriftgebuehr;
                        // This extends the already extended text, so the return debit line lands
                        // after the fee line and before the total, and its VAT line follows the
                        // fee's VAT line at the end.
                        ctn.AnzeigeString = neuerAnzeigeStringRuecklastschriftsgebuehr(ctn.AnzeigeString, PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, ctn.CashBetrag);
                    }
                    // Both tables are stored only here, so only the entry that carries the fees
                    // gets them set by this method.
                    ctn.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extraKosten);
                    ctn.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUST);
                }
                // Saved before the ESR step, which reads the stored amount and due date and saves
                // again.
                ctn.Save();

                if (PropertiesClass.nutzeESR)
                {
                    try
                    {
                        // Generating the missing additional id is inside the try, so a failure
                        // there also shows the ESR message and leaves the saved reminder without
                        // coding lines.
                        if (string.IsNullOrEmpty(kunde.ZusatzID))
                        {
                            kunde.ZusatzID = CHelperClasses.Kundennummer(kunde, PropertiesClass.PKundennummererzeugung, PropertiesClass.TextBeiKundennummer);
                            kunde.Save();
                        }
                        string kundennummer = BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(kunde.ZusatzID, kunde.DisplayName);
                        // The coding lines use the invoice's id, not the reminder's, together with
                        // the new amount.
                        ctn.ESRCodierZeileKurz = streamHelperESR.ESRKurz(ctn.Ausfuehrungstermin, kundennummer, ursprung.AutoIDCashTermin.ToString(), ctn.GroupForSummaryInt.ToString());
                        ctn.ESRCodierZeileLang = streamHelperESR.ESRLang(ctn.Ausfuehrungstermin, kundennummer, ursprung.AutoIDCashTermin.ToString(), ctn.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), ctn.GroupForSummaryInt.ToString());
                        ctn.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                        ctn.Save();
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, TLS_SpeichernESRhatnichtgeklappt);
                    }
                }

                // With replication on, the reminder gets a GUID and a "new" replication record,
                // then is saved again to store the GUID.
                if (globaleWerte.Instance().nutzeReplikation)
                {
                    ctn.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.neu, ctn.repGuid, null);
                    ctn.Save();
                }

                // The wrapper is filled from the saved entry and added to both lists, so the
                // reminders grid can show it without a reload.
                ctNeu = CashLoaders.copyCashTerminToWrapper(new cashTermineWrapper(), ctn);
                CashLoaders.Instance().cashWrapperList.Add(ctNeu);
                cashMahnungen.Add(ctNeu);
            }
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            gridControlMahnungen.RefreshDataSource();
            tabbedControlGroupAlleListen.SelectedTabPageIndex = 2;
            // LocateByValue yields int.MinValue, the grid's invalid row handle, when no row has
            // that id; focus is moved only when a row is found.
            int zeile = gridViewMahnungen.LocateByValue("AutoIDCashTermin", ctNeu.AutoIDCashTermin);
            if (zeile != int.MinValue) gridViewMahnungen.FocusedRowHandle = zeile;
            // The message depends on how many invoices were processed, not on how many carried
            // fees.
            XtraMessageBox.Show(this, selectedCashIDs.Count > 1 ? TLS_Mahnungenwurdenerzeugt : TLS_Mahnungseintragwurdeerzeugt);
        }

        /// <summary>
        /// Adds the reminder fee of the given dunning level (a gross amount at the VAT rate ust) as
        /// a row to the extra cost table and its net amount to the VAT breakdown dtUST; returns the
        /// table. A fee of zero adds nothing.
        /// </summary>
        private DataTable extendExtrakosten(DataTable extraKosten, decimal gebuehrBrutto, int mahnstufe, decimal ust, DataTable dtUST)
        {
            // A zero fee returns the table unchanged and leaves dtUST untouched. Other values,
            // including negative ones, are added.
            if (gebuehrBrutto == 0M) return extraKosten;
            // The stored row holds the net fee: 11.90 gross at 19 % becomes a row of 10.00 with
            // rate 19, titled with the dunning level.
            decimal gebuehrNetto = BruttoNetto.getCalculatedNettoValue(gebuehrBrutto, ust, PropertiesClass);
            extraKostenZeileAnfuegen(extraKosten, string.Format(TLS_MahngebuehrStufe, mahnstufe), gebuehrNetto, ust, dtUST);
            return extraKosten;
        }

        /// <summary>
        /// Appends one cost row of quantity 1 with the net unit price and VAT rate, and adds that
        /// net amount to the VAT breakdown. The table must have the named columns, or the DataRow
        /// indexer throws ArgumentException.
        /// </summary>
        private void extraKostenZeileAnfuegen(DataTable extraKosten, string beschreibung, decimal netto, decimal ust, DataTable dtUST)
        {
            DataRow zeile = extraKosten.NewRow();
            zeile["Beschreibung"] = beschreibung;
            zeile["AnzahlEinheiten"] = 1M;
            zeile["anzahlMinus1"] = false;
            zeile["KostenJeEinheit"] = netto;
            zeile["Umsatzsteuer"] = ust;
            // The selection flag is set only when the table has that column, so tables without it
            // are accepted.
            if (extraKosten.Columns.Contains("Selected")) zeile["Selected"] = true;
            // The row goes through the calculation helper before it is added, so any columns
            // derived from quantity and price are filled on the added row.
            extraKosten.Rows.Add(HelperClassStreamHelper.getCalculatedDataRowExtrakosten(zeile));
            HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUST, netto, ust);
        }

        /// <summary>
        /// The display text of a reminder: the invoice's text with a line for the reminder fee
        /// (gross, VAT rate ust) and the new total.
        /// </summary>
        private string neuerAnzeigeString(string anzeigeString, decimal gebuehrBrutto, decimal ust, decimal gesamtBetrag)
        {
            return anzeigeStringErweitern(anzeigeString, TLS_Mahngebuehr, gebuehrBrutto, ust, gesamtBetrag);
        }

        /// <summary>
        /// As neuerAnzeigeString for the return debit fee, which is given as a net amount.
        /// </summary>
        private string neuerAnzeigeStringRuecklastschriftsgebuehr(string anzeigeString, decimal gebuehrNetto, decimal ust, decimal gesamtBetrag)
        {
            decimal gebuehrBrutto = BruttoNetto.getCalculatedBruttoValue(gebuehrNetto, ust, PropertiesClass);
            return anzeigeStringErweitern(anzeigeString, TLS_RuecklastschriftgebuehrBezeichnung, gebuehrBrutto, ust, gesamtBetrag);
        }

        /// <summary>
        /// Puts a line "+ bezeichnung: amount" before the total line ("= ...") of a display text,
        /// sets the total to gesamtBetrag and adds the VAT the amount contains.
        /// </summary>
        private string anzeigeStringErweitern(string anzeigeString, string bezeichnung, decimal betragBrutto, decimal ust, decimal gesamtBetrag)
        {
            // Null text is treated as empty, and blank lines are dropped, so the result has none.
            List<string> zeilen = (anzeigeString ?? string.Empty).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // The total line is the first line that starts with "=" after leading spaces.
            int summenZeile = zeilen.FindIndex(z => z.TrimStart().StartsWith("="));
            string gesamt = BookingMethods.getFormattedPreisLabel(TLS_Gesamtbetrag, BookingMethods.getCurVal(gesamtBetrag), "=");
            // Without a total line one is appended at the end. In both cases the new amount line
            // is inserted at the total's index, which pushes the total down by one.
            if (summenZeile < 0)
            {
                summenZeile = zeilen.Count;
                zeilen.Add(gesamt);
            }
            else
            {
                zeilen[summenZeile] = gesamt;
            }
            zeilen.Insert(summenZeile, BookingMethods.getFormattedPreisLabel(bezeichnung, BookingMethods.getCurVal(betragBrutto), "+"));
            // The contained VAT is gross minus net: 11.90 at 19 % gives 1.90, added as the last
            // line. A zero amount adds no VAT line.
            decimal enthalteneUST = betragBrutto - BruttoNetto.getCalculatedNettoValue(betragBrutto, ust, PropertiesClass);
            if (enthalteneUST != 0M)
                zeilen.Add(BookingMethods.getFormattedPreisLabel(string.Format(TLS_EnthalteneUST, bezeichnung), BookingMethods.getCurVal(enthalteneUST), ""));
            return string.Join(Environment.NewLine, zeilen);
        }
        #endregion

        #region Für das ausgewählte Element in die Löschliste verschieben
        private void navBarItemForDeletion_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

        }
        #endregion

        #region Rechnung(en) erzeugen
        /// <summary>
        /// Runs createESR when ESR is enabled in globText; otherwise the click has no effect.
        /// </summary>
        private void lblErzeugeRechnung_Click(object sender, EventArgs e)
        {
            if (globText.nutzeESR == true)
            {
                createESR();
            }
            else
            {
            }
        }
        #endregion

        #region Notiz erstellen
        /// <summary>
        /// Adds a note to the focused open item, read again by id. Only a confirmed dialog marks
        /// the item as having notes, adds its id to the list of noted ids and redraws the row.
        /// </summary>
        private void lblAddNotiz_Click(object sender, EventArgs e)
        {
            cashTermineWrapper ct = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            if (ct == null) return;
            tblCashTermine cash = dbLookUp.getCashTerminByID(ct.AutoIDCashTermin);
            if (cash == null) return;
            using (centralNotizenAdd f = new centralNotizenAdd(tblNotizen.notizGrund.center_offenePosten, cash.AutoIDCashTermin))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    CashLoaders.Instance().listOffenePostenIDs.Add(cash.AutoIDCashTermin);
                    lblNotizenVorhanden.Appearance.Image = Properties.Resources.ActiveStar;
                    ct.Hinweis = 1;
                    this.gridOP.RefreshRow(gridOP.FocusedRowHandle);
                }

            }
        }

        /// <summary>
        /// With no noted ids collected yet, the dialog gets the ids of all loaded cash entries;
        /// otherwise it gets only the noted ids. On OK the grid focuses the row whose id the dialog
        /// returns.
        /// </summary>
        private void lblNotizenVorhanden_Click(object sender, EventArgs e)
        {
            List<int> ListOffenePosten = new List<int>();
            if (CashLoaders.Instance().listOffenePostenIDs.Count == 0)
            {
                if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
                this.splashScreenManager1.SetWaitFormDescription(TLS_Notizenwerdenaufbereitet);
                var ProcCash = from c in CashLoaders.Instance().xpCashTermine
                               select new { ci = c.AutoIDCashTermin };
                ListOffenePosten = ProcCash.Select(x => x.ci).ToList();
                using (centralNotizen f = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, false, ListOffenePosten))
                {
                    // The wait form is closed before the modal dialog opens, so it does not stay
                    // over the dialog.
                    this.splashScreenManager1.CloseWaitForm();
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        for (int i = 0; i < this.gridOP.RowCount; i++)
                        {
                            cashTermineWrapper ct = (cashTermineWrapper)this.gridOP.GetRow(i);
                            if (ct.AutoIDCashTermin == f.DatensatzRueckgabe)
                            {
                                this.gridOP.FocusedRowHandle = i;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                using (centralNotizen f = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, false, CashLoaders.Instance().listOffenePostenIDs))
                {
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // In this branch a returned id is used only if it is one of the noted ids.
                        if (CashLoaders.Instance().listOffenePostenIDs.Contains(f.DatensatzRueckgabe))
                        {
                            for (int i = 0; i < this.gridOP.RowCount; i++)
                            {
                                cashTermineWrapper ct = (cashTermineWrapper)this.gridOP.GetRow(i);
                                if (ct.AutoIDCashTermin == f.DatensatzRueckgabe)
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

        #endregion

        #region Zahlung bearbeiten
        private void navBarItemZahlungBearbeiten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Payment editing from the sidebar works only on the invoice tab and treats the
            // focused row as an invoice.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_FunktionnurfuerRechnungenzurVerfuegung);
            }
            else
            {
                belegart ba = belegart.Rechnung;
                changeZahlungsdatensatz(ba);
            }
        }
        #endregion

        /// <summary>
        /// Opens the payment editor for the focused entry of the list of the document type
        /// (invoices, credit notes or reminders). Paid, SEPA-transferred and accounted entries
        /// cannot be changed; an entry whose document exists already is changed only after asking.
        /// </summary>
        private void changeZahlungsdatensatz(belegart art)
        {
            // The grid is picked by document type: credit notes and reminders have their own
            // views, and any other type uses the invoice grid.
            DevExpress.XtraGrid.Views.Grid.GridView liste = gridOP;
            if (art == belegart.Gutschrift) liste = gridViewGutschriften;
            if (art == belegart.Mahnung) liste = gridViewMahnungen;
            cashTermineWrapper eintrag = (cashTermineWrapper)liste.GetFocusedRow();
            if (eintrag == null)
            {
                XtraMessageBox.Show(this, TLS_Eintragwaehlen);
                return;
            }
            procHelper.reloadCashtermin(eintrag);
            tblCashTermine cash = eintrag.Datensatz;

            string ablehnung = null;
            // The first matching state decides the refusal: paid, processed by SEPA, or already
            // passed to accounting.
            if (cash.isProcessedCashTermine)
                ablehnung = TLS_AbgeschlosseneZahlungennichtveraenderbar;
            else if (cash.isSEPAProcessed)
                ablehnung = TLS_Zahlungenkoennennichtveraendertwerden;
            else if (cash.inBuchhaltungUebertragen)
                ablehnung = TLS_RechnungwurdebereitsinBuchhaltungverarbeitet;
            if (ablehnung != null)
            {
                XtraMessageBox.Show(this, ablehnung);
                return;
            }
            // An entry whose document already exists (docID above 0) is edited only after the user
            // confirms.
            if (cash.docID > 0 && XtraMessageBox.Show(this, TLS_Datenwirklichaendern, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            using (MITETOR.helperForms.frmZahlungNachbearbeiten bearbeiten = new MITETOR.helperForms.frmZahlungNachbearbeiten())
            {
                // The editor gets its own copy of the tax rate table, so its changes do not touch
                // the shared legacy dataset.
                bearbeiten.dtUmsatzsteuer1 = globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Copy();
                // An entry whose tariff reference has no course GUID is loaded as a tariff
                // booking; otherwise as a course booking.
                bearbeiten.loadForm(cash, cash.ReferenzTeilnehmerTarif.GuidIDFromCourse == null
                    ? MITETOR.helperForms.frmZahlungNachbearbeiten.ladenFuerBuchungsart.TarifBuchung
                    : MITETOR.helperForms.frmZahlungNachbearbeiten.ladenFuerBuchungsart.KursBuchung);
                bearbeiten.ShowDialog(this);
            }
            // Reloaded after the editor closes, whatever the result, so the grid row shows the
            // stored values.
            procHelper.reloadCashtermin(eintrag);
            liste.RefreshRow(liste.FocusedRowHandle);
        }

        #region Zahlteilbetrag buchen
        private void navBarItemTeilbetragBuchen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            createTeilzahlung(null);
        }
        #endregion

        #region Zahlungsart ändern
        private void navBarItemZahlungsArtAendern_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            zahlartAendern();
        }
        #endregion

        #region Offene Posten - seitlich UA
        private void gridOP_CustomDrawGroupRow_1(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {


        }
        #endregion

        #endregion

        #region Dokument-Hilfsmethoden


        /// <summary>
        /// Splits the template list at ';' and keeps empty parts: "A;;B" gives "A", "", "B". A null
        /// string makes Split throw, and the list then holds one empty string.
        /// </summary>
        private List<string> getFormulare(string RechnungsVorlagen)
        {
            char[] cSep = { ';' };
            List<string> strFormulare = new List<string>();
            try
            {
                foreach (string strFormular in RechnungsVorlagen.Split(cSep))
                {
                    strFormulare.Add(strFormular);
                }
            }
            catch
            {
                strFormulare.Add(string.Empty);
            }
            return strFormulare;
        }
        #endregion

        #region Navigationen unten

        #region Hauptformular
        /// <summary>
        /// The main-form link creates the invoice documents through createInvoiceDocuments.
        /// </summary>
        private void navBarItemREHauptFormular_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            createInvoiceDocuments();
        }
        #endregion

        #endregion

    }
}
