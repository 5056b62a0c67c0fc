/*
 * Two menu handlers for the open-items list: one switches a due entry between paid and unpaid and
 * can turn an unpaid one into a level-1 dunning notice, the other deletes a credit note. Both work
 * on cashTermineWrapper rows. Each row pairs display fields with a persisted tblCashTermine in
 * Datensatz, so every change is written to both sides, or the wrapper is refilled from the record
 * through CashLoaders.copyCashTerminToWrapper. The wrappers live in the shared
 * CashLoaders.Instance().cashWrapperList and in per-tab lists such as cashMahnungen, cashREList
 * and cashGutList. When replication is on, each save or delete is first logged with
 * streamHelper.setReplikationsEintraege under the record's repGuid.
 */
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;
using K3Daten.helperForms;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
    {
        private void navBarItemKassenBankagbleichUeberschreiben_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Works on the focused row of gridOP; the cast yields null when no row is focused, and
            // the handler then does nothing.
            cashTermineWrapper wrapper = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            if (wrapper == null)
            {
                return;
            }

            // procHelper refreshes the wrapper before its Datensatz is read, and the edits below
            // are applied to that record.
            procHelper.reloadCashtermin(wrapper);
            tblCashTermine cash = wrapper.Datensatz;
            if (cash == null)
            {
                return;
            }

            cashTermineWrapper letzteMahnung = null;
            List<cashTermineWrapper> auswahl = new List<cashTermineWrapper>();
            // An open entry is marked paid today as a manual booking. An entry already processed
            // goes to the else branch, which offers to reopen it and optionally create a dunning
            // notice.
            if (!cash.isProcessedCashTermine)
            {
                cash.bezahltAm = DateTime.Today;
                cash.isProcessedCashTermine = true;
                cash.paymentManuallyDocumented = true;
                if (cash.Barzahlung)
                {
                    // The account choice is only offered when more than one account is configured;
                    // with zero or one, a cash payment leaves the account fields untouched.
                    List<string> kontoNummern = HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
                    if (kontoNummern.Count > 1)
                    {
                        // The user is asked only if the wrapper has no account yet. An account
                        // already present is replaced by the company account instead.
                        if (string.IsNullOrEmpty(wrapper.KontonummerKontoabgleich))
                        {
                            string auswahlKonto = string.Empty;
                            using (DropDownDecision dropDownDecision = new DropDownDecision())
                            {
                                dropDownDecision.comboList.Add(TLS_Bargeld);
                                dropDownDecision.comboList.AddRange(kontoNummern);
                                dropDownDecision.loadForm();
                                dropDownDecision.Text = TLS_Kontoauswaehlen;
                                // Cancelling the dialog, or picking the TLS_Bargeld entry, leaves
                                // both account fields unchanged, so the payment stays booked to
                                // cash.
                                if (dropDownDecision.ShowDialog(this) == DialogResult.OK)
                                {
                                    auswahlKonto = dropDownDecision.selectedValue;
                                    if (!(auswahlKonto == TLS_Bargeld))
                                    {
                                        cash.KontonummerBankabgleich = auswahlKonto;
                                        wrapper.KontonummerKontoabgleich = auswahlKonto;
                                    }
                                }
                            }
                        }
                        else
                        {
                            cash.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                            wrapper.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                        }
                    }

                    // Literal process IDs tell cash payments apart from payments matched to a bank
                    // statement.
                    cash.ProcessIDCashTermine = "manuell - Kasse";
                }
                else
                {
                    // A non-cash payment is always booked to the company account, with no prompt.
                    cash.ProcessIDCashTermine = "manuell - Abgleich Kontoauszug";
                    cash.KontonummerBankabgleich = PropertiesClass.KontonummerDesUnternehmens;
                    wrapper.KontonummerKontoabgleich = PropertiesClass.KontonummerDesUnternehmens;
                }

                // Cleared on payment and set to true again when the entry is reopened below.
                cash.RuecklastschriftVerbuchen = false;
                // Open, not manually documented, dunning level 0,
                // Zahlungsweise 4, not a credit note, no cancellation or repeat flags, and the
                // same bill as the focused item. The query is deferred, so Count() and the loop
                // below each evaluate it anew over cashWrapperList.
                IEnumerable<cashTermineWrapper> offeneEintraege = from crx in CashLoaders.Instance().cashWrapperList
                                                             where crx.isProcessedCashTermine == false && crx.paymentManuallyDocumented == false && crx.Mahnstufe == 0 && crx.Zahlungsweise == 4 && crx.IsGutschrift == false
                                                             where crx.repeatCancellation == false && crx.producedCancellation == false
                                                             where crx.repeatAttempt == false
                                                             where crx.billList.Contains(cash.ReferenzTeilnehmerTarif.refToBill)
                                                             select crx;
                // The user confirms once for all matches. Declining leaves the other instalments
                // of the bill open.
                if (offeneEintraege.Count() > 0 && XtraMessageBox.Show(this, TLS_WeitereEintraege, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (cashTermineWrapper weitererEintrag in offeneEintraege)
                    {
                        procHelper.reloadCashtermin(weitererEintrag);
                        // Each matching entry gets the focused entry's paid date, processed flag,
                        // process ID and account, on both the wrapper and its record, and is saved
                        // one by one. The account may still be empty if the account dialog was
                        // cancelled.
                        weitererEintrag.bezahltAm = cash.bezahltAm;
                        weitererEintrag.isProcessedCashTermine = cash.isProcessedCashTermine;
                        weitererEintrag.ProcessIDCashTermine = cash.ProcessIDCashTermine;
                        weitererEintrag.KontonummerKontoabgleich = cash.KontonummerBankabgleich;
                        weitererEintrag.Datensatz.bezahltAm = cash.bezahltAm;
                        weitererEintrag.Datensatz.isProcessedCashTermine = cash.isProcessedCashTermine;
                        weitererEintrag.Datensatz.ProcessIDCashTermine = cash.ProcessIDCashTermine;
                        weitererEintrag.Datensatz.KontonummerBankabgleich = cash.KontonummerBankabgleich;
                        weitererEintrag.Datensatz.paymentManuallyDocumented = true;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            // Logs the change for replication before the save, keyed by the
                            // entry's own repGuid.
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, weitererEintrag.Datensatz.repGuid);
                        }

                        weitererEintrag.Datensatz.Save();
                    }
                }

                // Same filter, but for level 1: open dunning notices on the same bill. The user
                // may remove them once the item is paid.
                offeneEintraege = from cry in CashLoaders.Instance().cashWrapperList
                             where cry.isProcessedCashTermine == false && cry.paymentManuallyDocumented == false && cry.Mahnstufe == 1 && cry.Zahlungsweise == 4 && cry.IsGutschrift == false
                             where cry.repeatCancellation == false && cry.producedCancellation == false
                             where cry.repeatAttempt == false
                             where cry.billList.Contains(cash.ReferenzTeilnehmerTarif.refToBill)
                             select cry;
                if (offeneEintraege.Count() > 0 && XtraMessageBox.Show(this, TLS_Mahnungenloeschen2, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Records are gathered during the loop and deleted in one call afterwards.
                    // Each dunning wrapper is also dropped from cashMahnungen so the dunning tab
                    // stops showing it.
                    List<tblCashTermine> zuLoeschen = new List<tblCashTermine>();
                    using (IEnumerator<cashTermineWrapper> mahnungEnumerator = offeneEintraege.GetEnumerator())
                    {
                        while (mahnungEnumerator.MoveNext())
                        {
                            cashTermineWrapper mahnungEintrag = mahnungEnumerator.Current;
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                // Deleted dunning notices are logged as removed for replication
                                // before the actual delete.
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geloescht, mahnungEintrag.Datensatz.repGuid);
                            }

                            cashMahnungen.Remove(mahnungEintrag);
                            zuLoeschen.Add(mahnungEintrag.Datensatz);
                        }
                    }

                    XpoDefault.Session.Delete(zuLoeschen);
                }

                genewr.RefreshDataSource();
            }
            else
            {
                // For an entry already processed, the user chooses whether to reopen it. Answering
                // no keeps it processed, and it is simply saved again at the end.
                if (XtraMessageBox.Show(this, TLS_Datensatzalsnichtbezahltmarkieren2, TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Reopening resets the paid date to DateTime.MinValue, clears the process ID
                    // and both flags, and marks the return debit for booking. The reset is saved
                    // at once, so it persists even if the dunning step below stops early.
                    cash.bezahltAm = DateTime.MinValue;
                    cash.isProcessedCashTermine = false;
                    cash.ProcessIDCashTermine = string.Empty;
                    cash.paymentManuallyDocumented = false;
                    cash.RuecklastschriftVerbuchen = true;
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, cash.repGuid);
                    }

                    cash.Save();
                    CashLoaders.copyCashTerminToWrapper(wrapper, cash);
                    // The paid-date column is editable only while the focused entry is processed.
                    colBezahltAm.OptionsColumn.AllowEdit = false;
                    if (XtraMessageBox.Show(this, TLS_Mahnstufeerhoehen2, TranslationStrings.TLS_MessageBoxTitleA, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A dunning notice can only be created while the first tab, index 0, is
                        // selected; otherwise the user is told to pick that list and nothing more
                        // happens. These early returns skip the final save at the end.
                        if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
                        {
                            XtraMessageBox.Show(this, TLS_Rechnunglistewaehlen2);
                            return;
                        }

                        try
                        {
                            // Mahnstufe is converted to an int, and any conversion failure counts
                            // as level 0.
                            MahnStufe = Convert.ToInt32(cash.Mahnstufe);
                        }
                        catch
                        {
                            MahnStufe = 0;
                        }

                        // If the bill already has a non-credit dunning notice, no second one is
                        // created.
                        IEnumerable<cashTermineWrapper> vorhandeneMahnungen = from crz in cashMahnungen
                                                                              where crz.billList.Contains(cash.ReferenzTeilnehmerTarif.refToBill)
                                                                              where crz.IsGutschrift == false
                                                                              select crz;
                        if (vorhandeneMahnungen.Count() > 0)
                        {
                            XtraMessageBox.Show(this, TLS_Mahnungbereitserzeugt3);
                            return;
                        }
                        else if (MahnStufe != 0)
                        {
                            XtraMessageBox.Show(this, TLS_ErstezweiteMahnung);
                            return;
                        }
                        else if (cash.isProcessedCashTermine)
                        {
                            XtraMessageBox.Show(this, TLS_KannkeineMahnungerzeugen2);
                            return;
                        }
                        else if (cash.IsGutschrift)
                        {
                            XtraMessageBox.Show(this, TLS_KeineMahnungfuerGutschrift);
                            return;
                        }
                        else
                        {
                            tblTeilnehmer refToTeilnehmer = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                            // Gathers every invoice-list entry for the same bill. With more than
                            // one, the user decides whether all of them are dunned or only the
                            // focused entry.
                            IEnumerable<cashTermineWrapper> rechnungsEintraege = from csa in cashREList
                                                                                 where csa.billList.Contains(cash.ReferenzTeilnehmerTarif.refToBill)
                                                                                 select csa;
                            if (rechnungsEintraege.Count() > 1)
                            {
                                if (XtraMessageBox.Show(this, TLS_MehrEintraegevorhanden2, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    using (IEnumerator<cashTermineWrapper> rechnungEnumerator = rechnungsEintraege.GetEnumerator())
                                    {
                                        while (rechnungEnumerator.MoveNext())
                                        {
                                            cashTermineWrapper rechnungEintrag = rechnungEnumerator.Current;
                                            auswahl.Add(rechnungEintrag);
                                        }
                                    }
                                }
                                else
                                {
                                    auswahl.Add(wrapper);
                                }
                            }
                            else
                            {
                                auswahl.Add(wrapper);
                            }

                            // zaehler counts the entries handled. The first entry in auswahl gets
                            // the full dunning copy with the level-1 fee; each later one is copied
                            // with its document, accounting and paid fields reset and no fee. With
                            // several entries, the order comes from cashREList, so the first one
                            // need not be the focused row.
                            int zaehler = 0;
                            foreach (cashTermineWrapper eintrag in auswahl)
                            {
                                // cash is pointed at each selected entry in turn. The source entry
                                // is set back to unpaid and saved before the copy is made from it.
                                procHelper.reloadCashtermin(eintrag);
                                cash = eintrag.Datensatz;
                                cash.isProcessedCashTermine = false;
                                cash.paymentManuallyDocumented = false;
                                cash.bezahltAm = DateTime.MinValue;
                                cash.Save();
                                eintrag.isProcessedCashTermine = false;
                                eintrag.bezahltAm = DateTime.MinValue;
                                // Creates the new record from cash in cash's own session with all
                                // fields written. The branches below then overwrite the fields
                                // that must differ in a dunning notice.
                                tblCashTermine mahnung = dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session, writeAllFields: true);
                                if (zaehler > 0)
                                {
                                    mahnung.isProcessedCashTermine = false;
                                    mahnung.Mahnstufe = 1;
                                    // UrsprungsIDMahnung links the notice to the AutoIDCashTermin
                                    // of the entry it was made from.
                                    mahnung.UrsprungsIDMahnung = cash.AutoIDCashTermin.ToString();
                                    mahnung.processedSpecialESR = false;
                                    mahnung.bezahltAm = DateTime.MinValue;
                                    mahnung.dokErstelltAm = DateTime.MinValue;
                                    mahnung.docID = 0;
                                    mahnung.receiptDocID = 0;
                                    mahnung.lastCreatedReceiptDate = DateTime.MinValue;
                                    mahnung.dokErstelltAm = DateTime.MinValue;
                                    mahnung.docID = 0;
                                    mahnung.inBuchhaltungUebertragen = false;
                                    mahnung.inBuchhaltungUebertragenKasse = false;
                                    mahnung.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                                    mahnung.dateCreateCashTermine = DateTime.Now;
                                    mahnung.Save();
                                }
                                else
                                {
                                    mahnung.dokErstelltAm = DateTime.MinValue;
                                    mahnung.docID = 0;
                                    mahnung.AnzahlZahlungen = cash.AnzahlZahlungen;
                                    mahnung.zahlungsNummerTeilzahlung = cash.zahlungsNummerTeilzahlung;
                                    mahnung.Ausfuehrungstermin = DateTime.Today;
                                    mahnung.Auszahlung = false;
                                    mahnung.Bank = cash.Bank;
                                    mahnung.Barzahlung = cash.Barzahlung;
                                    mahnung.Blz = cash.Blz;
                                    mahnung.isProcessedCashTermine = false;
                                    mahnung.processedSpecialESR = false;
                                    mahnung.Buchungsvermerk1 = cash.Buchungsvermerk1;
                                    mahnung.Buchungsvermerk2 = cash.Buchungsvermerk2;
                                    mahnung.Buchungsvermerk3 = cash.Buchungsvermerk3;
                                    // The level-1 fee is added to the amount as configured, so it
                                    // is taken as a gross amount. Its net part is worked out
                                    // below.
                                    mahnung.CashBetrag = cash.CashBetrag + PropertiesClass.MahngebührStufe1;
                                    mahnung.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                                    mahnung.dateCreateCashTermine = DateTime.Now;
                                    DataTable umsatzsteuerDetailBetraegeFromString = cash.getUmsatzsteuerDetailBetraegeFromString();
                                    // Tariffs defined by the course keep their extra costs in the
                                    // serialized ExtraKostenTabelle; other tariffs keep
                                    // per-product prices. The fee is added to whichever form
                                    // applies.
                                    if (cash.ReferenzTeilnehmerTarif.RefIDToTarif.AsDefinedByCourse)
                                    {
                                        mahnung.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extendExtrakosten(HelperClassStreamHelper.getExtraKostenTabelleFromString(cash.ExtraKostenTabelle), PropertiesClass.MahngebührStufe1, 1, PropertiesClass.MahngebuehrUST, umsatzsteuerDetailBetraegeFromString));
                                    }
                                    else
                                    {
                                        mahnung.SerializeAdditionalPricesPerProduct(HelperClassStreamHelper.extendExtrakostenTarife(cash.GetAdditionalPricesPerProduct(), PropertiesClass.MahngebührStufe1, 1, PropertiesClass.MahngebuehrUST, umsatzsteuerDetailBetraegeFromString));
                                    }

                                    // The VAT detail table read from cash was passed to the fee
                                    // helpers above and is now written onto the notice.
                                    mahnung.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(umsatzsteuerDetailBetraegeFromString);
                                    mahnung.isProcessedCashTermine = false;
                                    mahnung.Konto = cash.Konto;
                                    mahnung.KontoInhaber = cash.KontoInhaber;
                                    mahnung.Mahnstufe = 1;
                                    mahnung.IBANKunde = cash.IBANKunde;
                                    mahnung.BICKunde = cash.BICKunde;
                                    mahnung.SEPAUsedEndToEndReference = cash.SEPAUsedEndToEndReference;
                                    decimal mahngebuerGesamt = 0m;
                                    decimal originalNetto = 0m;
                                    // If the net conversion throws, OriginalNetto stays the
                                    // source's value. MahngebuerGesamt stays 0 when the first call
                                    // fails.
                                    try
                                    {
                                        mahngebuerGesamt = BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                        originalNetto = cash.OriginalNetto + BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                    }
                                    catch
                                    {
                                        originalNetto = cash.OriginalNetto;
                                    }

                                    mahnung.OriginalNetto = originalNetto;
                                    mahnung.MahngebuerGesamt = mahngebuerGesamt;
                                    mahnung.Ort = cash.Ort;
                                    mahnung.processedSpecialESR = false;
                                    mahnung.Rabatt = cash.Rabatt;
                                    mahnung.RabattkartenSpeicher = cash.RabattkartenSpeicher;
                                    mahnung.RabattText = cash.RabattText;
                                    mahnung.ReferenzTeilnehmerTarif = cash.ReferenzTeilnehmerTarif;
                                    mahnung.SockelBetragNetto = cash.SockelBetragNetto;
                                    mahnung.SockelBetragText = cash.SockelBetragText;
                                    mahnung.UmsatzSteuerHauptbetrag = cash.UmsatzSteuerHauptbetrag;
                                    mahnung.UmsatzSteuerSockelBetrag = cash.UmsatzSteuerSockelBetrag;
                                    mahnung.UrsprungsIDMahnung = cash.AutoIDCashTermin.ToString();
                                    mahnung.Waehrung = cash.Waehrung;
                                    // The VAT amount grows by the fee minus its net value. For
                                    // instance, with a fee of 10 and a net value of 8.40 returned,
                                    // 1.60 is added.
                                    mahnung.UmsatzsteuerWertWaehrung = cash.UmsatzsteuerWertWaehrung + (PropertiesClass.MahngebührStufe1 - BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                                    // The display text is rebuilt with the fee, its VAT rate and
                                    // the new total.
                                    mahnung.AnzeigeString = neuerAnzeigeString(cash.AnzeigeString, PropertiesClass.MahngebührStufe1, PropertiesClass.MahngebuehrUST, mahnung.CashBetrag);
                                    // Only non-cash entries are offered a return-debit fee. Here
                                    // the configured fee is treated as net, so its gross value is
                                    // added to the amount and the difference to the VAT.
                                    if (!cash.Barzahlung && XtraMessageBox.Show(this, TLS_Ruecklastschriftgebuehr, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        mahnung.UmsatzsteuerWertWaehrung += BruttoNetto.getCalculatedBruttoValue(PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, MITETOR.classes.publicProperties.Instance().PropertiesClass) - PropertiesClass.RueckLastschriftgebuehr;
                                        mahnung.CashBetrag += BruttoNetto.getCalculatedBruttoValue(PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                                        // The return-debit fee is added to the notice's own
                                        // per-product prices, which already include the dunning
                                        // fee.
                                        mahnung.SerializeAdditionalPricesPerProduct(HelperClassStreamHelper.extendExtrakostenTarifeRuecklastschriftsgebuehr(mahnung.GetAdditionalPricesPerProduct(), PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, umsatzsteuerDetailBetraegeFromString));
                                        mahnung.AnzeigeString = neuerAnzeigeStringRuecklastschriftsgebuehr(mahnung.AnzeigeString, PropertiesClass.RueckLastschriftgebuehr, PropertiesClass.RueckLastschriftgebuehrUST, mahnung.CashBetrag);
                                    }

                                    mahnung.VeranstalterAdresse = cash.VeranstalterAdresse;
                                    mahnung.GroupForSummaryInt = cash.GroupForSummaryInt;
                                    mahnung.Besteller = cash.Besteller;
                                    // A dunning notice is never a credit note; GroupForGutschrift
                                    // is set to -1.
                                    mahnung.IsGutschrift = false;
                                    mahnung.GroupForGutschrift = -1;
                                    mahnung.Save();
                                    // With ESR enabled, the participant first gets a ZusatzID if
                                    // none exists, generated and saved, because the coding lines
                                    // are built from it.
                                    if (PropertiesClass.nutzeESR)
                                    {
                                        if (string.IsNullOrEmpty(refToTeilnehmer.ZusatzID))
                                        {
                                            refToTeilnehmer.ZusatzID = CHelperClasses.Kundennummer(refToTeilnehmer, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                                            refToTeilnehmer.Save();
                                        }

                                        try
                                        {
                                            // The coding lines use the source entry's
                                            // AutoIDCashTermin and group, and the notice's date
                                            // and amount. If building them throws, the user gets
                                            // TLS_ESRFehler, and the notice keeps the state saved
                                            // before.
                                            mahnung.ESRCodierZeileKurz = streamHelperESR.ESRKurz(mahnung.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(refToTeilnehmer.ZusatzID, refToTeilnehmer.DisplayName), cash.AutoIDCashTermin.ToString(), cash.GroupForSummaryInt.ToString());
                                            mahnung.ESRCodierZeileLang = streamHelperESR.ESRLang(mahnung.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(refToTeilnehmer.ZusatzID, refToTeilnehmer.DisplayName), cash.AutoIDCashTermin.ToString(), mahnung.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), cash.GroupForSummaryInt.ToString());
                                            mahnung.ESRKontoInformation = streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                                            mahnung.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                                            mahnung.processedSpecialESR = false;
                                            mahnung.Save();
                                        }
                                        catch
                                        {
                                            XtraMessageBox.Show(this, TLS_ESRFehler);
                                        }
                                    }

                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        // With replication on, the notice gets a fresh repGuid and
                                        // is logged as new.
                                        mahnung.repGuid = streamHelper.getGuid();
                                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.neu, mahnung.repGuid);
                                        mahnung.Save();
                                    }
                                }

                                cashTermineWrapper neuerWrapper = new cashTermineWrapper();
                                // Runs for every created record. For the first one, this replaces
                                // the repGuid assigned just above with another fresh one and logs
                                // it as new again.
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    mahnung.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.neu, mahnung.repGuid);
                                    mahnung.Save();
                                }

                                // The new notice is wrapped and added to both the shared list and
                                // cashMahnungen. letzteMahnung keeps the last one so it can be
                                // focused afterwards.
                                CashLoaders.copyCashTerminToWrapper(neuerWrapper, mahnung);
                                CashLoaders.Instance().cashWrapperList.Add(neuerWrapper);
                                cashMahnungen.Add(neuerWrapper);
                                letzteMahnung = neuerWrapper;
                                zaehler++;
                            }

                            // cash is pointed back at the focused entry so the final save below
                            // writes that record and not the last selected entry.
                            cash = wrapper.Datensatz;
                            gridControlMahnungen.RefreshDataSource();
                            try
                            {
                                // Switches to the tab at index 2 and focuses the row holding the
                                // last created notice. Any exception here is caught and ignored,
                                // because the records are already saved.
                                tabbedControlGroupAlleListen.SelectedTabPageIndex = 2;
                                for (int i = 0; i < gridViewMahnungen.RowCount; i++)
                                {
                                    cashTermineWrapper zeile = (cashTermineWrapper)gridViewMahnungen.GetRow(i);
                                    if (zeile == letzteMahnung)
                                    {
                                        gridViewMahnungen.SelectRow(i);
                                        gridViewMahnungen.FocusedRowHandle = i;
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    cash.isProcessedCashTermine = true;
                    boolnoReload = true;
                    boolnoReload = false;
                }
            }

            // This closing save runs for every path that does not return early, writing the
            // focused record and copying it back into its wrapper.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geaendert, cash.repGuid);
            }

            cash.Save();
            CashLoaders.copyCashTerminToWrapper(wrapper, cash);
            // The paid-date column can be edited only while the entry is marked processed.
            if (wrapper.isProcessedCashTermine)
            {
                colBezahltAm.OptionsColumn.AllowEdit = true;
            }
            else
            {
                colBezahltAm.OptionsColumn.AllowEdit = false;
            }
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the credit-note delete setting equals
            // RechteInvers.aberNichtPrinzipiellVerboten, the user is sent the TLS_ErweiterteRechte
            // message and nothing is deleted.
            if (UserPropertiesFile.erlaubeGutschriftenLoeschung == UserProperties.RechteInvers.aberNichtPrinzipiellVerboten)
            {
                XtraMessageBox.Show(this, TLS_ErweiterteRechte);
                return;
            }

            // The confirmation comes before the focused row is read, so with no focused credit
            // note the user confirms and nothing happens.
            if (XtraMessageBox.Show(this, TLS_Auswahlwirklichloeschen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            cashTermineWrapper gutschrift = (cashTermineWrapper)gridViewGutschriften.GetFocusedRow();
            if (gutschrift == null)
            {
                return;
            }

            if (globaleWerte.Instance().nutzeReplikation)
            {
                // Logs the deletion for replication before the record is removed.
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.geloescht, gutschrift.Datensatz.repGuid);
            }

            // The wrapper is removed from the shared list and the credit-note list before its
            // record is deleted from the default XPO session, and the grid is then refreshed.
            CashLoaders.Instance().cashWrapperList.Remove(gutschrift);
            cashGutList.Remove(gutschrift);
            XpoDefault.Session.Delete(gutschrift.Datensatz);
            gridViewGutschriften.RefreshData();
        }
    }
}
