/*
 * Raises the dunning entry focused in the dunning grid to level 3 by creating a new cash record
 * for it. The entry is reloaded and checked in a fixed order: its current level, whether it is
 * already processed, whether it is a credit note, and whether level 2 was reached. The user can
 * choose to include the participant's other open entries. Each chosen entry is copied into a new
 * record, which then gets ESR coding lines and a replication entry when those settings are on.
 * Every new record is wrapped and added to the shared CashLoaders list and to cashMahnungen, and
 * the last one created is focused in the grid. The level read during the checks is kept in the
 * MahnStufe field.
 */
using Datenbank.Login;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using MITETOR.classes;

using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using KursOrganizer.classes;


using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        private void navBarItemMahnstufe3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The action works only while tab page 2 is selected, which is the page the method
            // switches back to at the end to show the result.
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 2)
            {
                XtraMessageBox.Show(this, TLS_DritteMahnung);
                return;
            }
            // GetRow returns null when no row is focused, and the method then ends without a
            // message.
            K3Daten.Data.cashTermineWrapper w = (K3Daten.Data.cashTermineWrapper)gridViewMahnungen.GetRow(gridViewMahnungen.FocusedRowHandle);
            if (w == null)
            {
                return;
            }
            // The record is fetched by ID and reloaded from the session, so the checks below use
            // stored values rather than the grid's copy. The wrapper is then updated so the grid
            // shows the same state.
            K3Daten.tblCashTermine c = K3Daten.dbLookUp.getCashTerminByID(w.AutoIDCashTermin);
            DevExpress.Xpo.XpoDefault.Session.Reload(c);
            CashLoaders.updateCashTerminToWrapper(w, c);

            try
            {
                // A level that cannot be converted counts as 0, so the check below rejects it as below
                // level 2.
                MahnStufe = Convert.ToInt32(c.Mahnstufe);
            }
            catch
            {
                MahnStufe = 0;
            }

            // Other entries of the same participant with IndexStatus 0 or 2, excluding the
            // selected one. The query is deferred: it runs against cashWrapperList when Count() is
            // called and again in the foreach, so the list must not change between those two
            // points.
            System.Collections.Generic.IEnumerable<cashTermineWrapper> otherAccoundCashOpen = CashLoaders.Instance().cashWrapperList.Where(cash => ((cash.IndexStatus == 0 || cash.IndexStatus == 2) && cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.AutoIDTeilnehmer == c.ReferenzTeilnehmerTarif.RefToTeilnehmer.AutoIDTeilnehmer && cash.AutoIDCashTermin != c.AutoIDCashTermin));

            // The checks run in this order, so a record already at level 3 gets that message even
            // if it is also processed or a credit note.
            if (MahnStufe == 3)
            {
                XtraMessageBox.Show(this, TLS_SchonzweiteMahnung);
                return;
            }

            if (c.isProcessedCashTermine == true)
            {
                XtraMessageBox.Show(this, TLS_KannkeineMahnungerzeugen2);
                return;
            }

            if (c.IsGutschrift == true)
            {
                XtraMessageBox.Show(this, TLS_KeineMahnungfuerGutschrift);
                return;
            }

            // After the check above, only level 2 and levels above 3 pass. Levels 0 and 1, and
            // unconvertible values, are rejected here.
            if (MahnStufe < 2)
            {
                XtraMessageBox.Show(this, TLS_DritteMahnungnurnachzweiter);
                return;
            }



            tblTeilnehmer t = c.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // i counts the records created so far. Only the first record, which is always the
            // focused entry, gets the full copy and the level-3 fee.
            int i = 0;
            cashTermineWrapper NeuerCash = null;
            System.Collections.Generic.List<cashTermineWrapper> wrapperList = new List<cashTermineWrapper>();
            // The user is asked only when there are two or more other open entries. With none or
            // one, only the focused entry is processed.
            if (otherAccoundCashOpen.Count() > 1)
            {
                // Answering No means only the focused entry is handled. Yes adds the other open
                // entries after it.
                bool onlyOne = (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_AlleEintraegeinderMahnstufeerhoehen, TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No);

                if (onlyOne==true)
                {
                    wrapperList.Add(w);
                }
                else
                {
                    wrapperList.Add(w);
                    foreach(cashTermineWrapper wrap in otherAccoundCashOpen)
                    {
                        wrapperList.Add(wrap);
                    }

                }
                    
            }
            else
            {
                wrapperList.Add(w);
            }

            foreach (cashTermineWrapper wh in wrapperList)
            {
                // Each entry is reloaded before copying. c and t are reassigned, so for the other
                // entries the copy, the ESR lines and the customer number all use that entry's own
                // record and participant.
                procHelper.reloadCashtermin(wh);
                c = wh.Datensatz;
                t = c.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                K3Daten.tblCashTermine newZ = K3Daten.dbMaps.tblCashTermineWriteNew(c, c.Session, c.Session, true);


                // Entries after the first keep the copied amounts and get no added fee. Only their
                // level, dates, document and accounting flags and SEPA reference are reset before
                // the save.
                if (i > 0)
                {
                    newZ.isProcessedCashTermine = false;
                    newZ.Mahnstufe = 3;
                    newZ.dokErstelltAm = DateTime.MinValue;
                    newZ.docID = 0;
                    newZ.inBuchhaltungUebertragen = false;
                    newZ.inBuchhaltungUebertragenKasse = false;
                    newZ.Ausfuehrungstermin = DateTime.Today;
                    newZ.SEPAUsedEndToEndReference = c.SEPAUsedEndToEndReference + "M3";

                    newZ.Save();
                    i++;
                }
                else
                {
                    newZ.AnzahlZahlungen = c.AnzahlZahlungen;
                    newZ.zahlungsNummerTeilzahlung = c.zahlungsNummerTeilzahlung;
                    newZ.Ausfuehrungstermin = DateTime.Today;
                    newZ.Auszahlung = false;
                    newZ.Bank = c.Bank;
                    newZ.Barzahlung = c.Barzahlung;
                    newZ.Blz = c.Blz;
                    newZ.Buchungsvermerk1 = c.Buchungsvermerk1;
                    newZ.Buchungsvermerk2 = c.Buchungsvermerk2;
                    newZ.Buchungsvermerk3 = c.Buchungsvermerk3;
                    // The gross level-3 fee is added to the copied amount. For example, 100.00
                    // with a fee of 5.00 becomes 105.00.
                    newZ.CashBetrag = c.CashBetrag + PropertiesClass.MahngebührStufe3;
                    newZ.CreatorCashTermin = frm_login.Instance().User;
                    newZ.dateCreateCashTermine = DateTime.Now;

                    //Neue UST Details
                    System.Data.DataTable dt = c.getUmsatzsteuerDetailBetraegeFromString();


                    // The extra-cost table is extended only when the original has rows. The VAT
                    // detail table dt is passed in as well.
                    if (HelperClassStreamHelper.getExtraKostenTabelleFromString(c.ExtraKostenTabelle).Rows.Count > 0)
                    {
                        newZ.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(extendExtrakosten(HelperClassStreamHelper.getExtraKostenTabelleFromString(c.ExtraKostenTabelle), PropertiesClass.MahngebührStufe3, 3, PropertiesClass.MahngebuehrUST, dt));
                    }
                    // The check reads the new record's additional prices, but the extended list is
                    // built from the original record's prices.
                    if (newZ.GetAdditionalPricesPerProduct().PricesList.Count > 0)
                    {
                        newZ.SerializeAdditionalPricesPerProduct(HelperClassStreamHelper.extendExtrakostenTarife(c.GetAdditionalPricesPerProduct(), PropertiesClass.MahngebührStufe3, 3, PropertiesClass.MahngebuehrUST, dt));
                    }
                    // The same dt object that was passed to both extension calls is stored, so the
                    // new record's VAT details reflect those calls.
                    newZ.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dt);

                    //Ende NEUE UST Details






                    newZ.isProcessedCashTermine = false;
                    newZ.Konto = c.Konto;
                    newZ.KontoInhaber = c.KontoInhaber;
                    newZ.IBANKunde = c.IBANKunde;
                    newZ.BICKunde = c.BICKunde;
                    newZ.SEPAUsedEndToEndReference = c.SEPAUsedEndToEndReference + "M3";
                    newZ.Mahnstufe = 3;

                    decimal origNetto = 0;
                    decimal MahnGebuehr = 0;
                    try
                    {
                        // The net share of the fee is added to the new record's existing fee total
                        // and to the original net amount. If the first conversion throws, the net
                        // amount stays unchanged and the fee total stays 0.
                        MahnGebuehr = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe3,
                            PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass) + newZ.MahngebuerGesamt;
                        origNetto = c.OriginalNetto + KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe3,
                            PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass);
                    }
                    catch
                    {
                        origNetto = c.OriginalNetto;
                    }
                    newZ.OriginalNetto = origNetto;
                    newZ.MahngebuerGesamt = MahnGebuehr;
                    newZ.Ort = c.Ort;
                    newZ.processedSpecialESR = false;
                    newZ.Rabatt = c.Rabatt;
                    newZ.RabattkartenSpeicher = c.RabattkartenSpeicher;
                    newZ.RabattText = c.RabattText;
                    newZ.ReferenzTeilnehmerTarif = c.ReferenzTeilnehmerTarif;
                    newZ.SockelBetragNetto = c.SockelBetragNetto;
                    newZ.SockelBetragText = c.SockelBetragText;
                    newZ.UmsatzSteuerHauptbetrag = c.UmsatzSteuerHauptbetrag;
                    newZ.UmsatzSteuerSockelBetrag = c.UmsatzSteuerSockelBetrag;
                    newZ.UrsprungsIDMahnung = c.UrsprungsIDMahnung;
                    newZ.Waehrung = c.Waehrung;
                    // The gross fee minus its net share is added to the VAT amount. For example, a
                    // 5.00 fee with a net share of 4.20 adds 0.80.
                    newZ.UmsatzsteuerWertWaehrung = c.UmsatzsteuerWertWaehrung + (PropertiesClass.MahngebührStufe3 - KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PropertiesClass.MahngebührStufe3, PropertiesClass.MahngebuehrUST, publicProperties.Instance().PropertiesClass));

                    // The display text is rebuilt from the original text, the fee, its VAT rate
                    // and the new total.
                    newZ.AnzeigeString = neuerAnzeigeString(c.AnzeigeString, PropertiesClass.MahngebührStufe3, PropertiesClass.MahngebuehrUST, newZ.CashBetrag);

                    newZ.VeranstalterAdresse = c.VeranstalterAdresse;
                    newZ.GroupForSummaryInt = c.GroupForSummaryInt;
                    newZ.Besteller = c.Besteller;

                    // These resets make the new record an unprocessed, new document that has not
                    // been transferred to accounting and is not linked to a credit-note group.
                    newZ.IsGutschrift = false;
                    newZ.GroupForGutschrift = -1;
                    newZ.isProcessedCashTermine = false;
                    newZ.dokErstelltAm = DateTime.MinValue;
                    newZ.docID = 0;
                    newZ.inBuchhaltungUebertragen = false;
                    newZ.inBuchhaltungUebertragenKasse = false;
                    newZ.Ausfuehrungstermin = DateTime.Today;

                    i++;
                }




                // This save covers both branches, so records from the first branch are stored
                // before the ESR and replication steps use them.
                newZ.Save();

                if (PropertiesClass.nutzeESR)
                {
                    // The ESR lines need the participant's ZusatzID, so a missing one is generated
                    // and saved first.
                    if (String.IsNullOrEmpty(t.ZusatzID) == true)
                    {
                        t.ZusatzID = CHelperClasses.Kundennummer(t, publicProperties.Instance().PropertiesClass.PKundennummererzeugung, publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                        t.Save();
                    }
                    try
                    {
                        // The reference is built from the original record's ID and its summary
                        // group, not from the new record's ID.
                        newZ.ESRCodierZeileKurz = streamHelperESR.ESRKurz(newZ.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(t.ZusatzID, t.DisplayName),
                            c.AutoIDCashTermin.ToString(), newZ.GroupForSummaryInt.ToString());
                        newZ.ESRCodierZeileLang = K3Daten.streamHelperESR.ESRLang(newZ.Ausfuehrungstermin, BuchhaltungsschnittstellenPersistentConfiguration.kundennummerErsetzung(t.ZusatzID, t.DisplayName),
                            c.AutoIDCashTermin.ToString(), newZ.CashBetrag.ToString(), PropertiesClass.AbrechnungInWaehrung, PropertiesClass.KontonummerDesUnternehmens.ToString(), newZ.GroupForSummaryInt.ToString());
                        newZ.ESRKontoInformation = K3Daten.streamHelperESR.ESREigeneReferenznummer(PropertiesClass.KontonummerDesUnternehmens.ToString(), PropertiesClass.AbrechnungInWaehrung, true);
                        // The currency is overwritten with the numeric value of the configured
                        // billing currency.
                        newZ.Waehrung = ((int)PropertiesClass.AbrechnungInWaehrung).ToString();
                        newZ.processedSpecialESR = false;
                        newZ.Save();
                    }
                    catch
                    {
                        // If ESR generation fails, the record stays saved without the ESR data.
                        // The loop then continues with the next entry after the message.
                        XtraMessageBox.Show(this, TLS_ESRFehler);
                    }

                }


                // With replication enabled, each new record gets a fresh GUID and is registered as
                // a new dunning entry, then saved again.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation == true)
                {
                    newZ.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.Mahnungen,
                        K3Daten.replikationsStatus.repStatus.Neu, newZ.repGuid, null);
                    newZ.Save();
                }

                #region cashTerminWrapper

                // The wrapper is added to the shared list and to cashMahnungen, so the grid shows
                // the record without reloading from the database.
                cashTermineWrapper wrappedNeuerCash = new cashTermineWrapper();
                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(wrappedNeuerCash, newZ);
                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(wrappedNeuerCash);

                cashMahnungen.Add(wrappedNeuerCash);


                // After the loop, NeuerCash holds the wrapper of the last record created.
                NeuerCash = wrappedNeuerCash;

                #endregion


            }
            gridControlMahnungen.RefreshDataSource();
            try
            {
                tabbedControlGroupAlleListen.SelectedTabPageIndex = 2;
                // The row is found by comparing wrapper references, so only the exact object added
                // above matches. Any error while switching tabs or selecting is ignored.
                for (int j = 0; j < gridViewMahnungen.RowCount; j++)
                {
                    K3Daten.Data.cashTermineWrapper wx = (K3Daten.Data.cashTermineWrapper)gridViewMahnungen.GetRow(j);
                    if (wx == NeuerCash)
                    {
                        gridViewMahnungen.SelectRow(j);
                        gridViewMahnungen.FocusedRowHandle = j;
                        break;
                    }

                }


            }
            catch { }


        }
    }
}
