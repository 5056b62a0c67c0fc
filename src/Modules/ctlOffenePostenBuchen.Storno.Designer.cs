using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

using KursOrganizer;
using K3Daten.Data;
using System.Windows.Forms;
using K3Daten;
using DevExpress.XtraBars;
using K3ReportManager;
using MITETOR;
using MITETOR.classes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using Datenbank.Login;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen
    {
        #region Methods

        /// <summary>
        /// Cancels the focused invoice entry through the cancellation provider, which offers: full
        /// cancellation, a cancellation tariff (when one exists), cancellation with a new invoice,
        /// and splitting off a credit note. For a collective invoice the user decides whether all
        /// its entries are cancelled.
        /// </summary>
        private void navBarItemStorno_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen3);
                return;
            }
            cashTermineWrapper eintrag = (cashTermineWrapper)gridOP.GetFocusedRow();
            if (eintrag == null)
            {
                XtraMessageBox.Show(this, TLS_KeineAuswahlgetroffen);
                return;
            }
            K3Daten.procHelper.reloadCashtermin(eintrag);

            bool alleEintraege = false;
            if (CashLoaders.Instance().cashWrapperList.Count(c => c.GroupForSummaryInt == eintrag.GroupForSummaryInt && c.Mahnstufe == 0 && !c.entwertet) > 1)
                alleEintraege = XtraMessageBox.Show(this, TLS_Eintraegestornieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes;

            List<int> angebote = new List<int> { (int)MITETOR.helperForms.StornoProviderMenu.stornoMethode.RechnungKomplettStornieren };
            if (new XPQuery<tblMitgliedschaft>(XpoDefault.Session).Any(t => t.isStornoTarif))
                angebote.Add((int)MITETOR.helperForms.StornoProviderMenu.stornoMethode.StornoRechnungAnlegen);
            angebote.Add((int)MITETOR.helperForms.StornoProviderMenu.stornoMethode.NeueRechnungErstellem);
            angebote.Add((int)MITETOR.helperForms.StornoProviderMenu.stornoMethode.GutschriftenNutzen);

            Stornierungsprovider.nutzeGutschriftserstellung = true;
            Stornierungsprovider.loadForm(eintrag, angebote, this, alleEintraege);
            if (Stornierungsprovider.Abbruch)
            {
                Stornierungsprovider.Abbruch = false;
                XtraMessageBox.Show(this, TLS_Stornierungabgebrochen);
            }
            // Credit notes and new invoices written by the provider join the lists.
            CashLoaders.Instance().loadAdditionalCashTermine();
            refreshGridData();
        }

        private void navBarItemStornoPlusProdukt_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 0)
            {
                XtraMessageBox.Show(this, TLS_Rechnungslistewaehlen3);
                return;
            }

            List<cashTermineWrapper> listcashTermineWrapper = new List<cashTermineWrapper>();
            cashTermineWrapper selTop = null;
            selTop = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);

            if (selTop == null)
            {
                XtraMessageBox.Show(this, TLS_KeineAuswahlgetroffen);
                return;
            }
            XpoDefault.Session.Reload(selTop.Datensatz);
            CashLoaders.updateCashTerminToWrapper(selTop, selTop.Datensatz);
            if (XtraMessageBox.Show(this, TLS_AusgewaehltenEintragwirklichstornieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) return;



            if (selTop.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.tarifDefinition == tblMitgliedschaft.tarifArt.Produkt)
            {
                using (var pHelper = new MITETOR.helperForms.ProductStornoHelper(selTop.Datensatz.ReferenzTeilnehmerTarif))
                {
                    if (pHelper.ShowDialog(this) != DialogResult.OK) { }
                    else
                    {
                        pHelper.ReturnCash.UrsprungsrechungsID = selTop.Datensatz.AutoIDCashTermin;
                        pHelper.ReturnCash.Save();
                        HelperClassStreamHelper.CompareAndDoProcessingOfProductInvoicings(selTop.Datensatz, pHelper.ReturnCash);



                        CashLoaders.updateCashTerminToWrapper(selTop, selTop.Datensatz);



                        XtraMessageBox.Show(this, TLS_NeueGutschriftsnummer + pHelper.ReturnCash.GroupForGutschrift.ToString());






                        foreach (cashTermineWrapper c in listcashTermineWrapper)
                        {
                            XpoDefault.Session.Reload(c.Datensatz);
                            CashLoaders.updateCashTerminToWrapper(c, c.Datensatz);
                            int locx_ = gridOP.LocateByValue("AutoIDCashTermin", c.AutoIDCashTermin);
                            if (locx_ != int.MinValue) gridOP.RefreshRow(locx_);
                        }



                        handleDataSource();
                    }
                }
            }
            else
            {
                var allTermineCurrentKurs = new DevExpress.Xpo.XPQuery<tblCashTermine>(XpoDefault.Session);
                int checkForMahnung = allTermineCurrentKurs.Where(c => c.UrsprungsrechungsID == selTop.AutoIDCashTermin && c.entwertet == false).Count();
                tblCashTermine selectedCash = allTermineCurrentKurs.Where(c => c.UrsprungsrechungsID == selTop.AutoIDCashTermin).FirstOrDefault();
                if (checkForMahnung > 0)
                {
                    XtraMessageBox.Show(this, TLS_Rechnungschonstorniert);
                    return;
                }

                tblCashTermine selCash = selTop.Datensatz;

                bool withMahnung = false;
                List<K3Daten.Data.cashTermineWrapper> alleEintraege = CashLoaders.Instance().cashWrapperList.Where(c => (c.GroupForSummaryInt == selCash.GroupForSummaryInt && c.Mahnstufe == 0 && c.entwertet == false)).ToList();
                if (alleEintraege.Count > 1)
                {
                    var countHasBeenProcessed = alleEintraege.Where(c => c.isProcessedCashTermine == true).Count();
                    var countHasBeenSEPAPrepared = alleEintraege.Where(c => c.isSEPAProcessed == true).Count();
                    var counthasBeenSENTToBuchhaltung = alleEintraege.Where(c => c.inBuchhaltungUebertragen == true).Count();

                    if (countHasBeenProcessed > 0 || countHasBeenSEPAPrepared > 0 || counthasBeenSENTToBuchhaltung > 0)
                    {
                        XtraMessageBox.Show(this, TLS_Stornolaesstsichnichtmehrdurchfuehren);
                        return;
                    }


                    if (XtraMessageBox.Show(this, TLS_AlleEintraegederRechnungstornieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        withMahnung = true;
                    }

                }
                IEnumerable<cashTermineWrapper> mahnungsCheckList;

                mahnungsCheckList = CashLoaders.Instance().cashWrapperList.Where(c => (c.GroupForSummaryInt == selCash.GroupForSummaryInt && c.Mahnstufe > 0));

                if (mahnungsCheckList.Count() > 0)
                {
                    XtraMessageBox.Show(this, TLS_ErstMahnungenloeschen);
                    return;
                }

                if (PropertiesClass.nutzeESR)
                {
                    if (!withMahnung)
                        alleEintraege = CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == selCash.AutoIDCashTermin && c.Mahnstufe == 0 && c.entwertet == false).ToList();

                    var termin = selCash;
                    if (!termin.processedSpecialESR && !termin.isProcessedCashTermine)
                    {
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, termin.repGuid);
                        }
                        //for the case its a refund of a rechnung we have to store a gutschrift
                        termin.entwertet = true;


                        var updatedTermin = dbMaps.tblCashTermineWriteNew(termin, termin.Session, termin.Session, true);
                        updatedTermin.GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.normal);
                        updatedTermin.ReferenzTeilnehmerTarif = termin.ReferenzTeilnehmerTarif;
                        updatedTermin.GroupForSummaryInt = -1;
                        updatedTermin.IsGutschrift = true;
                        updatedTermin.UrsprungsrechungsID = termin.AutoIDCashTermin;
                        updatedTermin.receiptDocID = 0;
                        updatedTermin.lastCreatedReceiptDate = DateTime.MinValue;
                        updatedTermin.dokErstelltAm = DateTime.MinValue;
                        updatedTermin.docID = 0;


                        if (termin.isProcessedCashTermine)
                            updatedTermin.Auszahlung = true;
                        else
                            updatedTermin.Auszahlung = false;


                        updatedTermin.inBuchhaltungUebertragen = false;
                        updatedTermin.BuchungsvermerkLong = updatedTermin.BuchungsvermerkLong + " Kursstorno durch: " + frm_login.Instance().User + " um " + DateTime.Now.ToShortTimeString() + " von Buchungsnummer: " + termin.AutoIDCashTermin.ToString();
                        updatedTermin.AnzeigeString = updatedTermin.AnzeigeString + "\r\nStornoAbwicklung für die Buchhaltung" + DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            updatedTermin.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Neu, updatedTermin.repGuid);
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, termin.repGuid);
                        }


                        updatedTermin.Save();
                        termin.Save();
                        cashTermineWrapper xx4 = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == termin.AutoIDCashTermin).FirstOrDefault();
                        xx4.entwertet = true;


                        if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(updatedTermin.AutoIDCashTermin);
                        cashTermineWrapper neuIEnt = new cashTermineWrapper();
                        K3Daten.Data.CashLoaders.copyCashTerminToWrapper(neuIEnt, updatedTermin);
                        K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(neuIEnt);
                    }
                    else // hier wurde schon einmal ein Dokument erzeugt => Stornobuchung machen
                    {
                        XtraMessageBox.Show(this, TLS_EswurdeschoneinDokumenterzeugt);

                        tblCashTermine updatedTermin = dbMaps.tblCashTermineWriteNew(termin, termin.Session, termin.Session, true);
                        updatedTermin.GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.normal);
                        updatedTermin.GroupForSummaryInt = -1;
                        updatedTermin.IsGutschrift = true;
                        updatedTermin.Auszahlung = true;
                        updatedTermin.inBuchhaltungUebertragen = false;
                        updatedTermin.processedSpecialESR = false;
                        updatedTermin.UrsprungsrechungsID = termin.AutoIDCashTermin;
                        updatedTermin.BuchungsvermerkLong = updatedTermin.BuchungsvermerkLong + " Kursstorno durch: " + frm_login.Instance().User + " um " + DateTime.Now.ToShortTimeString() + " von Buchungsnummer: " + termin.AutoIDCashTermin.ToString();
                        updatedTermin.AnzeigeString = updatedTermin.AnzeigeString + "\r\nStornoAbwicklung für die Buchhaltung" + DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        updatedTermin.receiptDocID = 0;
                        updatedTermin.lastCreatedReceiptDate = DateTime.MinValue;
                        updatedTermin.dokErstelltAm = DateTime.MinValue;
                        updatedTermin.docID = 0;
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            updatedTermin.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Neu, updatedTermin.repGuid);
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, termin.repGuid);
                        }


                        updatedTermin.Save();
                        termin.forDeletion = true;
                        termin.entwertet = true;
                        termin.Save();
                        cashTermineWrapper xx4 = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == termin.AutoIDCashTermin).FirstOrDefault();
                        xx4.entwertet = true;

                        if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(updatedTermin.AutoIDCashTermin);


                        cashTermineWrapper neuIEnt = new cashTermineWrapper();
                        K3Daten.Data.CashLoaders.copyCashTerminToWrapper(neuIEnt, updatedTermin);
                        K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(neuIEnt);
                    }
                }
                else
                {
                    // hier ist nicht PropertiesClass.nutzeESR

                    if (!withMahnung)
                        alleEintraege = CashLoaders.Instance().cashWrapperList.Where(c => c.AutoIDCashTermin == selCash.AutoIDCashTermin && c.Mahnstufe == 0 && c.entwertet == false).ToList();

                    int gutschriftsNummer = HelperClassStreamHelper.CashGutschriftsnummernCheck(XpoDefault.Session, gutschriftsChooser.normal);
                    foreach (cashTermineWrapper sel in alleEintraege)
                    {

                        tblCashTermine selC = sel.Datensatz;


                        if (selC.isProcessedCashTermine && selC.bezahltAm.Date <= DateTime.Today)
                        {
                            //Geld wurde schon eigezahlt
                            if (XtraMessageBox.Show(this, string.Format(TLS_BetragschoninKasseeingebucht, globaleWerte.Instance().Produktname), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                //Gutschift einbuchen
                                tblCashTermine neueGutschrift = dbMaps.tblCashTermineWriteNew(sel.Datensatz, sel.Datensatz.Session, sel.Datensatz.Session, true);
                                neueGutschrift.AnzahlZahlungen = selC.AnzahlZahlungen;
                                neueGutschrift.Ausfuehrungstermin = DateTime.Today;
                                neueGutschrift.Auszahlung = true;
                                neueGutschrift.Bank = selC.Bank;
                                neueGutschrift.Barzahlung = selC.Barzahlung;
                                neueGutschrift.Blz = selC.Blz;
                                neueGutschrift.Buchungsvermerk1 = selC.Buchungsvermerk1 + "RL";
                                neueGutschrift.Buchungsvermerk2 = selC.Buchungsvermerk2;
                                neueGutschrift.Buchungsvermerk3 = selC.Buchungsvermerk3;
                                neueGutschrift.CashBetrag = selC.CashBetrag;
                                neueGutschrift.CreatorCashTermin = frm_login.Instance().User;
                                neueGutschrift.dateCreateCashTermine = DateTime.Now;
                                neueGutschrift.ExtraKostenTabelle = selC.ExtraKostenTabelle;
                                neueGutschrift.isProcessedCashTermine = false;
                                neueGutschrift.Konto = selC.Konto;
                                neueGutschrift.KontoInhaber = selC.KontoInhaber;
                                neueGutschrift.IBANKunde = selC.IBANKunde;
                                neueGutschrift.BICKunde = selC.BICKunde;
                                neueGutschrift.SEPAUsedEndToEndReference = selC.SEPAUsedEndToEndReference;
                                neueGutschrift.Mahnstufe = 0;
                                neueGutschrift.OriginalNetto = selC.OriginalNetto;
                                neueGutschrift.Ort = selC.Ort;
                                neueGutschrift.processedSpecialESR = false;
                                neueGutschrift.Rabatt = selC.Rabatt;
                                neueGutschrift.RabattkartenSpeicher = selC.RabattkartenSpeicher;
                                neueGutschrift.RabattText = selC.RabattText;
                                neueGutschrift.ReferenzTeilnehmerTarif = selC.ReferenzTeilnehmerTarif;
                                neueGutschrift.SockelBetragNetto = selC.SockelBetragNetto;
                                neueGutschrift.SockelBetragText = selC.SockelBetragText;
                                neueGutschrift.UmsatzSteuerHauptbetrag = selC.UmsatzSteuerHauptbetrag;
                                neueGutschrift.UmsatzSteuerSockelBetrag = selC.UmsatzSteuerSockelBetrag;
                                neueGutschrift.UrsprungsIDMahnung = selC.AutoIDCashTermin.ToString();
                                neueGutschrift.UrsprungsrechungsID = selC.AutoIDCashTermin;
                                neueGutschrift.Waehrung = selC.Waehrung;
                                neueGutschrift.UmsatzsteuerWertWaehrung = selC.UmsatzsteuerWertWaehrung;
                                neueGutschrift.AnzeigeString = selC.AnzeigeString + "\r\nRücküberweisung";
                                neueGutschrift.IsGutschrift = true;
                                neueGutschrift.inBuchhaltungUebertragen = false;
                                neueGutschrift.GroupForGutschrift = gutschriftsNummer;
                                neueGutschrift.GroupForSummaryInt = -1;
                                neueGutschrift.receiptDocID = 0;
                                neueGutschrift.lastCreatedReceiptDate = DateTime.MinValue;
                                neueGutschrift.dokErstelltAm = DateTime.MinValue;
                                neueGutschrift.docID = 0;
                                neueGutschrift.BuchungsvermerkLong = neueGutschrift.BuchungsvermerkLong + " Kurs- und Produktstorno durch: " + frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + selC.AutoIDCashTermin.ToString();
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    neueGutschrift.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Neu, neueGutschrift.repGuid);
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, selC.repGuid);
                                }


                                neueGutschrift.Save();
                                if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(neueGutschrift.AutoIDCashTermin);
                                selC.entwertet = true;
                                selC.Save();
                                cashTermineWrapper xx4 = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == selC.AutoIDCashTermin).FirstOrDefault();
                                xx4.entwertet = true;


                                cashTermineWrapper neuIEnt = new cashTermineWrapper();
                                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(neuIEnt, neueGutschrift);
                                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(neuIEnt);
                            }
                        }
                        else
                        {
                            if (selC.processedSpecialESR)
                            {
                                tblCashTermine neueGutschrift = dbMaps.tblCashTermineWriteNew(selC, selC.Session, selC.Session, true);
                                neueGutschrift.processedSpecialESR = false;
                                neueGutschrift.dokErstelltAm = DateTime.MinValue;
                                neueGutschrift.IsGutschrift = true;
                                neueGutschrift.GroupForSummaryInt = -1;
                                neueGutschrift.inBuchhaltungUebertragen = false;
                                neueGutschrift.GroupForGutschrift = gutschriftsNummer;
                                neueGutschrift.CreatorCashTermin = frm_login.Instance().User;
                                neueGutschrift.dateCreateCashTermine = DateTime.Now;
                                neueGutschrift.Ausfuehrungstermin = DateTime.Today;
                                neueGutschrift.inBuchhaltungUebertragenKasse = false;
                                neueGutschrift.UrsprungsrechungsID = selC.AutoIDCashTermin;
                                neueGutschrift.BuchungsvermerkLong = neueGutschrift.BuchungsvermerkLong + " Kurs- und Produktstorno durch: " + frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + selC.AutoIDCashTermin.ToString();
                                neueGutschrift.receiptDocID = 0;
                                neueGutschrift.lastCreatedReceiptDate = DateTime.MinValue;
                                neueGutschrift.dokErstelltAm = DateTime.MinValue;
                                neueGutschrift.docID = 0;
                                neueGutschrift.Save();

                                selC.entwertet = true;
                                selC.Save();
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    neueGutschrift.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Neu, neueGutschrift.repGuid);
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, selC.repGuid);
                                }


                                neueGutschrift.Save();
                                cashTermineWrapper xx4 = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == selC.AutoIDCashTermin).FirstOrDefault();
                                xx4.entwertet = true;

                                cashTermineWrapper neuIEnt = new cashTermineWrapper();
                                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(neuIEnt, neueGutschrift);
                                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(neuIEnt);
                                if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(neuIEnt.AutoIDCashTermin);
                            }

                            if (!selC.processedSpecialESR && selC.bezahltAm == DateTime.MinValue)
                            {

                                selC.entwertet = true;
                                tblCashTermine neueGutschrift = new tblCashTermine();
                                neueGutschrift = dbMaps.tblCashTermineWriteNew(selC, selC.Session, selC.Session, true);
                                neueGutschrift.processedSpecialESR = true;
                                neueGutschrift.dokErstelltAm = DateTime.Today;
                                neueGutschrift.IsGutschrift = true;
                                neueGutschrift.inBuchhaltungUebertragen = false;
                                neueGutschrift.GroupForSummaryInt = -1;
                                neueGutschrift.GroupForGutschrift = gutschriftsNummer;
                                neueGutschrift.CreatorCashTermin = frm_login.Instance().User;
                                neueGutschrift.dateCreateCashTermine = DateTime.Now;
                                neueGutschrift.Ausfuehrungstermin = DateTime.Today;
                                neueGutschrift.inBuchhaltungUebertragenKasse = true;
                                neueGutschrift.UrsprungsrechungsID = selC.AutoIDCashTermin;

                                neueGutschrift.BuchungsvermerkLong = neueGutschrift.BuchungsvermerkLong + " Kurs- und Produktstorno durch: " + frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + selC.AutoIDCashTermin.ToString();
                                neueGutschrift.receiptDocID = 0;
                                neueGutschrift.lastCreatedReceiptDate = DateTime.MinValue;
                                neueGutschrift.dokErstelltAm = DateTime.MinValue;
                                neueGutschrift.docID = 0;
                                neueGutschrift.Save();
                                selC.inBuchhaltungUebertragenKasse = true;
                                selC.dokErstelltAm = DateTime.Today;
                                selC.forDeletion = true;
                                selC.processedSpecialESR = true;
                                selC.Save();

                                if (globaleWerte.Instance().nutzeReplikation)
                                {


                                    neueGutschrift.repGuid = streamHelper.getGuid();
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Neu, neueGutschrift.repGuid);
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, selC.repGuid);

                                }
                                neueGutschrift.Save();
                                selC.Save();
                                if (CashLoaders.Instance().listOffenePostenIDs.Count > 0) CashLoaders.Instance().listOffenePostenIDs.Add(neueGutschrift.AutoIDCashTermin);
                                cashTermineWrapper xx4 = CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == selC.AutoIDCashTermin).FirstOrDefault();
                                xx4.entwertet = true;

                                cashTermineWrapper neuIEnt = new cashTermineWrapper();
                                K3Daten.Data.CashLoaders.copyCashTerminToWrapper(neuIEnt, neueGutschrift);
                                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(neuIEnt);

                            }
                            if (globaleWerte.Instance().nutzeReplikation)
                            {

                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Cash_EintraegeKassenbuch, replikationsStatus.repStatus.Geaendert, selC.repGuid);

                            }

                        }
                    }
                }


                MITETOR.helperForms.DropDownDecision kdReasonField = new MITETOR.helperForms.DropDownDecision();
                foreach (DataRow dr in globaleWerte.Instance().dsLegacy.Tables["Kuendigungsgruende"].Rows)
                {
                    kdReasonField.comboList.Add(dr[0].ToString());
                }
                kdReasonField.loadForm();
                kdReasonField.Text = TLS_Kuendigungsgrund;
                kdReasonField.ShowDialog(this);
                handleDataSource();
                gridOP.RefreshData();
                dGVGutschriften.RefreshDataSource();
                dGVEntwertet.RefreshDataSource();
                foreach (cashTermineWrapper sel in alleEintraege)
                {
                    #region BMode XPQ

                    var allTarife = new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                    XpoDefault.Session.Reload(sel.Datensatz.ReferenzTeilnehmerTarif);

                    sel.Datensatz.ReferenzTeilnehmerTarif.Expired = true;
                    sel.Datensatz.ReferenzTeilnehmerTarif.CountDatesLeft = 0;
                    sel.Datensatz.ReferenzTeilnehmerTarif.Buchungsvermerk = sel.Datensatz.ReferenzTeilnehmerTarif.Buchungsvermerk + "Kursstorno durch: " + frm_login.Instance().User + " am: " + DateTime.Now.ToString() + " durch Rechnungsstorno";
                    sel.Datensatz.ReferenzTeilnehmerTarif.ContractQuitReason = kdReasonField.selectedValue;

                    var tarifHistory = sel.Datensatz.ReferenzTeilnehmerTarif.getContractHistory(sel.Datensatz.ReferenzTeilnehmerTarif.ContractHistory);
                    Contracthistory protocol = null;

                    protocol = new Contracthistory();
                    protocol.vertragStart = sel.Datensatz.ReferenzTeilnehmerTarif.FromDate;
                    protocol.vertragEnde = sel.Datensatz.ReferenzTeilnehmerTarif.ToDate;
                    protocol.isKuendigung = true;
                    protocol.letzteKuendigungDurch = sel.Datensatz.ReferenzTeilnehmerTarif.QuitByCustomer.ToString() + " - " + sel.Datensatz.ReferenzTeilnehmerTarif.ContractQuitReason + " - " + sel.Datensatz.ReferenzTeilnehmerTarif.Buchungsvermerk + "\r\n";
                    protocol.letzteWiederaufnahmeDurch = string.Empty;
                    protocol.verlaengertDurch = string.Empty;
                    protocol.TimeStamp = DateTime.Now;
                    protocol.angelegtDurch = string.Empty;
                    tarifHistory.Data.Add(protocol);
                    sel.Datensatz.ReferenzTeilnehmerTarif.setContractHistory(tarifHistory);
                    sel.Datensatz.ReferenzTeilnehmerTarif.Save();


                    Guid idGuid = Guid.Empty;

                    if (sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                    {
                        idGuid = sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID;
                        var cSel1 = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                        var sSelStud1 = cSel1.Where(c1 => c1.GuidIDKurs == idGuid && c1.RefIDtblTeilnehmer == sel.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer && c1.Anwesend == false && string.IsNullOrEmpty(c1.AbrechnungsIDRechnung));


                        DevExpress.Xpo.XPCollection<tblNMKurseTeilnehmer> listStudent1 = new DevExpress.Xpo.XPCollection<tblNMKurseTeilnehmer>();
                        listStudent1.LoadingEnabled = false;
                        listStudent1.AddRange(sSelStud1.ToList());
                        List<tblNMKurseTeilnehmer> bList1 = sSelStud1.ToList();
                        if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.Datenexport)
                        {
                            csEWV.changeBuchung(bList1, true);
                        }

                        foreach (tblNMKurseTeilnehmer t1 in listStudent1)
                        {
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CourseBookings, replikationsStatus.repStatus.Geloescht, t1.repGuid);
                            }
                        }

                        XpoDefault.Session.Delete(listStudent1);

                        if (publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm && !publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden)
                        {
                            if(XtraMessageBox.Show(this, TLS_EUswiedergutschreiben, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                BookingMethods.setCourseUnitsDuringCancelation(sel.Datensatz.ReferenzTeilnehmerTarif);
                        }


                        if (globaleWerte.Instance().NutzeWebShop)
                        {
                            try
                            {
                                DevExpress.Xpo.Session sNew = globaleWerte.Instance().WebConnect.GetNewSession();
                                var locKList = new XPCollection<tblKursTimelineMainEntry>();
                                locKList.LoadingEnabled = false;
                                locKList.Add(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse);
                                if (sNew != null)
                                    webHelpers.EintragKursListeWebEinfachCoursesOnly(locKList, sNew.DataLayer, null, this, true, true, false);
                            }
                            catch { }
                        }
                    }




                    var list3 = allTarife.Where(c2 => c2.VerrechnungsID.AutoIDNMTeilnehmerTarife == sel.Datensatz.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife);
                    foreach (tblTarifeTeilnehmer tarifSel in list3)
                    {
                        if (tarifSel.VerrechnungsID != null)
                        {
                            idGuid = tarifSel.GuidIDFromCourse.GuidKursID;

                            var cSel2 = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
                            var sSelStud = cSel2.Where(c1 => c1.GuidIDKurs == idGuid && c1.RefIDtblTeilnehmer == sel.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer && c1.Anwesend == false && string.IsNullOrEmpty(c1.AbrechnungsIDRechnung));


                            DevExpress.Xpo.XPCollection<tblNMKurseTeilnehmer> listStudent2 = new DevExpress.Xpo.XPCollection<tblNMKurseTeilnehmer>();
                            listStudent2.LoadingEnabled = false;
                            listStudent2.AddRange(sSelStud.ToList());
                            foreach (tblNMKurseTeilnehmer t1 in listStudent2)
                            {
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CourseBookings, replikationsStatus.repStatus.Geloescht, t1.repGuid);
                                }
                            }

                            List<tblNMKurseTeilnehmer> bList2 = sSelStud.ToList();
                            if (PropertiesClass.NutzeEWVSchnittstelle == CProperties.nutzeEWVSchnittstelle.Datenexport)
                            {
                                csEWV.changeBuchung(bList2, true);
                            }

                            XpoDefault.Session.Delete(listStudent2);
                        }
                    }
                    #endregion
                    if (globaleWerte.Instance().NutzeWebShop && sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                    {
                        try
                        {
                            if (globaleWerte.Instance().WebConnect != null)
                            {
                                try
                                {
                                    if (publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.ja && webConnectionStore.webConnetionDictWithSession.Count > 1 && publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen)
                                    {
                                        DevExpress.Xpo.Session session;
                                        webConnectionStore.webConnetionDictWithSession.TryGetValue(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.VeranstalterAdresse, out session);
                                        if (!languageChoise.useMultiLanguageSupport)
                                        {
                                            tblKursDetailsProc webKurs1 = dbLookUp.getWebKursByGuid(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.ToString(), session);
                                            session.Reload(webKurs1);
                                            webKurs1.TeilnehmerAnzahl = webKurs1.TeilnehmerAnzahl - 1;
                                            webKurs1.Save();
                                        }
                                        else
                                        {
                                            dbLookUp.updateMultiLingualWebKursGuids(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.ToString(), session, negativeDirection: false);
                                        }
                                    }
                                    else
                                    {
                                        if (!languageChoise.useMultiLanguageSupport)
                                        {
                                            tblKursDetailsProc webKurs1 = dbLookUp.getWebKursByGuid(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.ToString(), globaleWerte.Instance().webSession);
                                            globaleWerte.Instance().webSession.Reload(webKurs1);
                                            webKurs1.TeilnehmerAnzahl = webKurs1.TeilnehmerAnzahl - 1;
                                            webKurs1.Save();
                                        }
                                        else
                                        {
                                            dbLookUp.updateMultiLingualWebKursGuids(sel.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse.ToString(), globaleWerte.Instance().webSession, negativeDirection: false);
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                }

                XtraMessageBox.Show(this, TLS_Buchungerfolgreichgeloescht);

            }
        }
        #endregion
    }
}
