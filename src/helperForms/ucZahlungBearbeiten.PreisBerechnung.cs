/*
 * Edits one payment instalment (cashTermin) in a user control. It covers the payer's account data,
 * a new price calculation from the editors, checks on the grid cells and saving. Grid editors send
 * entered values through extraKostenZelle or einzelPreisZelle into wertUebernehmen, which refuses
 * negatives and disables the save label. lblNeuCalc_Click needs a chosen recipient, then
 * calculatePreis fills the instance amounts, dtUmsatzsteuer and the price text through
 * berechneZahlung, and enables saving. lblSaveCalc_Click then runs saveItem, which writes those
 * same instance values through betraegeUebernehmen into the loaded record or a new copy, so a save
 * depends on a calculation made before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using KursOrganizer;
using KursOrganizer.classes;
using System.Linq;
using K3Daten;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.helperForms {
    public partial class ucZahlungBearbeiten : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the payment-type dialog for the payer with the first stored account, a title and
        /// the country code. On OK it saves and reloads the instalment and refreshes the account
        /// boxes, then asks separately whether to store a new account and whether to save a changed
        /// one. Either question, both or none may appear.
        /// </summary>
        private void btnKontodatenBearbeiten_Click(object sender, EventArgs e) {

            int tnid = cashTermin.Besteller.TNID;
            tblTeilnehmer t = dbLookUp.getTeilnehmerByID(tnid);
            tblKonto kc;
            // Only the first entry of TeilnehmerBank is handed to the dialog; a payer without
            // accounts gets null.
            if (t.TeilnehmerBank.Count > 0)
                kc = t.TeilnehmerBank[0]; 
            else
                kc = null;

            string title = "Änderung für: " + t.DisplayName + " Datum: " + cashTermin.Ausfuehrungstermin.ToShortDateString();
            using (changeZahlartOffenePosten ch = new changeZahlartOffenePosten()) {
                // Addresses are loaded before their count is read, and the country code comes from
                // the first one; with no address LaenderCode is left as the dialog sets it.
                t.TeilnehmerAdresse.Load();
                if (t.TeilnehmerAdresse.Count > 0) {
                    tblAdresse adresse = t.TeilnehmerAdresse[0];
                    ch.LaenderCode = adresse.Landeskennzeichen.Trim();  
                }
                ch.loadForm(cashTermin, kc, title, t);  
                if (ch.ShowDialog(this) == DialogResult.OK) {
                    
                    // Saving and then reloading makes the text boxes below show the account values
                    // as they were stored.
                    cashTermin.Save();
                    cashTermin.Reload();
                    this.txtKontoBLZ.Text = cashTermin.Blz;
                    this.txtKontoInhaber.Text = cashTermin.KontoInhaber;
                    this.txtKontoNummer.Text = cashTermin.Konto;
                    this.txtIBAN.Text = cashTermin.IBANKunde;

                    // The edit button stays usable only while the stored BLZ is null or at most
                    // three characters long: "12345678" disables it, while "" or "123" leaves it
                    // enabled.
                    if (((cashTermin.Blz != null)) && (cashTermin.Blz.Length > 3))
                        this.btnKontodatenBearbeiten.Enabled = false;
                    else
                        this.btnKontodatenBearbeiten.Enabled = true;


                    // A new account from the dialog is stored on yes as a new tblKonto tied to the
                    // payer, copying the bank fields of changedKto and getting a fresh SEPA
                    // mandate reference dated today.
                    if (ch.ktoNew) {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Bankverbindunghinterlegen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            tblKonto kt = new tblKonto();
                            kt.Bank = ch.changedKto.Bank;
                            kt.Blz = ch.changedKto.Blz;
                            kt.Konto = ch.changedKto.Konto;
                            kt.KontoInhaber = ch.changedKto.KontoInhaber;
                            kt.RefTotblTeilnehmerKTO = t;
                            kt.IBANCode = ch.changedKto.IBANCode;
                            kt.BICCode = ch.changedKto.BICCode;
                            kt.SEPAMandatsReferenz = HelperClassStreamHelper.CreateSEPAMandatsReferenz(t);
                            kt.SEPAMandatsReferenzCreatedOn = DateTime.Today;

                            // With replication on, the new account gets its GUID and a NeuErstellt
                            // entry before it is saved.
                            if (globaleWerte.Instance().nutzeReplikation) {
                                kt.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.NeuErstellt, kt.repGuid);
                            }
                            kt.Save();
                        }
                    }
                    // A changed existing account is saved on yes; with replication its entry is
                    // marked Geändert under the account's own repGuid.
                    if (ch.KtoChanged) {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Bankdatenuebernehmen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (globaleWerte.Instance().nutzeReplikation) {
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.Geändert, ch.changedKto.repGuid);
                            }
                            ch.changedKto.Save();

                        }
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Without a chosen recipient nothing is calculated: a message shows and the lookup gets
        /// the focus.
        /// </summary>
        private void lblNeuCalc_Click(object sender, EventArgs e) {
            if (leAdress.EditValue == null) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Empfaengerwaehlen);
                leAdress.Focus();
                return;
            }
            calculatePreis();
        }

        private void lblSaveCalc_Click(object sender, EventArgs e) {

            // Afterwards both labels are disabled, so this view offers no further calculation or
            // save once the instalment is stored.
            saveItem();

            lblSaveCalc.Enabled = false;
            lblNeuCalc.Enabled = false;
        }

        private void lblBack_Click(object sender, EventArgs e) {
            // Only sets the dialogResult flag; nothing is saved here.
            dialogResult = true;
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// Ticked, the recipient lookup lists all internal participants from the central store;
        /// unticked, only neueEmpfaenger. The chosen value is cleared in both cases, so an ID
        /// picked from one list is not kept against the other.
        /// </summary>
        private void checkEditShowAllAdresses_CheckedChanged(object sender, EventArgs e) {

            CheckEdit check = (CheckEdit)sender;
            if (check.Checked)
            {
                leAdress.Properties.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
                leAdress.EditValue = null;

            }
            else
            {
                leAdress.EditValue = null;
                leAdress.Properties.DataSource = neueEmpfaenger.ToList();
            }

        }

        /// <summary>
        /// Marks the focused extra cost row as chosen or not; berechneZahlung counts only rows
        /// whose Selected cell is true.
        /// </summary>
        private void repositoryItemCheckEditSelect_CheckedChanged(object sender, EventArgs e) {

            DevExpress.XtraEditors.CheckEdit check = (CheckEdit)sender;
            decimal Bruttowert = 0;

            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            if (check.Checked)
            {
                dr["Selected"] = true;
            }
            else
                dr["Selected"] = false;

            decimal UStwert = 0;
            string stra = dr["AnzahlEinheiten"].ToString().Replace(",",".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);

            // The anzahlMinus1 column is added to dtExtraKosten the first time any of the three
            // extra cost handlers runs, with false as default. Rows can then be read and written
            // under that name.
            if (!dtExtraKosten.Columns.Contains("anzahlMinus1"))
            {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }

            // The marked row is handed to getCalculatedDataRowExtrakosten, the same routine
            // berechneZahlung uses on each chosen row.
            dr = HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
        }
        /// <summary>
        /// Ticking charges one unit less: every total below uses anz − 1. With 3 units the row's
        /// Gesamtkosten becomes 2 × the gross unit price, and unticking goes back to 3 ×.
        /// </summary>
        private void repositoryItemCheckEditMinus1_CheckedChanged(object sender, EventArgs e) {
            DevExpress.XtraEditors.CheckEdit check = (CheckEdit)sender;
            decimal Bruttowert = 0;

            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            if (!dtExtraKosten.Columns.Contains("anzahlMinus1")) {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }

            int anzminus1 = 0;
            if (check.Checked) {
                anzminus1 = 1;
                dr["anzahlMinus1"] = true;
            }
            else
                dr["anzahlMinus1"] = false;

            decimal UStwert = 0;
            // The unit count may be stored with a decimal comma, so the comma becomes a dot before
            // parsing invariantly: "2,5" gives 2.5.
            string stra = dr["AnzahlEinheiten"].ToString().Replace(",", ".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);

            // If the VAT rate cannot be read, the exception is swallowed and UStwert stays 0 for
            // the sums below.
            try {
                UStwert = HelperClassStreamHelper.getValidUST(Convert.ToDecimal(dr["Umsatzsteuer"].ToString()));
                dr["AnzahlEinheiten"] = anz;

            }
            catch {
            }

            // With the net unit price editable, the gross unit price is derived from
            // KostenJeEinheit and the VAT rate. The net total is taken from the gross total after
            // checkForRoundedValue.
            if (colExtraKostenJeKurseinheit.OptionsColumn.AllowEdit) {
                Bruttowert = Convert.ToDecimal(dr["KostenJeEinheit"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                dr["Gesamtkosten"] = enSureKomma(Convert.ToDecimal(anz - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                dr["BruttoKosten"] = enSureKomma(BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                decimal roundedGesamtkosten = HelperClassStreamHelper.checkForRoundedValue(enSureKomma((Convert.ToDecimal(anz) - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass)));
                dr["NettoGesamtPreis"] = enSureKomma(BruttoNetto.getCalculatedNettoValue(roundedGesamtkosten, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));

            }
            else {
                // Otherwise the stored gross unit price BruttoKosten is used as it is; an
                // unreadable cell leaves it at 0.
                try {
                    Bruttowert = Convert.ToDecimal(dr["BruttoKosten"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch {
                }
                // Here the unit count is used as the decimal count, the same as in the netto
                // line below.
                dr["Gesamtkosten"] = enSureKomma(Convert.ToDecimal(anz - anzminus1) * Bruttowert);
                decimal roundedGesamtkosten = HelperClassStreamHelper.checkForRoundedValue(enSureKomma((Convert.ToDecimal(anz) - anzminus1) * BruttoNetto.getCalculatedBruttoValue(Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass)));
                dr["NettoGesamtPreis"] = enSureKomma(BruttoNetto.getCalculatedNettoValue((Convert.ToDecimal(anz) - anzminus1) * Bruttowert, UStwert, MITETOR.classes.publicProperties.Instance().PropertiesClass));
                dr["AnzahlEinheiten"] = anz;
            }

        }

        /// <summary>
        /// Takes a new unit count from the calculator editor into the focused row and hands the row
        /// on for its totals.
        /// </summary>
        private void repositoryItemCalcEditEinheitenanpassen_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.CalcEdit calcE = (CalcEdit)sender;
            decimal Bruttowert = 0;
            DataRow dr = gridViewExtraKosten.GetDataRow(gridViewExtraKosten.FocusedRowHandle);

            decimal UStwert = 0;
            if (!dtExtraKosten.Columns.Contains("anzahlMinus1"))
            {
                DataColumn colDozentenhonorar = new DataColumn();
                colDozentenhonorar.Caption = "anzahlMinus1";
                colDozentenhonorar.ColumnName = "anzahlMinus1";
                colDozentenhonorar.DataType = System.Type.GetType("System.Boolean");
                colDozentenhonorar.DefaultValue = false;
                dtExtraKosten.Columns.Add(colDozentenhonorar);

            }
            // The VAT read only decides whether the raw editor value is written here; an exception
            // is swallowed.
            try {
                UStwert = HelperClassStreamHelper.getValidUST(Convert.ToDecimal(dr["Umsatzsteuer"].ToString()));
                dr["AnzahlEinheiten"] = calcE.EditValue;
            }
            catch {
            }

            // The editor value is read with a comma turned into a dot and parsed invariantly, so
            // "1,5" and "1.5" both give 1.5.
            string stra = calcE.EditValue.ToString().Replace(",", ".");
            decimal anz = Convert.ToDecimal(stra, System.Globalization.CultureInfo.InvariantCulture);


            // Written again as the parsed decimal, so the cell ends up holding a decimal whatever
            // type EditValue had.
            dr["AnzahlEinheiten"] = anz;

            dr = HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
        }

        /// <summary>
        /// The one-time amount counts only while its box is ticked; a change asks for a new
        /// calculation before saving.
        /// </summary>
        private void chkEinmalbetrag_CheckedChanged(object sender, EventArgs e)
        {
            txtSonderbetrag.Enabled = chkEinmalbetrag.Checked;
            calcEditSockelBetrag.Enabled = chkEinmalbetrag.Checked;
            lblSaveCalc.Enabled = false;
        }

        private void calcEditNaturRabatt_Properties_Validating(object sender, CancelEventArgs e)
        {
            // The discount editor accepts any value of zero or more; an empty editor counts as 0
            // and passes.
            wertUebernehmen(Convert.ToDecimal(((BaseEdit)sender).EditValue ?? 0m) >= 0, e);
        }

        private void repKostenJeEinheit_Validating(object sender, CancelEventArgs e)
        {
            // The four extra cost editors differ only in the column name passed to
            // extraKostenZelle, whose result decides whether the value is taken.
            wertUebernehmen(extraKostenZelle(gridViewExtraKosten, "KostenJeEinheit", ((BaseEdit)sender).EditValue), e);
        }

        private void repKostenJeEinheitBrutto_Validating(object sender, CancelEventArgs e)
        {
            wertUebernehmen(extraKostenZelle(gridViewExtraKosten, "BruttoKosten", ((BaseEdit)sender).EditValue), e);
        }

        private void repUmsatzsteuer_Validating(object sender, CancelEventArgs e)
        {
            wertUebernehmen(extraKostenZelle(gridViewExtraKosten, "Umsatzsteuer", ((BaseEdit)sender).EditValue), e);
        }

        private void repositoryItemSpinEdit1_Validating(object sender, CancelEventArgs e)
        {
            wertUebernehmen(extraKostenZelle(gridViewExtraKosten, "AnzahlEinheiten", ((BaseEdit)sender).EditValue), e);
        }

        private void repNettoEinzelpreis_Validating(object sender, CancelEventArgs e)
        {
            // The net price editor and the VAT editor below share einzelPreisZelle; the flag tells
            // which field of the focused product changes.
            wertUebernehmen(einzelPreisZelle(gridEinzelPreise, false, ((BaseEdit)sender).EditValue), e);
        }

        private void repEinzelPreisUST_Validating(object sender, CancelEventArgs e)
        {
            wertUebernehmen(einzelPreisZelle(gridEinzelPreise, true, ((BaseEdit)sender).EditValue), e);
        }

        /// <summary>
        /// A negative value is refused (the editor keeps the focus); any other change asks for a
        /// new calculation before saving.
        /// </summary>
        private void wertUebernehmen(bool gueltig, CancelEventArgs e)
        {
            // e.Cancel keeps the editor open with the rejected value, and the save label is left
            // as it was.
            if (!gueltig)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_NegativeWertenichtgestattet);
                e.Cancel = true;
                return;
            }
            lblSaveCalc.Enabled = false;
        }

        /// <summary>
        /// Puts a value entered in an extra cost cell into the focused row and works the row out
        /// again. A gross cost per unit (BruttoKosten) is stored as the net cost per unit at the
        /// row's VAT rate. False for a negative value, which is not taken.
        /// </summary>
        internal static bool extraKostenZelle(GridView view, string spalte, object wert)
        {
            // A null value counts as 0, so clearing a cell passes and stores 0.
            decimal betrag = Convert.ToDecimal(wert ?? 0m);
            if (betrag < 0)
                return false;
            DataRow dr = view.GetDataRow(view.FocusedRowHandle);
            // Without a focused row the value is accepted but written nowhere.
            if (dr == null)
                return true;
            if (spalte == "BruttoKosten")
            {
                // A missing VAT rate counts as 0; otherwise the rate is passed through getValidUST
                // before the net unit price is derived.
                decimal ust = dr["Umsatzsteuer"] == DBNull.Value ? 0m : HelperClassStreamHelper.getValidUST(Convert.ToDecimal(dr["Umsatzsteuer"]));
                dr["KostenJeEinheit"] = BruttoNetto.getCalculatedNettoValue(betrag, ust, MITETOR.classes.publicProperties.Instance().PropertiesClass);
            }
            else
                dr[spalte] = betrag;
            // Every accepted value leads to the row being worked out again, whichever column
            // changed.
            HelperClassStreamHelper.getCalculatedDataRowExtrakosten(dr);
            return true;
        }

        /// <summary>
        /// Puts a net price (or, with ustGeaendert, a VAT rate) entered for a product of the
        /// tariff into the focused row and works out its gross price again. False for a negative
        /// value, which is not taken.
        /// </summary>
        internal static bool einzelPreisZelle(GridView view, bool ustGeaendert, object wert)
        {
            decimal betrag = Convert.ToDecimal(wert ?? 0m);
            if (betrag < 0)
                return false;
            // Only a focused PreisDetailsOnTarifsAndProducts is changed; any other row accepts the
            // value without effect.
            PreisDetailsOnTarifsAndProducts preis = view.GetFocusedRow() as PreisDetailsOnTarifsAndProducts;
            if (preis == null)
                return true;
            if (ustGeaendert)
                preis.VAT = betrag;
            else
                preis.PreisNetto = betrag;
            // The gross price is derived again from net price and VAT after either change, so the
            // two stay matched.
            preis.PreisBrutto = BruttoNetto.getCalculatedBruttoValue(preis.PreisNetto, HelperClassStreamHelper.getValidUST(preis.VAT), MITETOR.classes.publicProperties.Instance().PropertiesClass);
            return true;
        }

        /// <summary>
        /// Gives an amount at least two places after the decimal comma, without rounding it.
        /// </summary>
        private static decimal enSureKomma(decimal wert)
        {
            // Decimal addition keeps the larger scale: 5m becomes 5.00, 1.5m becomes 1.50, and
            // 1.234m stays 1.234.
            return wert + 0.00m;
        }

        /// <summary>
        /// The gross main amount is the amount of the first line of the stored price text
        /// ("+ Grundpreis: 120,00 €"); a text without one leaves the booked amount.
        /// </summary>
        private void getGrundbetragVomAnzeigeString(string anzeige)
        {
            PreisBrutto = grundbetragAusAnzeige(anzeige, cashTermin.CashBetrag);
        }

        internal static decimal grundbetragAusAnzeige(string anzeige, decimal ohneAngabe)
        {
            // An empty text, or one beginning with "KNr", gives the fallback amount.
            if (string.IsNullOrEmpty(anzeige) || anzeige.StartsWith("KNr"))
                return ohneAngabe;
            // Only the first line counts; its trailing '\r' from AppendLine is dropped below along
            // with every other non-digit.
            string zeile = anzeige.Split('\n')[0];
            if (zeile.IndexOf(':') < 0)
                return ohneAngabe;
            string wert = zeile.Substring(zeile.IndexOf(':') + 1);
            // The digits after the first colon are read as cents, so the amount must be written
            // with two decimal places. For "+ Grundpreis: 120,00 €" this gives 12000 / 100 =
            // 120.00.
            string ziffern = new string(wert.Where(char.IsDigit).ToArray());
            if (ziffern.Length == 0)
                return ohneAngabe;
            decimal betrag = Convert.ToDecimal(ziffern) / 100;
            // The amount is negative only if a minus sign appears after the colon; the "+" before
            // the label is never seen.
            return wert.Contains("-") ? -betrag : betrag;
        }

        /// <summary>
        /// Works the instalment out again from the editors and shows the price text; saving is
        /// possible afterwards.
        /// </summary>
        private void calculatePreis()
        {
            // Empty editors count as 0. Net values come from the gross ones at their own rates,
            // the main amount at UmsatzSteuerSatz and the one-time amount at
            // UmsatzSteuerSatzSockelBeitrag.
            PreisBrutto = Convert.ToDecimal(calcEditHauptbetrag.EditValue ?? 0m);
            PreisNetto = BruttoNetto.getCalculatedNettoValue(PreisBrutto, UmsatzSteuerSatz, PropertiesClass);
            Rabatt = Convert.ToDecimal(calcEditNaturRabatt.EditValue ?? 0m);
            addRabattText = txtEditRabattText.Text;
            PreisSockelBetragBeschreibung = txtSonderbetrag.Text;
            PreisSockelBetragBrutto = Convert.ToDecimal(calcEditSockelBetrag.EditValue ?? 0m);
            PreisSockelBetrag = BruttoNetto.getCalculatedNettoValue(PreisSockelBetragBrutto, UmsatzSteuerSatzSockelBeitrag, PropertiesClass);
            // With the box unticked both NachAuswahl values are 0, so the one-time amount is
            // neither added nor saved, while PreisSockelBetrag keeps the editor's figure.
            PreisSockelBetragBruttoNachAuswahl = chkEinmalbetrag.Checked ? PreisSockelBetragBrutto : 0m;
            PreisSockelBetragNettoNachAuswahl = chkEinmalbetrag.Checked ? PreisSockelBetrag : 0m;

            // A fresh VAT table on each calculation keeps shares from an earlier run from being
            // counted twice.
            dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer();
            decimal endBrutto;
            // The extra cost table is passed only for course bookings; the tariff product prices
            // are passed for every booking type.
            txtPreisAnzeige.Text = berechneZahlung(PreisBrutto, UmsatzSteuerSatz, Rabatt, addRabattText, dtRabattkartenTabelle, PreisSockelBetragBruttoNachAuswahl, PreisSockelBetragBeschreibung, UmsatzSteuerSatzSockelBeitrag,
                _buchungsart == ladenFuerBuchungsart.KursBuchung ? dtExtraKosten : null, dtExtrakostenTarif, dtUmsatzsteuer, out endBrutto);
            EndBetragBrutto = endBrutto;
            EndBetragEnthalteneUST = HelperClassStreamHelper.getUmsatzsteuerComplete(dtUmsatzsteuer);
            // The net end amount is the gross end amount less the VAT summed over every rate in
            // dtUmsatzsteuer.
            EndBetragNetto = EndBetragBrutto - EndBetragEnthalteneUST;
            // This is the only place that enables saving; the handlers here that change a figure
            // disable it again.
            lblSaveCalc.Enabled = true;
        }

        /// <summary>
        /// Works out one instalment: the gross main amount less the free discount and the discount
        /// cards, plus the one-time amount and the chosen extra costs (extraKosten, rows with
        /// Selected) or product prices (tarifPreise, Selected ones). Adds each share at its VAT
        /// rate to dtUst and gives the gross end amount and the price text, whose first line is
        /// the main amount.
        /// </summary>
        internal static string berechneZahlung(decimal hauptBrutto, decimal ust, decimal rabatt, string rabattText, DataTable rabattkarten,
            decimal einmalBrutto, string einmalText, decimal ustEinmal, DataTable extraKosten, AdditionalPricesPerProducts tarifPreise,
            DataTable dtUst, out decimal endBrutto)
        {
            // The method works only on its arguments and changes only dtUst and the chosen extra
            // cost rows. For example, 120 main amount, 10 discount, 5 in cards, 20 one-time and 15
            // extras give 105 + 20 + 15 = 140 as endBrutto.
            CProperties props = MITETOR.classes.publicProperties.Instance().PropertiesClass;
            decimal karten = rabattkartenSumme(rabattkarten);
            decimal kursBrutto = hauptBrutto - rabatt - karten;
            // The main share is added even when it is zero or negative; the one-time share is
            // added only when it is not zero.
            bruttoAnteil(dtUst, kursBrutto, ust, props);
            if (einmalBrutto != 0)
                bruttoAnteil(dtUst, einmalBrutto, ustEinmal, props);

            decimal extraBrutto = 0m;
            if (extraKosten != null)
            {
                foreach (DataRow zeile in extraKosten.Rows)
                {
                    // Deleted rows are skipped. When a Selected column exists, only rows holding
                    // true count, and false or DBNull rows are left out; without the column every
                    // row counts.
                    if (zeile.RowState == DataRowState.Deleted || (extraKosten.Columns.Contains("Selected") && !true.Equals(zeile["Selected"])))
                        continue;
                    // Each counted row is worked out again before its NettoGesamtPreis and
                    // Gesamtkosten are read.
                    HelperClassStreamHelper.getCalculatedDataRowExtrakosten(zeile);
                    decimal zeileUst = zeile["Umsatzsteuer"] == DBNull.Value ? 0m : HelperClassStreamHelper.getValidUST(Convert.ToDecimal(zeile["Umsatzsteuer"]));
                    HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUst, Convert.ToDecimal(zeile["NettoGesamtPreis"]), zeileUst);
                    extraBrutto += Convert.ToDecimal(zeile["Gesamtkosten"]);
                }
            }
            if (tarifPreise != null)
            {
                // Of the tariff products, only the Selected ones add their net price to dtUst and
                // their gross price to the extras.
                foreach (PreisDetailsOnTarifsAndProducts preis in tarifPreise.PricesList.Where(p => p.Selected))
                {
                    HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUst, preis.PreisNetto, HelperClassStreamHelper.getValidUST(preis.VAT));
                    extraBrutto += preis.PreisBrutto;
                }
            }
            endBrutto = kursBrutto + einmalBrutto + extraBrutto;

            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // The Grundpreis line always comes first, since grundbetragAusAnzeige reads the amount
            // back from it. Discount, card, one-time and extra lines appear only when not zero,
            // and the VAT line ends the text without a line break.
            text.AppendLine(BookingMethods.getFormattedPreisLabel("Grundpreis", BookingMethods.getCurVal(hauptBrutto), "+"));
            if (rabatt != 0)
                text.AppendLine(BookingMethods.getFormattedPreisLabel(("Rabatt " + rabattText).Trim(), BookingMethods.getCurVal(rabatt), "-"));
            if (karten != 0)
                text.AppendLine(BookingMethods.getFormattedPreisLabel("Rabattkarten", BookingMethods.getCurVal(karten), "-"));
            if (einmalBrutto != 0)
                text.AppendLine(BookingMethods.getFormattedPreisLabel(string.IsNullOrEmpty(einmalText) ? "Einmalbetrag" : einmalText, BookingMethods.getCurVal(einmalBrutto), "+"));
            if (extraBrutto != 0)
                text.AppendLine(BookingMethods.getFormattedPreisLabel("Extrakosten", BookingMethods.getCurVal(extraBrutto), "+"));
            text.AppendLine(BookingMethods.getFormattedPreisLabel("Gesamtbetrag", BookingMethods.getCurVal(endBrutto), "="));
            text.Append(BookingMethods.getFormattedPreisLabel("enthaltene USt.", BookingMethods.getCurVal(HelperClassStreamHelper.getUmsatzsteuerComplete(dtUst)), ""));
            return text.ToString();
        }

        /// <summary>
        /// Adds a gross amount at its VAT rate to dtUst: its VAT is what its net leaves of it, so
        /// the rows add up to the gross amount (the VAT of the rounded net can miss a cent).
        /// </summary>
        static void bruttoAnteil(DataTable dtUst, decimal brutto, decimal ust, CProperties props)
        {
            // The VAT row is corrected by the gap between gross minus net and the rounded VAT of
            // the net. At 19 %, gross 100 and net 84.03 give 15.97 both ways, so nothing changes.
            decimal netto = BruttoNetto.getCalculatedNettoValue(brutto, ust, props);
            HelperClassStreamHelper.addRowdtUmsatzsteuer(dtUst, netto, ust);
            // The row corrected is the first non-deleted one holding this rate.
            DataRow zeile = dtUst.Rows.Cast<DataRow>().First(r => r.RowState != DataRowState.Deleted && Convert.ToDecimal(r["UST"]) == ust);
            zeile["USTBetrag"] = Convert.ToDecimal(zeile["USTBetrag"]) + (brutto - netto) - Math.Round(netto * ust / 100M, 2, MidpointRounding.AwayFromZero);
            // The row's gross is set again from its net and the corrected VAT.
            zeile["BruttoBetrag"] = Convert.ToDecimal(zeile["NettoBetrag"]) + Convert.ToDecimal(zeile["USTBetrag"]);
        }

        /// <summary>
        /// Sum of the positive card amounts (RabattBetrag) of the discount card table.
        /// </summary>
        internal static decimal rabattkartenSumme(DataTable rabattkarten)
        {
            decimal summe = 0m;
            foreach (DataRow karte in rabattkarten.Rows)
            {
                decimal betrag;
                // Amounts are parsed with the current culture. Deleted rows, unparsable text, zero
                // and negatives are ignored: "5", "-2" and "" sum to 5.
                if (karte.RowState != DataRowState.Deleted && decimal.TryParse(karte["RabattBetrag"].ToString(), out betrag) && betrag > 0)
                    summe += betrag;
            }
            return summe;
        }

        /// <summary>
        /// Writes the worked-out amounts into the payment record: the end amounts, the price text,
        /// the discount (free discount and cards together), the one-time amount, the VAT rates and
        /// details, the extra costs (when given) and the discount cards.
        /// </summary>
        internal static void betraegeUebernehmen(tblCashTermine ziel, string anzeige, decimal endBrutto, decimal endNetto, decimal rabatt, string rabattText, DataTable rabattkarten,
            decimal einmalNetto, decimal einmalBrutto, string einmalText, decimal ust, decimal ustEinmal, DataTable dtUst, DataTable extraKosten)
        {
            ziel.CashBetrag = endBrutto;
            ziel.OriginalNetto = endNetto;
            ziel.AnzeigeString = anzeige;
            // The stored discount is the free discount plus the cards, so 10 and 5 in cards store
            // 15, while RabattText keeps only the free text.
            ziel.Rabatt = rabatt + rabattkartenSumme(rabattkarten);
            ziel.RabattText = rabattText;
            ziel.RabattkartenSpeicher = HelperClassStreamHelper.getStringFromTabelle(rabattkarten);
            ziel.SockelBetragNetto = einmalNetto;
            ziel.SockeBetragBrutto = einmalBrutto;
            ziel.SockelBetragText = einmalText;
            ziel.UmsatzSteuerHauptbetrag = ust;
            ziel.UmsatzSteuerSockelBetrag = ustEinmal;
            ziel.UmsatzsteuerDetailBetraege = HelperClassStreamHelper.getStringFromTabelle(dtUst);
            // The extra cost table is written only when given, so other booking types keep the one
            // already stored.
            if (extraKosten != null)
                ziel.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromExtraKostenTabelle(extraKosten);
        }

        /// <summary>
        /// Saves the worked-out instalment: the original into the loaded record, the copy as a new
        /// record (a credit note in credit mode, else an invoice under a new number) for the chosen
        /// recipient. DSID then names the saved record.
        /// </summary>
        private void saveItem()
        {
            tblCashTermine ziel = cashTermin;
            // Without the copy mark the loaded record itself is overwritten.
            bool neu = KopieMarkierung == callKopie.Kopie;
            if (neu)
            {
                // The copy is made in the instalment's own session. Processing flags, document IDs
                // and dates are reset so it counts as new and unprocessed, and UrsprungsrechungsID
                // points back to the original.
                ziel = dbMaps.tblCashTermineWriteNew(cashTermin, cashTermin.Session, cashTermin.Session, true);
                ziel.dateCreateCashTermine = DateTime.Now;
                ziel.isProcessedCashTermine = false;
                ziel.isSEPAProcessed = false;
                ziel.bezahltAm = DateTime.MinValue;
                ziel.inBuchhaltungUebertragen = false;
                ziel.inBuchhaltungUebertragenKasse = false;
                ziel.processedSpecialESR = false;
                ziel.docID = 0;
                ziel.receiptDocID = 0;
                ziel.dokErstelltAm = DateTime.MinValue;
                ziel.UrsprungsrechungsID = cashTermin.AutoIDCashTermin;
                ziel.IsGutschrift = IsGutschrift;
                // A credit note points to its predecessor, leaves the invoice numbering (-1) and
                // draws its number from the chosen credit number. An invoice copy gets its number
                // from CashNummernCheck instead.
                if (IsGutschrift)
                {
                    ziel.GutschriftsVorgaenger = cashTermin.AutoIDCashTermin;
                    ziel.GroupForSummaryInt = -1;
                    ziel.GroupForGutschrift = streamHelper.CashGutschriftsnummernCheck(ziel.Session, gutschriftsChooser.gutschriftNummer);
                }
                else
                    ziel.GroupForSummaryInt = streamHelper.CashNummernCheck();
            }
            // The payer changes only when a recipient is chosen.
            if (leAdress.EditValue != null)
                ziel.Besteller = dbLookUp.getTeilnehmerByID(Convert.ToInt32(leAdress.EditValue));
            // The amounts are the ones left by the last calculatePreis; the save label is enabled
            // only by that method.
            betraegeUebernehmen(ziel, txtPreisAnzeige.Text, EndBetragBrutto, EndBetragNetto, Rabatt, addRabattText, dtRabattkartenTabelle,
                PreisSockelBetragNettoNachAuswahl, PreisSockelBetragBruttoNachAuswahl, PreisSockelBetragBeschreibung, UmsatzSteuerSatz, UmsatzSteuerSatzSockelBeitrag, dtUmsatzsteuer,
                _buchungsart == ladenFuerBuchungsart.KursBuchung ? dtExtraKosten : null);
            // With replication on, a copy is entered as Erstellt and the original as Bearbeitet,
            // under the target's repGuid and before saving.
            if (globaleWerte.Instance().nutzeReplikation)
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, neu ? replikationsStatus.repStatus.Erstellt : replikationsStatus.repStatus.Bearbeitet, ziel.repGuid);
            ziel.Save();
            DSID = ziel.AutoIDCashTermin;
            // Only a new copy is added to the cached cashWrapperList; an overwritten original is
            // not added again.
            if (neu)
                K3Daten.Data.CashLoaders.Instance().cashWrapperList.Add(K3Daten.Data.CashLoaders.copyCashTerminToWrapper(new K3Daten.Data.cashTermineWrapper(), ziel));
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
