/*
 * Edits one stored payment after the fact. The overload that takes only a payment and booking type
 * reloads the payment and fills the grids, the VAT rate pickers, the discount cards, the amounts
 * and the bank details. Course bookings edit a table of extra costs, and tariff bookings edit
 * per-product prices. calculatePreis works the editors into a display text, an end amount and a
 * VAT breakdown through ucZahlungBearbeiten, and saveItem writes them back into the payment.
 * dtUmsatzsteuer1 must be set before loading, and saving is enabled only after a calculation.
 * Every edit turns saving off again until the payment is calculated anew.
 */
using System;
using DevExpress.XtraEditors;
using K3Daten;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using KursOrganizer;
using System.Threading;
using DevExpress.Spreadsheet;
using System.Data;
using System.Resources;
using CLokalisierung;
using System.Globalization;
using MITETOR.classes;
using System.Text.Json;
using System.Text.Json.Serialization;
using DevExpress.XtraEditors.Repository;

namespace MITETOR.helperForms
{
    public partial class frmZahlungNachbearbeiten : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LocalizeNow runs after InitializeComponent, so the controls it translates already exist.
        /// </summary>
        public frmZahlungNachbearbeiten() {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        /// <summary>
        /// Set in loadForm from the LCID of the current thread's culture.
        /// </summary>
        RegionInfo ri;
        /// <summary>
        /// Must be set before loadForm. The second column of each row is read as a VAT rate and
        /// offered in the rate pickers.
        /// </summary>
        public DataTable dtUmsatzsteuer1
        {
            get { return _DtUmsatzsteuer; }
            set { _DtUmsatzsteuer = value; }
        }

        /// <summary>
        /// Read once from the singleton when the form is built, and passed to every net/gross
        /// conversion in calculatePreis.
        /// </summary>
        CProperties PropertiesClass = publicProperties.Instance().PropertiesClass;
        /// <summary>
        /// Replaced in loadForm for tariff bookings only, but passed to berechneZahlung in both
        /// cases, so a course booking passes the empty instance created here.
        /// </summary>
        AdditionalPricesPerProducts dtExtrakostenTarif = new AdditionalPricesPerProducts(); 
        /// <summary>
        /// Filled from dtUmsatzsteuer1 in loadForm and then copied into both VAT picker item lists.
        /// </summary>
        List<decimal> USt = new List<decimal>();
        /// <summary>
        /// Set to true by the VAT-change overload of loadForm before the payment is loaded.
        /// </summary>
        bool VATChangerContext = false;
        DataTable dtRabattkartenChangeSpeicher = new DataTable();
        /// <summary>
        /// VAT breakdown of the current calculation. calculatePreis rebuilds it and lets
        /// berechneZahlung fill it, sums it into the included VAT, and saveItem hands it to
        /// betraegeUebernehmen.
        /// </summary>
        DataTable dtUmsatzsteuer = new DataTable();
        /// <summary>
        /// Course extra costs parsed from the payment and bound to the grid. Calculation and saving
        /// pass it on only for course bookings and pass null otherwise.
        /// </summary>
        DataTable dtExtraKosten = new DataTable();
        decimal ExtraKostenGesamtBrutto = 0;
        decimal ExtraKostenGesamtNetto = 0;



        //Neu zur ausfilterung
        DataTable dtRabattkartenTabelle = new DataTable();

        #region Variables
        /// <summary>
        /// The payment being edited. loadForm assigns it only after the extra cost tables are
        /// built.
        /// </summary>
        tblCashTermine _CashTermin;
        /// <summary>
        /// Decides whether dtExtraKosten or the per-product prices take part in calculation and
        /// saving.
        /// </summary>
        ladenFuerBuchungsart _buchungsart;
        string val1;
        //Übergabewerte
        decimal _PreisBrutto;
        decimal _PreisNetto;
        decimal _UmsatzSteuerSatz;
        string _PreisSockelBetragBeschreibung;
        decimal _PreisSockelBetragBrutto;
        decimal _PreisSockelBetrag;
        /// <summary>
        /// One-time gross amount as used in the calculation. It is zero whenever the one-time
        /// checkbox is unchecked, whatever the editor holds.
        /// </summary>
        decimal _PreisSockelBetragBruttoNachAuswahl;
        decimal _UmsatzSteuerSatzSonderBeitrag;
        /// <summary>
        /// Net counterpart of _PreisSockelBetragBruttoNachAuswahl, likewise zero when the checkbox
        /// is unchecked.
        /// </summary>
        decimal _PreisSockelBetragNettoNachAuswahl;
        decimal _Rabatt;
        string _AddRabattText;
        //Datatables
        DataTable _DtUmsatzsteuer;
        /// <summary>
        /// The three end amounts come only from calculatePreis and are what saveItem stores.
        /// </summary>
        decimal _EndBetragEnthalteneUST;
        decimal _EndBetragNetto;
        decimal _EndBetragBrutto;
        #endregion

        #region Properties
        public tblCashTermine cashTermin
        {
            get { return _CashTermin; }
            set { _CashTermin = value; }
        }
        public decimal PreisBrutto
        {
            get { return _PreisBrutto; }
            set { _PreisBrutto = value; }
        }
        public decimal PreisNetto
        {
            get { return _PreisNetto; }
            set { _PreisNetto = value; }
        }
        public decimal UmsatzSteuerSatz
        {
            get { return _UmsatzSteuerSatz; }
            set { _UmsatzSteuerSatz = value; }
        }
        public string PreisSockelBetragBeschreibung
        {
            get { return _PreisSockelBetragBeschreibung; }
            set { _PreisSockelBetragBeschreibung = value; }
        }
        public decimal PreisSockelBetragBrutto
        {
            get { return _PreisSockelBetragBrutto; }
            set { _PreisSockelBetragBrutto = value; }
        }
        public decimal PreisSockelBetrag
        {
            get { return _PreisSockelBetrag; }
            set { _PreisSockelBetrag = value; }
        }
        /// <summary>
        /// VAT rate of the one-time amount. The property name and the field name differ.
        /// </summary>
        public decimal UmsatzSteuerSatzSockelBeitrag
        {
            get { return _UmsatzSteuerSatzSonderBeitrag; }
            set { _UmsatzSteuerSatzSonderBeitrag = value; }
        }
        /// <summary>
        /// Free discount in the currency, without the discount cards.
        /// </summary>
        public decimal Rabatt
        {
            get { return _Rabatt; }
            set { _Rabatt = value; }
        }
        public string addRabattText
        {
            get { return _AddRabattText; }
            set { _AddRabattText = value; }
        }
        /// <summary>
        /// KursBuchung edits the extra cost table, and TarifBuchung edits the tariff's per-product
        /// prices.
        /// </summary>
        public enum ladenFuerBuchungsart
        {
            TarifBuchung,
            KursBuchung,
        }
        /// <summary>
        /// Shown by wertUebernehmen whenever a validator reports an invalid value.
        /// </summary>
        private static string TLS_NegativeWertenichtgestattet = "Negative Werte sind nicht gestattet";

        /// <summary>
        /// Books the payment again after a change of VAT rate, without showing the form: loads it,
        /// puts vatValueNew where vatValueOriginal stood (main amount, one-time amount, extra
        /// costs), works it out and saves it. A payment already in accounting stays as it is.
        /// dtUmsatzsteuer1 must be set before.
        /// </summary>
        public void loadForm(tblCashTermine cashTOChange, ladenFuerBuchungsart Buchungsart, decimal vatValueOriginal, decimal vatValueNew)
        {
            // Set before loading so the flag is already true while the payment loads.
            VATChangerContext = true;
            loadForm(cashTOChange, Buchungsart);
            // A payment blocked by accounting is loaded but neither recalculated nor saved.
            if (cashTermin.inBuchhaltungUebertragen)
                return;
            // Only an exact match is swapped. With original 19 and new 16, a main rate of 7 stays
            // 7.
            if (UmsatzSteuerSatz == vatValueOriginal)
                UmsatzSteuerSatz = vatValueNew;
            if (UmsatzSteuerSatzSockelBeitrag == vatValueOriginal)
                UmsatzSteuerSatzSockelBeitrag = vatValueNew;
            // Rows whose VAT cell is empty keep it empty.
            if (dtExtraKosten.Columns.Contains("Umsatzsteuer"))
            {
                foreach (DataRow zeile in dtExtraKosten.Rows)
                {
                    if (zeile["Umsatzsteuer"] != DBNull.Value && Convert.ToDecimal(zeile["Umsatzsteuer"]) == vatValueOriginal)
                        zeile["Umsatzsteuer"] = vatValueNew;
                }
            }
            // calculatePreis reads the amounts from the editors that loadForm filled, but reads
            // the rates from these fields, so the swapped rates take effect before saveItem stores
            // the result.
            calculatePreis();
            saveItem();
        }
        public void loadForm(tblCashTermine cashTOChange, ladenFuerBuchungsart Buchungsart)
        {
            _buchungsart = Buchungsart;
            // Reloads the payment from the default session so the form starts from the stored
            // state.
            XpoDefault.Session.Reload(cashTOChange);
            if(Buchungsart == ladenFuerBuchungsart.KursBuchung)
            {
                // Extra costs are parsed from the text stored in the payment.
                dtExtraKosten = cashTOChange.getExtraKostenTabelleFromString();
                
                // Course bookings hide the tariff price grid and its navigator.
                layoutControlItemTarifExtrakosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemnavTarivExtras.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Copies Selected into a temporary column, drops it, re-adds it as bool and copies
                // back, so the column becomes typed. A cell whose text contains "true" in any case
                // becomes true, and anything else, such as "1" or an empty cell, becomes false.
                if (dtExtraKosten.Columns.Contains("Selected"))
                {
                    dtExtraKosten.Columns.Add("Selected1", typeof(bool));
                    foreach(DataRow row in dtExtraKosten.Rows)
                    {
                        if (row["Selected"].ToString().ToLower().Contains("true"))
                            row["Selected1"] = true;
                        else
                            row["Selected1"] = false;
                    }

                    dtExtraKosten.Columns.Remove("Selected");
                    dtExtraKosten.Columns.Add("Selected", typeof(bool));

                    foreach (DataRow row in dtExtraKosten.Rows)
                    {
                        if (row["Selected1"].ToString().ToLower().Contains("true"))
                            row["Selected"] = true;
                        else
                            row["Selected"] = false;
                    }
                    dtExtraKosten.Columns.Remove("Selected1");


                    var maintimeline = cashTOChange.ReferenzTeilnehmerTarif.GuidIDFromCourse;

                    // Collects the names of the client's payment methods whose processing cost is
                    // above zero.
                    var KlientenamePayment = globalPaymentMethods.Instance().PaymentClient.ClientConfiguration;
                    var CashPaymentBearbeitungsKosten = from c in KlientenamePayment
                                                        where c.BearbeitungskostenZahlungsmethode > 0
                                                        select c;
                    List<string> paymentStringMitKosten = new List<string>();
                    foreach (paymentItem item in CashPaymentBearbeitungsKosten)
                    {
                        paymentStringMitKosten.Add(item.NameDesZahlverfahrens);
                    }







                    if (maintimeline != null)
                    {
                        if (maintimeline.useExtrakostenTabelleBeiBuchung == false)
                        {
                            if ((!paymentStringMitKosten.Contains(cashTOChange.Zahlart) && !cashTOChange.ExtraKostenTabelle.ToLower().Contains("mahng")))
                            {
                                foreach (DataRow r in dtExtraKosten.Rows)
                                {
                                }

                            }
                        }
                    }
                }
                
                // The same conversion to bool for anzahlMinus1. It runs whether or not a Selected
                // column existed.
                if(dtExtraKosten.Columns.Contains("anzahlMinus1"))
                {
                    dtExtraKosten.Columns.Add("anzahlMinus12",typeof(bool));
                    foreach (DataRow row in dtExtraKosten.Rows)
                    {
                        if (row["anzahlMinus1"].ToString().ToLower().Contains("true"))
                            row["anzahlMinus12"] = true;
                        else
                            row["anzahlMinus12"] = false;
                    }
                    dtExtraKosten.Columns.Remove("anzahlMinus1");
                    dtExtraKosten.Columns.Add("anzahlMinus1", typeof(bool));
                    foreach (DataRow row in dtExtraKosten.Rows)
                    {
                        if (row["anzahlMinus12"].ToString().ToLower().Contains("true"))
                            row["anzahlMinus1"] = true;
                        else
                            row["anzahlMinus1"] = false;
                    }
                    dtExtraKosten.Columns.Remove("anzahlMinus12");
                }
                // Each row is recalculated by the helper before binding, so the derived cost
                // columns match the loaded values.
                foreach (DataRow row in dtExtraKosten.Rows)
                    HelperClassStreamHelper.getCalculatedDataRowExtrakosten(row);
                

                dGVExtraKosten.DataSource = dtExtraKosten;
            }
            else
            {
                // Tariff bookings take their per-product prices from the payment and hide the
                // course extra cost grid.
                dtExtrakostenTarif = cashTOChange.GetAdditionalPricesPerProduct();
                layoutControlItemExtraKosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemNavControlExtraKostenKurse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                dGVEinzelPreise.DataSource = dtExtrakostenTarif.PricesList;
            }
            cashTermin = cashTOChange;








            dtUmsatzsteuer.Rows.Clear();
            // Clone copies only the columns of a fresh VAT table, so the field starts with no
            // rows.
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
            ri = new RegionInfo(Thread.CurrentThread.CurrentCulture.LCID);
            // Rows whose second cell is empty are skipped. The rest are converted with the current
            // culture, so "19" becomes 19.
            foreach (DataRow item in dtUmsatzsteuer1.Rows)
            {
                if (!string.IsNullOrEmpty(item[1].ToString()))
                    USt.Add(Convert.ToDecimal(item[1].ToString()));
            }
            foreach (decimal item in USt)
            {
                repUmsatzsteuer.Items.Add(item);
                repEinzelPreisUST.Items.Add(item);
            }
            // Only memberships with RabattkarteGet set are offered as discount cards, listed by
            // their description.
            var xPQuery = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);
            var linqf = from c1 in xPQuery
                        where c1.RabattkarteGet == true
                        select c1;
            foreach (var item in linqf)
            {
                repRabattkarten.Items.Add(item.Description);
            }


            //Lädt die Grunddaten und ermittelt die Rabattkarten und deren Rabtte
            dtRabattkartenTabelle = HelperClassStreamHelper.getRabattkartenFromString(cashTermin.RabattkartenSpeicher);
            // Older stored card lists without an amount column get one, with 0 in every row.
            if(!dtRabattkartenTabelle.Columns.Contains("RabattBetrag"))
            {
                dtRabattkartenTabelle.Columns.Add("RabattBetrag",typeof(decimal));
                foreach (DataRow row in dtRabattkartenTabelle.Rows)
                    row["RabattBetrag"] = 0.0;
            }
            Rabatt = 0;
            // Only positive card amounts are counted.
            decimal rabattVonKarten = 0;
            foreach (DataRow row in dtRabattkartenTabelle.Rows)
            {
                if (!string.IsNullOrEmpty(row["RabattBetrag"].ToString()))
                    if(Convert.ToDecimal(row["RabattBetrag"].ToString()) > 0)
                        rabattVonKarten = rabattVonKarten + Convert.ToDecimal(row["RabattBetrag"].ToString());
            }



            // The free discount is the payment's whole discount minus the card amounts, floored at
            // zero. A discount of 30 with cards of 10 and 5 gives 15, and cards of 40 give 0.
            Rabatt = cashTermin.Rabatt - rabattVonKarten;

            if (Rabatt < 0)
            {
                Rabatt = 0;
            }


            dGVRabattkarten.DataSource = dtRabattkartenTabelle;







            // A display text that is non-empty, does not start with "KNr" or "0" and does not
            // contain "Rücküberweisung" yields the base amount. Otherwise gross is cash amount
            // plus card discounts minus extra costs, each counted as BruttoKosten × units, less
            // one unit when anzahlMinus1 is set. For example, cash 100, cards 10 and extras of 2
            // units at 5 with minus one give 105.
            if (!string.IsNullOrEmpty(cashTermin.AnzeigeString) && !cashTermin.AnzeigeString.StartsWith("KNr") && !cashTermin.AnzeigeString.StartsWith("0") && !cashTermin.AnzeigeString.Contains("Rücküberweisung"))
            {
                getGrundbetragVomAnzeigeString(cashTermin.AnzeigeString);
            }
            else
            {
                decimal sumExtraCahses = 0;
                if (HelperClassStreamHelper.getExtrakostenFromSTring(cashTermin.ExtraKostenTabelle).ExtraKostenTabelle != null)
                    sumExtraCahses = HelperClassStreamHelper.getExtrakostenFromSTring(cashTermin.ExtraKostenTabelle).ExtraKostenTabelle.Sum(x => x.BruttoKosten * (x.AnzahlEinheiten - (x.anzahlMinus1 == true ? 1 : 0)));
                PreisBrutto = cashTermin.CashBetrag + cashTermin.rabattCardClassFromDataTable.Sum(x=>x.Value) - sumExtraCahses;
            }
            // Net is derived from the stored cash amount, not from PreisBrutto, using the main VAT
            // rate.
            PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(cashTermin.CashBetrag, cashTermin.UmsatzSteuerHauptbetrag,publicProperties.Instance().PropertiesClass);
            // A tariff without any additional price entries overrides both amounts: net becomes
            // the tariff's base price, and gross is derived from it.
            if(_buchungsart!=ladenFuerBuchungsart.KursBuchung)
            {
                if (cashTermin.ReferenzTeilnehmerTarif.RefIDToTarif.getAdditionalPrices(cashTermin.ReferenzTeilnehmerTarif.RefIDToTarif.additionalPriceInformation).ClientConfiguration.Count == 0)
                {
                    PreisNetto = cashTermin.ReferenzTeilnehmerTarif.RefIDToTarif.BasePrice;
                    PreisBrutto = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(PreisNetto, cashTermin.UmsatzSteuerHauptbetrag, publicProperties.Instance().PropertiesClass);
                }
            }
            UmsatzSteuerSatz = cashTermin.UmsatzSteuerHauptbetrag;

            PreisSockelBetrag = cashTermin.SockelBetragNetto;
            PreisSockelBetragBrutto = cashTermin.SockeBetragBrutto;
            PreisSockelBetragBeschreibung = cashTermin.SockelBetragText;
            UmsatzSteuerSatzSockelBeitrag = cashTermin.UmsatzSteuerSockelBetrag;
            // The rate is appended to the label's current text.
            layoutControlItemEinmalBetrag.Text = layoutControlItemEinmalBetrag.Text + "(brutto inkl. " + UmsatzSteuerSatzSockelBeitrag.ToString() + " % USt.)";
            // The one-time amount counts as active only when its gross is above zero and its
            // description has more than one character, so a description of "A" leaves it off.
            if (PreisSockelBetragBrutto > 0 && PreisSockelBetragBeschreibung != null && PreisSockelBetragBeschreibung.Length > 1)
            {
                chkEinmalbetrag.Checked = true;
                txtSonderbetrag.Enabled = true;
                calcEditSockelBetrag.Enabled = true;
            }
            else
            {
                chkEinmalbetrag.Checked = false;
                txtSonderbetrag.Enabled = false;
                calcEditSockelBetrag.Enabled = false;
            }
            addRabattText = cashTermin.RabattText;

            // The discount editor gets the payment's whole discount, cards included.
            // calculatePreis subtracts the cards again.
            calcEditHauptbetrag.EditValue = PreisBrutto;

            calcEditNaturRabatt.EditValue = cashTermin.Rabatt;
            calcEditSockelBetrag.EditValue = PreisSockelBetragBrutto;
            txtEditRabattText.Text = cashTermin.RabattText;
            txtSonderbetrag.Text = PreisSockelBetragBeschreibung;
            txtPreisAnzeige.Text = cashTermin.AnzeigeString;
            txtKontoBLZ.Text = cashTermin.Blz;
            txtKontoInhaber.Text = cashTermin.KontoInhaber;
            txtKontoNummer.Text = cashTermin.Konto;
            txtIBAN.Text = cashTermin.IBANKunde;
            // Bank details can be edited only when the bank code is null or at most three
            // characters long. The button handler applies the same rule after editing.
            if (cashTermin.Blz!=null && cashTermin.Blz.Length > 3)
                btnKontodatenBearbeiten.Enabled = false;
            else
                btnKontodatenBearbeiten.Enabled = true;

            // For a customer name containing "circ", a payment without a course reference has its
            // price reset to the cash amount and recalculated at once.
            if (PropertiesClass.NameDesKunden!=null  && PropertiesClass.NameDesKunden.ToLower().Contains("circ"))
            {
                if (cashTermin.ReferenzTeilnehmerTarif.GuidIDFromCourse != null)
                {
                    //Hier keine Neuberechnung des Preises vornehmen!
                }
                else
                {
                    PreisBrutto = cashTermin.CashBetrag;
                    PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PreisBrutto, UmsatzSteuerSatz,publicProperties.Instance().PropertiesClass);
                    calcEditHauptbetrag.EditValue = PreisBrutto;
                    calculatePreis();
                }
            }
            // A payment blocked by accounting cannot be recalculated. Saving stays off because it
            // needs a calculation first.
            if (cashTermin.inBuchhaltungUebertragen)
            {
                lblNeuCalc.Enabled = false;
                this.Text = "Zahlung kann nicht mehr verändert werden - Geblockt durch Buchhaltung";
            }
            else
            {
                lblNeuCalc.Enabled = true;
                this.Text = "Zahlung nachbearbeiten - RE: " + cashTermin.GroupForSummaryInt.ToString() + " (OID: + " + cashTermin.AutoIDCashTermin.ToString() + ")";
            }

            // Saving stays off until calculatePreis has run.
            lblSaveCalc.Enabled = false;

        }
        #endregion

        #region EventHandler
        private void getGrundbetragVomAnzeigeString(string anzeige)
        {
            // The base amount is derived by ucZahlungBearbeiten from the display text and the
            // stored cash amount.
            PreisBrutto = ucZahlungBearbeiten.grundbetragAusAnzeige(anzeige, cashTermin.CashBetrag);
        }

        /// <summary>
        /// Works the payment out again from the editors and shows the price text. The discount
        /// editor holds the whole discount, the discount cards included.
        /// </summary>
        private void calculatePreis()
        {
            // An empty editor counts as 0.
            PreisBrutto = Convert.ToDecimal(calcEditHauptbetrag.EditValue ?? 0m);
            PreisNetto = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PreisBrutto, UmsatzSteuerSatz, PropertiesClass);
            // The editor holds the whole discount, so the card total is subtracted and the result
            // floored at zero. An editor value of 25 with cards of 10 gives 15.
            Rabatt = Math.Max(0m, Convert.ToDecimal(calcEditNaturRabatt.EditValue ?? 0m) - ucZahlungBearbeiten.rabattkartenSumme(dtRabattkartenTabelle));
            addRabattText = txtEditRabattText.Text;
            PreisSockelBetragBeschreibung = txtSonderbetrag.Text;
            PreisSockelBetragBrutto = Convert.ToDecimal(calcEditSockelBetrag.EditValue ?? 0m);
            PreisSockelBetrag = KursOrganizer.classes.BruttoNetto.getCalculatedNettoValue(PreisSockelBetragBrutto, UmsatzSteuerSatzSockelBeitrag, PropertiesClass);
            // When the checkbox is unchecked, the one-time amount used is 0, though the editor
            // keeps its value.
            _PreisSockelBetragBruttoNachAuswahl = chkEinmalbetrag.Checked ? PreisSockelBetragBrutto : 0m;
            _PreisSockelBetragNettoNachAuswahl = chkEinmalbetrag.Checked ? PreisSockelBetrag : 0m;

            // A new VAT table for every calculation keeps rows from an earlier calculation out of
            // the breakdown that berechneZahlung fills.
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
            // Extra costs are passed only for course bookings. The per-product price table is
            // passed either way, and the gross end amount comes back through the out parameter.
            txtPreisAnzeige.Text = ucZahlungBearbeiten.berechneZahlung(PreisBrutto, UmsatzSteuerSatz, Rabatt, addRabattText, dtRabattkartenTabelle, _PreisSockelBetragBruttoNachAuswahl, PreisSockelBetragBeschreibung, UmsatzSteuerSatzSockelBeitrag,
                _buchungsart == ladenFuerBuchungsart.KursBuchung ? dtExtraKosten : null, dtExtrakostenTarif, dtUmsatzsteuer, out _EndBetragBrutto);
            _EndBetragEnthalteneUST = HelperClassStreamHelper.getUmsatzsteuerComplete(dtUmsatzsteuer);
            // Net is gross minus the summed VAT, so 119 gross with 19 VAT gives 100 net.
            _EndBetragNetto = _EndBetragBrutto - _EndBetragEnthalteneUST;
            // Only a finished calculation enables saving.
            lblSaveCalc.Enabled = true;
        }

        /// <summary>
        /// Writes the worked-out amounts into the payment and saves it.
        /// </summary>
        private void saveItem()
        {
            // Stores the display text, the end amounts, the discounts, the one-time amounts as
            // chosen, both rates and the VAT breakdown. Extra costs are stored only for course
            // bookings.
            ucZahlungBearbeiten.betraegeUebernehmen(cashTermin, txtPreisAnzeige.Text, _EndBetragBrutto, _EndBetragNetto, Rabatt, addRabattText, dtRabattkartenTabelle,
                _PreisSockelBetragNettoNachAuswahl, _PreisSockelBetragBruttoNachAuswahl, PreisSockelBetragBeschreibung, UmsatzSteuerSatz, UmsatzSteuerSatzSockelBeitrag, dtUmsatzsteuer,
                _buchungsart == ladenFuerBuchungsart.KursBuchung ? dtExtraKosten : null);
            // With replication in use, the payment is marked as edited for replication before it
            // is saved.
            if (globaleWerte.Instance().nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cashTermin.repGuid);
            // Persists the payment through its XPO Save.
            cashTermin.Save();
        }

        private void lblNeuCalc_Click(object sender, EventArgs e)
        {
            calculatePreis();
        }

        /// <summary>
        /// Saves once; calculating and saving stay off afterwards.
        /// </summary>
        private void lblSaveCalc_Click(object sender, EventArgs e)
        {
            saveItem();
            lblSaveCalc.Enabled = false;
            lblNeuCalc.Enabled = false;
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Changes the bank details of this payment; the orderer's first account is offered.
        /// </summary>
        private void btnKontodatenBearbeiten_Click(object sender, EventArgs e)
        {
            // The orderer is looked up by ID. The dialog is offered the orderer's first bank
            // account, or null when there is none.
            tblTeilnehmer besteller = dbLookUp.getTeilnehmerByID(cashTermin.Besteller.TNID);
            using (changeZahlartOffenePosten ch = new changeZahlartOffenePosten())
            {
                ch.loadForm(cashTermin, besteller.TeilnehmerBank.Count > 0 ? besteller.TeilnehmerBank[0] : null, "Änderung für: " + besteller.DisplayName + " Datum: " + cashTermin.Ausfuehrungstermin.ToShortDateString(), besteller);
                // Any result other than OK leaves the payment unsaved and the fields unchanged.
                if (ch.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;
            }
            // The dialog was given this same payment object, so saving here stores the details it
            // changed.
            cashTermin.Save();
            txtKontoBLZ.Text = cashTermin.Blz;
            txtKontoInhaber.Text = cashTermin.KontoInhaber;
            txtKontoNummer.Text = cashTermin.Konto;
            txtIBAN.Text = cashTermin.IBANKunde;
            btnKontodatenBearbeiten.Enabled = cashTermin.Blz == null || cashTermin.Blz.Length <= 3;
        }

        /// <summary>
        /// Switching the one-time amount changes the total, so saving waits for a new calculation.
        /// </summary>
        private void chkEinmalbetrag_CheckedChanged(object sender, EventArgs e)
        {
            txtSonderbetrag.Enabled = chkEinmalbetrag.Checked;
            calcEditSockelBetrag.Enabled = chkEinmalbetrag.Checked;
            lblSaveCalc.Enabled = false;
        }

        /// <summary>
        /// The discount must not be negative. An empty editor counts as 0 and passes.
        /// </summary>
        private void calcEditNaturRabatt_Properties_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wertUebernehmen(Convert.ToDecimal(((BaseEdit)sender).EditValue ?? 0m) >= 0, e);
        }

        private void repKostenJeEinheit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ucZahlungBearbeiten checks the value for the named column of the focused extra cost
            // row and returns whether it is valid.
            wertUebernehmen(ucZahlungBearbeiten.extraKostenZelle(gridViewExtraKosten, "KostenJeEinheit", ((BaseEdit)sender).EditValue), e);
        }

        private void repKostenJeEinheitBrutto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wertUebernehmen(ucZahlungBearbeiten.extraKostenZelle(gridViewExtraKosten, "BruttoKosten", ((BaseEdit)sender).EditValue), e);
        }

        private void repUmsatzsteuer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wertUebernehmen(ucZahlungBearbeiten.extraKostenZelle(gridViewExtraKosten, "Umsatzsteuer", ((BaseEdit)sender).EditValue), e);
        }

        private void repositoryItemSpinEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wertUebernehmen(ucZahlungBearbeiten.extraKostenZelle(gridViewExtraKosten, "AnzahlEinheiten", ((BaseEdit)sender).EditValue), e);
        }

        private void repNettoEinzelpreis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The boolean argument selects which per-product price cell is checked: false for the
            // net price here, true for the VAT rate below.
            wertUebernehmen(ucZahlungBearbeiten.einzelPreisZelle(gridEinzelPreise, false, ((BaseEdit)sender).EditValue), e);
        }

        private void repEinzelPreisUST_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wertUebernehmen(ucZahlungBearbeiten.einzelPreisZelle(gridEinzelPreise, true, ((BaseEdit)sender).EditValue), e);
        }

        /// <summary>
        /// An invalid value shows the message and cancels validation, so the editor is not left. A
        /// valid value turns saving off until the payment is recalculated.
        /// </summary>
        private void wertUebernehmen(bool gueltig, System.ComponentModel.CancelEventArgs e)
        {
            if (!gueltig)
            {
                XtraMessageBox.Show(this, TLS_NegativeWertenichtgestattet);
                e.Cancel = true;
                return;
            }
            lblSaveCalc.Enabled = false;
        }

        private void repositoryItemCheckEditSelect_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged and Validating both set the column, so the row is recalculated as
            // soon as the box is clicked.
            extraKostenHaken("Selected", ((CheckEdit)sender).Checked);
        }

        private void repositoryItemCheckEditSelect_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads EditValue instead of Checked. An empty value counts as false.
            extraKostenHaken("Selected", Convert.ToBoolean(((BaseEdit)sender).EditValue ?? false));
        }

        private void repositoryItemCheckEditMinus1_CheckedChanged(object sender, EventArgs e)
        {
            extraKostenHaken("anzahlMinus1", ((CheckEdit)sender).Checked);
        }

        /// <summary>
        /// Sets a yes/no column (chosen, one unit less) of the focused extra cost row and works
        /// the row out again.
        /// </summary>
        private void extraKostenHaken(string spalte, bool wert)
        {
            // Nothing happens when no row is focused.
            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);
            if (dr == null)
                return;
            // Added on demand, because stored extra cost tables may lack the column.
            if (!dtExtraKosten.Columns.Contains(spalte))
                dtExtraKosten.Columns.Add(spalte, typeof(bool));
            dr[spalte] = wert;
            // Recalculating the row keeps its derived costs in line with the new flag.
            HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
            lblSaveCalc.Enabled = false;
        }

        /// <summary>
        /// The total cost of an extra cost row is shown as an amount of the currency.
        /// </summary>
        private void repGesamtKosten_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Empty cells keep the grid's default text.
            if (e.Value != null && e.Value != DBNull.Value)
                e.DisplayText = BookingMethods.getCurVal(Convert.ToDecimal(e.Value));
        }

        /// <summary>
        /// A new extra cost is chosen, counts one unit and carries the main VAT rate.
        /// </summary>
        private void gridViewExtraKosten_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new row counts 1 unit at 0 cost with the main rate. Selected and anzahlMinus1 are
            // set only when the table has those columns.
            DataRow dr = gridViewExtraKosten.GetDataRow(e.RowHandle);
            if (dr == null)
                return;
            if (dtExtraKosten.Columns.Contains("Selected"))
                dr["Selected"] = true;
            if (dtExtraKosten.Columns.Contains("anzahlMinus1"))
                dr["anzahlMinus1"] = false;
            dr["AnzahlEinheiten"] = 1m;
            dr["KostenJeEinheit"] = 0m;
            dr["Umsatzsteuer"] = UmsatzSteuerSatz;
            HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
        }

        /// <summary>
        /// Adding, removing or finishing an extra cost asks for a new calculation before saving.
        /// </summary>
        private void controlNavigatorExtraKosten_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Other navigator buttons leave the save state as it is.
            if (e.Button.ButtonType == NavigatorButtonType.Append || e.Button.ButtonType == NavigatorButtonType.Remove || e.Button.ButtonType == NavigatorButtonType.EndEdit)
                lblSaveCalc.Enabled = false;
        }
        #endregion
    }
}
